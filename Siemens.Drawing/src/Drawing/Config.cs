using System.Configuration;
using System.IO;

namespace Siemens.Drawing
{
    public static class Config
    {
        /// <summary>
        /// Debug is true when the assembly runs from the add-in cache folder two levels up, and
        /// then paths point at the folder named by the appSetting DrawingRootPath.
        /// </summary>
        public static bool Debug { get => Path.GetFileNameWithoutExtension(new DirectoryInfo(typeof(Config).Assembly.Location).Parent.Parent.FullName) == "AutoCAD AddIn Cache Data"; }

        public static string RootPath => Debug ? ConfigurationManager.AppSettings["DrawingRootPath"] : Path.GetDirectoryName(typeof(Config).Assembly.Location);

        /// <summary>
        /// 设备图纸服务地址: appSetting DeviceDrawingUrl, by default a file server on this machine.
        /// </summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["DeviceDrawingUrl"] ?? "http://127.0.0.1:8090/";
        /// <summary>
        /// These readonly paths are computed once, when the class is first used.
        /// </summary>
        public static readonly string EmptyTemplate = Path.Combine(RootPath, "TemplateDWG", "EmptyTemplate.dwg");

        public static readonly string PlotTempDWGFile = Path.Combine(RootPath, "TemplateDWG", "PlotTempDWGFile.dwg");

        public static readonly string ServicePath = Path.Combine(RootPath, "Service");

        public static readonly string GO_NOWPath = Path.Combine(RootPath, "TemplateDWG", "go.Now.dwg");

        public static readonly string XLSXPath = Path.Combine(RootPath, "TemplateDWG", "drawingParameter.xlsx");

        public static string JSONPath = Path.Combine(RootPath, "TemplateDWG", "drawingParameter.json");

        public static string LogoPath = Path.Combine(RootPath, "TemplateDWG", "A.png");
    }
}

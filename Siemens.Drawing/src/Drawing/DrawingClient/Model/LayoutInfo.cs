/*
 * Plain data holder for one layout: its name, the model-space extent it covers, and the viewport
 * centre, height, width and scale.
 */
using Autodesk.AutoCAD.Geometry;

namespace Siemens.Drawing.DrawingClient.Model
{
    public class LayoutInfo
    {
        public Point3d ModelSpaceMinPoint { get; set; }
        public Point3d ModelSpaceMaxPoint { get; set; }

        public string LayoutName { get; set; }

        public Point3d ViewCenterPoint { get; set; }

        public double ViewHeight { get; set; }
        public double ViewWidth { get; set; }

        public double ViewScale { get; set; }
    }
}

using Autodesk.AutoCAD.DatabaseServices;
using Siemens.Contracts;
using Siemens.Drawing.DrawingClient.Model;
using System.Collections.Generic;

namespace Siemens.Drawing.Abstract
{
    /// <summary>
    /// 绘图元素的接口
    /// </summary>
    public interface IDrawingShape
    {
        /// <summary>
        /// 地面的实体  （框架、设备）
        /// </summary>
        List<Entity> GroundEntities { get; }

        /// <summary>
        /// 布局中生成的实体  （框架、设备）
        /// </summary>
        List<Entity> LayoutEntities { get; }

        /// <summary>
        /// 负责生成的标注
        /// </summary>
        List<DimensionData> TempDimensionDatas { get; }

        /// <summary>
        /// 绘制墙体门窗和框架
        /// </summary>
        /// <param name="database"></param>
        /// <param name="isLayout">是否是用于布局中的</param>
        /// <returns></returns>
        void DrawingFramework(Database database, bool isLayout, DrawDataDto drawDataDto);

        /// <summary>
        /// 绘制设备（包括对应的图、文字和网关，关联、绑定等信息）
        /// </summary>
        /// <param name="database"></param>
        /// <param name="isLayout"></param>
        /// <returns></returns>
        void DrawingDevice(Database database, bool isLayout, DrawDataDto drawDataDto);

        /// <summary>
        /// 绘制布局中的标注
        /// </summary>
        void DrawingDimension(Database database, bool isLayout, DrawDataDto drawDataDto, LayoutDataDto layoutDataDto);
    }
}

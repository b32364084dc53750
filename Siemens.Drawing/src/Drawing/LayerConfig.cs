namespace Siemens.Drawing
{
    public class LayerConfig
    {
        /// <summary>
        /// 室内隔离墙
        /// </summary>
        public const string WallLayer = "L00_WALLS";
        /// <summary>
        /// 安装屏蔽层
        /// </summary>
        public const string ShieldingWallLayer = "L09_SHIELDING";
        /// <summary>
        /// 门
        /// </summary>
        public const string DoorLayer = "L03_DOORS";
        /// <summary>
        /// 窗
        /// </summary>
        public const string WindowLayer = "L01_WINDOWS";
        /// <summary>
        /// 标注层
        /// </summary>
        public const string DimensionLayer = "L08_DIM_PROJECT";
        /// <summary>
        /// 设备层
        /// </summary>
        public const string DeviceLayer = "L13_ADD_EQUIPMENT";
        /// <summary>
        /// 地面安装设备（圆）
        /// </summary>
        public const string ElectLayer = "L20_FLOOR_MOUNTING_ELECT";
        /// <summary>
        /// Same layer as DeviceLayer, so device text and geometry share one layer.
        /// </summary>
        public const string DeviceTextLayer = "L13_ADD_EQUIPMENT";
        public const string Dimension0Layer = "L90_TEXT_FLOOR_MOUNTING_ELECT";

    }
}

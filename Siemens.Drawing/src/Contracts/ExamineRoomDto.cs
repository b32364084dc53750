namespace Siemens.Contracts
{
    /// <summary>
    /// 检查室: inner length along X, width along Y, wall and shielding thickness; Angle in degrees.
    /// </summary>
    public class ExamineRoomDto
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double WallThickness { get; set; }

        public double ShieldingWallThickness { get; set; }

        public double Angle { get; set; }

        /// <summary>
        /// 床的标注从右墙量起
        /// </summary>
        public bool IsLocationRight { get; set; }
    }
}

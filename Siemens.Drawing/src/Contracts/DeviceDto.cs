namespace Siemens.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// 设备: the block named Name (its drawing is FileId on the device-drawing server), placed at
    /// Position relative to the examine room and turned by Angle degrees.
    /// </summary>
    public class DeviceDto
    {
        public string Name { get; set; }

        public string FileId { get; set; }

        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// 布局页(true) 或 地面页(false)
        /// </summary>
        public bool IsLayout { get; set; }

        public PointDto Position { get; set; }

        public double Angle { get; set; }

        public List<TextDto> Texts { get; set; }
    }
}

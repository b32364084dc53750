namespace Siemens.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// 布局数据: what fills the cover, the title block and the tables.
    /// </summary>
    public class LayoutDataDto
    {
        public ProductType ProductType { get; set; }

        public TableInfoDto TableInfoDto { get; set; } = new TableInfoDto();

        public List<VersionFormDto> VersionFormDtos { get; set; } = new List<VersionFormDto>();

        public List<DeviceFormDto> DeviceFormDtos { get; set; } = new List<DeviceFormDto>();

        public List<RiskDto> RiskDtos { get; set; } = new List<RiskDto>();

        /// <summary>
        /// 设备表中全部部件名称
        /// </summary>
        public List<string> ComponentNames { get; set; } = new List<string>();

        public SwitchInfoDto SwitchInfoDto { get; set; }
    }
}

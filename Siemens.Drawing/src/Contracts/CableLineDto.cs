namespace Siemens.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// 电缆沟: centre-line points relative to the examine room and the half width.
    /// </summary>
    public class CableLineDto
    {
        public double CableLineRadius { get; set; }

        public List<PointDto> CableTrenchPoints { get; set; } = new List<PointDto>();
    }
}

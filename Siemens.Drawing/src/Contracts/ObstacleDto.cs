namespace Siemens.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// 障碍物: a closed outline in drawing coordinates.
    /// </summary>
    public class ObstacleDto
    {
        public List<PointDto> Vertexs { get; set; } = new List<PointDto>();
    }
}

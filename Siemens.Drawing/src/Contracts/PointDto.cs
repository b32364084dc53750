/*
 * A plain X/Y point, used for positions, outlines and trench paths.
 */
namespace Siemens.Contracts
{
    /// <summary>
    /// 平面坐标点
    /// </summary>
    public class PointDto
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}

/*
 * Holds two shared color index numbers, for warning dimensions and bed center lines.
 */
namespace Siemens.Drawing
{
    public class ColorIndexConfig
    {
        public static readonly short WarnDimensionColor = 1;   //红色(门之间的标注)
        public static readonly short BedCenterLineColor = 3;   //绿色(床铺的中心线及标注)
    }
}

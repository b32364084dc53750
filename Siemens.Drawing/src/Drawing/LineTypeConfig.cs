/*
 * Names the line type for bed center lines and the dimension style.
 */
namespace Siemens.Drawing
{
    public class LineTypeConfig
    {
        public static readonly string BedCenterLineType = "DASHDOT2";  // 床中心线
        public static readonly string DimensionStyleType = "CM-HSCAD";
    }
}

/*
 * Text placed with a device: its position, string, height, layer and colour index.
 */
namespace Siemens.Contracts
{
    /// <summary>
    /// 设备说明文字
    /// </summary>
    public class TextDto
    {
        public PointDto Position { get; set; }

        public string TextString { get; set; }

        public double TextHeight { get; set; }

        public string Layer { get; set; }

        public int ColorIndex { get; set; }
    }
}

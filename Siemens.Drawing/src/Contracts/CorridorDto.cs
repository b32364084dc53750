namespace Siemens.Contracts
{
    /// <summary>
    /// 装甲走廊
    /// </summary>
    public class CorridorDto
    {
        public double Width { get; set; }
    }
}

namespace Siemens.Contracts
{
    /// <summary>
    /// 门窗洞口: which wall it is in, its offset along that wall and its width.
    /// </summary>
    public class DoorDto
    {
        public DoorUseageType UseType { get; set; }

        public DoorType DoorType { get; set; }

        public OpenType OpenType { get; set; }

        public LocationType LocationType { get; set; }

        public double Location { get; set; }

        public int Width { get; set; }
    }
}

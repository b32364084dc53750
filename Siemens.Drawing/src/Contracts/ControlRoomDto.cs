namespace Siemens.Contracts
{
    /// <summary>
    /// 控制室: below the examine room, shifted along X by Location.
    /// </summary>
    public class ControlRoomDto
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Location { get; set; }
    }
}

namespace Siemens.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// 绘图数据: rooms, openings, devices, obstacles and the cable trench, in millimetres.
    /// </summary>
    public class DrawDataDto
    {
        public ExamineRoomDto ExamineRoomDto { get; set; }

        public ControlRoomDto ControlRoomDto { get; set; }

        public CorridorDto CorridorDto { get; set; }

        public List<DoorDto> DoorDtos { get; set; } = new List<DoorDto>();

        public List<DeviceDto> DeviceDtos { get; set; } = new List<DeviceDto>();

        public List<ObstacleDto> ObstacleDtos { get; set; } = new List<ObstacleDto>();

        public CableLineDto CableLineDto { get; set; }
    }
}

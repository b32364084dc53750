/*
 * Enumerates four rotate-dimension categories: wall, door-window, bed and device.
 */
namespace Siemens.Contracts
{
    public enum RotateDimensionType
    {
        Wall,

        DoorWindow,

        Bed,

        Device
    }
}

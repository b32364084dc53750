/*
 * Names one device chosen for the device table; the name is its only field.
 */
namespace Siemens.Contracts
{
    /// <summary>
    /// 设备表中选用的设备
    /// </summary>
    public class DeviceFormDto
    {
        public string DeviceName { get; set; }
    }
}

using System;
using Siemens.Galvevan.Services.UserWebService;

namespace Siemens.Galvevan.Services.UserService
{
    /// <summary>
    /// Result of a request that returns a device, such as creating an associated device.
    /// </summary>
    public class DeviceDtoResultArgs : ServiceResultArgs
    {
        private DeviceDTO m_DeviceDto;

        public DeviceDtoResultArgs(DeviceDTO DeviceDto)
            : base(true)
        {
            m_DeviceDto = DeviceDto;
        }

        public DeviceDtoResultArgs(bool Successful)
            : base(Successful)
        {
        }

        public DeviceDTO DeviceDto
        {
            get
            {
                return m_DeviceDto;
            }
        }
    }
}

/*
 * Result wrapper for a device list. One constructor stores the DTO and marks success, while the
 * other two take an exception or an explicit success flag and leave DeviceListDto null.
 */
using System;
using Siemens.Galvevan.Services.UserWebService;

namespace Siemens.Galvevan.Services.UserService
{
    public class DeviceListDtoResultArgs : ServiceResultArgs
    {
        private DeviceListDTO m_DeviceListDto;

        public DeviceListDtoResultArgs(DeviceListDTO DeviceListDto)
            : base(true)
        {
            m_DeviceListDto = DeviceListDto;
        }

        public DeviceListDtoResultArgs(Exception ex)
            : base(ex)
        {
        }

        public DeviceListDtoResultArgs(bool Successful)
            
            : base(Successful)
        {
        }

        public DeviceListDTO DeviceListDto
        {
            get
            {
                return m_DeviceListDto;
            }
        }
    }
}

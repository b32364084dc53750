using System;
using Siemens.Galvevan.Services.UserWebService;

namespace Siemens.Galvevan.Services.UserService
{
    /// <summary>
    /// Result of a request that returns an external identifier, such as adding an ANI identifier.
    /// </summary>
    public class ExternalIdentifierDtoResultArgs : ServiceResultArgs
    {
        private ExternalIdentifierDTO m_ExternalIdentifierDto;

        public ExternalIdentifierDtoResultArgs(ExternalIdentifierDTO ExternalIdentifierDto)
            : base(true)
        {
            m_ExternalIdentifierDto = ExternalIdentifierDto;
        }

        public ExternalIdentifierDtoResultArgs(bool Successful)
            : base(Successful)
        {
        }

        public ExternalIdentifierDTO ExternalIdentifierDto
        {
            get
            {
                return m_ExternalIdentifierDto;
            }
        }
    }
}

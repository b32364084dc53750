using System;
using Siemens.Galvevan.Services.UserPreferencesWebService;

namespace Siemens.Galvevan.Services.UserPreferencesService
{
    /// <summary>
    /// Result of a preferences request; the DTO is only set by the constructor that also marks the
    /// result successful.
    /// </summary>
    public class UserPreferencesDtoResultArgs : ServiceResultArgs
    {
        private UserPreferencesDTO m_UserPreferencesDto;

        public UserPreferencesDtoResultArgs(UserPreferencesDTO UserPreferencesDto)
            : base(true)
        {
            m_UserPreferencesDto = UserPreferencesDto;
        }

        public UserPreferencesDtoResultArgs(bool Successful)
            : base(Successful)
        {
        }

        public UserPreferencesDTO UserPreferencesDto
        {
            get
            {
                return m_UserPreferencesDto;
            }
        }
    }
}

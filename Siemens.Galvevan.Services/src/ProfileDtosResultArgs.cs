/*
 * Result object for a query that returns profile data from the domain license web service.
 * ChangeTo stores the array and marks the base result with true; ProfileDtos returns the stored
 * array, which stays null until ChangeTo runs.
 */
using System.Xml.Serialization;

namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Class provide receiving DCM profile information. 
    /// </summary>
    public class ProfileDtosResultArgs : ServiceResultArgs
    {
        private Siemens.Galvevan.Services.DomainLicenseWebService.ProfileSoapDTO[] m_adtoProfile;
        
        internal ProfileDtosResultArgs() : base(false) { }

        internal void ChangeTo(Siemens.Galvevan.Services.DomainLicenseWebService.ProfileSoapDTO[] adtoProfile)
        {
            m_adtoProfile = adtoProfile;

            base.ChangeTo(true);
        }

        /// <summary>
        /// Holds profile information.
        /// </summary>
        public Siemens.Galvevan.Services.DomainLicenseWebService.ProfileSoapDTO [] ProfileDtos
        {
            get
            {
                return m_adtoProfile;
            }
        }
    }
}

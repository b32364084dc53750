/*
 * Holds the reply of a get-licenses-bound-to-user request as a service result. The base
 * constructor is given false, and ChangeTo stores the reply and then passes true to base.ChangeTo,
 * so ToString can print the reply once Successful is set.
 */
namespace Siemens.Galvevan.Services.LicenseGrantingService
{
    public class GetLicensesBoundToUserResultArgs : ServiceResultArgs
    {
        public GetLicensesBoundToUserResultArgs()
            : base(false)
        {

        }

        private Siemens.Galvevan.Services.LicenseGrantingWebService.GetLicensesBoundToUserReply m_GetLicensesBoundToUserReply;
        public Siemens.Galvevan.Services.LicenseGrantingWebService.GetLicensesBoundToUserReply GetLicensesBoundToUserReply
        {
            get { return m_GetLicensesBoundToUserReply; }
        }

        internal void ChangeTo(Siemens.Galvevan.Services.LicenseGrantingWebService.GetLicensesBoundToUserReply ExtendLicenseSessionReply)
        {
            m_GetLicensesBoundToUserReply = ExtendLicenseSessionReply;
            base.ChangeTo(true);
        }
    
        /// <summary>
        /// Gives "Unsuccessful" rather than reading the reply field, which stays null until
        /// ChangeTo stores a reply.
        /// </summary>
        public override string ToString()
        {
            if (Successful)
            {
                return m_GetLicensesBoundToUserReply.ToString();
            }

            return "Unsuccessful";
        }
    }
}

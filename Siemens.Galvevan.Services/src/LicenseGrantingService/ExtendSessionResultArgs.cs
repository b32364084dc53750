/*
 * Holds the result of a license session extension. It starts out unsuccessful, and ChangeTo stores
 * the server's ExtendLicenseSessionReply and marks the result successful in the same step.
 */
namespace Siemens.Galvevan.Services.LicenseGrantingService {

	public class ExtendSessionResultArgs : ServiceResultArgs {

		private Siemens.Galvevan.Services.LicenseGrantingWebService.ExtendLicenseSessionReply m_ExtendLicenseSessionReply;
		
		
		public ExtendSessionResultArgs () : base(false) {
		}

		public Siemens.Galvevan.Services.LicenseGrantingWebService.ExtendLicenseSessionReply ExtendLicenseSessionReply {
			get { return m_ExtendLicenseSessionReply; }
		}

		internal void ChangeTo (Siemens.Galvevan.Services.LicenseGrantingWebService.ExtendLicenseSessionReply ExtendLicenseSessionReply) {
			m_ExtendLicenseSessionReply = ExtendLicenseSessionReply;
			base.ChangeTo(true);
		}

		/// <summary>
		/// On success, prints the session ID directly followed by the validity descriptor, with no
		/// separator between them.
		/// </summary>
		public override string ToString () {
			if (base.Successful) {
				return m_ExtendLicenseSessionReply.sessionID + m_ExtendLicenseSessionReply.licenseValidityDescriptor.ToString();
			}
			return "Unsuccessful";
		}

	} // class ExtendSessionResultArgs
} // namespace

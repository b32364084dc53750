/*
 * Holds the result of a presence subscribe-all call. It is built unsuccessful, failed with an
 * exception, or successful with the returned PresenceACLInfo array, which is exposed through a
 * getter-only property.
 */
namespace Siemens.Galvevan.Services.PresenceService {

	public class SubscribeAllResultArgs  : ServiceResultArgs {

		private Siemens.Galvevan.Services.PresenceWebService.PresenceACLInfo [] m_PresenceACLInfos;

		internal SubscribeAllResultArgs ():base(false) {
		}

		internal SubscribeAllResultArgs (System.Exception ex):base(ex) {
		}

		internal SubscribeAllResultArgs (Siemens.Galvevan.Services.PresenceWebService.PresenceACLInfo [] PresenceACLInfos):base(true) {
			m_PresenceACLInfos = PresenceACLInfos;
		}

		public Siemens.Galvevan.Services.PresenceWebService.PresenceACLInfo [] PresenceACLInfos {
			get {return m_PresenceACLInfos;}
		}

	} // class SubscribeAllResultArgs
} // namespace

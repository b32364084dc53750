using System;
using System.Text;

namespace Siemens.Galvevan.Services.VirtualConferenceControllerService
{
	/// <summary>
	/// Summary description for GetWebConnectorUserPropertiesResultArgs.
	/// </summary>
	public class GetWebConnectorUserPropertiesResultArgs : ServiceResultArgs
	{
		#region Private Members
		/// <summary>
		/// Stays null until a successful ChangeTo assigns it, so a failed or not-yet-completed
		/// result exposes null here.
		/// </summary>
		private VirtualConferenceControllerWebService.GetWebConnectorUserPropertiesReply m_WebConnectorUserProperties;
		#endregion
		#region Constructor
		public GetWebConnectorUserPropertiesResultArgs() : base(false)
		{

		}
		#endregion
		#region Public Properties
		public VirtualConferenceControllerWebService.GetWebConnectorUserPropertiesReply WebConnectorUserProperties 
		{
			get{return m_WebConnectorUserProperties;}
		}
		#endregion
		#region Change State methods
		/// <summary>
		/// Change the state of the object into one representing a
		/// faulted operation.
		/// </summary>
		/// <param name="ex">Exception detailing the results of an unsuccessful operation</param>
		internal void ChangeTo(Exception ex)
		{
			base.ChangeTo(ex);
		}

		/// <summary>
		/// Change the state of the object into one representing a
		/// successful operation.
		/// </summary>
		/// <param name="WebConnectorUserProperties">
		/// the web connector user properties reply
		/// </param>
		internal void ChangeTo(VirtualConferenceControllerWebService.GetWebConnectorUserPropertiesReply  WebConnectorUserProperties)
		{
			// A null reply is turned into a failure, so a successful result here always holds a
			// non-null reply.
			if (WebConnectorUserProperties == null)
			{
				ChangeTo("No valid WebConnectorUserProperties was found","");
				return;
			}
			// Marks success before storing the reply; both happen in one call, so callers see the
			// pair together.
			ChangeTo(true);
			m_WebConnectorUserProperties = WebConnectorUserProperties;
		}
		#endregion
		#region Public Methods
		public override string ToString()
		{
			// Failed results defer to the base text, which describes the fault rather than reply
			// data.
			if (Successful == false)
				return base.ToString();
			StringBuilder sb = new StringBuilder();
			if ( m_WebConnectorUserProperties == null)
				sb.Append("No WebConnectorUserProperties");
			else
				sb.Append("connectorValid = '" + m_WebConnectorUserProperties.connectorValid.ToString() + "'");
			return sb.ToString();
		}
		#endregion
	}
}

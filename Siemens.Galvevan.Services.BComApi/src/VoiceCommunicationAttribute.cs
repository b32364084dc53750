using System;
using System.Xml.Serialization;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// VoiceCommunicationAttribute contains additional information for VoiceCommunication commands. 
	/// </summary>
	/// <example>
	/// This examples shows the usage of VoiceCommunicationAttribute.
	/// <code escaped="true" source="..\..\..\Samples\BComApiSampleApplication\UserFunctions.cs" region="VoiceCommunicationAttributeSample"/>
	/// </example>
	public class VoiceCommunicationAttribute
	{
		private PromptInitiatorType _prompting;

		/// <summary>
		/// Sets or returns the PromtInitiatorType.
		/// </summary>
		public PromptInitiatorType Prompting {
			get { return _prompting; }
			set { 
				_prompting = value;
				// Re-assigning this instance to the owning command makes the command apply the
				// changed setting. Skipping this step would leave the command out of step with the
				// new value.
				voiceCommunication.VoiceCommunicationAttribute = this;
			}
		}
		internal VoiceCommunication voiceCommunication ;

		/// <summary>
		/// Only the library can create an attribute, and it always ties the attribute to the
		/// command whose settings it holds. A null command makes every property setter throw.
		/// </summary>
		internal VoiceCommunicationAttribute(VoiceCommunication voiceCommunication, PromptInitiatorType prompting)
		{
			_prompting = prompting;
			this.voiceCommunication = voiceCommunication;
		}

		/// <summary>
		/// Formats the VoiceCommunicationAttribute for debugging purpose
		/// </summary>
		/// <returns>string representation of the attribute</returns>
		public override string ToString()
		{
			return "VoiceCommunicationAttribute [ " + "Prompting = " + _prompting + "]";
		}

	}

	/// <summary>
	/// MediaServerAttribute contains additional information for MediaServer command.
	/// </summary>
	[Obsolete("MediaServerAttribute was renamed to ComConferenceAttribute",true)]
	public class MediaServerAttribute
	{
		/// <summary>
		/// This class is deprecated. Use ComConference
		/// </summary>
		public MediaServerAttribute()
		{
		}
	}

	/// <summary>
	/// ComConferenceAttribute contains additional information for VoiceCommunication.ComConference command. 
	/// </summary>
	/// <example>
	/// This examples shows the usage of ComConference.
	/// <code escaped="true" source="..\..\..\Samples\BComApiSampleApplication\UserFunctions.cs" region="ComConferenceSample"/>
	/// </example>
	public class ComConferenceAttribute : VoiceCommunicationAttribute
	{
		private string _conferenceId;
		private bool _conferenceprompting;

		/// <summary>
		/// Sets or returns the ConferenceId.
		/// ConferenceId is referenced from ComConference
		/// </summary>
		public string ConferenceId {
			get { return _conferenceId; }
			set { 
				_conferenceId = value;
				// Re-assigns the whole attribute to the command so the new conference id takes
				// effect. The setter throws if no owning command was supplied at construction.
				voiceCommunication.VoiceCommunicationAttribute = this;
			}
		}

		/// <summary>
		/// Sets or returns the ConferencePrompting.
		/// Set value to true if start prompts should be played for an other group, before the conference chat starts.
		/// (Only for Conference, ConferenceId has to be set)
		/// </summary>
		public bool ConferencePrompting {
			get { return _conferenceprompting; }
			set { 
				_conferenceprompting = value;
				voiceCommunication.VoiceCommunicationAttribute = this;
			}
		}

		/// <summary>
		/// The fields are set directly rather than through the properties, so constructing never
		/// pushes the attribute back to a command that may still be building it.
		/// </summary>
		internal ComConferenceAttribute(VoiceCommunication voiceCommunication, PromptInitiatorType prompting, string conferenceId, bool conferenceprompting)
			: base (voiceCommunication, prompting)
		{
			_conferenceId = conferenceId;
			_conferenceprompting = conferenceprompting;
		}

		/// <summary>
		/// Formats the ComConferenceAttribute for debugging purpose.
		/// </summary>
		/// <returns>string representation of the attribute</returns>
		public override string ToString()
		{
			// The base text is embedded, so the output shows Prompting first, then the conference
			// settings.
			return "ComConferenceAtrribute [ " + base.ToString() + " ConferenceId = '" + _conferenceId + "' ConferencePrompting = " + _conferenceprompting + " ]";
		}
	}
}

/*
 * Three result types carry the outcome of presence web-service calls, each deriving from
 * ServiceResultArgs and passing success or failure to its base. The user and media status types
 * take their array in a constructor that marks success, or take an exception that marks a fault.
 * The reciprocate preference type starts unsuccessful and becomes successful only when
 * SetReciprocatePreference stores a value.
 */
using System;
using Siemens.Diagnostics;

namespace Siemens.Galvevan.Services.PresenceService
{
	/// <summary>
	/// Summary description for UserPresenceStatusResultArgs31
	/// </summary>
	public class UserPresenceStatusResultArgs31 : ServiceResultArgs
	{
		#region Private Members
		private PresenceWebService31.PresenceUserStatus[] m_PresenceUserStates;
		#endregion
		#region Constructor
		internal UserPresenceStatusResultArgs31() : base(false)
		{

		}
		/// <summary>
		/// Faulted result: the exception goes to the base and the status array stays null.
		/// </summary>
		internal UserPresenceStatusResultArgs31(Exception ex) : base(ex)
		{

		}
		internal UserPresenceStatusResultArgs31(PresenceWebService31.PresenceUserStatus[] PresenceUserStates)
			: base(true)
		{
			// Stored as given, so a null array is still reported as success.
			m_PresenceUserStates = PresenceUserStates;
		}
		#endregion
		#region Public Properties
		public PresenceWebService31.PresenceUserStatus[] PresenceUserStates
		{
			get { return m_PresenceUserStates; }
		}
		#endregion
	}

	/// <summary>
	/// Summary description for GetUserPreferenceReciprocateResultArgs.
	/// </summary>
	public class GetUserPreferenceReciprocateResultArgs : ServiceResultArgs
	{
		#region Private Members
		private bool m_bReciprocatePreference;
		#endregion
		#region Constructor
		/// <summary>
		/// Starts unsuccessful, and ReciprocatePreference reads false until
		/// SetReciprocatePreference is called.
		/// </summary>
		internal GetUserPreferenceReciprocateResultArgs()
			: base(false)
		{

		}
		internal GetUserPreferenceReciprocateResultArgs(Exception ex) : base(ex)
		{

		}
		#endregion
		#region Public Properties
		public bool ReciprocatePreference
		{
			get { return m_bReciprocatePreference; }
		}
		#endregion
		#region Change State methods
		/// <summary>
		/// Stores the reciprocate preference and marks the operation successful.
		/// </summary>
		internal void SetReciprocatePreference(bool ReciprocatePreference)
		{
			// The value is stored before the success flag is set.
			m_bReciprocatePreference = ReciprocatePreference;
			ChangeTo(true);
		}
		#endregion
	}

	/// <summary>
	/// Summary description for GetMediaPresenceStatusResultArgs
	/// </summary>
	public class GetMediaPresenceStatusResultArgs31 : ServiceResultArgs
	{
		#region Private Members
		private PresenceWebService31.PresenceAggMediaStatus[] m_PresenceAggMediaStates;
		#endregion
		#region Constructor
		internal GetMediaPresenceStatusResultArgs31() : base(false)
		{

		}
		internal GetMediaPresenceStatusResultArgs31(Exception ex) : base(ex)
		{

		}
		internal GetMediaPresenceStatusResultArgs31(PresenceWebService31.PresenceAggMediaStatus[] PresenceAggMediaStates)
			: base(true)
		{
			// Same pattern as the user status type: success with whatever array was passed, even
			// null.
			m_PresenceAggMediaStates = PresenceAggMediaStates;
		}
		#endregion
		#region Public Properties
		public PresenceWebService31.PresenceAggMediaStatus[] PresenceAggMediaStates
		{
			get { return m_PresenceAggMediaStates; }
		}
		#endregion
	}
}

namespace Siemens.Galvevan.Services.PresenceService
{
	/// <summary>
	/// Result of GetAcl: the permission the presentity grants the watcher.
	/// </summary>
	public class PermissionResultArgs31 : ServiceResultArgs
	{
		#region Private Members
		private PresenceManagement31.Permissions m_Permission = PresenceManagement31.Permissions.None;
		#endregion
		#region Constructor
		internal PermissionResultArgs31(bool bSuccessful) : base(bSuccessful)
		{
		}
		#endregion
		#region Public Properties
		public PresenceManagement31.Permissions Permission
		{
			get { return m_Permission; }
			set { m_Permission = value; }
		}
		#endregion
	}

	/// <summary>
	/// Result of GetDeploymentMode.
	/// </summary>
	public class GetDeploymentModeResultArgs : ServiceResultArgs
	{
		#region Private Members
		private PresenceManagement31.DeploymentMode m_DeploymentMode;
		#endregion
		#region Constructor
		internal GetDeploymentModeResultArgs() : base(false)
		{
		}
		#endregion
		#region Public Properties
		public PresenceManagement31.DeploymentMode DeploymentMode
		{
			get { return m_DeploymentMode; }
		}
		#endregion
		#region Change State methods
		/// <summary>
		/// Stores the deployment mode and marks the operation successful.
		/// </summary>
		internal void SetDeploymentMode(PresenceManagement31.DeploymentMode eDeploymentMode)
		{
			m_DeploymentMode = eDeploymentMode;
			ChangeTo(true);
		}
		#endregion
	}
}

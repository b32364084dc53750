using System;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Summary description for Status.
	/// </summary>
	public class StatusInfo
	{
		private BComApiSvc.ProviderStatus[] _providerStatus;
		/// <summary>
		/// Duration is in milliseconds, as measured by the code that builds this object.
		/// </summary>
		private long _duration;
		private DateTime _servertime;

		/// <summary>
		/// Returns an array containing information about all ComProviders connected to the ComServer
		/// </summary>
		public BComApiSvc.ProviderStatus[] ProviderStatus
		{
			get { return _providerStatus; }
		}
		/// <summary>
		/// The time in ms to call Status,
		/// </summary>
		public long Duration
		{
			get { return _duration; }
		}
		/// <summary>
		/// Servertime
		/// </summary>
		public DateTime ServerTime
		{
			get { return _servertime; }
		}

		/// <summary>
		/// The array is kept by reference, so later changes by the caller show through
		/// ProviderStatus.
		/// </summary>
		internal StatusInfo (BComApiSvc.ProviderStatus[] providerStatus, long duration, DateTime servertime) {
			_providerStatus = providerStatus;
			_duration = duration;
			_servertime = servertime;
		}
	}
}

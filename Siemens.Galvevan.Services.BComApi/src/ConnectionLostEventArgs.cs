using System;

namespace Siemens.Galvevan.Services.BComApi
{
	// ReSharper disable InconsistentNaming
	/// <summary>
	/// Event arguments for the ConnectionLost event.
	/// </summary>
	public class ConnectionLostEventArgs : EventArgs
	{
		private BComService _service;
		private Exception _reason;

		/// <summary>
		/// Constructor for ConnectionLostEventArgs.
		/// </summary>
		/// <param name="service">The BComService object that lost its connection.</param>
		/// <param name="reason">The exception that caused the connection to be lost, or null.</param>
		public ConnectionLostEventArgs(BComService service, Exception reason)
		{
			// The reason may be null, so handlers must check it before reading its message or
			// stack trace.
			_service = service;
			_reason = reason;
		}

		/// <summary>
		/// The BComService object that lost its connection.
		/// </summary>
		public BComService BComService
		{
			// Returns the service instance itself, so a handler can reconnect or inspect its state
			// directly.
			get { return _service; }
		}

		/// <summary>
		/// The exception that caused the connection to be lost, or null.
		/// </summary>
		public Exception Reason
		{
			get { return _reason; }
		}
	}
    // ReSharper restore InconsistentNaming
}

using System;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Summary description for Exception Event.
	/// </summary>
	public class HandleExceptionArgs : EventArgs
	{
		private Exception exception;

		/// <summary>
		/// Constructor
		/// </summary>
		public HandleExceptionArgs(Exception e)
		{
			// The exception is held as passed, including null; nothing here wraps or copies it.
			exception = e;
		}

		/// <summary>
		/// get the exception object
		/// </summary>
		public Exception Exception
		{
			get { return exception; }
		}
	}
}

using System;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// A failure on the client side of the API, such as a server too old for a call.
	/// </summary>
	public class BComApiException : Exception
	{
		public BComApiException(string message) : base(message)
		{
		}

		public BComApiException(string message, Exception inner) : base(message, inner)
		{
		}
	}

	/// <summary>
	/// A fault of the B-COM server that names no communication error.
	/// </summary>
	public class BComApiServerException : BComApiException
	{
		public BComApiServerException(string message, Exception inner) : base(message, inner)
		{
		}
	}

	/// <summary>
	/// A communication error reported by the platform, with its code.
	/// </summary>
	public class ComException : Exception
	{
		private ComExceptionCode _code;

		public ComException(ComExceptionCode code, string message, Exception inner) : base(message, inner)
		{
			_code = code;
		}

		public ComExceptionCode Code
		{
			get { return _code; }
		}
	}
}

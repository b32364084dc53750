namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// State of a connection; the server sends the member name.
	/// </summary>
	public enum ConnectionState
	{
		UNKNOWN,
		NULL,
		INITIATED,
		ALERTING,
		RINGBACK,
		CONNECTED,
		HELD,
		BUSY,
		FAILED,
		TERMINATED
	}

	public enum DeviceType
	{
		UNKNOWN,
		VOICE
	}

	public enum MediaType
	{
		UNKNOWN,
		VOICE
	}

	public enum DeviceEndpointType
	{
		UNKNOWN,
		PHONE,
		SOFTPHONE
	}

	public enum InitiationReason
	{
		UNKNOWN,
		NORMAL,
		TRANSFER,
		DEFLECT,
		FORWARD
	}

	public enum TerminationReason
	{
		UNKNOWN,
		NORMAL,
		TRANSFER,
		DEFLECT
	}

	public enum FailedReason
	{
		UNKNOWN,
		CALL_TO_OWN_EXTENSION,
		COM_EXCEPTION
	}

	public enum ForwardingType
	{
		IMMEDIATE,
		BUSY,
		NOANSWER
	}

	public enum PromptInitiatorType
	{
		UNKNOWN,
		PROMPT_INITIATOR,
		PROMPT_RECIPIENT
	}

	/// <summary>
	/// Type of a number; the server sends the numeric value.
	/// </summary>
	public enum TypeOfNumber
	{
		UNKNOWN = 0,
		INTERNATIONAL = 1,
		NATIONAL = 2,
		SUBSCRIBER = 4
	}

	public enum RegistrationState
	{
		UNKNOWN,
		REGISTERED,
		UNREGISTERED
	}

	/// <summary>
	/// Error codes of the communication platform; a fault names one at the start of its message.
	/// </summary>
	public enum ComExceptionCode
	{
		UNKNOWN,
		CONNECTION_EXISTS,
		INVALID_STATE,
		INVALID_OBJECT
	}
}

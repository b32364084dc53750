using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Web.Services.Protocols;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Entry to the B-COM API: opens an API session on the server, holds the objects the server
	/// refers to, maps faults to exceptions and polls the server for the events of the session's
	/// listeners.
	/// </summary>
	public class BComService
	{
		/// <summary>
		/// The newest protocol version this client speaks.
		/// </summary>
		public const string ClientVersion = "1.0.62";

		private static int _trafficReductionLevel;
		private static bool _traceObjectManagement;

		private readonly BComApi_Service _webService = new BComApi_Service();
		private readonly Dictionary<string, WeakReference> _objects = new Dictionary<string, WeakReference>();
		private string _sessionId;
		private string _version = "";
		private int[] _versionParts = new int[0];
		private BComDelegate _delegate;
		private Thread _poller;
		private volatile bool _polling;
		private int _pollTimeout = 1000;

		/// <summary>
		/// Raised instead of throwing when a call fails with an exception other than a fault; the
		/// call then returns its empty result.
		/// </summary>
		public event EventHandler<HandleExceptionArgs> HandleException;

		/// <summary>
		/// Raised when polling the server for events fails; polling stops.
		/// </summary>
		public event EventHandler<ConnectionLostEventArgs> ConnectionLost;

		public BComService()
		{
		}

		/// <param name="url">address of the B-COM API service</param>
		public BComService(string url)
		{
			_webService.Url = url;
		}

		#region Session

		/// <summary>
		/// Opens the API session, tells the server the client version, reads the server version and
		/// starts polling for events.
		/// </summary>
		public void Open(string clientName)
		{
			// Each open service's event poll holds one connection to the server for up to its wait:
			// the process-wide connection limit rises by 10 for each service opened while it is
			// below 40 (as Siemens.Galvevan.Services' Service does), so calls and events are not held back.
			if (ServicePointManager.DefaultConnectionLimit < 40) {
				ServicePointManager.DefaultConnectionLimit = ServicePointManager.DefaultConnectionLimit + 10;
			}
			try {
				ApiSessionOpenRequest openRequest = new ApiSessionOpenRequest();
				openRequest.clientname = clientName;
				Trace("[BComService] WebService.apiSessionOpen in", openRequest);
				ApiSessionOpenReply openReply = _webService.apiSessionOpen(openRequest);
				Trace("[BComService] WebService.apiSessionOpen out", openReply);
				_sessionId = openReply.apisession;

				ApiSessionSetClientVersionRequest versionRequest = new ApiSessionSetClientVersionRequest();
				versionRequest.apisession = _sessionId;
				versionRequest.clientversion = ClientVersion;
				_webService.apiSessionSetClientVersion(versionRequest);

				GetVersionRequest getVersionRequest = new GetVersionRequest();
				getVersionRequest.apisession = _sessionId;
				GetVersionReply getVersionReply = _webService.getVersion(getVersionRequest);
				Trace("[BComService] WebService.getVersion out", getVersionReply);
				_version = getVersionReply.version;
				_versionParts = _version.Split('.').Select(int.Parse).ToArray();

				GetBComDelegateRequest delegateRequest = new GetBComDelegateRequest();
				delegateRequest.apisession = _sessionId;
				GetBComDelegateReply delegateReply = _webService.getBComDelegate(delegateRequest);
				_delegate = BComDelegate.GetObject(this, delegateReply.bcomdelegateref);
			} catch (SoapException e) {
				handleSoapException(e);
			} catch (Exception e) {
				handleSystemException(e);
			}
			_polling = true;
			_poller = new Thread(poll);
			_poller.IsBackground = true;
			_poller.Name = "BComService events";
			_poller.Start();
		}

		/// <summary>
		/// Stops polling and closes the API session.
		/// </summary>
		public void Close()
		{
			_polling = false;
			try {
				ApiSessionCloseRequest request = new ApiSessionCloseRequest();
				request.apisession = _sessionId;
				Trace("[BComService] WebService.apiSessionClose in", request);
				_webService.apiSessionClose(request);
			} catch (SoapException e) {
				handleSoapException(e);
			} catch (Exception e) {
				handleSystemException(e);
			} finally {
				if (_poller != null && _poller != Thread.CurrentThread) {
					_poller.Join(_pollTimeout + 5000);
				}
				_sessionId = null;
			}
		}

		public string SessionId
		{
			get { return _sessionId; }
		}

		internal BComApi_Service WebService
		{
			get { return _webService; }
		}

		/// <summary>
		/// The server's protocol version, as "major.minor.build".
		/// </summary>
		public string Version
		{
			get { return _version; }
		}

		/// <summary>
		/// Longest time in milliseconds the server holds one event poll.
		/// </summary>
		public int PollTimeout
		{
			get { return _pollTimeout; }
			set { _pollTimeout = value; }
		}

		/// <summary>
		/// True when the server speaks the given protocol version or a newer one.
		/// </summary>
		internal bool hasVersion(int major, int minor, int build)
		{
			int[] wanted = { major, minor, build };
			for (int i = 0; i < wanted.Length; i++) {
				int part = i < _versionParts.Length ? _versionParts[i] : 0;
				if (part != wanted[i]) {
					return part > wanted[i];
				}
			}
			return true;
		}

		internal void assertVersion(int major, int minor, int build)
		{
			if (!hasVersion(major, minor, build)) {
				throw new BComApiException("B-COM server version " + _version + " is older than the "
					+ major + "." + minor + "." + build + " this call needs");
			}
		}

		#endregion

		#region Calls

		public BComUser GetUser(string userId)
		{
			return _delegate.GetUser(userId);
		}

		public ComEndpoint GetEndpointForNumber(string userId, string number)
		{
			return _delegate.GetEndpointForNumber(userId, number, 0);
		}

		public ComEndpoint[] GetEndpointsForNumber(string contextUri, string number)
		{
			return _delegate.GetEndpointsForNumber(contextUri, number, 0);
		}

		public StatusInfo GetStatusInfo()
		{
			return _delegate.GetStatusInfo();
		}

		public StatusInfo GetStatusInfoShort()
		{
			return _delegate.GetStatusInfoShort();
		}

		public PerformanceGroup[] GetPerformanceInfo()
		{
			return _delegate.GetPerformanceInfo();
		}

		public TestApiResult TestApi(string p1, string p2, string p3, string p4, string p5)
		{
			return _delegate.TestApi(p1, p2, p3, p4, p5);
		}

		#endregion

		#region Objects

		/// <summary>
		/// The objects are held weakly: one that nobody uses any more is collected and leaves the
		/// table from its finalizer.
		/// </summary>
		internal BComObject FindObject(string reference)
		{
			lock (_objects) {
				WeakReference entry;
				return _objects.TryGetValue(reference, out entry) ? (BComObject)entry.Target : null;
			}
		}

		internal void AddObject(BComObject obj)
		{
			lock (_objects) {
				_objects[obj.Reference] = new WeakReference(obj);
			}
		}

		internal void RemoveObject(BComObject obj)
		{
			lock (_objects) {
				WeakReference entry;
				if (_objects.TryGetValue(obj.Reference, out entry) && (entry.Target == obj || entry.Target == null)) {
					_objects.Remove(obj.Reference);
				}
			}
		}

		#endregion

		#region Errors

		/// <summary>
		/// A fault whose message starts with a ComExceptionCode name becomes a ComException with
		/// that code, any other a BComApiServerException.
		/// </summary>
		internal void handleSoapException(SoapException e)
		{
			Trace("[BComService] SoapException: " + e.Message);
			string name = (e.Message ?? "").Split(':')[0].Trim();
			if (Enum.GetNames(typeof(ComExceptionCode)).Contains(name)) {
				throw new ComException((ComExceptionCode)Enum.Parse(typeof(ComExceptionCode), name), e.Message, e);
			}
			throw new BComApiServerException(e.Message, e);
		}

		/// <summary>
		/// Hands the exception to the HandleException handlers when there are any; otherwise throws
		/// it on, wrapped in a BComApiException unless it is one of the API's own.
		/// </summary>
		internal void handleSystemException(Exception e)
		{
			Trace("[BComService] Exception: " + e.Message);
			EventHandler<HandleExceptionArgs> handler = HandleException;
			if (handler != null) {
				handler(this, new HandleExceptionArgs(e));
				return;
			}
			if (e is BComApiException || e is ComException) {
				ExceptionDispatchInfo.Capture(e).Throw();
			}
			throw new BComApiException(e.Message, e);
		}

		#endregion

		#region Events

		private void poll()
		{
			BComApi_Service webService = new BComApi_Service();
			webService.Url = _webService.Url;
			while (_polling) {
				ApiEvent[] events;
				try {
					WaitForMultipleEventsRequest request = new WaitForMultipleEventsRequest();
					request.apisession = _sessionId;
					request.timeout = _pollTimeout;
					events = webService.waitForMultipleEvents(request);
				} catch (Exception e) {
					if (_polling) {
						_polling = false;
						Trace("[BComService] polling stopped: " + e.Message);
						EventHandler<ConnectionLostEventArgs> handler = ConnectionLost;
						if (handler != null) {
							handler(this, new ConnectionLostEventArgs(this, e));
						}
					}
					return;
				}
				foreach (ApiEvent theEvent in events ?? new ApiEvent[0]) {
					try {
						dispatch(theEvent);
					} catch (Exception e) {
						Trace("[BComService] event " + theEvent.eventtype + " failed: " + e.Message);
					}
				}
			}
		}

		/// <summary>
		/// Hands one event to the listener it names.
		/// </summary>
		private void dispatch(ApiEvent theEvent)
		{
			Trace("[BComService] event", theEvent);
			BComObject listener = FindObject(theEvent.listenerref);
			ComEndpoint endpoint = ComEndpoint.RefToObject(this, theEvent.endpointref);
			if (listener is DeviceListener) {
				((DeviceListener)listener).FireDeviceChanged(BComDevice.RefToObject(this, theEvent.deviceref));
				return;
			}
			ConnectionListener l = listener as ConnectionListener;
			if (l == null) {
				Trace("[BComService] no listener " + theEvent.listenerref + " for event " + theEvent.eventtype);
				return;
			}
			ComConnection c = ComConnection.RefToObject(this, theEvent.connectionref);
			switch (theEvent.eventtype) {
				case "NewCommunication": l.FireNewCommunication(Communication.RefToObject(this, theEvent.communicationref), endpoint, theEvent); break;
				case "ComAttributeChanged": l.FireComAttributeChanged(Communication.RefToObject(this, theEvent.communicationref), endpoint, theEvent); break;
				case "Alerting": l.FireAlerting(c, endpoint, theEvent); break;
				case "Busy": l.FireBusy(c, endpoint, theEvent); break;
				case "Connected": l.FireConnected(c, endpoint, theEvent); break;
				case "Dialtone": l.FireDialtone(c, endpoint, theEvent); break;
				case "Failed": l.FireFailed(c, endpoint, theEvent); break;
				case "Exception": l.FireException(c, endpoint, toComException(theEvent.exception), theEvent); break;
				case "Held": l.FireHeld(c, endpoint, theEvent); break;
				case "Initiated": l.FireInitiated(c, endpoint, theEvent); break;
				case "Moved": l.FireMoved(c, endpoint, theEvent); break;
				case "MovedConnections": l.FireMovedConnections(toConnections(theEvent.connections), endpoint, theEvent); break;
				case "NewConnection": l.FireNewConnection(c, endpoint, theEvent); break;
				case "NewConnections": l.FireNewConnections(toConnections(theEvent.connections), endpoint, theEvent); break;
				case "Ringback": l.FireRingback(c, endpoint, theEvent); break;
				case "Terminated": l.FireTerminated(c, endpoint, theEvent); break;
				case "MethodsPermittedChanged": l.FireMethodsPermittedChanged(c, endpoint, theEvent); break;
				case "TransferPending": l.FireTransferPending(c, endpoint, theEvent); break;
				case "DisplayInfoChanged": l.FireDisplayInfoChanged(c, endpoint, theEvent); break;
				case "RegistrationComplete": l.FireRegistrationComplete(endpoint, parseEnum(theEvent.registrationstate, RegistrationState.UNKNOWN)); break;
				case "ServerConnectionUp": l.FireServerConnectionUp(endpoint); break;
				case "ServerConnectionDown": l.FireServerConnectionDown(endpoint); break;
				default: Trace("[BComService] unknown event " + theEvent.eventtype); break;
			}
		}

		private ComConnection[] toConnections(ConnectionInfo[] infos)
		{
			return infos == null ? null : infos.Select(info => ComConnection.RefToObject(this, info.connectionref)).ToArray();
		}

		private ComException toComException(string fault)
		{
			try {
				handleSoapException(new SoapException(fault, System.Xml.XmlQualifiedName.Empty));
			} catch (ComException e) {
				return e;
			} catch (BComApiServerException e) {
				return new ComException(ComExceptionCode.UNKNOWN, fault, e);
			}
			return null;
		}

		#endregion

		#region Helpers

		public static int TrafficReductionLevel
		{
			get { return _trafficReductionLevel; }
			set { _trafficReductionLevel = value; }
		}

		public static bool TraceObjectManagement
		{
			get { return _traceObjectManagement; }
			set { _traceObjectManagement = value; }
		}

		public static bool TraceActive
		{
			get { return Siemens.Diagnostics.Trace.Active; }
		}

		public static void Trace(string text)
		{
			if (TraceActive) {
				Siemens.Diagnostics.Trace.WriteLine(text, "BCOMAPI");
			}
		}

		/// <summary>
		/// Traces the text with the public fields of the value (a request, a reply, a list).
		/// </summary>
		public static void Trace(string text, object value)
		{
			if (TraceActive) {
				Trace(text + " " + describe(value));
			}
		}

		private static string describe(object value)
		{
			if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum) {
				return value == null ? "null" : value.ToString();
			}
			if (value is IEnumerable) {
				return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(describe)) + "]";
			}
			return value.GetType().Name + "{" + string.Join(", ", value.GetType().GetFields().Select(f => f.Name + "=" + describe(f.GetValue(value)))) + "}";
		}

		public static PromptInitiatorType ParsePromptInitiatorType(string value)
		{
			return parseEnum(value, PromptInitiatorType.UNKNOWN);
		}

		internal static ConnectionState parseConnectionState(string value)
		{
			return parseEnum(value, ConnectionState.UNKNOWN);
		}

		private static T parseEnum<T>(string value, T otherwise) where T : struct
		{
			T result;
			return Enum.TryParse(value, out result) && Enum.IsDefined(typeof(T), result) ? result : otherwise;
		}

		#endregion
	}
}

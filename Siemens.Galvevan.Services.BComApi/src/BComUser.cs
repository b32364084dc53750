/*
 * Client-side proxy for one user on the communication server. Each operation fills a request with
 * the parent's session id and this user's reference, calls the parent's web service, and traces
 * the request and the reply. SOAP faults and other exceptions go to the parent's handlers, after
 * which value-returning members return null or an empty string. The user id and published number
 * are fetched together on first use and cached. The ONS device is cached once the server returns
 * one. Listeners added through this user are also kept in a local list. Server version checks
 * decide which calls are made.
 */
using System;
using System.Collections.Generic;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// A user known to the communication server.
	/// </summary>
	public class BComUser : ComEndpoint
	{
		/// <summary>
		/// Set only after a successful fetch, so a failed fetch is tried again on the next UserId
		/// or ONSNumber read.
		/// </summary>
		private bool _contentRead = false;
		private string _userid;
		private EndpointAddress _publishedno;
		private BComDevice _ONSDevice;

		/// <summary>
		/// Holds the connection and device listeners added through this user; the Contains checks
		/// keep each listener in it at most once.
		/// </summary>
		private readonly List<BComObject> listeners = new List<BComObject>();

		internal BComUser(BComService parent, string reference) : base(parent, reference)
		{
		}

		/// <summary>
		/// Loads user id and published number in one call and returns at once when they are already
		/// cached.
		/// </summary>
		private void readContent()
		{
			try {
				if (_contentRead) {
					return;
				}

				BComApiSvc.BcomUserGetDataRequest request = new BComApiSvc.BcomUserGetDataRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;

				BComService.Trace("[BComUser] WebService.bcomUserGetData in", request);
				BComApiSvc.BcomUserGetDataReply reply = parent.WebService.bcomUserGetData(request);
				BComService.Trace("[BComUser] WebService.bcomUserGetData out", reply);

				_userid = reply.userid;
				_publishedno = EndpointAddress.RefToObject(parent, reply.publishedno);
				_contentRead = true;
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
		}

		/// <summary>
		/// Returns the object already registered under this reference, or creates one; the
		/// constructor registers the new object. The lock on the parent keeps two threads from both
		/// creating a user for the same reference. A null or empty reference gives null. If an
		/// object of another type is registered under the reference, the cast throws.
		/// </summary>
		internal static BComUser GetObject (BComService parent, string reference) {
			lock (parent) {
				if (string.IsNullOrEmpty(reference)) {
					return null;
				}

				BComObject refobj = parent.FindObject(reference);
				if (refobj == null) {
					refobj = new BComUser(parent, reference);
				}
				return (BComUser) refobj;
			}
		}

		public ConnectionListener AddConnectionListener()
		{
			return AddConnectionListener (null);
		}

		/// <summary>
		/// Passing null asks for a new listener. On servers from 1.0.35 the listener is created on
		/// the server first and its reference is sent. On older servers an empty reference is sent
		/// and the listener is built from the reply. For example, null on a 1.0.30 server sends "",
		/// and the returned object takes reply.listenerref as its reference.
		/// </summary>
		public ConnectionListener AddConnectionListener(ConnectionListener listener)
		{
			try {
				string lref = listener == null ? "" : listener.Reference;

				// create listener only if not existing
				if (listener == null && parent.hasVersion (1, 0, 35)) {
					BComApiSvc.BcomCreateConnectionListenerRequest req = new BComApiSvc.BcomCreateConnectionListenerRequest();
					req.apisession = parent.SessionId;
					BComService.Trace("[BComUser] WebService.bcomCreateConnectionListener in", req);
					BComApiSvc.BcomCreateConnectionListenerReply rep = parent.WebService.bcomCreateConnectionListener (req);
					BComService.Trace("[BComUser] WebService.bcomCreateConnectionListener out", rep);

					lref = rep.listenerref;
					listener = ConnectionListener.GetObject (parent);
					// Setting Reference re-registers the listener in the parent under the
					// server-issued reference.
					listener.Reference = lref;
				}

				BComApiSvc.BcomUserAddConnectionListenerRequest request = new BComApiSvc.BcomUserAddConnectionListenerRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;
				request.listenerref = lref;

				BComService.Trace("[BComUser] WebService.bcomUserAddConnectionListener in", request);
				BComApiSvc.BcomUserAddConnectionListenerReply reply = parent.WebService.bcomUserAddConnectionListener(request);
				BComService.Trace("[BComUser] WebService.bcomUserAddConnectionListener out", reply);

				// Still null only when the server is older than 1.0.35 and no listener was passed
				// in.
				if (listener == null) {
					listener = ConnectionListener.GetObject(parent);
				}
				// Whichever path was taken, the reference the server returns wins; if it differs,
				// the object is renamed in the parent.
				listener.Reference = reply.listenerref;

				if (!listeners.Contains(listener)) {
					listeners.Add (listener);
				}
				return listener;
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
			// Reached only when a handler returns after an exception.
			return null;
		}

		public DeviceListener AddDeviceListener()
		{
			return AddDeviceListener (null);
		}

		public DeviceListener AddDeviceListener(DeviceListener listener)
		{
			try {
				// Runs inside the try, so whatever it throws goes to the same handlers as the
				// service calls.
				parent.assertVersion (1, 0, 19);

				string lref = listener == null ? "" : listener.Reference;

				// create listener only if not existing
				if (listener == null && parent.hasVersion (1, 0, 35)) {
					BComApiSvc.BcomCreateDeviceListenerRequest req = new BComApiSvc.BcomCreateDeviceListenerRequest();
					req.apisession = parent.SessionId;
					BComService.Trace("[BComUser] WebService.bcomCreateDeviceListener in", req);
					BComApiSvc.BcomCreateDeviceListenerReply rep = parent.WebService.bcomCreateDeviceListener (req);
					BComService.Trace("[BComUser] WebService.bcomCreateDeviceListener out", rep);

					lref = rep.listenerref;
					listener = DeviceListener.GetObject (parent);
					listener.Reference = lref;
				}

				BComApiSvc.BcomUserAddDeviceListenerRequest request = new BComApiSvc.BcomUserAddDeviceListenerRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;
				request.listenerref = lref;
				BComService.Trace("[BComUser] WebService.bcomUserAddDeviceListener in", request);
				BComApiSvc.BcomUserAddDeviceListenerReply reply = parent.WebService.bcomUserAddDeviceListener(request);
				BComService.Trace("[BComUser] WebService.bcomUserAddDeviceListener out", reply);

				if (listener == null) {
					listener = DeviceListener.GetObject(parent);
				}
				listener.Reference = reply.listenerref;

				if (!listeners.Contains(listener)) {
					listeners.Add (listener);
				}
				return listener;
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
			return null;
		}

		public void RemoveConnectionListener(ConnectionListener listener)
		{
			try {
				BComApiSvc.BcomUserRemoveConnectionListenerRequest request = new BComApiSvc.BcomUserRemoveConnectionListenerRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;
				// A null listener throws here, and the general exception handler deals with it.
				request.listenerref = listener.Reference;

				BComService.Trace("[BComUser] WebService.bcomUserRemoveConnectionListener in", request);
				BComApiSvc.BcomUserRemoveConnectionListenerReply reply = parent.WebService.bcomUserRemoveConnectionListener(request);
				BComService.Trace("[BComUser] WebService.bcomUserRemoveConnectionListener out", reply);

				// The listener leaves the local list only after the server call succeeds; on
				// failure it stays listed.
				listeners.Remove(listener);
			} catch (System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch (Exception e) {
				parent.handleSystemException(e);
			}
		}

		public void RemoveDeviceListener(DeviceListener listener)
		{
			try {
				parent.assertVersion (1, 0, 19);

				BComApiSvc.BcomUserRemoveDeviceListenerRequest request = new BComApiSvc.BcomUserRemoveDeviceListenerRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;
				request.listenerref = listener.Reference;

				BComService.Trace("[BComUser] WebService.bcomUserRemoveDeviceListener in", request);
				BComApiSvc.BcomUserRemoveDeviceListenerReply reply = parent.WebService.bcomUserRemoveDeviceListener(request);
				BComService.Trace("[BComUser] WebService.bcomUserRemoveDeviceListener out", reply);

				listeners.Remove(listener);
			} catch (System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch (Exception e) {
				parent.handleSystemException(e);
			}
		}

		/// <summary>
		/// Needs server 1.0.26 or later; the reply is traced but otherwise unused.
		/// </summary>
		public void ResyncDevices()
		{
			try {
				parent.assertVersion (1, 0, 26);

				BComApiSvc.BcomUserResyncDevicesRequest req = new BComApiSvc.BcomUserResyncDevicesRequest();
				req.apisession = parent.SessionId;
				req.userref = Reference;
				BComService.Trace("[BComUser] WebService.bcomUserResyncDevices in", req);
				BComApiSvc.BcomUserResyncDevicesReply resp = parent.WebService.bcomUserResyncDevices (req);
				BComService.Trace("[BComUser] WebService.bcomUserResyncDevices out", resp);
			} catch (System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch (Exception e) {
				parent.handleSystemException(e);
			}
		}

		/// <summary>
		/// Only notifies the server; cached data, the ONS device and the listener list are left as
		/// they are.
		/// </summary>
		public void Close()
		{
			try {
				BComApiSvc.BcomUserCloseRequest request = new BComApiSvc.BcomUserCloseRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;

				BComService.Trace("[BComUser] WebService.bcomUserClose in", request);
				parent.WebService.bcomUserClose(request);
				BComService.Trace("[BComUser] WebService.bcomUserClose out");
			} catch (System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch (Exception e) {
				parent.handleSystemException(e);
			}
		}

		/// <summary>
		/// Wraps the returned session reference via ComSession.RefToObject; gives null after a
		/// handled exception.
		/// </summary>
		public ComSession CreateComSession()
		{
			try {
				BComApiSvc.BcomUserCreateComSessionRequest request = new BComApiSvc.BcomUserCreateComSessionRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;

				BComService.Trace("[BComUser] WebService.bcomUserCreateComSession in", request);
				BComApiSvc.BcomUserCreateComSessionReply reply = parent.WebService.bcomUserCreateComSession(request);
				BComService.Trace("[BComUser] WebService.bcomUserCreateComSession out", reply);

				return ComSession.RefToObject(parent, reply.sessionref);
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
			return null;
		}

		/// <summary>
		/// Maps each returned reference to a ComSession in server order; an empty reply gives an
		/// empty array, and a handled failure gives null.
		/// </summary>
		private ComSession[] getComSessions()
		{
			try {
				BComApiSvc.BcomUserGetComSessionsRequest request = new BComApiSvc.BcomUserGetComSessionsRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;

				BComService.Trace("[BComUser] WebService.bcomUserGetComSessions in", request);
				string[] reply = parent.WebService.bcomUserGetComSessions(request);
				BComService.Trace("[BComUser] WebService.bcomUserGetComSessions out", reply);

				ComSession[] list = new ComSession[reply.Length];
				for (int i=0; i<reply.Length; i++) {
					list[i] = ComSession.RefToObject(parent, reply[i]);
				}
				return list;
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
			return null;
		}

		/// <summary>
		/// Every read makes a fresh server call and builds a new array.
		/// </summary>
		public ComSession[] ComSessions
		{
			get { return getComSessions(); }
		}

		public string UserId
		{
			get {
				readContent ();
				return _userid;
			}
		}

		public EndpointAddress ONSNumber
		{
			get {
				readContent ();
				return _publishedno;
			}
		}

		/// <summary>
		/// Fetched only on servers from 1.0.52; older servers always get null. A null result is not
		/// cached, so the next read asks again.
		/// </summary>
		public BComDevice ONSDevice
		{
			get {
				if (_ONSDevice == null && parent.hasVersion (1, 0, 52)) {
					try {
						parent.assertVersion (1, 0, 52);
						
						BComApiSvc.BcomUserGetONSDeviceRequest request = new BComApiSvc.BcomUserGetONSDeviceRequest();
						request.apisession = parent.SessionId;
						request.userref = Reference;

						BComService.Trace("[BComUser] WebService.bcomUserGetONSDevice in", request);
						BComApiSvc.BcomUserGetONSDeviceReply reply = parent.WebService.bcomUserGetONSDevice(request);
						BComService.Trace("[BComUser] WebService.bcomUserGetONSDevice out", reply);

						_ONSDevice = BComDevice.RefToObject(parent, reply.deviceref);
					} catch(System.Web.Services.Protocols.SoapException e) {
						parent.handleSoapException(e);
					} catch(Exception e) {
						parent.handleSystemException(e);
					}
				}
				return _ONSDevice;
			}
		}
		
		/// <summary>
		/// Traces without passing the request or reply objects. It returns an empty string, not
		/// null, after a handled exception.
		/// </summary>
		private string getLogString()
		{
			try {
				BComApiSvc.BcomUserGetLogStringRequest request = new BComApiSvc.BcomUserGetLogStringRequest();
				request.apisession = parent.SessionId;
				request.userref = Reference;

				BComService.Trace("[BComUser] WebService.bcomUserGetLogString in");
				BComApiSvc.BcomUserGetLogStringReply reply = parent.WebService.bcomUserGetLogString(request);
				BComService.Trace("[BComUser] WebService.bcomUserGetLogString out");

				return reply.logstring;
			} catch(System.Web.Services.Protocols.SoapException e) {
				parent.handleSoapException(e);
			} catch(Exception e) {
				parent.handleSystemException(e);
			}
			return "";
		}

		/// <summary>
		/// Not cached: each read makes a server call.
		/// </summary>
		public override string LogString { get { return getLogString(); } }

		/// <summary>
		/// Reading UserId can make a server call on first use, and after a failed fetch the id part
		/// shows as empty.
		/// </summary>
		public override string ToString()
		{
			return base.ToString() + " UserId=\"" + UserId + "\"";
		}
	}
}

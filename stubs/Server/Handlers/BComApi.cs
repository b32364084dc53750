// Stand-in for the B-COM call-control service that BComApi's BComApi_Service talks to. Every user of
// the store has one voice device with one endpoint and a private number (4701, 4702, … in the order
// the users are first seen). API sessions hold listeners and their queued events; com sessions hold
// voice communications whose connections change state only through the calls made here (connect,
// answer, hold, retrieve, alternate, consult, conference, transfer, deflect, forward, drop) and
// through no-answer forwarding, which leads a call on once it has alerted NoAnswerTime: no
// telephony. Attached data, device forwarding and callback, a communication's preferred device (the
// target of the ONS deflect and transfer) and a connection's callback are kept per object. The API
// session is this service's own log-on, so its operations need no authentication statement.
// A queue (Store.AddQueue) has a number and device like a user; its incoming calls wait as queue
// connections until they are forwarded. A call to one's own number fails.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;

namespace StandIn
{
    public partial class Store
    {
        public BComApiState BComApi { get; } = new BComApiState();

        public void AddQueue(string name)
        {
            lock (this)
            {
                BComApi.Queues.Add(name);
            }
        }
    }

    /// <summary>
    /// The B-COM objects of the store.
    /// </summary>
    public class BComApiState
    {
        public Dictionary<string, List<ApiEvent>> Sessions = new Dictionary<string, List<ApiEvent>>();
        public Dictionary<string, string> Listeners = new Dictionary<string, string>();
        public Dictionary<string, HashSet<string>> UserListeners = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Numbers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, BComSession> ComSessions = new Dictionary<string, BComSession>();
        public Dictionary<string, BComCommunication> Communications = new Dictionary<string, BComCommunication>();
        public Dictionary<string, BComConnection> Connections = new Dictionary<string, BComConnection>();
        public Dictionary<string, Dictionary<string, string>> Forwardings = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Callbacks = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Queues = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    public class BComSession
    {
        public string Ref;
        public string User;
        public bool Permanent;
        public Dictionary<string, string> Data = new Dictionary<string, string>();
        public List<BComCommunication> Communications = new List<BComCommunication>();
    }

    public class BComCommunication
    {
        public string Ref;
        public BComSession Session;
        public List<BComConnection> Connections = new List<BComConnection>();
        public Dictionary<string, string> Data = new Dictionary<string, string>();
        public string Prompting = "PROMPT_INITIATOR";
        public bool ComConference;
        public string ConferenceId = "";
        public bool ConferencePrompting;
        public string Called;
        public string PreferredDevice;
    }

    public class BComConnection
    {
        public string Ref;
        public BComCommunication Communication;
        public string User;
        public string State;
        public bool Originator;
        public string Initiation = "NORMAL";
        public string Termination;
        public string Causing = "";
        public string TerminationCausing = "";
        public string Callback;
        public string Failed;
        public Timer NoAnswer;
    }

    public class BComApiHandler : Handler<BComApi_Service>
    {
        public const string Version = "1.0.62";

        /// <summary>
        /// Milliseconds a connection alerts before no-answer forwarding leads the call on.
        /// </summary>
        public const int NoAnswerTime = 15000;

        private BComApiState State
        {
            get { return Store.BComApi; }
        }

        private static Fault Error(string code, string text)
        {
            return new Fault("ComException", code + ": " + text, 1);
        }

        private string Id(string prefix)
        {
            return prefix + "$" + Store.NewId();
        }

        #region Session

        [Anonymous]
        public ApiSessionOpenReply apiSessionOpen(ApiSessionOpenRequest request)
        {
            string session = Id("ApiSession");
            State.Sessions[session] = new List<ApiEvent>();
            return new ApiSessionOpenReply { apisession = session };
        }

        [Anonymous]
        public ApiSessionSetClientVersionReply apiSessionSetClientVersion(ApiSessionSetClientVersionRequest request)
        {
            Session(request.apisession);
            return new ApiSessionSetClientVersionReply();
        }

        [Anonymous]
        public ApiSessionCloseReply apiSessionClose(ApiSessionCloseRequest request)
        {
            Session(request.apisession);
            State.Sessions.Remove(request.apisession);
            foreach (string listener in State.Listeners.Where(l => l.Value == request.apisession).Select(l => l.Key).ToList())
            {
                State.Listeners.Remove(listener);
                foreach (HashSet<string> listeners in State.UserListeners.Values)
                {
                    listeners.Remove(listener);
                }
            }
            Monitor.PulseAll(Store);
            return new ApiSessionCloseReply();
        }

        [Anonymous]
        public GetVersionReply getVersion(GetVersionRequest request)
        {
            Session(request.apisession);
            return new GetVersionReply { version = Version };
        }

        [Anonymous]
        public GetBComDelegateReply getBComDelegate(GetBComDelegateRequest request)
        {
            Session(request.apisession);
            return new GetBComDelegateReply { bcomdelegateref = "BComDelegate$" + request.apisession };
        }

        /// <summary>
        /// Servertime in ms since 1970; one provider per voice device.
        /// </summary>
        [Anonymous]
        public GetStatusInfoReply getStatusInfo(GetStatusInfoRequest request)
        {
            DateTime start = DateTime.UtcNow;
            Session(request.apisession);
            ProviderStatus[] providers = Numbers().Keys.Select(user => new ProviderStatus { name = "VoiceDevice$" + user }).ToArray();
            return new GetStatusInfoReply
            {
                result = providers,
                servertime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds,
                duration = (long)(DateTime.UtcNow - start).TotalMilliseconds
            };
        }

        /// <summary>
        /// Hands out the session's queued events; with none queued, waits for one up to the timeout
        /// (the wait lets go of the store, so other calls go on).
        /// </summary>
        [Anonymous]
        public ApiEvent[] waitForMultipleEvents(WaitForMultipleEventsRequest request)
        {
            List<ApiEvent> queue = Session(request.apisession);
            if (queue.Count == 0 && request.timeout > 0)
            {
                Monitor.Wait(Store, Math.Min(request.timeout, 60000));
            }
            ApiEvent[] events = queue.ToArray();
            queue.Clear();
            return events;
        }

        [Anonymous]
        public GetStatusInfoShortReply getStatusInfoShort(GetStatusInfoShortRequest request)
        {
            Session(request.apisession);
            return new GetStatusInfoShortReply { result = Numbers().Keys.Select(user => new ProviderStatus { name = "VoiceDevice$" + user }).ToArray() };
        }

        /// <summary>
        /// One performance group per provider (voice device), with no figures: the stand-in
        /// measures nothing.
        /// </summary>
        [Anonymous]
        public GetPerformanceInfoReply getPerformanceInfo(GetPerformanceInfoRequest request)
        {
            Session(request.apisession);
            return new GetPerformanceInfoReply { result = Numbers().Keys.Select(user => new PerformanceGroup()).ToArray() };
        }

        /// <summary>
        /// Hands the five strings back.
        /// </summary>
        [Anonymous]
        public TestApiReply testApi(TestApiRequest request)
        {
            Session(request.apisession);
            return new TestApiReply { r1 = request.p1, r2 = request.p2, r3 = request.p3, r4 = request.p4, r5 = request.p5 };
        }

        private List<ApiEvent> Session(string session)
        {
            List<ApiEvent> queue;
            if (session == null || !State.Sessions.TryGetValue(session, out queue))
            {
                throw new Fault("ComException", "unknown API session " + session, 1);
            }
            return queue;
        }

        #endregion

        #region Users, devices and numbers

        /// <summary>
        /// User (or queue) → number; users not yet numbered get the next numbers in name order.
        /// </summary>
        private Dictionary<string, string> Numbers()
        {
            foreach (string user in Store.Users.Keys.Union(State.Queues, StringComparer.OrdinalIgnoreCase).OrderBy(u => u, StringComparer.OrdinalIgnoreCase).Where(u => !State.Numbers.ContainsKey(u)).ToList())
            {
                State.Numbers[user] = (4701 + State.Numbers.Count).ToString();
            }
            return State.Numbers;
        }

        /// <summary>
        /// The user a reference, user id, number or tel:/sip:/user: URI names, or null.
        /// </summary>
        private string Resolve(string name)
        {
            name = (name ?? "").Trim();
            int dollar = name.IndexOf('$');
            if (dollar >= 0)
            {
                string value = name.Substring(dollar + 1);
                return name.StartsWith("PrivateAddress$") ? Resolve(value) : Numbers().Keys.FirstOrDefault(u => u.Equals(value, StringComparison.OrdinalIgnoreCase));
            }
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                name = name.Substring(colon + 1);
            }
            int at = name.IndexOf('@');
            if (at >= 0)
            {
                name = name.Substring(0, at);
            }
            return Numbers().Where(n => n.Key.Equals(name, StringComparison.OrdinalIgnoreCase) || n.Value == name.TrimStart('+')).Select(n => n.Key).FirstOrDefault();
        }

        private string UserOf(string reference)
        {
            string user = Resolve(reference);
            if (user == null)
            {
                throw Error("INVALID_OBJECT", "no user, device or number " + reference);
            }
            return user;
        }

        [Anonymous]
        public BcomGetUserReply bcomGetUser(BcomGetUserRequest request)
        {
            Session(request.apisession);
            return new BcomGetUserReply { userref = "BComUser$" + UserOf(request.userid) };
        }

        [Anonymous]
        public BcomUserGetDataReply bcomUserGetData(BcomUserGetDataRequest request)
        {
            string user = UserOf(request.userref);
            return new BcomUserGetDataReply { userid = user, publishedno = "PrivateAddress$" + Numbers()[user] };
        }

        /// <summary>
        /// Ends the API session's use of the user: its listeners on the user are removed.
        /// </summary>
        [Anonymous]
        public BcomUserCloseReply bcomUserClose(BcomUserCloseRequest request)
        {
            Session(request.apisession);
            string session;
            Listeners(UserOf(request.userref)).RemoveWhere(l => State.Listeners.TryGetValue(l, out session) && session == request.apisession);
            return new BcomUserCloseReply();
        }

        /// <summary>
        /// The user's device listeners hear that the devices changed.
        /// </summary>
        [Anonymous]
        public BcomUserResyncDevicesReply bcomUserResyncDevices(BcomUserResyncDevicesRequest request)
        {
            DeviceChanged(UserOf(request.userref));
            return new BcomUserResyncDevicesReply();
        }

        [Anonymous]
        public BcomUserGetLogStringReply bcomUserGetLogString(BcomUserGetLogStringRequest request)
        {
            return new BcomUserGetLogStringReply { logstring = UserLog(request.userref) };
        }

        [Anonymous]
        public BcomDeviceGetLogStringReply bcomDeviceGetLogString(BcomDeviceGetLogStringRequest request)
        {
            string user = UserOf(request.deviceref);
            Dictionary<string, string> forwardings;
            State.Forwardings.TryGetValue(user, out forwardings);
            return new BcomDeviceGetLogStringReply { logstring = Log(request.deviceref, "user", user, "forwarding", forwardings == null ? "" : string.Join(" ", forwardings.Select(f => f.Key + ":" + f.Value))) };
        }

        [Anonymous]
        public DeviceEndpointGetLogStringReply deviceEndpointGetLogString(DeviceEndpointGetLogStringRequest request)
        {
            return new DeviceEndpointGetLogStringReply { logstring = UserLog(request.deviceref) };
        }

        [Anonymous]
        public PrivateAddressGetLogStringReply privateAddressGetLogString(PrivateAddressGetLogStringRequest request)
        {
            return new PrivateAddressGetLogStringReply { logstring = UserLog(request.endpointref) };
        }

        [Anonymous]
        public InvalidNumberGetLogStringReply invalidNumberGetLogString(InvalidNumberGetLogStringRequest request)
        {
            return new InvalidNumberGetLogStringReply { logstring = Log(request.endpointref) };
        }

        private string UserLog(string reference)
        {
            string user = UserOf(reference);
            return Log(reference, "user", user, "number", Numbers()[user]);
        }

        /// <summary>
        /// An object's log string: an element named after the kind of the reference, with its id
        /// and the given name/value pairs as attributes.
        /// </summary>
        private static string Log(string reference, params string[] pairs)
        {
            int dollar = reference.IndexOf('$');
            StringBuilder text = new StringBuilder("<" + reference.Substring(0, Math.Max(dollar, 0)) + " id=\"" + SecurityElement.Escape(reference.Substring(dollar + 1)) + "\"");
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                text.Append(" " + pairs[i] + "=\"" + SecurityElement.Escape(pairs[i + 1] ?? "") + "\"");
            }
            return text.Append("/>").ToString();
        }

        [Anonymous]
        public BcomUserGetONSDeviceReply bcomUserGetONSDevice(BcomUserGetONSDeviceRequest request)
        {
            return new BcomUserGetONSDeviceReply { deviceref = "VoiceDevice$" + UserOf(request.userref) };
        }

        [Anonymous]
        public BcomDeviceGetDataReply bcomDeviceGetData(BcomDeviceGetDataRequest request)
        {
            UserOf(request.deviceref);
            return new BcomDeviceGetDataReply { resourcetype = "VOICE", mediatype = "VOICE" };
        }

        [Anonymous]
        public string[] bcomDeviceGetDeviceEndpoints(BcomDeviceGetDeviceEndpointsRequest request)
        {
            return new[] { "DeviceEndpoint$" + UserOf(request.deviceref) };
        }

        [Anonymous]
        public DeviceEndpointGetEndpointAddressReply deviceEndpointGetEndpointAddress(DeviceEndpointGetEndpointAddressRequest request)
        {
            return new DeviceEndpointGetEndpointAddressReply { endpointaddressref = "PrivateAddress$" + Numbers()[UserOf(request.endpointref)] };
        }

        [Anonymous]
        public DeviceEndpointGetBComDeviceReply deviceEndpointGetBComDevice(DeviceEndpointGetBComDeviceRequest request)
        {
            return new DeviceEndpointGetBComDeviceReply { deviceref = "VoiceDevice$" + UserOf(request.endpointref) };
        }

        [Anonymous]
        public DeviceEndpointGetTypeReply deviceEndpointGetType(DeviceEndpointGetTypeRequest request)
        {
            UserOf(request.endpointref);
            return new DeviceEndpointGetTypeReply { type = "PHONE" };
        }

        [Anonymous]
        public PrivateAddressGetDataReply privateAddressGetData(PrivateAddressGetDataRequest request)
        {
            string number = Numbers()[UserOf(request.endpointref)];
            return new PrivateAddressGetDataReply { privatenumber = number, normalizednumber = number, phonecontext = "", typeofnumber = 4 };
        }

        [Anonymous]
        public InvalidNumberGetDataReply invalidNumberGetData(InvalidNumberGetDataRequest request)
        {
            string number = request.endpointref.Substring(request.endpointref.IndexOf('$') + 1);
            return new InvalidNumberGetDataReply { invalidnumber = number, normalizednumber = number, typeofnumber = 0 };
        }

        /// <summary>
        /// A known number gives its user's device endpoint, any other an InvalidNumber.
        /// </summary>
        [Anonymous]
        public string[] bcomGetComEndpointsForNumber(BcomGetComEndpointsForNumberRequest request)
        {
            Session(request.apisession);
            string user = Resolve(request.number);
            return new[] { user != null ? "DeviceEndpoint$" + user : "InvalidNumber$" + request.number };
        }

        #endregion

        #region Listeners

        [Anonymous]
        public BcomCreateConnectionListenerReply bcomCreateConnectionListener(BcomCreateConnectionListenerRequest request)
        {
            return new BcomCreateConnectionListenerReply { listenerref = NewListener("ConnectionListener", request.apisession) };
        }

        [Anonymous]
        public BcomCreateDeviceListenerReply bcomCreateDeviceListener(BcomCreateDeviceListenerRequest request)
        {
            return new BcomCreateDeviceListenerReply { listenerref = NewListener("DeviceListener", request.apisession) };
        }

        [Anonymous]
        public BcomUserAddConnectionListenerReply bcomUserAddConnectionListener(BcomUserAddConnectionListenerRequest request)
        {
            return new BcomUserAddConnectionListenerReply { listenerref = AddListener("ConnectionListener", request.apisession, request.userref, request.listenerref) };
        }

        [Anonymous]
        public BcomUserAddDeviceListenerReply bcomUserAddDeviceListener(BcomUserAddDeviceListenerRequest request)
        {
            return new BcomUserAddDeviceListenerReply { listenerref = AddListener("DeviceListener", request.apisession, request.userref, request.listenerref) };
        }

        [Anonymous]
        public BcomUserRemoveConnectionListenerReply bcomUserRemoveConnectionListener(BcomUserRemoveConnectionListenerRequest request)
        {
            Listeners(UserOf(request.userref)).Remove(request.listenerref);
            return new BcomUserRemoveConnectionListenerReply();
        }

        [Anonymous]
        public BcomUserRemoveDeviceListenerReply bcomUserRemoveDeviceListener(BcomUserRemoveDeviceListenerRequest request)
        {
            Listeners(UserOf(request.userref)).Remove(request.listenerref);
            return new BcomUserRemoveDeviceListenerReply();
        }

        private string NewListener(string kind, string session)
        {
            Session(session);
            string listener = Id(kind);
            State.Listeners[listener] = session;
            return listener;
        }

        private string AddListener(string kind, string session, string userRef, string listener)
        {
            if (string.IsNullOrEmpty(listener))
            {
                listener = NewListener(kind, session);
            }
            else if (!State.Listeners.ContainsKey(listener))
            {
                throw Error("INVALID_OBJECT", "no listener " + listener);
            }
            Listeners(UserOf(userRef)).Add(listener);
            return listener;
        }

        private HashSet<string> Listeners(string user)
        {
            HashSet<string> listeners;
            if (!State.UserListeners.TryGetValue(user, out listeners))
            {
                State.UserListeners[user] = listeners = new HashSet<string>();
            }
            return listeners;
        }

        #endregion

        #region Com sessions and attached data

        [Anonymous]
        public BcomUserCreateComSessionReply bcomUserCreateComSession(BcomUserCreateComSessionRequest request)
        {
            return new BcomUserCreateComSessionReply { sessionref = NewComSession(UserOf(request.userref)) };
        }

        [Anonymous]
        public DeviceEndpointCreateComSessionReply deviceEndpointCreateComSession(DeviceEndpointCreateComSessionRequest request)
        {
            return new DeviceEndpointCreateComSessionReply { sessionref = NewComSession(UserOf(request.endpointref)) };
        }

        [Anonymous]
        public string[] bcomUserGetComSessions(BcomUserGetComSessionsRequest request)
        {
            string user = UserOf(request.userref);
            return State.ComSessions.Values.Where(s => s.User.Equals(user, StringComparison.OrdinalIgnoreCase)).Select(s => s.Ref).ToArray();
        }

        [Anonymous]
        public string[] deviceEndpointGetComSessions(DeviceEndpointGetComSessionsRequest request)
        {
            return bcomUserGetComSessions(new BcomUserGetComSessionsRequest { apisession = request.apisession, userref = request.endpointref });
        }

        private string NewComSession(string user)
        {
            BComSession session = new BComSession { Ref = Id("ComSession"), User = user };
            State.ComSessions[session.Ref] = session;
            return session.Ref;
        }

        private BComSession ComSession(string reference)
        {
            BComSession session;
            if (reference == null || !State.ComSessions.TryGetValue(reference, out session))
            {
                throw Error("INVALID_OBJECT", "no com session " + reference);
            }
            return session;
        }

        [Anonymous]
        public ComSessionReleaseReply comSessionRelease(ComSessionReleaseRequest request)
        {
            State.ComSessions.Remove(ComSession(request.sessionref).Ref);
            return new ComSessionReleaseReply();
        }

        [Anonymous]
        public ComSessionGetLogStringReply comSessionGetLogString(ComSessionGetLogStringRequest request)
        {
            BComSession session = ComSession(request.sessionref);
            return new ComSessionGetLogStringReply { logstring = Log(session.Ref, "user", session.User, "communications", string.Join(" ", session.Communications.Select(c => c.Ref))) };
        }

        [Anonymous]
        public ComSessionGetPermanentReply comSessionGetPermanent(ComSessionGetPermanentRequest request)
        {
            return new ComSessionGetPermanentReply { permanent = ComSession(request.sessionref).Permanent };
        }

        [Anonymous]
        public ComSessionSetPermanentReply comSessionSetPermanent(ComSessionSetPermanentRequest request)
        {
            ComSession(request.sessionref).Permanent = request.permanent;
            return new ComSessionSetPermanentReply();
        }

        [Anonymous]
        public ComSessionSetAttachedDataReply comSessionSetAttachedData(ComSessionSetAttachedDataRequest request)
        {
            ComSession(request.sessionref).Data[request.key] = request.datastring;
            return new ComSessionSetAttachedDataReply();
        }

        [Anonymous]
        public ComSessionGetAttachedDataReply comSessionGetAttachedData(ComSessionGetAttachedDataRequest request)
        {
            string data;
            ComSession(request.sessionref).Data.TryGetValue(request.key, out data);
            return new ComSessionGetAttachedDataReply { datastring = data };
        }

        [Anonymous]
        public string[] comSessionGetKeysOfAttachedData(ComSessionGetKeysOfAttachedDataRequest request)
        {
            return ComSession(request.sessionref).Data.Keys.ToArray();
        }

        [Anonymous]
        public ComSessionRemoveAttachedDataReply comSessionRemoveAttachedData(ComSessionRemoveAttachedDataRequest request)
        {
            ComSession(request.sessionref).Data.Remove(request.key);
            return new ComSessionRemoveAttachedDataReply();
        }

        [Anonymous]
        public CommunicationSetAttachedDataReply communicationSetAttachedData(CommunicationSetAttachedDataRequest request)
        {
            Communication(request.communicationref).Data[request.key] = request.datastring;
            return new CommunicationSetAttachedDataReply();
        }

        [Anonymous]
        public CommunicationGetAttachedDataReply communicationGetAttachedData(CommunicationGetAttachedDataRequest request)
        {
            string data;
            Communication(request.communicationref).Data.TryGetValue(request.key, out data);
            return new CommunicationGetAttachedDataReply { datastring = data };
        }

        [Anonymous]
        public string[] communicationGetKeysOfAttachedData(CommunicationGetKeysOfAttachedDataRequest request)
        {
            return Communication(request.communicationref).Data.Keys.ToArray();
        }

        [Anonymous]
        public CommunicationRemoveAttachedDataReply communicationRemoveAttachedData(CommunicationRemoveAttachedDataRequest request)
        {
            Communication(request.communicationref).Data.Remove(request.key);
            return new CommunicationRemoveAttachedDataReply();
        }

        #endregion

        #region Communications

        [Anonymous]
        public ComSessionCreateVoiceCommunicationReply comSessionCreateVoiceCommunication(ComSessionCreateVoiceCommunicationRequest request)
        {
            return new ComSessionCreateVoiceCommunicationReply { communicationref = NewCommunication(ComSession(request.sessionref)).Ref };
        }

        private BComCommunication NewCommunication(BComSession session)
        {
            BComCommunication communication = new BComCommunication { Ref = Id("VoiceCommunication"), Session = session };
            session.Communications.Add(communication);
            State.Communications[communication.Ref] = communication;
            return communication;
        }

        [Anonymous]
        public string[] comSessionGetCommunications(ComSessionGetCommunicationsRequest request)
        {
            return ComSession(request.sessionref).Communications.Select(c => c.Ref).ToArray();
        }

        private BComCommunication Communication(string reference)
        {
            BComCommunication communication;
            if (reference == null || !State.Communications.TryGetValue(reference, out communication))
            {
                throw Error("INVALID_OBJECT", "no communication " + reference);
            }
            return communication;
        }

        [Anonymous]
        public CommunicationConnectReply communicationConnect(CommunicationConnectRequest request)
        {
            return new CommunicationConnectReply { connectionref = Connect(Communication(request.communicationref), UserOf(request.endpointref)) };
        }

        [Anonymous]
        public CommunicationConnectURIReply communicationConnectURI(CommunicationConnectURIRequest request)
        {
            return new CommunicationConnectURIReply { connectionref = Connect(Communication(request.communicationref), UserOf(request.endpointuri)) };
        }

        /// <summary>
        /// Calls the user from the communication's owner: the caller's connection rings back, the
        /// called one alerts. Immediate forwarding, and busy forwarding while the called user is in
        /// a call, lead the call on to the forwarding target; a call that ends at the caller's own
        /// number fails. Returns the caller's connection.
        /// </summary>
        private string Connect(BComCommunication communication, string called)
        {
            string caller = communication.Session.User;
            if (communication.Connections.Count > 0)
            {
                throw Error("INVALID_STATE", communication.Ref + " is already connected");
            }
            string reason = "NORMAL";
            for (int hops = 0; hops < 5; hops++)
            {
                string target = Forwarding(called, "IMMEDIATE") ?? (Busy(called) ? Forwarding(called, "BUSY") : null);
                if (target == null)
                {
                    break;
                }
                called = target;
                reason = "FORWARD";
            }
            communication.Called = called;
            BComConnection mine = NewConnection(communication, caller, "INITIATED");
            mine.Originator = true;
            Post(mine, "Initiated");
            if (called.Equals(caller, StringComparison.OrdinalIgnoreCase))
            {
                mine.Failed = Error("CONNECTION_EXISTS", caller + " cannot call the own extension").Message;
                Change(mine, "FAILED", "Failed");
                return mine.Ref;
            }
            if (Busy(called))
            {
                Change(mine, "BUSY", "Busy");
                return mine.Ref;
            }
            BComConnection other = NewConnection(communication, called, "ALERTING");
            other.Initiation = reason;
            other.Causing = mine.Ref;
            Change(mine, "RINGBACK", "Ringback");
            Post(other, "Alerting");
            NoAnswer(other);
            return mine.Ref;
        }

        [Anonymous]
        public CommunicationConsultReply communicationConsult(CommunicationConsultRequest request)
        {
            return new CommunicationConsultReply { connectionref = Consult(Communication(request.communicationref), Connection(request.connectionref), UserOf(request.endpointref)) };
        }

        [Anonymous]
        public CommunicationConsultURIReply communicationConsultURI(CommunicationConsultURIRequest request)
        {
            return new CommunicationConsultURIReply { connectionref = Consult(Communication(request.communicationref), Connection(request.connectionref), UserOf(request.endpointuri)) };
        }

        /// <summary>
        /// Holds the user's connection of the communication (unless it is held already) and calls
        /// the user from a new voice communication of the user's com session. Returns the user's
        /// connection of the new call.
        /// </summary>
        private string Consult(BComCommunication communication, BComConnection connection, string called)
        {
            if (connection.State != "CONNECTED" && connection.State != "HELD")
            {
                throw Error("INVALID_STATE", "cannot consult from " + connection.Ref + " in state " + connection.State);
            }
            if (connection.State == "CONNECTED")
            {
                Change(connection, "HELD", "Held");
            }
            BComSession session = connection.User.Equals(communication.Session.User, StringComparison.OrdinalIgnoreCase)
                ? communication.Session
                : ComSession(NewComSession(connection.User));
            return Connect(NewCommunication(session), called);
        }

        /// <summary>
        /// Joins the parties of both calls in the communication; the user in both keeps talking
        /// (a held connection of his is retrieved). Returns his connection.
        /// </summary>
        [Anonymous]
        public CommunicationConferenceReply communicationConference(CommunicationConferenceRequest request)
        {
            BComConnection mine = Join(Communication(request.communicationref), Communication(request.absorbedcommunicationref), "NORMAL");
            if (mine.State == "HELD")
            {
                Change(mine, "CONNECTED", "Connected");
            }
            return new CommunicationConferenceReply { connectionref = mine.Ref };
        }

        /// <summary>
        /// Joins the parties of both calls in the communication without the user in both, whose
        /// connections end as transferred. Returns his connection of the communication.
        /// </summary>
        [Anonymous]
        public VoiceCommunicationTransferReply voiceCommunicationTransfer(VoiceCommunicationTransferRequest request)
        {
            BComConnection mine = Join(Communication(request.communicationref), Communication(request.absorbedcommunicationref), "TRANSFER");
            mine.Termination = "TRANSFER";
            Change(mine, "TERMINATED", "Terminated");
            return new VoiceCommunicationTransferReply { connectionref = mine.Ref };
        }

        /// <summary>
        /// Moves the connections of the absorbed communication into the communication, except
        /// those of the user who is in both: they end for the reason. Returns that user's
        /// connection of the communication.
        /// </summary>
        private BComConnection Join(BComCommunication communication, BComCommunication absorbed, string reason)
        {
            List<BComConnection> parties = absorbed.Connections.Where(c => c.State != "TERMINATED").ToList();
            BComConnection mine = communication == absorbed ? null : communication.Connections.FirstOrDefault(c => c.State != "TERMINATED" && parties.Any(p => p.User.Equals(c.User, StringComparison.OrdinalIgnoreCase)));
            if (mine == null)
            {
                throw Error("INVALID_STATE", communication.Ref + " and " + absorbed.Ref + " have no party in common");
            }
            foreach (BComConnection other in parties.Where(p => !p.User.Equals(mine.User, StringComparison.OrdinalIgnoreCase)))
            {
                absorbed.Connections.Remove(other);
                other.Communication = communication;
                communication.Connections.Add(other);
                Post(other, "Moved");
            }
            foreach (BComConnection left in parties.Where(p => p.User.Equals(mine.User, StringComparison.OrdinalIgnoreCase)))
            {
                left.Termination = reason;
                Change(left, "TERMINATED", "Terminated");
            }
            return mine;
        }

        private bool Busy(string user)
        {
            return State.Connections.Values.Any(c => Talking(c, user));
        }

        /// <summary>
        /// A new connection of the user, a queue connection at a queue.
        /// </summary>
        private BComConnection NewConnection(BComCommunication communication, string user, string state)
        {
            BComConnection connection = new BComConnection { Ref = Id(State.Queues.Contains(user) ? "QueueConnection" : "VoiceConnection"), Communication = communication, User = user, State = state };
            communication.Connections.Add(connection);
            State.Connections[connection.Ref] = connection;
            Store.JournalConnection(connection); // journal (JournalHandler.cs): the connection starts
            return connection;
        }

        [Anonymous]
        public string[] communicationGetComConnections(CommunicationGetComConnectionsRequest request)
        {
            return Communication(request.communicationref).Connections.Select(c => c.Ref).ToArray();
        }

        [Anonymous]
        public CommunicationGetConnectionNumberReply communicationGetConnectionNumber(CommunicationGetConnectionNumberRequest request)
        {
            return new CommunicationGetConnectionNumberReply { number = Communication(request.communicationref).Connections.Count };
        }

        [Anonymous]
        public CommunicationGetActiveConnectionNumberReply communicationGetActiveConnectionNumber(CommunicationGetActiveConnectionNumberRequest request)
        {
            return new CommunicationGetActiveConnectionNumberReply { number = Communication(request.communicationref).Connections.Count(c => c.State != "TERMINATED") };
        }

        [Anonymous]
        public CommunicationGetLogStringReply communicationGetLogString(CommunicationGetLogStringRequest request)
        {
            BComCommunication communication = Communication(request.communicationref);
            return new CommunicationGetLogStringReply { logstring = Log(communication.Ref, "session", communication.Session.Ref, "connections", string.Join(" ", communication.Connections.Select(c => c.User + ":" + c.State))) };
        }

        [Anonymous]
        public CommunicationSetPreferredDeviceReply communicationSetPreferredDevice(CommunicationSetPreferredDeviceRequest request)
        {
            PreferredDevice(Communication(request.communicationref), UserOf(request.deviceref));
            return new CommunicationSetPreferredDeviceReply();
        }

        [Anonymous]
        public CommunicationSetPreferredDeviceURIReply communicationSetPreferredDeviceURI(CommunicationSetPreferredDeviceURIRequest request)
        {
            PreferredDevice(Communication(request.communicationref), UserOf(request.deviceuri));
            return new CommunicationSetPreferredDeviceURIReply();
        }

        [Anonymous]
        public CommunicationClearPreferredDeviceReply communicationClearPreferredDevice(CommunicationClearPreferredDeviceRequest request)
        {
            PreferredDevice(Communication(request.communicationref), null);
            return new CommunicationClearPreferredDeviceReply();
        }

        /// <summary>
        /// Sets or clears the preferred device; the listeners hear that the services permitted on
        /// the communication's connections (ONS deflect and transfer) changed.
        /// </summary>
        private void PreferredDevice(BComCommunication communication, string user)
        {
            communication.PreferredDevice = user;
            foreach (BComConnection connection in communication.Connections.Where(c => c.State != "TERMINATED").ToList())
            {
                Post(connection, "MethodsPermittedChanged");
            }
        }

        [Anonymous]
        public CommunicationGetMyConnectionReply communicationGetMyConnection(CommunicationGetMyConnectionRequest request)
        {
            BComCommunication communication = Communication(request.communicationref);
            BComConnection mine = communication.Connections.FirstOrDefault(c => c.User.Equals(communication.Session.User, StringComparison.OrdinalIgnoreCase));
            return new CommunicationGetMyConnectionReply { connectionref = mine == null ? "" : mine.Ref };
        }

        [Anonymous]
        public CommunicationGetComSessionReply communicationGetComSession(CommunicationGetComSessionRequest request)
        {
            return new CommunicationGetComSessionReply { sessionref = Communication(request.communicationref).Session.Ref };
        }

        [Anonymous]
        public VoiceCommunicationGetServicesPermittedReply voiceCommunicationGetServicesPermitted(VoiceCommunicationGetServicesPermittedRequest request)
        {
            BComCommunication communication = Communication(request.communicationref);
            string result = communication.Connections.Count == 0 ? "<canConnect/>" : "";
            if (communication.Connections.Any(c => Talking(c, communication.Session.User)))
            {
                result += "<canConsult/>";
                if (State.Connections.Values.Any(c => c.Communication != communication && Talking(c, communication.Session.User)))
                {
                    result += "<canConference/><canTransfer/>";
                }
            }
            return new VoiceCommunicationGetServicesPermittedReply { result = result };
        }

        /// <summary>
        /// A connected or held connection of the user: one to consult from, conference or transfer.
        /// </summary>
        internal static bool Talking(BComConnection connection, string user)
        {
            return (connection.State == "CONNECTED" || connection.State == "HELD") && connection.User.Equals(user, StringComparison.OrdinalIgnoreCase);
        }

        [Anonymous]
        public VoiceCommunicationCreateComConferenceAttributeReply voiceCommunicationCreateComConferenceAttribute(VoiceCommunicationCreateComConferenceAttributeRequest request)
        {
            BComCommunication communication = Communication(request.communicationref);
            communication.ComConference = true;
            communication.ConferenceId = Id("Conference");
            return new VoiceCommunicationCreateComConferenceAttributeReply();
        }

        [Anonymous]
        public VoiceCommunicationGetAttribute_1_0_60Reply voiceCommunicationGetAttribute_1_0_60(VoiceCommunicationGetAttribute_1_0_60Request request)
        {
            BComCommunication communication = Communication(request.communicationref);
            return new VoiceCommunicationGetAttribute_1_0_60Reply { prompting = communication.Prompting, comconferenceattribute = communication.ComConference, conferenceid = communication.ConferenceId, conferenceprompting = communication.ConferencePrompting };
        }

        [Anonymous]
        public VoiceCommunicationSetAttribute_1_0_62Reply voiceCommunicationSetAttribute_1_0_62(VoiceCommunicationSetAttribute_1_0_62Request request)
        {
            BComCommunication communication = Communication(request.communicationref);
            communication.Prompting = request.prompting;
            communication.ComConference = request.comconferenceattribute;
            communication.ConferenceId = request.conferenceid ?? "";
            communication.ConferencePrompting = request.conferenceprompting;
            return new VoiceCommunicationSetAttribute_1_0_62Reply();
        }

        #endregion

        #region Connections

        private BComConnection Connection(string reference)
        {
            BComConnection connection;
            if (reference == null || !State.Connections.TryGetValue(reference, out connection))
            {
                throw Error("INVALID_OBJECT", "no connection " + reference);
            }
            return connection;
        }

        /// <summary>
        /// The connection, which must be in the state the action needs.
        /// </summary>
        private BComConnection Connection(string reference, string state, string action)
        {
            BComConnection connection = Connection(reference);
            if (connection.State != state)
            {
                throw Error("INVALID_STATE", "cannot " + action + " " + reference + " in state " + connection.State);
            }
            return connection;
        }

        [Anonymous]
        public ComConnectionGetStateReply comConnectionGetState(ComConnectionGetStateRequest request)
        {
            return new ComConnectionGetStateReply { state = Connection(request.connectionref).State };
        }

        [Anonymous]
        public ComConnectionGetCommunicationReply comConnectionGetCommunication(ComConnectionGetCommunicationRequest request)
        {
            return new ComConnectionGetCommunicationReply { communicationref = Connection(request.connectionref).Communication.Ref };
        }

        [Anonymous]
        public ComConnectionGetEndpointReply comConnectionGetEndpoint(ComConnectionGetEndpointRequest request)
        {
            return new ComConnectionGetEndpointReply { endpointref = "DeviceEndpoint$" + Connection(request.connectionref).User };
        }

        [Anonymous]
        public ComConnectionIsMyConnectionReply comConnectionIsMyConnection(ComConnectionIsMyConnectionRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            return new ComConnectionIsMyConnectionReply { ismyconnection = connection.User.Equals(connection.Communication.Session.User, StringComparison.OrdinalIgnoreCase) };
        }

        [Anonymous]
        public VoiceConnectionGetDataReply voiceConnectionGetData(VoiceConnectionGetDataRequest request)
        {
            VoiceConnectionData data = Display(Connection(request.connectionref));
            return new VoiceConnectionGetDataReply { displayname = data.displayname, displaynumber = data.displaynumber };
        }

        [Anonymous]
        public VoiceConnectionGetInitiationCauseReply voiceConnectionGetInitiationCause(VoiceConnectionGetInitiationCauseRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            return new VoiceConnectionGetInitiationCauseReply { reason = connection.Initiation, isoriginator = connection.Originator, isphoneinitiated = false, causingconnectionref = connection.Causing };
        }

        [Anonymous]
        public VoiceConnectionGetTerminationCauseReply voiceConnectionGetTerminationCause(VoiceConnectionGetTerminationCauseRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            return new VoiceConnectionGetTerminationCauseReply { valid = connection.Termination != null, reason = connection.Termination ?? "UNKNOWN", isoriginator = connection.Originator, causingconnectionref = connection.TerminationCausing };
        }

        /// <summary>
        /// A failed connection's reason is the error text of what failed it.
        /// </summary>
        [Anonymous]
        public VoiceConnectionGetFailedReasonReply voiceConnectionGetFailedReason(VoiceConnectionGetFailedReasonRequest request)
        {
            return new VoiceConnectionGetFailedReasonReply { reason = Connection(request.connectionref).Failed ?? "UNKNOWN" };
        }

        /// <summary>
        /// Keeps a callback to the connection's destination: the user called for the calling side,
        /// the caller for the others.
        /// </summary>
        [Anonymous]
        public VoiceConnectionAddCallbackReply voiceConnectionAddCallback(VoiceConnectionAddCallbackRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            connection.Callback = connection.Originator ? connection.Communication.Called : connection.Communication.Session.User;
            return new VoiceConnectionAddCallbackReply();
        }

        [Anonymous]
        public ComConnectionGetLogStringReply comConnectionGetLogString(ComConnectionGetLogStringRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            return new ComConnectionGetLogStringReply { logstring = Log(connection.Ref, "user", connection.User, "state", connection.State, "communication", connection.Communication.Ref, "callback", connection.Callback) };
        }

        [Anonymous]
        public VoiceConnectionGetServicesPermittedReply voiceConnectionGetServicesPermitted(VoiceConnectionGetServicesPermittedRequest request)
        {
            return new VoiceConnectionGetServicesPermittedReply { result = Permitted(Connection(request.connectionref)) };
        }

        /// <summary>
        /// What the handlers below allow in the connection's state; the ONS services need a
        /// preferred device of the communication, a callback the calling side of a call not answered.
        /// </summary>
        private static string Permitted(BComConnection connection)
        {
            bool ons = connection.Communication.PreferredDevice != null;
            switch (connection.State)
            {
                case "ALERTING": return "<canAnswer/><canDeflect/>" + (ons ? "<canDeflectONS/>" : "") + "<canDrop/>";
                case "CONNECTED": return "<canHold/><canTransfer/>" + (ons ? "<canTransferONS/>" : "") + "<canDrop/>";
                case "HELD": return "<canRetrieve/><canAlternate/><canTransfer/>" + (ons ? "<canTransferONS/>" : "") + "<canDrop/>";
                case "TERMINATED": return "";
                case "RINGBACK":
                case "BUSY": return (connection.Originator ? "<canAddCallback/>" : "") + "<canDrop/>";
                default: return "<canDrop/>";
            }
        }

        [Anonymous]
        public VoiceConnectionAnswerReply voiceConnectionAnswer(VoiceConnectionAnswerRequest request)
        {
            BComConnection connection = Connection(request.connectionref, "ALERTING", "answer");
            Change(connection, "CONNECTED", "Connected");
            foreach (BComConnection other in connection.Communication.Connections.Where(c => c.State == "RINGBACK").ToList())
            {
                Change(other, "CONNECTED", "Connected");
            }
            return new VoiceConnectionAnswerReply();
        }

        [Anonymous]
        public VoiceConnectionHoldReply voiceConnectionHold(VoiceConnectionHoldRequest request)
        {
            Change(Connection(request.connectionref, "CONNECTED", "hold"), "HELD", "Held");
            return new VoiceConnectionHoldReply();
        }

        [Anonymous]
        public VoiceConnectionRetrieveReply voiceConnectionRetrieve(VoiceConnectionRetrieveRequest request)
        {
            Change(Connection(request.connectionref, "HELD", "retrieve"), "CONNECTED", "Connected");
            return new VoiceConnectionRetrieveReply();
        }

        /// <summary>
        /// Retrieves the held connection and holds the user's connected one.
        /// </summary>
        [Anonymous]
        public VoiceConnectionAlternateReply voiceConnectionAlternate(VoiceConnectionAlternateRequest request)
        {
            BComConnection held = Connection(request.connectionref, "HELD", "alternate");
            foreach (BComConnection active in State.Connections.Values.Where(c => c.User == held.User && c.State == "CONNECTED").ToList())
            {
                Change(active, "HELD", "Held");
            }
            Change(held, "CONNECTED", "Connected");
            return new VoiceConnectionAlternateReply();
        }

        /// <summary>
        /// Ends the connection; a communication left with one party ends as well.
        /// </summary>
        [Anonymous]
        public ComConnectionDropReply comConnectionDrop(ComConnectionDropRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            if (connection.State == "TERMINATED")
            {
                throw Error("INVALID_STATE", "cannot drop " + request.connectionref + " in state TERMINATED");
            }
            connection.Termination = "NORMAL";
            Change(connection, "TERMINATED", "Terminated");
            List<BComConnection> rest = connection.Communication.Connections.Where(c => c.State != "TERMINATED").ToList();
            if (rest.Count < 2)
            {
                foreach (BComConnection other in rest)
                {
                    other.Termination = "NORMAL";
                    other.TerminationCausing = connection.Ref;
                    Change(other, "TERMINATED", "Terminated");
                }
            }
            return new ComConnectionDropReply();
        }

        [Anonymous]
        public VoiceConnectionTransferReply voiceConnectionTransfer(VoiceConnectionTransferRequest request)
        {
            return new VoiceConnectionTransferReply { connectionref = Move(Connection(request.connectionref), UserOf(request.transfertoendpointref), "TRANSFER") };
        }

        [Anonymous]
        public VoiceConnectionTransferURIReply voiceConnectionTransferURI(VoiceConnectionTransferURIRequest request)
        {
            return new VoiceConnectionTransferURIReply { connectionref = Move(Connection(request.connectionref), UserOf(request.transfertouri), "TRANSFER") };
        }

        [Anonymous]
        public ComConnectionDeflectReply comConnectionDeflect(ComConnectionDeflectRequest request)
        {
            return new ComConnectionDeflectReply { connectionref = Move(Connection(request.connectionref, "ALERTING", "deflect"), UserOf(request.endpointref), "DEFLECT") };
        }

        [Anonymous]
        public ComConnectionDeflectURIReply comConnectionDeflectURI(ComConnectionDeflectURIRequest request)
        {
            return new ComConnectionDeflectURIReply { connectionref = Move(Connection(request.connectionref, "ALERTING", "deflect"), UserOf(request.endpointuri), "DEFLECT") };
        }

        /// <summary>
        /// The ONS deflect and transfer hand the connection to its communication's preferred device.
        /// </summary>
        [Anonymous]
        public VoiceConnectionDeflectONSReply voiceConnectionDeflectONS(VoiceConnectionDeflectONSRequest request)
        {
            BComConnection connection = Connection(request.connectionref, "ALERTING", "deflect");
            Move(connection, Preferred(connection), "DEFLECT");
            return new VoiceConnectionDeflectONSReply();
        }

        [Anonymous]
        public VoiceConnectionTransferONSReply voiceConnectionTransferONS(VoiceConnectionTransferONSRequest request)
        {
            BComConnection connection = Connection(request.connectionref);
            Move(connection, Preferred(connection), "TRANSFER");
            return new VoiceConnectionTransferONSReply();
        }

        private string Preferred(BComConnection connection)
        {
            if (connection.Communication.PreferredDevice == null)
            {
                throw Error("INVALID_STATE", connection.Communication.Ref + " has no preferred device");
            }
            return connection.Communication.PreferredDevice;
        }

        [Anonymous]
        public QueueConnectionForwardReply queueConnectionForward(QueueConnectionForwardRequest request)
        {
            return new QueueConnectionForwardReply { connectionref = Forward(Connection(request.connectionref, "ALERTING", "forward"), UserOf(request.endpointref)) };
        }

        [Anonymous]
        public QueueConnectionForwardURIReply queueConnectionForwardURI(QueueConnectionForwardURIRequest request)
        {
            return new QueueConnectionForwardURIReply { connectionref = Forward(Connection(request.connectionref, "ALERTING", "forward"), UserOf(request.endpointuri)) };
        }

        /// <summary>
        /// Leads the alerting connection on to the user: it ends as deflected, and the new
        /// connection alerts as forwarded. Returns the new connection.
        /// </summary>
        private string Forward(BComConnection alerting, string user)
        {
            BComConnection moved = Connection(Move(alerting, user, "DEFLECT"));
            moved.Initiation = "FORWARD";
            return moved.Ref;
        }

        /// <summary>
        /// With no-answer forwarding set for the user of the alerting connection, the call is led
        /// on to its target when the connection still alerts after NoAnswerTime.
        /// </summary>
        private void NoAnswer(BComConnection alerting)
        {
            if (Forwarding(alerting.User, "NOANSWER") == null)
            {
                return;
            }
            alerting.NoAnswer = new Timer(delegate
            {
                lock (Store)
                {
                    string target = Forwarding(alerting.User, "NOANSWER");
                    try
                    {
                        if (alerting.State == "ALERTING" && target != null)
                        {
                            Forward(alerting, target);
                        }
                    }
                    catch (Fault)
                    {
                        // the target is in the call already: it goes on alerting
                    }
                }
            }, null, NoAnswerTime, Timeout.Infinite);
        }

        /// <summary>
        /// Hands the connection's part of the call to the user: a transferred (connected or held)
        /// or deflected (alerting) connection ends, and a new one alerts at the user. Returns the
        /// new connection.
        /// </summary>
        private string Move(BComConnection connection, string user, string reason)
        {
            if (reason == "TRANSFER" && connection.State != "CONNECTED" && connection.State != "HELD")
            {
                throw Error("INVALID_STATE", "cannot transfer " + connection.Ref + " in state " + connection.State);
            }
            if (connection.Communication.Connections.Any(c => c.State != "TERMINATED" && c.User.Equals(user, StringComparison.OrdinalIgnoreCase)))
            {
                throw Error("CONNECTION_EXISTS", user + " is already in " + connection.Communication.Ref);
            }
            BComConnection moved = NewConnection(connection.Communication, user, "ALERTING");
            moved.Initiation = reason;
            moved.Causing = connection.Ref;
            Post(moved, "Alerting");
            NoAnswer(moved);
            connection.Termination = reason;
            Change(connection, "TERMINATED", "Terminated");
            return moved.Ref;
        }

        #endregion

        #region Events

        private void Change(BComConnection connection, string state, string eventType)
        {
            connection.State = state;
            Store.JournalConnection(connection); // journal (JournalHandler.cs): answered or ended
            Post(connection, eventType);
        }

        /// <summary>
        /// Queues the event about the connection for the connection listeners of every user still
        /// in its communication, of its own user and of the user whose connection ended it, each
        /// seen from that user's endpoint. A queue connection's event carries no voice connection
        /// data or termination cause.
        /// </summary>
        private void Post(BComConnection connection, string eventType)
        {
            BComCommunication communication = connection.Communication;
            bool voice = connection.Ref.StartsWith("VoiceConnection$");
            foreach (string user in communication.Connections.Where(c => c.State != "TERMINATED" || c == connection || c.Ref == connection.TerminationCausing).Select(c => c.User).Distinct(StringComparer.OrdinalIgnoreCase).ToList())
            {
                foreach (string listener in Listeners(user).Where(l => l.StartsWith("ConnectionListener$")))
                {
                    ApiEvent theEvent = new ApiEvent
                    {
                        eventtype = eventType,
                        listenerref = listener,
                        endpointref = "DeviceEndpoint$" + user,
                        version = 2,
                        connectionref = connection.Ref,
                        connectionstate = connection.State,
                        connectionendpoint = "DeviceEndpoint$" + connection.User,
                        communicationref = communication.Ref,
                        voiceconnectiondata = voice ? Display(connection) : null,
                        connectiondata = new ConnectionData { ismyconnection = connection.User.Equals(user, StringComparison.OrdinalIgnoreCase) },
                        connections = communication.Connections.Select(c => new ConnectionInfo
                        {
                            connectionref = c.Ref,
                            connectionstate = c.State,
                            endpointref = "DeviceEndpoint$" + c.User,
                            ismyconnection = c.User.Equals(user, StringComparison.OrdinalIgnoreCase),
                            voiceconnectiondata = Display(c)
                        }).ToArray()
                    };
                    if (eventType == "Terminated" && voice)
                    {
                        theEvent.terminationcause = new VoiceConnectionTerminationCause { reason = connection.Termination, isoriginator = connection.Originator, causingconnectionref = connection.TerminationCausing };
                    }
                    Queue(listener, theEvent);
                }
            }
        }

        private void Queue(string listener, ApiEvent theEvent)
        {
            string session;
            if (State.Listeners.TryGetValue(listener, out session) && State.Sessions.ContainsKey(session))
            {
                State.Sessions[session].Add(theEvent);
                Monitor.PulseAll(Store);
            }
        }

        /// <summary>
        /// What the connection shows: the other party of its communication, one still in it first.
        /// </summary>
        private VoiceConnectionData Display(BComConnection connection)
        {
            BComConnection other = connection.Communication.Connections.Where(c => c != connection).OrderBy(c => c.State == "TERMINATED").FirstOrDefault();
            return other == null
                ? new VoiceConnectionData { displayname = "", displaynumber = "" }
                : new VoiceConnectionData { displayname = other.User, displaynumber = Numbers()[other.User] };
        }

        #endregion

        #region Voice device callback and forwarding

        [Anonymous]
        public VoiceDeviceCanAddCallbackReply voiceDeviceCanAddCallback(VoiceDeviceCanAddCallbackRequest request)
        {
            UserOf(request.deviceref);
            return new VoiceDeviceCanAddCallbackReply { canaddcallback = true };
        }

        [Anonymous]
        public VoiceDeviceAddCallbackReply voiceDeviceAddCallback(VoiceDeviceAddCallbackRequest request)
        {
            State.Callbacks.Add(UserOf(request.deviceref));
            DeviceChanged(UserOf(request.deviceref));
            return new VoiceDeviceAddCallbackReply();
        }

        [Anonymous]
        public VoiceDeviceClearCallbackReply voiceDeviceClearCallback(VoiceDeviceClearCallbackRequest request)
        {
            State.Callbacks.Remove(UserOf(request.deviceref));
            DeviceChanged(UserOf(request.deviceref));
            return new VoiceDeviceClearCallbackReply();
        }

        [Anonymous]
        public VoiceDeviceCanForwardReply voiceDeviceCanForward(VoiceDeviceCanForwardRequest request)
        {
            UserOf(request.deviceref);
            return new VoiceDeviceCanForwardReply { forwardtypes = "IMMEDIATE BUSY NOANSWER" };
        }

        [Anonymous]
        public VoiceDeviceSetForwardingReply voiceDeviceSetForwarding(VoiceDeviceSetForwardingRequest request)
        {
            SetForwarding(request.deviceref, request.forwardtype, request.targetendpoint);
            return new VoiceDeviceSetForwardingReply();
        }

        [Anonymous]
        public VoiceDeviceSetForwardingURIReply voiceDeviceSetForwardingURI(VoiceDeviceSetForwardingURIRequest request)
        {
            SetForwarding(request.deviceref, request.forwardtype, request.targeturi);
            return new VoiceDeviceSetForwardingURIReply();
        }

        [Anonymous]
        public VoiceDeviceGetForwardingReply voiceDeviceGetForwarding(VoiceDeviceGetForwardingRequest request)
        {
            string target = Forwarding(UserOf(request.deviceref), request.forwardtype);
            return new VoiceDeviceGetForwardingReply { targetendpoint = target == null ? "" : "DeviceEndpoint$" + target };
        }

        [Anonymous]
        public VoiceDeviceClearForwardingReply voiceDeviceClearForwarding(VoiceDeviceClearForwardingRequest request)
        {
            string user = UserOf(request.deviceref);
            Dictionary<string, string> forwardings;
            if (State.Forwardings.TryGetValue(user, out forwardings))
            {
                forwardings.Remove(request.forwardtype);
            }
            DeviceChanged(user);
            return new VoiceDeviceClearForwardingReply();
        }

        private void SetForwarding(string device, string type, string target)
        {
            string user = UserOf(device);
            string to = UserOf(target);
            if (to.Equals(user, StringComparison.OrdinalIgnoreCase))
            {
                throw Error("CONNECTION_EXISTS", user + " cannot forward to the own extension");
            }
            Dictionary<string, string> forwardings;
            if (!State.Forwardings.TryGetValue(user, out forwardings))
            {
                State.Forwardings[user] = forwardings = new Dictionary<string, string>();
            }
            forwardings[type] = to;
            DeviceChanged(user);
        }

        private string Forwarding(string user, string type)
        {
            Dictionary<string, string> forwardings;
            string target;
            return State.Forwardings.TryGetValue(user, out forwardings) && forwardings.TryGetValue(type, out target) ? target : null;
        }

        private void DeviceChanged(string user)
        {
            foreach (string listener in Listeners(user).Where(l => l.StartsWith("DeviceListener$")))
            {
                Queue(listener, new ApiEvent { eventtype = "DeviceChanged", listenerref = listener, endpointref = "DeviceEndpoint$" + user, deviceref = "VoiceDevice$" + user, version = 2 });
            }
        }

        #endregion
    }
}

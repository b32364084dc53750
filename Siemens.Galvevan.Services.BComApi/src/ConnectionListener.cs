/*
 * Turns server events into updates of local connection and communication objects and then into
 * .NET events raised to subscribers. Each event kind has a private multicast delegate field,
 * exposed as a public event whose add and remove accessors are synchronized. Each Fire method that
 * takes an ApiEvent runs in a fixed order: it clears selected cached state on the connection or
 * communication, copies whatever the ApiEvent carries through handleConnectionEvent or
 * handleCommunicationEvent, and then invokes the delegate with this listener as sender. The
 * EventArgs classes at the end hold the objects passed to subscribers and expose them through
 * getters only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Siemens.Runtime;
using Siemens.Diagnostics;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;
using Siemens.Galvevan.Services.BComApi.Properties;


namespace Siemens.Galvevan.Services.BComApi {
    /// <summary>
    /// Receives communication and connection events and fires them to the registered handlers.
    /// </summary>
    public class ConnectionListener : BComObject {
        /// <summary>
        /// Shared by all listeners and bumped once per construction, so each listener gets its own
        /// name suffix: the first gets "ConnectionListener$tmp$0", the next "...$tmp$1", and so on.
        /// </summary>
        private static int cnt;

        /// <summary>
        /// Backing fields for the events below. Each is null until a handler is added and becomes
        /// null again once the last handler is removed, which is why every Fire method checks it
        /// before invoking.
        /// </summary>
        private NewCommunicationDelegate          _newCommunication;
        private ComAttributeChangedDelegate       _comAttributeChanged;
        private ConnectionEventDelegate           _alerting;
        private ConnectionEventDelegate           _busy;
        private ConnectionEventDelegate           _connected;
        private ConnectionEventDelegate           _dialtone;
        private ConnectionEventDelegate           _failed;
        private ExceptionEventDelegate            _exception;
        private ConnectionEventDelegate           _held;
        private ConnectionEventDelegate           _initiated;
        private ConnectionEventDelegate           _moved;
        private ConnectionListEventDelegate       _movedConnections;
        private ConnectionEventDelegate           _newConnection;
        private ConnectionListEventDelegate       _newConnections;
        private ConnectionEventDelegate           _ringback;
        private ConnectionEventDelegate           _terminated;
        private ConnectionEventDelegate           _methodsPermittedChanged;
        private ConnectionEventDelegate           _transferPending;
        private ConnectionEventDelegate           _displayInfoChanged;
        private RegistrationEventDelegate         _registrationComplete;
        private ServerConnectionUpEventDelegate   _serverConnectionUp;
        private ServerConnectionDownEventDelegate _serverConnectionDown;

        /// <summary>
        /// Handler signatures for the events. In every Fire method below, the sender passed is this
        /// listener.
        /// </summary>
        public delegate void ComAttributeChangedDelegate(object sender, CommunicationEventArgs e);
        public delegate void ConnectionEventDelegate(object sender, ConnectionEventArgs e);
        public delegate void ConnectionListEventDelegate(object sender, ConnectionListEventArgs e);
        public delegate void ExceptionEventDelegate(object sender, ExceptionEventArgs e);
        public delegate void NewCommunicationDelegate(object sender, CommunicationEventArgs e);
        public delegate void RegistrationEventDelegate(object sender, RegistrationEventArgs e);
        public delegate void ServerConnectionDownEventDelegate(object sender, ComEndpointEventArgs e);
        public delegate void ServerConnectionUpEventDelegate(object sender, ComEndpointEventArgs e);

        /// <summary>
        /// Builds the base object's name from a fixed prefix plus the post-incremented static
        /// counter, so the counter has already advanced when the base constructor runs.
        /// </summary>
        internal ConnectionListener(BComService parent) : base(parent, "ConnectionListener$tmp$" + cnt++) {
        }

        /// <summary>
        /// Always returns a new listener and never a cached one. The lock is taken on the parent
        /// service, so creations for the same service do not overlap.
        /// </summary>
        internal static ConnectionListener GetObject(BComService parent) {
            lock (parent) {
                return new ConnectionListener(parent);
            }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each accessor lock this instance, so concurrent add
        /// and remove calls on any of these events run one at a time and no change to the delegate
        /// chain is lost.
        /// </summary>
        public event NewCommunicationDelegate NewCommunication {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _newCommunication += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _newCommunication -= value; }
        }

        public event ComAttributeChangedDelegate ComAttributeChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _comAttributeChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _comAttributeChanged -= value; }
        }

        public event ConnectionEventDelegate Alerting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _alerting += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _alerting -= value; }
        }

        public event ConnectionEventDelegate Busy {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _busy += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _busy -= value; }
        }

        public event ConnectionEventDelegate Connected {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _connected += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _connected -= value; }
        }

        public event ConnectionEventDelegate Dialtone {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _dialtone += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _dialtone -= value; }
        }

        public event ConnectionEventDelegate Failed {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _failed += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _failed -= value; }
        }

        /// <summary>
        /// Raised by FireException with an ExceptionEventArgs that also carries the ComException
        /// from the platform.
        /// </summary>
        public event ExceptionEventDelegate Exception {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _exception += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _exception -= value; }
        }

        public event ConnectionEventDelegate Held {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _held += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _held -= value; }
        }

        public event ConnectionEventDelegate Initiated {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _initiated += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _initiated -= value; }
        }

        public event ConnectionEventDelegate Moved {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _moved += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _moved -= value; }
        }

        /// <summary>
        /// List variant of Moved, raised once for a group of connections with a
        /// ConnectionListEventArgs.
        /// </summary>
        public event ConnectionListEventDelegate MovedConnections {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _movedConnections += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _movedConnections -= value; }
        }

        public event ConnectionEventDelegate NewConnection {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _newConnection += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _newConnection -= value; }
        }

        /// <summary>
        /// List variant of NewConnection, raised once for a group of connections.
        /// </summary>
        public event ConnectionListEventDelegate NewConnections {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _newConnections += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _newConnections -= value; }
        }

        public event ConnectionEventDelegate Ringback {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _ringback += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _ringback -= value; }
        }

        public event ConnectionEventDelegate Terminated {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _terminated += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _terminated -= value; }
        }

        public event ConnectionEventDelegate MethodsPermittedChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _methodsPermittedChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _methodsPermittedChanged -= value; }
        }

        public event ConnectionEventDelegate TransferPending {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _transferPending += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _transferPending -= value; }
        }

        public event ConnectionEventDelegate DisplayInfoChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _displayInfoChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _displayInfoChanged -= value; }
        }

        /// <summary>
        /// This event and the two server-connection events below carry only endpoint data and are
        /// raised without any cache work.
        /// </summary>
        public event RegistrationEventDelegate RegistrationComplete {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _registrationComplete += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _registrationComplete -= value; }
        }

        public event ServerConnectionUpEventDelegate ServerConnectionUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _serverConnectionUp += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _serverConnectionUp -= value; }
        }

        public event ServerConnectionDownEventDelegate ServerConnectionDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _serverConnectionDown += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _serverConnectionDown -= value; }
        }

        /// <summary>
        /// Clears the communication's permitted-services and cached data before
        /// handleCommunicationEvent, so values copied from the event are written last. Subscribers
        /// are notified only after that, so they see the updated communication.
        /// </summary>
        public void FireNewCommunication(Communication communication, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            communication.invalidateServicesPermitted();
            communication.invalidateCache();
            handleCommunicationEvent(communication, theEvent);
            if (_newCommunication != null) {
                _newCommunication(this, new CommunicationEventArgs(communication, endpoint));
            }
        }

        /// <summary>
        /// Only notifies subscribers. It clears no cache and copies nothing from theEvent into the
        /// communication.
        /// </summary>
        public void FireComAttributeChanged(Communication communication, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            if (_comAttributeChanged != null) {
                _comAttributeChanged(this, new CommunicationEventArgs(communication, endpoint));
            }
        }

        /// <summary>
        /// Copies event data into the communication only when the event version is at least 1 and
        /// the service's TrafficReductionLevel is at least 2. For example, version 1 at level 1
        /// copies nothing, while version 1 at level 2 copies the fields below. Otherwise the
        /// invalidated values are left for later reads to obtain.
        /// </summary>
        private void handleCommunicationEvent(Communication communication, BComApiSvc.ApiEvent theEvent) {
            if (theEvent.version <= 0 || BComService.TrafficReductionLevel < 2) {
                return;
            }
            // A non-empty permitted-services value overwrites the communication's own. The cast
            // assumes a VoiceCommunication; any other type throws InvalidCastException.
            if (theEvent.communicationservicespermitted.Length > 0) {
                ((VoiceCommunication)communication).ServicesPermitted = theEvent.communicationservicespermitted;
            }
            // A non-empty connection ref is resolved to a ComConnection within the parent service
            // and stored as the communication's own connection, and that connection is flagged as
            // such.
            if (theEvent.connectionref.Length > 0) {
                communication.MyConnection = ComConnection.RefToObject(parent, theEvent.connectionref);
                communication.MyConnection.IsMyConnection = true;
                // The state is parsed and set only when the event supplies one; otherwise the
                // connection keeps whatever state it had.
                if (theEvent.connectionstate.Length > 0) {
                    communication.MyConnection.State = BComService.parseConnectionState(theEvent.connectionstate);
                }
            }
        }

        /// <summary>
        /// Copies connection-related fields from the event, gated by version. At version 0 or below
        /// nothing is applied. At version 1 only the fields up to the version check are applied. At
        /// version 2 or above the communication's full connection list is rebuilt as well. Each
        /// field is applied only when present, with refs and arrays checked for non-empty length
        /// and nested objects checked for null, so absent data leaves the current value in place.
        /// </summary>
        private void handleConnectionEvent(ComConnection connection, BComApiSvc.ApiEvent theEvent) {
            if (theEvent.version <= 0) {
                return;
            }
            // Assumes the connection is a VoiceConnection whenever the event carries
            // connection-level permitted services; any other type throws InvalidCastException.
            if (theEvent.connectionservicespermitted.Length > 0) {
                ((VoiceConnection)connection).ServicesPermitted = theEvent.connectionservicespermitted;
            }
            // Endpoint and communication refs are turned into objects through the parent service
            // rather than built here.
            if (theEvent.connectionendpoint.Length > 0) {
                connection.ComEndpoint = ComEndpoint.RefToObject(parent, theEvent.connectionendpoint);
            }
            if (theEvent.communicationref.Length > 0) {
                connection.Communication = Communication.RefToObject(parent, theEvent.communicationref);
            }
            // Runs after the communication ref is resolved, so permitted services land on the
            // communication just set from this event. They go to the older one only when no ref
            // was supplied.
            if (theEvent.communicationservicespermitted.Length > 0) {
                ((VoiceCommunication)connection.Communication).ServicesPermitted = theEvent.communicationservicespermitted;
            }
            // Voice connection data, initiation cause and termination cause are passed as whole
            // objects to the VoiceConnection setters, and only when not null.
            if (theEvent.voiceconnectiondata != null) {
                ((VoiceConnection)connection).setConnectionData(theEvent.voiceconnectiondata);
            }
            if (theEvent.initiationcause != null) {
                ((VoiceConnection)connection).setInitiationCause(theEvent.initiationcause);
            }
            // The own-connection flag is taken from connectiondata only when that object is
            // present; otherwise the flag is left as it is.
            if (theEvent.connectiondata != null) {
                connection.IsMyConnection = theEvent.connectiondata.ismyconnection;
            }
            if (theEvent.terminationcause != null) {
                ((VoiceConnection)connection).setTerminationCause(theEvent.terminationcause);
            }
            // Version 1 events stop here; the connection list below exists only from version 2 on.
            if (theEvent.version < 2) {
                return;
            }
            // Rebuilds the communication's connection array in the order the event lists it. Each
            // entry is resolved from its ref and given the same communication as the triggering
            // connection, plus the state, own-connection flag and endpoint from its
            // ConnectionInfo. An empty list yields an empty array.
            if (theEvent.connections != null) {
                ComConnection[] connections = new ComConnection[theEvent.connections.Length];
                for (int i = 0; i < theEvent.connections.Length; i++) {
                    BComApiSvc.ConnectionInfo info = theEvent.connections[i];
                    ComConnection con = ComConnection.RefToObject(parent, info.connectionref);
                    con.Communication  = connection.Communication;
                    con.State          = BComService.parseConnectionState(info.connectionstate);
                    con.IsMyConnection = info.ismyconnection;
                    con.ComEndpoint    = ComEndpoint.RefToObject(parent, info.endpointref);
                    // Voice connection data is set only for entries that resolve to a
                    // VoiceConnection; other types skip it.
                    if (con is VoiceConnection) {
                        ((VoiceConnection)con).setConnectionData(info.voiceconnectiondata);
                    }
                    connections[i] = con;
                }
                // Replaces the communication's connection array as a whole. Connections missing
                // from the event are dropped from the array rather than merged.
                connection.Communication.ComConnections = connections;
            }
        }

        /// <summary>
        /// Also clears the remote party's connection data, as FireRingback does. It reads
        /// connection.Communication before handling, so the connection must already be linked to a
        /// communication, or a NullReferenceException is thrown.
        /// </summary>
        public void FireAlerting(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            connection.invalidateRemoteConnectionData();
            handleConnectionEvent(connection, theEvent);
            if (_alerting != null) {
                _alerting(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Uses the same three clearing calls as Connected, Dialtone, Failed, Held and Initiated,
        /// without the remote data step of Alerting and Ringback.
        /// </summary>
        public void FireBusy(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_busy != null) {
                _busy(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same sequence as FireBusy: clear connection and communication caches, apply event data,
        /// then notify.
        /// </summary>
        public void FireConnected(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_connected != null) {
                _connected(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same sequence as FireBusy; only the delegate invoked differs.
        /// </summary>
        public void FireDialtone(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_dialtone != null) {
                _dialtone(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same sequence as FireBusy. Termination or initiation causes carried by the event are
        /// applied by handleConnectionEvent.
        /// </summary>
        public void FireFailed(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_failed != null) {
                _failed(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Clears state as FireBusy does, but passes the ComException through to ExceptionEventArgs
        /// so subscribers receive the platform's error together with the connection.
        /// </summary>
        public void FireException(ComConnection connection, ComEndpoint endpoint, ComException exception, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_exception != null) {
                _exception(this, new ExceptionEventArgs(connection, endpoint, exception));
            }
        }

        /// <summary>
        /// Same sequence as FireBusy; only the delegate invoked differs.
        /// </summary>
        public void FireHeld(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_held != null) {
                _held(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same sequence as FireBusy. An initiation cause in the event is set by
        /// handleConnectionEvent.
        /// </summary>
        public void FireInitiated(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_initiated != null) {
                _initiated(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Clears the communication-level state first, through the communication the connection is
        /// linked to at that moment, and only then the connection's own communication and other
        /// state. handleConnectionEvent then applies the new communication ref if the event carries
        /// one.
        /// </summary>
        public void FireMoved(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.Communication.invalidateServicesPermitted();
            connection.Communication.invalidateCache();
            connection.invalidateCommunication();
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.invalidateInitiationCause();
            handleConnectionEvent(connection, theEvent);
            if (_moved != null) {
                _moved(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// A null array is traced and dropped, so no subscriber is notified. Otherwise every
        /// connection is cleared the way FireMoved clears one. The array must hold at least one
        /// element, because event data is applied through the first one.
        /// </summary>
        public void FireMovedConnections(ComConnection[] connections, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            if (connections == null) {
                BComService.Trace("[ConnectionListener] ignoring event MovedConnections because connections == null");
                return;
            }
            foreach (ComConnection connection in connections) {
                connection.Communication.invalidateServicesPermitted();
                connection.Communication.invalidateCache();
                connection.invalidateCommunication();
                connection.invalidateServicesPermitted();
                connection.invalidateConnectionData();
                connection.invalidateInitiationCause();
            }
            // Only the first connection receives the event's fields. For version 2 and above, the
            // rebuilt connection list is stored on that connection's communication.
            handleConnectionEvent(connections[0], theEvent);
            if (_movedConnections != null) {
                _movedConnections(this, new ConnectionListEventArgs(connections, endpoint));
            }
        }

        /// <summary>
        /// Unlike most Fire methods, it does not read connection.Communication before
        /// handleConnectionEvent, which may set the communication from the event's ref.
        /// </summary>
        public void FireNewConnection(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.invalidateCommunication();
            handleConnectionEvent(connection, theEvent);
            if (_newConnection != null) {
                _newConnection(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// A null array is traced and ignored. Each connection is cleared as in FireNewConnection,
        /// then event data is applied through the first element, so the array must not be empty.
        /// </summary>
        public void FireNewConnections(ComConnection[] connections, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            if (connections == null) {
                BComService.Trace("[ConnectionListener] ignoring event NewConnections because connections == null");
                return;
            }
            foreach (ComConnection connection in connections) {
                connection.invalidateServicesPermitted();
                connection.invalidateConnectionData();
                connection.invalidateCommunication();
            }
            handleConnectionEvent(connections[0], theEvent);
            if (_newConnections != null) {
                _newConnections(this, new ConnectionListEventArgs(connections, endpoint));
            }
        }

        /// <summary>
        /// Same steps as FireAlerting, including clearing the remote connection data.
        /// </summary>
        public void FireRingback(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.Communication.invalidateCache();
            connection.invalidateRemoteConnectionData();
            handleConnectionEvent(connection, theEvent);
            if (_ringback != null) {
                _ringback(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same clearing as FireNewConnection: the connection's communication is cleared rather
        /// than the communication's cache. A termination cause in the event is then set by
        /// handleConnectionEvent.
        /// </summary>
        public void FireTerminated(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.invalidateConnectionData();
            connection.invalidateCommunication();
            handleConnectionEvent(connection, theEvent);
            if (_terminated != null) {
                _terminated(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Clears only the permitted services and the communication cache, leaving connection data
        /// in place before applying the event.
        /// </summary>
        public void FireMethodsPermittedChanged(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_methodsPermittedChanged != null) {
                _methodsPermittedChanged(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Same narrower clearing as FireMethodsPermittedChanged.
        /// </summary>
        public void FireTransferPending(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.invalidateServicesPermitted();
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_transferPending != null) {
                _transferPending(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Clears only the communication cache. The connection's permitted services and data are
        /// left as they are unless the event supplies new values.
        /// </summary>
        public void FireDisplayInfoChanged(ComConnection connection, ComEndpoint endpoint, BComApiSvc.ApiEvent theEvent) {
            connection.Communication.invalidateCache();
            handleConnectionEvent(connection, theEvent);
            if (_displayInfoChanged != null) {
                _displayInfoChanged(this, new ConnectionEventArgs(connection, endpoint));
            }
        }

        /// <summary>
        /// Takes no ApiEvent, so no object state is changed; the endpoint and state are passed
        /// through as given.
        /// </summary>
        public void FireRegistrationComplete(ComEndpoint endpoint, RegistrationState state) {
            if (_registrationComplete != null) {
                _registrationComplete(this, new RegistrationEventArgs(endpoint, state));
            }
        }

        /// <summary>
        /// Notification only; subscribers get just the endpoint whose server connection came up.
        /// </summary>
        public void FireServerConnectionUp(ComEndpoint endpoint) {
            if (_serverConnectionUp != null) {
                _serverConnectionUp(this, new ComEndpointEventArgs(endpoint));
            }
        }

        /// <summary>
        /// Notification only, paired with FireServerConnectionUp.
        /// </summary>
        public void FireServerConnectionDown(ComEndpoint endpoint) {
            if (_serverConnectionDown != null) {
                _serverConnectionDown(this, new ComEndpointEventArgs(endpoint));
            }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class CommunicationEventArgs : EventArgs {
        /// <summary>
        /// Both fields are set once in the constructor and exposed only through getters, so
        /// subscribers cannot swap them.
        /// </summary>
        private Communication _communication;
        private ComEndpoint _endpoint;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="communication">the corresponding <c>Communication</c></param>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        public CommunicationEventArgs(Communication communication, ComEndpoint endpoint) {
            _communication = communication;
            _endpoint      = endpoint;
        }

        /// <summary>
        /// Yields the corresponding <c>Communication</c>.
        /// </summary>
        public Communication Communication {
            get { return _communication; }
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class ConnectionEventArgs : EventArgs {
        /// <summary>
        /// Written only by the constructor; all Fire methods of ConnectionListener except the list
        /// and exception variants create this type.
        /// </summary>
        private ComConnection _connection;
        private ComEndpoint   _endpoint;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection">the corresponding <c>ComConnection</c></param>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        public ConnectionEventArgs(ComConnection connection, ComEndpoint endpoint) {
            _connection = connection;
            _endpoint   = endpoint;
        }

        /// <summary>
        /// Yields the corresponding <c>ComConnection</c>.
        /// </summary>
        public ComConnection Connection {
            get { return _connection; }
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class ConnectionListEventArgs : EventArgs {
        /// <summary>
        /// Stores the caller's array reference without copying, and Connections returns that same
        /// array, so element changes made by one subscriber are visible to the others.
        /// </summary>
        private ComConnection[] _connections;
        private ComEndpoint     _endpoint;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connections">the corresponding <c>ComConnection</c> objects</param>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        public ConnectionListEventArgs(ComConnection[] connections, ComEndpoint endpoint) {
            _connections = connections;
            _endpoint    = endpoint;
        }

        /// <summary>
        /// Yields the corresponding <c>ComConnection</c>s.
        /// </summary>
        public ComConnection[] Connections {
            get { return _connections; }
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class ExceptionEventArgs : EventArgs {
        private ComConnection _connection;
        private ComEndpoint   _endpoint;
        /// <summary>
        /// Carries the connection, the endpoint and the platform's ComException together, all fixed
        /// at construction.
        /// </summary>
        private ComException  _exception;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection">the corresponding <c>ComConnection</c></param>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        /// <param name="exception">the exception from the platform</param>
        public ExceptionEventArgs(ComConnection connection, ComEndpoint endpoint, ComException exception) {
            _connection = connection;
            _endpoint   = endpoint;
            _exception  = exception;
        }

        /// <summary>
        /// Yields the corresponding <c>ComConnection</c>.
        /// </summary>
        public ComConnection Connection {
            get { return _connection; }
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }

        /// <summary>
        /// The <c>ComException</c>from the platform.
        /// </summary>
        public ComException Exception {
            get { return _exception; }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class RegistrationEventArgs : EventArgs {
        private ComEndpoint _endpoint;
        /// <summary>
        /// The state is stored as received from FireRegistrationComplete and never changed
        /// afterwards.
        /// </summary>
        private RegistrationState _registrationstate;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        /// <param name="state">the registration state the endpoint possesses</param>
        public RegistrationEventArgs(ComEndpoint endpoint, RegistrationState state) {
            _endpoint    = endpoint;
            _registrationstate = state;
        }

        /// <summary>
        /// The registration state the endpoint possesses.
        /// </summary>
        public RegistrationState RegistrationState {
            get { return _registrationstate; }
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }
    }

    /// <summary>
    /// Holds data about the occured event when fireing an event.
    /// </summary>
    public class ComEndpointEventArgs : EventArgs {
        /// <summary>
        /// Used for both server connection up and down events; the event raised, not this object,
        /// tells which one happened.
        /// </summary>
        private ComEndpoint _endpoint;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="endpoint">the endpoint being notified about this event</param>
        public ComEndpointEventArgs(ComEndpoint endpoint) {
            _endpoint = endpoint;
        }

        /// <summary>
        /// The endpoint being notified about this event.
        /// </summary>
        public ComEndpoint Endpoint {
            get { return _endpoint; }
        }
    }
}

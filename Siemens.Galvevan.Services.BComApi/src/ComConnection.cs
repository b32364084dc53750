/*
 * Wraps one connection reference held by the remote BCom web service and turns each member into a
 * SOAP request built from the parent's session id and this reference. RefToObject picks the
 * subclass by reference prefix. GetObject, under a lock on the parent, reuses an object the parent
 * already knows before creating a new one. Endpoint, communication, state and the my-connection
 * flag are fetched lazily and cached in fields; internal setters let other code fill these caches
 * without a request, and invalidateConnectionData clears them so the next read asks the service
 * again. Every request is traced before and after, and failures go to the parent's handlers, after
 * which a default such as null, false or UNKNOWN is returned.
 */
using System;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;

namespace Siemens.Galvevan.Services.BComApi
{
    public class ComConnection : BComObject
    {
        /// <summary>
        /// Meaningful only while _stateRead is true; the flag, not the value, decides whether State
        /// goes to the service.
        /// </summary>
        private ConnectionState _state;
        private bool _stateRead;

        /// <summary>
        /// Same value-plus-flag pattern as the state pair, so a cached false can be told apart from
        /// a value never fetched.
        /// </summary>
        private bool _isMyConnection;
        private bool _isMyConnectionRead;

        /// <summary>
        /// Internal rather than private, so other classes in the assembly can read or replace the
        /// cached communication directly; null means the next Communication read will ask the
        /// service.
        /// </summary>
        internal Communication _communication;
        /// <summary>
        /// Cached endpoint; null means not yet fetched, or cleared by invalidateConnectionData.
        /// </summary>
        private ComEndpoint _endpoint;
        
        internal ComConnection(BComService parent, string reference)
            : base(parent, reference)
        {
            // intentionally left blank
        }

        /// <summary>
        /// Chooses the wrapper class from the reference prefix: "VoiceConnection$..." yields a
        /// VoiceConnection, "QueueConnection$..." a QueueConnection, and any other non-empty
        /// reference a plain ComConnection. Null or empty returns null before any prefix is tested.
        /// </summary>
        internal static ComConnection RefToObject(BComService parent, string reference)
        {
            if (String.IsNullOrEmpty(reference))
            {
                return null;
            }
            if (reference.StartsWith("VoiceConnection$"))
            {
                return VoiceConnection.GetObject(parent, reference);
            }
            if (reference.StartsWith("QueueConnection$"))
            {
                return QueueConnection.GetObject(parent, reference);
            }
            return ComConnection.GetObject(parent, reference);
        }

        /// <summary>
        /// Looks in the parent for an existing wrapper first, so repeated lookups of one reference
        /// can give the same object; the lock on the parent keeps this find-or-create step from
        /// interleaving with other callers that lock the same parent.
        /// </summary>
        internal static ComConnection GetObject(BComService parent, string reference)
        {
            lock (parent)
            {
                ComConnection result;

                if (string.IsNullOrEmpty(reference))
                {
                    result = null;
                }
                else
                {
                    BComObject o = parent.FindObject(reference);

                    if (o == null)
                    {
                        o = new ComConnection(parent, reference);
                    }
                    // If the parent holds an object of another type under this reference, this
                    // cast throws InvalidCastException; nothing here catches it, so it reaches the
                    // caller.
                    result = (ComConnection)o;
                }
                return result;
            }
        }

        /// <summary>
        /// Asks the service to deflect this connection to the given endpoint and wraps the
        /// connection reference it returns through RefToObject, so the result may be a subclass or
        /// null. A null endpoint makes endpoint.Reference throw before any request; that goes to
        /// handleSystemException and, if the handler returns, null is returned.
        /// </summary>
        public ComConnection Deflect(ComEndpoint endpoint)
        {
            try
            {
                ComConnectionDeflectRequest  req = new ComConnectionDeflectRequest();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;
                req.endpointref = endpoint.Reference;

                BComService.Trace("[ComConnection] WebService.comConnectionDeflect in", req);
                ComConnectionDeflectReply res = parent.WebService.comConnectionDeflect(req);
                BComService.Trace("[ComConnection] WebService.comConnectionDeflect out", res);

                String r = res.connectionref;

                return ComConnection.RefToObject(parent, r); 
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// Same as the endpoint overload but sends a URI string instead of an endpoint reference.
        /// The version check runs inside the try, so whatever it throws is routed through the same
        /// handlers.
        /// </summary>
        public ComConnection Deflect(String endpoint)
        {
            try
            {
                parent.assertVersion(1, 0, 21);
                ComConnectionDeflectURIRequest  req = new ComConnectionDeflectURIRequest ();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;
                req.endpointuri = endpoint;

                BComService.Trace("[ComConnection] WebService.comConnectionDeflectURI in", req);
                ComConnectionDeflectURIReply  res = parent.WebService.comConnectionDeflectURI(req);
                BComService.Trace("[ComConnection] WebService.comConnectionDeflectURI out", res);

                String r = res.connectionref;

                return ComConnection.RefToObject(parent, r); 
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// Sends a drop request; the reply is only traced. No cached field is cleared here, so
        /// State and the other cached values keep their old contents until invalidated.
        /// </summary>
        public void Drop()
        {
            try
            {
                ComConnectionDropRequest req = new ComConnectionDropRequest();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;

                BComService.Trace("[ComConnection] WebService.comConnectionDrop in", req);
                ComConnectionDropReply res = parent.WebService.comConnectionDrop(req);
                BComService.Trace("[ComConnection] WebService.comConnectionDrop out", res);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Fetches only when nothing is cached. After a handled failure the field, still null
        /// unless set meanwhile, is returned; nothing is stored, so the next read tries again.
        /// </summary>
        private ComEndpoint getComEndpoint()
        {
            try
            {
                if (_endpoint == null)
                {
                    ComConnectionGetEndpointRequest req = new ComConnectionGetEndpointRequest();

                    req.apisession = parent.SessionId;
                    req.connectionref = Reference;

                    BComService.Trace("[ComConnection] WebService.comConnectionGetEndpoint in", req);
                    ComConnectionGetEndpointReply res = parent.WebService.comConnectionGetEndpoint(req);
                    BComService.Trace("[ComConnection] WebService.comConnectionGetEndpoint out", res);

                    _endpoint = ComEndpoint.RefToObject(parent, res.endpointref);
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return _endpoint;
        }

        public ComEndpoint ComEndpoint
        {
            get
            {
                return getComEndpoint();
            }

            // Lets other code supply the endpoint so no request is needed; setting null forces a
            // fetch on the next read.
            internal set
            {
                _endpoint = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as getComEndpoint, except the failure path returns null explicitly.
        /// </summary>
        private Communication getCommunication()
        {
            try
            {
                if (_communication == null)
                {
                    ComConnectionGetCommunicationRequest req = new ComConnectionGetCommunicationRequest();

                    req.apisession = parent.SessionId;
                    req.connectionref = Reference;

                    BComService.Trace("[ComConnection] WebService.comConnectionGetCommunication in", req);
                    ComConnectionGetCommunicationReply res = parent.WebService.comConnectionGetCommunication(req);
                    BComService.Trace("[ComConnection] WebService.comConnectionGetCommunication out", res);

                    _communication = Communication.RefToObject(parent, res.communicationref);
                }
                return _communication;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return null;
        }

        /// <summary>
        /// Unlike invalidateConnectionData, which just drops the reference, this first tells the
        /// cached communication to clear its permitted-services and cached data, then drops it so
        /// the next Communication read fetches again.
        /// </summary>
        internal void invalidateCommunication()
        {
            BComService.Trace("[ComConnection] WebService.invalidateCommunication");
            if (_communication != null)
            {
                _communication.invalidateServicesPermitted();
                _communication.invalidateCache();
            }
            _communication = null;
        }

        public Communication Communication
        {
            get
            {
                return getCommunication();
            }

            // value must not be null: its Id is read for the trace before the field is stored.
            internal set
            {
                BComService.Trace("[ComConnection] WebService.setCommunication " + Id + " " + value.Id);
                _communication = value;
            }
        }

        /// <summary>
        /// Not cached: every LogString read is a new request. Its trace lines omit the request and
        /// reply objects, and it returns an empty string, not null, when the handler returns after
        /// a failure.
        /// </summary>
        private string getLogString()
        {
            try
            {
                ComConnectionGetLogStringRequest req
                    = new ComConnectionGetLogStringRequest();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;

                BComService.Trace("[ComConnection] WebService.comConnectionGetLogString in");
                ComConnectionGetLogStringReply res = parent.WebService.comConnectionGetLogString(req);
                BComService.Trace("[ComConnection] WebService.comConnectionGetLogString out");

                return res.logstring;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return "";
        }

        public string LogString
        {
            get
            {
                return getLogString();
            }
        }

        /// <summary>
        /// Parses the service's state string into ConnectionState by member name, case-sensitively.
        /// A name matching no member is caught by the inner try, traced and returned as UNKNOWN
        /// without reaching handleSystemException; SOAP or other request failures go to the outer
        /// handlers and also yield UNKNOWN.
        /// </summary>
        private ConnectionState getState()
        {
            try
            {
                ComConnectionGetStateRequest req
                    = new ComConnectionGetStateRequest();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;

                BComService.Trace("[ComConnection] WebService.comConnectionGetState in", req);
                ComConnectionGetStateReply res = parent.WebService.comConnectionGetState(req);
                BComService.Trace("[ComConnection] WebService.comConnectionGetState out", res);

                try
                {
                    return (ConnectionState)Enum.Parse(typeof(ConnectionState), res.state);
                }
                catch (Exception)
                {
                    BComService.Trace("[ComConnection] WebService.comConnectionGetState receviced unknown connection state", res);
                }

                return ConnectionState.UNKNOWN;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return ConnectionState.UNKNOWN;
        }

        /// <summary>
        /// Calls getState only on first read or after invalidateConnectionData. The flag is set
        /// whatever getState returns, so an UNKNOWN from a failed request stays cached until
        /// invalidated.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                if (! _stateRead)
                {
                    _state = getState();
                    _stateRead = true;
                }
                return _state;
            }

            // Lets other code push a known state; marking it read means no request follows.
            internal set
            {
                _state = value;
                _stateRead = true;
            }
        }

        /// <summary>
        /// Returns the reply's ismyconnection flag, or false when the handler returns after a
        /// failure.
        /// </summary>
        private bool isMyConnection()
        {
            try
            {
                ComConnectionIsMyConnectionRequest req
                    = new ComConnectionIsMyConnectionRequest();

                req.apisession = parent.SessionId;
                req.connectionref = Reference;

                BComService.Trace("[ComConnection] WebService.comConnectionIsMyConnection in", req);
                ComConnectionIsMyConnectionReply res = parent.WebService.comConnectionIsMyConnection(req);
                BComService.Trace("[ComConnection] WebService.comConnectionIsMyConnection out", res);

                return res.ismyconnection;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                parent.handleSoapException(e);
            }
            catch (System.Exception e)
            {
                parent.handleSystemException(e);
            }

            return false;
        }

        /// <summary>
        /// Cached like State: a false caused by a failed request is kept until
        /// invalidateConnectionData.
        /// </summary>
        public bool IsMyConnection
        {
            get
            {
                if (! _isMyConnectionRead)
                {
                    _isMyConnection = isMyConnection();
                    _isMyConnectionRead = true;
                }
                return _isMyConnection;
            }

            internal set
            {
                _isMyConnection = value;
                _isMyConnectionRead = true;
            }
        }

        /// <summary>
        /// These hooks do nothing here and are never called by this class; being virtual,
        /// subclasses can override them.
        /// </summary>
        internal virtual void invalidateServicesPermitted()
        {
            // Left blank intentionally.
        }

        /// <summary>
        /// Resets both read flags and drops the cached communication and endpoint so each is
        /// fetched on next access. The old values in _state and _isMyConnection remain but are
        /// ignored while their flags are false.
        /// </summary>
        internal virtual void invalidateConnectionData()
        {
            _isMyConnectionRead = false;
            _stateRead = false;
            _communication = null;
            _endpoint = null;
        }

        internal virtual void invalidateInitiationCause()
        {
            // Left blank intentionally.
        }

        internal virtual void invalidateRemoteConnectionData()
        {
            // Left blank intentionally.
        }

        /// <summary>
        /// Reading State and IsMyConnection here can issue up to two web requests if they are not
        /// cached, so printing or tracing a connection may reach the service.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() 
                + " State=" 
                + State 
                + " IsMyConnection=" 
                + IsMyConnection;
        }
    }
}

using System;
using System.Diagnostics;
using System.Xml;
using System.Web.Services.Protocols;

using Siemens.Galvevan.Services.BComApi;
using Siemens.Galvevan.Services.BComApi.BComApiSvc;

namespace Siemens.Galvevan.Services.BComApi
{
    /// <summary>
    /// <para>A voice connection connects one or more telephony endpoints.
    /// It gives access to voice specific signalling data such as DID and
    /// Display as well as the negotiated transmission parameters of the
    /// voice stream like codec. Multiparty conferences are realized by
    /// a voice connection that connects more than two endpoints.</para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// The voice connection is created by the B-COM Service on successful
    /// answer (successful origination) or when the B-COM Service accepts
    /// an indicated communication.
    /// </para><para>
    /// Some of the services which are accessible on this object type are
    /// not always permitted due to the involved protocols or due to the
    /// established relationships of the individual communication endpoints.
    /// It is strongly recommended to check with the services permitted to
    /// verify which services are actually permitted for action and thus
    /// available now at all.  On the other hand, it is recommended to
    /// request the desired service only for execution in case it is currently
    /// permitted. (Don't do other stuff when the you want to execute the action
    /// e.g. don't check for "can alternate" first then request the display
    /// name of the line to alternate to and then do the execution. This will
    /// cause a high likelihood of failing this desired execution. Do 
    /// than such sequences in one step.)
    /// </para>
    /// </remarks>
    public class VoiceConnection : ComConnection
    {	
        private FailedReason _failedReason = FailedReason.UNKNOWN;
        private InitiationCause _initiationCause = null;
        private TerminationCause _terminationCause = null;
        private bool _failedReasonRead = false;
        private ComException _failedException = null;
        private String _servicesPermitted = null;
        private String _displayName = "";
        private String _displayNumber = "";
        private bool connectionDataRead = false;
        private bool _isDisplayRestricted = false;
        private VoiceConnection(BComService parent, String reference) : base(parent, reference)
        {
        }

        /// <summary>
        /// Returns the cached object for the reference when one exists and creates one otherwise.
        /// The work is done while holding the parent's lock. The cast throws InvalidCastException
        /// if the reference belongs to an object of another type.
        /// </summary>
        internal static VoiceConnection GetObject(BComService parent, String reference)
        {
            VoiceConnection result;
            lock (parent)
            {
                // A null or empty reference yields null instead of an object.
                if (String.IsNullOrEmpty(reference))
                {
                    result = null;
                }
                else
                {
                    if (BComService.TraceObjectManagement)
                    {
                        BComService.Trace("[VoiceConnection] GetObject" + "(" + reference + ") in");
                    }
                    BComObject existingObject = parent.FindObject(reference);
                    if (existingObject == null)
                    {
                        existingObject = new VoiceConnection(parent, reference);
                    }
                    if (BComService.TraceObjectManagement)
                    {
                        BComService.Trace("[VoiceConnection] GetObject" + "(" + reference + ") out");
                    }
                    result = (VoiceConnection)existingObject;
                }
            }
            return result;
        }

        /// <summary>
        /// Only valid when Release raised an exception event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The failed reason indicates why the underlying connection departed prematurely without the
        /// voice conversation invoked by a "drop()" action. Voice connection departs
        /// prematurely may be caused because the phone user selected a new call to
        /// handle while a waiting call was waiting or a held call was being retrieved
        /// or an alerting call became connected by a remote pickup action or a held call
        /// was connected by a request to connect action.
        /// FailedReason equals COM_EXCEPTION if the ComConnection object on which
        /// event delegate PhoneConnectionReleased_1_0_42 is been raised is a VoiceConnection object
        /// and the excepion property is available. The exception property holds an exception
        /// object detailing the reason including the communication error.
        /// </para><para>
        /// When available the reason in the event argument of the event raised
        /// may hold a more detailed value than the failed reason may hold because
        /// the underlying failure will be adequatly mapped to one of the general
        /// reasons indicated by the <see cref="Siemens.Galvevan.Services.BComApi.FailedReason"/> enumeration.
        /// The failed reason property is available since protocol version 1.0.42.
        /// The exception object property is available since protocol version 1.0.44.
        /// The event arguments reason is available since protocol version 1.0.42.,
        /// it holds the failed reason value till 1.0.45 and hold a translated more detailed
        /// string since protocol version 1.0.45.
        /// The failed reason property will be removed in one of the next revisions.</para>
        /// </remarks>
        /// <value>
        /// The failed reason is retrieved from B-COM Service and is
        /// cached for subsequent invocations of this property.
        /// </value>
        public FailedReason FailedReason
        {
            get
            {
                try
                {
                    // The version check sits inside the try, so a too-old protocol is reported
                    // through the same SOAP and system exception handlers as a failed request.
                    parent.assertVersion(1, 0, 42);

                    // If already read return cached value
                    if (_failedReasonRead)
                    {
                        return _failedReason;
                    }

                    // Build request message
                    VoiceConnectionGetFailedReasonRequest req = new VoiceConnectionGetFailedReasonRequest();
                    req.apisession = parent.SessionId;
                    req.connectionref = this.Reference;

                    // Send request message to service and evaluate reply
                    BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetFailedReason in", req);
                    VoiceConnectionGetFailedReasonReply reply = parent.WebService.voiceConnectionGetFailedReason(req);
                    BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetFailedReason out", reply);

                    // The flag is set before the reason string is parsed. Even an unparsable
                    // reason is cached, and later reads return it without a new request. Only
                    // invalidateConnectionData clears the flag.
                    _failedReasonRead = true;

                    // Here the failed reason is primarily generating by converting the reasons string to
                    // the enumeration of available failed reason constants
                    try
                    {
                        // Enum.Parse is case-sensitive and needs an exact member name. A name it
                        // does not know raises ArgumentException. A null reason raises
                        // ArgumentNullException, which derives from ArgumentException, so it takes
                        // the same branch.
                        _failedReason = (FailedReason)Enum.Parse(typeof(FailedReason), reply.reason);
                        _failedException = null;
                    }
                    catch (ArgumentException)
                    {
                        // Secondarily the failed reason is generated by throwing the failed reason SOAP
                        // exception and mapping thereafter to a different enumeration value.
                        if (parent.hasVersion(1, 0, 57))
                        {
                            try
                            {
                                // The reply string is wrapped as a SOAP fault so the shared
                                // handler can map it to a ComException. The ComExceptionCode is
                                // then read from that exception.
                                SoapException ex = new SoapException(reply.reason, XmlQualifiedName.Empty);
                                // The handler is expected to throw a ComException here. If it
                                // returns normally, _failedReason and _failedException keep
                                // whatever they held before, which is UNKNOWN and null on the
                                // first read.
                                parent.handleSoapException(ex);
                                // never reached, there should be an exception
                                // call proceded by return, even if versions differ (fail safe)
                            }
                            catch (ComException ex)
                            {
                                // The exception is kept only in this branch. A successful parse
                                // sets it back to null, so FailedException is non-null only for
                                // reasons that arrived as error strings.
                                _failedException = ex;
                                switch (ex.Code)
                                {
                                    // A connection that already exists is reported as a call to
                                    // one's own extension. Every other code collapses to
                                    // COM_EXCEPTION.
                                    case ComExceptionCode.CONNECTION_EXISTS:
                                        _failedReason = FailedReason.CALL_TO_OWN_EXTENSION;
                                        break;
                                    default:
                                        _failedReason = FailedReason.COM_EXCEPTION;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Before protocol 1.0.57 the reason string is not mapped through the
                            // SOAP handler. Any name outside the enumeration becomes UNKNOWN.
                            _failedReason = FailedReason.UNKNOWN;
                        }
                    }
                    catch (Exception)
                    {
                        // This catches only failures of the parse itself. An exception other than
                        // ComException thrown by the handler inside the ArgumentException branch
                        // is not caught here. It reaches the outer handlers below.
                        _failedReason = FailedReason.UNKNOWN;
                    }

                    return _failedReason;

                }
                catch (SoapException ex)
                {
                    parent.handleSoapException(ex);
                }
                catch (Exception e)
                {
                    parent.handleSystemException(e);
                }
                // Reached only when a handler returns instead of throwing. Nothing is cached in
                // that case beyond the flag, if it was already set.
                return FailedReason.UNKNOWN;
            }
        }

        /// <summary>
        /// Only valid when Release raised an exception event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// FailedException holds the COM Exception object detailing the reason
        /// for the conversation part of the connection being closed prematurely.
        /// This property is only valid when the release event was raised. This
        /// is after a "released(..)" event with a "CONVERSATION_TERMINATED" reason.
        /// After this event was raised null is returned by this property because this
        /// information is transient.
        /// </para><para>
        /// FailedReason equals COM_EXCEPTION if the ComConnection object on which
        /// event delegate PhoneConnectionReleased_1_0_42 is been raised is a VoiceConnection object
        /// and the excepion property is available. The exception property holds an exception
        /// object detailing the reason including the communication error.
        /// </para><para>
        /// When available the reason in the event argument of the event raised
        /// may hold a more detailed value than the failed reason may hold because
        /// the underlying failure will be adequatly mapped to one of the general
        /// reasons indicated by the <see cref="Siemens.Galvevan.Services.BComApi.FailedReason"/> enumeration.
        /// The failed reason property is available since protocol version 1.0.42.
        /// The exception object property is available since protocol version 1.0.44.
        /// The event arguments reason is available since protocol version 1.0.42.,
        /// it holds the failed reason value till 1.0.45 and hold a translated more detailed
        /// string since protocol version 1.0.45.
        /// The exception property will be removed in one of the next revisions.
        /// Use the FailedReason enumeration with the COM_EXCEPTION value to retrieve the
        /// exception property.
        /// </para>
        /// </remarks>
        /// <value>
        /// The failed exception is retrieved from BCom service and
        /// is cached for all subsequent invokations of this property.
        /// </value>
        [Obsolete]
        public ComException FailedException
        {
            get
            {
                // This getter sends no request. It stays null until FailedReason has been read
                // with protocol 1.0.57 or later and the reply reason was not an enumeration name.
                return _failedException;
            }
        }

        /// <summary>
        /// This property holds information on who caused the origination
        /// or acceptance of the connection.
        /// </summary>
        /// <value>
        /// The initiation cause is retrieved from B-COM Service and is
        /// cached for all subsequent invokations of this property.
        /// </value>
        public InitiationCause InitiationCause
        {
            get
            {
                try
                {
                    // This check runs on every read, even when a cached value exists.
                    parent.assertVersion(1, 0, 3);

                    // If already read return cached value
                    if (_initiationCause == null)
                    {
                        // Build request message
                        VoiceConnectionGetInitiationCauseRequest req = new VoiceConnectionGetInitiationCauseRequest();
                        req.apisession = parent.SessionId;
                        req.connectionref = this.Reference;

                        // Send request message to service and evaluate reply
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetInitiationCause in", req);
                        VoiceConnectionGetInitiationCauseReply res = parent.WebService.voiceConnectionGetInitiationCause(req);
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetInitiationCause out", res);

                        // An unknown or null reason string leaves UNKNOWN in place instead of
                        // failing the whole property.
                        InitiationReason reason = InitiationReason.UNKNOWN;
                        try
                        {
                            reason = (InitiationReason)Enum.Parse(typeof(InitiationReason), res.reason);
                        }
                        catch (Exception)
                        {
                        }
                        // The causing connection is resolved from its reference. The result can be
                        // null, which CausingConnection passes on to callers.
                        _initiationCause = new InitiationCause(res.isphoneinitiated, reason,
                            RefToObject(parent, res.causingconnectionref), res.isoriginator);
                    }
                    return _initiationCause;
                }
                catch (SoapException ex)
                {
                    parent.handleSoapException(ex);
                }
                catch (Exception e)
                {
                    parent.handleSystemException(e);
                }
                return null;
            }
        }

        // preset generated reply
        internal void setInitiationCause(VoiceConnectionInitiationCause value)
        {
            // Fills the cache from data delivered with another reply, so InitiationCause does not
            // need its own request. An unknown reason becomes UNKNOWN, as in the getter.
            InitiationReason reason = InitiationReason.UNKNOWN;
            try
            {
                reason = (InitiationReason)Enum.Parse(typeof(InitiationReason), value.reason);
            }
            catch (Exception)
            {
            }
            _initiationCause = new InitiationCause(value.isphoneinitiated, reason,
                RefToObject(parent, value.causingconnectionref), value.isoriginator);
        }

        /// <summary>
        /// This property holds information on who caused the release
        /// of the connection.
        /// </summary>
        /// <value>
        /// The termination cause is retrieved from B-COM Service and
        /// is cached for all subsequent invokations of this property.
        /// </value>
        public TerminationCause TerminationCause
        {
            get
            {
                // Unlike the other getters, the version check is outside any try. A too-old
                // protocol exception reaches the caller without going through handleSoapException.
                parent.assertVersion(1, 0, 4);

                // If already read return cached value
                if (_terminationCause == null)
                {
                    try
                    {
                        // Build request message
                        VoiceConnectionGetTerminationCauseRequest req = new VoiceConnectionGetTerminationCauseRequest();
                        req.apisession = parent.SessionId;
                        req.connectionref = this.Reference;

                        // Send request message to service and evaluate reply
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetTerminationCause in", req);
                        VoiceConnectionGetTerminationCauseReply res = parent.WebService.voiceConnectionGetTerminationCause(req);
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetTerminationCause out", res);

                        // From protocol 1.0.25 the reply says whether the cause exists yet. An
                        // invalid reply leaves the cache null, so the next read requests again.
                        // Older protocols have no validity flag, so every reply is taken as valid.
                        if (parent.hasVersion(1, 0, 25) && res.valid == false)
                        {
                            _terminationCause = null;
                        }
                        else
                        {
                            // An unknown or null reason string keeps UNKNOWN.
                            TerminationReason reason = TerminationReason.UNKNOWN;
                            try
                            {
                                reason = (TerminationReason)Enum.Parse(typeof(TerminationReason), res.reason);
                            }
                            catch (Exception)
                            {
                            }
                            _terminationCause = new TerminationCause(res.isphoneinitiated, reason,
                                RefToObject(parent, res.causingconnectionref), res.isoriginator);
                        }
                    }
                    catch (SoapException)
                    {
                        // ignore error, to be bypassed with release and priv. service in progress
                        _terminationCause = null;
                    }
                }

                return _terminationCause;
            }
        }

        // preset generated termination cause
        internal void setTerminationCause(VoiceConnectionTerminationCause value)
        {
            // Presets the cache from pushed data, so TerminationCause sends no request. Pushed
            // data is never checked for validity.
            TerminationReason reason = TerminationReason.UNKNOWN;
            try
            {
                reason = (TerminationReason)Enum.Parse(typeof(TerminationReason), value.reason);
            }
            catch (Exception)
            {
            }
            _terminationCause = new TerminationCause(value.isphoneinitiated, reason,
                RefToObject(parent, value.causingconnectionref), value.isoriginator);
        }

        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Some of the services which are accessible on this object type are
        /// not always permitted due to the involved protocols or due to the
        /// established relationships of the individual communication endpoints.
        /// It is strongly recommended to check with the services permitted to
        /// verify which services are actually permitted for action and thus
        /// available now at all.  On the other hand, it is recommended to
        /// request the desired service only for execution in case it is currently
        /// permitted. (Don't do other stuff when the you want to execute the action
        /// e.g. don't check for "can alternate" first then request the display
        /// name of the line to alternate to and then do the execution. This will
        /// cause a high likelihood of failing this desired execution. Do 
        /// than such sequences in one step.)
        /// The services permitted will be cached after retrieval from the B-COM Service.
        /// </para><para>
        /// This property enables the application to decide whether or not
        /// the services of this object is available in general. This property
        /// will reflect the ability of the object to perform the respective
        /// service. Availability on the communication object is not regarded here.
        /// For instance "canDrop()" will return true if the object can basically drop
        /// the connection. This may happen if the local user is allowed to
        /// perform the service on the phone. But this drop service can only be
        /// invoked when the "drop()" call of the communication object is
        /// permitted. In this case it's the same what the user can. On the
        /// other hand, when there are operational modes where not all services
        /// are available though they would be basically permitted by the user
        /// privileges,this is a restricion of the communication object capability
        /// anyway and the communication object reflects this correctly by
        /// the "drop()" permitted property.
        /// If the B-COM Service does not allow to inherit the capabilities of
        /// ComConnection to VoiceConnection services permitted may be false
        /// for actually permitted services.
        /// Services of the voice connection that are not repeated in the communication
        /// including other services permitted properties except "permittedXXX()" are
        /// planned for later.
        /// ServicesPermitted in the voice connection object is available since protocol version
        /// 1.0.17 and contains currently:
        /// canAccept<br />
        /// canAddCallback (available since protocol version 1.0.56)<br/>
        /// canAnswer<br />
        /// canDrop<br />
        /// canDeflect (available since protocol version 1.0.47)<br/>
        /// canDeflectONS (available since protocol version 1.0.47)<br/>
        /// canTransfer (available since protocol version 1.0.34)<br/>
        /// canTransferONS (available since protocol version 1.0.34)<br/>
        /// canHold<br />
        /// canRetrieve<br />
        /// canAlternate (available since protocol version 1.0.47)<br/>
        /// The CanAccept property is deprecated and will be removed in one of the next versions.
        /// </para>
        /// </remarks>
        /// <value>
        /// If the object references is not valid the property returns false.
        /// </value>
        [Obsolete("Will be removed in next version.")]
        public bool CanAccept
        {
            get
            {
                // This is a plain substring test against the exact self-closing tag text. A tag
                // written another way, such as with attributes or an explicit end tag, does not
                // match. When ServicesPermitted returns "" after a handled failure, every Can*
                // property is false.
                return ServicesPermitted.Contains("<canAccept/>");
            }
        }

        /// <see cref="CanAccept"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanAddCallback
        {
            get
            {
                // The same exact-tag substring test as CanAccept. The tag is only sent from
                // protocol 1.0.56.
                return ServicesPermitted.Contains("<canAddCallback/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanAnswer
        {
            get
            {
                return ServicesPermitted.Contains("<canAnswer/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanDrop
        {
            get
            {
                return ServicesPermitted.Contains("<canDrop/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanDeflect
        {
            get
            {
                // Reported only from protocol 1.0.47. On older servers this is false even where
                // the action would work.
                return ServicesPermitted.Contains("<canDeflect/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanDeflectONS
        {
            get
            {
                return ServicesPermitted.Contains("<canDeflectONS/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanTransfer
        {
            get
            {
                // Reported only from protocol 1.0.34.
                return ServicesPermitted.Contains("<canTransfer/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanTransferONS
        {
            get
            {
                return ServicesPermitted.Contains("<canTransferONS/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanHold
        {
            get
            {
                return ServicesPermitted.Contains("<canHold/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanRetrieve
        {
            get
            {
                return ServicesPermitted.Contains("<canRetrieve/>");
            }
        }

        /// <see cref="CanAnswer"/>
        /// <summary>
        /// This property holds information on currently permitted services on
        /// the object referenced.
        /// </summary>
        public bool CanAlternate
        {
            get
            {
                // Reported only from protocol 1.0.47.
                return ServicesPermitted.Contains("<canAlternate/>");
            }
        }


        /// <summary>Marks the cached ServicesPermitted String as invalid.  It does not reset the cached value.
        /// This is called by the change listingening code base.
        /// This is needed to invalidate the ServicesPermitted retrieved with PhoneConnection.ServicesPermitted. 
        /// This is the same as the value received with
        /// VoiceConnection.ServicesPermitted since protocol version 1.0.48.
        /// </summary>
        ///
        /// <remarks>
        /// Actually no change information is packed on trunks answer or drop, thus the only change
        /// to cause the invalidation is the release of the connection. This may be true for the most cases,
        /// but may cause invalidation of caches on other connections as well, because the other connection
        /// may keep its properties due to presence of another connection in this communication.
        /// </remarks>
        internal override void invalidateServicesPermitted()
        {
            // Clearing this cache makes the next ServicesPermitted read fetch fresh data. Because
            // the value applies to the whole communication, the owning communication is told as
            // well, when there is one.
            _servicesPermitted = null;
            // the ServicesPermitted value is valid communication wide, thus refreh all other
            // connections too.
            if (_communication != null)
            {
                _communication.invalidateServicesPermitted();
            }
        }

        /// <summary>
        /// This property holds a string representing XML set of tags with each
        /// tag representing one particular permitted service. It is planed to
        /// follow this up with a per service accessor property and
        /// alternatively to follow this up with an enumeration type.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// To check for availability, the string containing XML elements can be
        /// checked. They are the same as there are with "canXXX()" in the
        /// communication object but not repetitive and share a namespace with
        /// the phone connection object. The canXXX() methods in the
        /// voice connection are - de facto - realized by readin the csinceXXX() methods.
        /// </para>
        /// </remarks>
        ///
        /// <value>
        /// The services permitted is buffered and value is retrieved
        /// from the B-COM Service on first access only.
        /// </value>
        public String ServicesPermitted
        {
            get
            {
                try
                {
                    // The version check runs only when nothing is cached. A value preset through
                    // the internal setter is returned on any protocol version.
                    if (_servicesPermitted == null)
                    {
                        parent.assertVersion(1, 0, 17);

                        // Build request message
                        VoiceConnectionGetServicesPermittedRequest req = new VoiceConnectionGetServicesPermittedRequest();
                        req.apisession = parent.SessionId;
                        req.connectionref = this.Reference;

                        // Send request message to service and evaluate reply
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetServicesPermitted in", req);
                        VoiceConnectionGetServicesPermittedReply res = parent.WebService.voiceConnectionGetServicesPermitted(req);
                        BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetServicesPermitted out", res);
                        // The reply result is cached as received. A null result leaves the cache
                        // empty, so the next read requests again.
                        _servicesPermitted = res.result;
                    }
                    return _servicesPermitted ?? "";
                }
                catch (SoapException ex)
                {
                    parent.handleSoapException(ex);
                }
                catch (Exception e)
                {
                    parent.handleSystemException(e);
                }
                // An empty string is returned after a handled failure and is not cached, so the
                // next read retries.
                return "";
            }

            // Backdoor for ServicesPermitted received from GetConnections reply.
            internal set
            {
                // Presets the cache from a GetConnections reply without a version check or a
                // request. Setting null forces the next read to fetch.
                _servicesPermitted = value;
            }
        }

        // Unlock for next call.
        internal override void invalidateConnectionData()
        {
            BComService.Trace("[VoiceConnection] invalidateConnectionData", this.Id);
            // Only the display data and the failed reason are marked stale here. The initiation
            // and termination caches and ServicesPermitted keep their values.
            this.connectionDataRead = false;
            this._failedReasonRead = false;
            base.invalidateRemoteConnectionData();
        }

        internal override void invalidateInitiationCause()
        {
            BComService.Trace("[VoiceConnection] invalidateInitiationCause", this.Id);
            // The next InitiationCause read will request the cause from the service again.
            this._initiationCause = null;
        }

        // Called on invalidectConnectionData
        internal override void invalidateRemoteConnectionData()
        {
            BComService.Trace("[VoiceConnection] invalidateRemoteConnectionData", this.Id);
            // This connection is skipped so only the other connections of the communication get
            // their connection data marked stale.
            foreach (ComConnection p in this.Communication.ComConnections)
            {
                if (this != p)
                {
                    p.invalidateConnectionData();
                }
            }
        }

        internal void getConnectionData()
        {
            try
            {
                // Before protocol 1.0.37 no request is sent. DisplayName and DisplayNumber stay
                // "", and IsDisplayRestricted stays false, unless pushed data set them.
                if (this.connectionDataRead || !parent.hasVersion(1, 0, 37))
                {
                    return;
                }

                // Build request message
                VoiceConnectionGetDataRequest req = new VoiceConnectionGetDataRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetData in", req);
                VoiceConnectionGetDataReply res = parent.WebService.voiceConnectionGetData(req);
                // The service may send a null name, so the trace below checks for null before
                // using it.
                _displayName = res.displayname;
                // With tracing on, each character is also written in hexadecimal, so characters
                // that do not print can still be told apart. For example, "Ab" is traced as 'Ab'
                // followed by "41 62".
                if (BComService.TraceActive && _displayName != null && _displayName.Length > 0)
                {
                    String nameString = "DisplayName = '" + _displayName + "' ";
                    char[] nameArray = _displayName.ToCharArray();
                    for (int i = 0; i < nameArray.Length; i++)
                    {
                        nameString += Convert.ToString(nameArray[i], 16) + " ";
                    }
                    BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetData " + nameString);
                }
                _isDisplayRestricted = res.isdisplayrestricted;
                _displayNumber = res.displaynumber;
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionGetData out", res);
                // The flag is set last. A failure partway through leaves it false, so the next
                // property read tries again, although some fields may already hold new values.
                this.connectionDataRead = true;
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// Fills the display cache from pushed data and marks it read, so DisplayName and the
        /// related properties send no request until invalidateConnectionData runs.
        /// </summary>
        internal void setConnectionData(VoiceConnectionData data)
        {
            this._displayName = data.displayname;
            this._displayNumber = data.displaynumber;
            this._isDisplayRestricted = data.isdisplayrestricted;
            this.connectionDataRead = true;
        }

        /// <summary>
        /// This property holds the display name of the remote side of this connection.
        /// </summary>
        /// <remarks>
        /// <para>This is the same as provided by the CLI with IsDisplayRestricted
        /// and DisplayNumber since protocol version 1.0.37.</para>
        /// </remarks>
        public String DisplayName
        {
            get
            {
                // Each of these getters triggers at most one request until the data is
                // invalidated. Name, number and restriction always come from the same reply.
                getConnectionData();
                return _displayName;
            }
        }

        /// <summary>
        /// This property holds the display number of the remote side of this connection.
        /// </summary>
        /// <remarks>
        /// <para>This is the same as provided by the CLI with IsDisplayRestricted
        /// and DisplayName since protocol version 1.0.37.</para>
        /// <para>Recommended to use the destination address properties of the communication
        /// DialedNumber, RemoteURI, RemoteRawURI or RemoteTransportAddress instead
        /// because the contain all representations of the destination address including
        /// variants.</para>
        /// </remarks>
        public String DisplayNumber
        {
            get
            {
                getConnectionData();
                return _displayNumber;
            }
        }

        /// <summary>
        /// This property holds the display name restriction state remote side of this connection.
        /// </summary>
        /// <remarks>
        /// <para>This is the same as provided by the CLI with IsDisplayRestricted
        /// and DisplayName since protocol version 1.0.37.</para>
        /// </remarks>
        public bool IsDisplayRestricted
        {
            get
            {
                getConnectionData();
                return _isDisplayRestricted;
            }
        }

        /// <summary>
        /// This method adds a callback to this connection's destination URI.
        /// Accept to callback can be done by accepting the communication after ringing (audio and
        /// or video) or - typically - telephony indication.
        /// (L.563.1-301d)
        /// </summary>
        /// <remarks>
        /// <para>Added since protocol version 1.0.55.</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void AddCallback()
        {
            try
            {
                // All actions follow this pattern. Check the protocol version, send the session
                // and connection reference, and trace the request and the reply. Failures go to
                // the parent's handlers, which decide whether a ComException reaches the caller.
                // The reply carries nothing that is used.
                parent.assertVersion(1, 0, 55);

                // Build request message
                VoiceConnectionAddCallbackRequest req = new VoiceConnectionAddCallbackRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAddCallback in", req);
                VoiceConnectionAddCallbackReply res = parent.WebService.voiceConnectionAddCallback(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAddCallback out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// This method lets user alternate between this voice connection, which is the one in focus and another voice connection
        /// which is on hold.
        /// </summary>
        /// <remarks>
        /// <para>Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.call" and by the
        /// voice connection object's servicesPermitted(). Availability is indicated
        /// by canAlternate in the services list of the servicesPermitted.</para>
        /// <para>Added since protocol version 1.0.47.</para>
        /// <para>
        /// Expected notification event:
        /// PhoneConnectionStateChanged_1_0_11 for the other connection on which
        /// a hold was issued by alternate. Other connections specifically related
        /// to the other call may hace to be evaluated.
        /// </para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void Alternate()
        {
            try
            {
                // Requires protocol 1.0.47. The held connection that becomes active is chosen by
                // the service, not passed in.
                parent.assertVersion(1, 0, 47);

                // Build request message
                VoiceConnectionAlternateRequest req = new VoiceConnectionAlternateRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAlternate in", req);
                VoiceConnectionAlternateReply res = parent.WebService.voiceConnectionAlternate(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAlternate out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// This method answers the connection for speach path initiation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Answer is the other way round compared to accept. With answer the
        /// application answers on a connection that shows an alerting phone (AV-ISDN).
        /// The connection must be an incoming one and must be in state alerting.
        /// </para>
        /// <para>
        /// Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.answer" and by the
        /// voice connection object's servicesPermitted() or voiceConnection.accept().
        /// Availability is indicated by canAccept or canAnswer in the services list
        /// of the servicesPermitted.
        /// </para>
        /// <para>
        /// Expected notification event:
        /// PhoneConnectionAccepted for this connection.
        /// </para>
        /// <para>available since protocol version 1.0.9 (1.0.25 for answer)</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void Answer()
        {
            try
            {
                // Requires protocol 1.0.25, the first version with answer.
                parent.assertVersion(1, 0, 25);

                // Build request message
                VoiceConnectionAnswerRequest req = new VoiceConnectionAnswerRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAnswer in", req);
                VoiceConnectionAnswerReply res = parent.WebService.voiceConnectionAnswer(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionAnswer out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// This method forwards this voice connection to a specified alternative
        /// connection based on Supplementary Services (QSIG, H.450)
        /// Deflect must be invoked on an incoming connection that is in state alerting.
        /// Deflection is done without establishing an speach path, thus only distributing
        /// this connection. Such a connection is not terminated with invoke deflect,
        /// but may be later accepted and other operational actions may be applied.
        /// If the connection is accepted or answered already it must be put on hold
        /// before issuing deflect.
        /// If deflect must be excecuted on the held connection the other
        /// way round is not permitted. I.e. deflect for active calls is not supported.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Deflect is to be used when talking and a second incoming connection signals
        /// alerting or when an alerting second incoming connection is detected.
        /// </para>
        /// <para>
        /// Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.transfer" and by the
        /// voice connection object's servicesPermitted() and ComConnection.direction().
        /// Availability is indicated by canDeflect in the services list of
        /// the servicesPermitted, the other direction check for the hold is needed
        /// because canDeflect is also permitted on the endpoint it must be held first (Q.931).
        /// </para>
        /// <para>
        /// Expected notification event: Released with conversation terminated
        /// reason or state changed event signalling releasing due to deflect executed.
        /// </para>
        /// <para>available since protocol version 1.0.47</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void DeflectONS()
        {
            try
            {
                // The version checked here is 1.0.25.
                parent.assertVersion(1, 0, 25);

                // Build request message
                VoiceConnectionDeflectONSRequest req = new VoiceConnectionDeflectONSRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionDeflectONS in", req);
                VoiceConnectionDeflectONSReply res = parent.WebService.voiceConnectionDeflectONS(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionDeflectONS out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// This method plac the connection on hold, a remote hod is run.
        /// </summary>
        /// <remarks>
        /// <para>Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.call" and by the
        /// voice connection object's servicesPermitted(). Availability is indicated
        /// by canHold in the services list of the servicesPermitted.</para>
        /// <para>available since protocol version 1.0.9 (1.0.25 for hold and retrieve)</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void Hold()
        {
            try
            {
                // Hold and retrieve both require protocol 1.0.25.
                parent.assertVersion(1, 0, 25);

                // Build request message
                VoiceConnectionHoldRequest req = new VoiceConnectionHoldRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionHold in", req);
                VoiceConnectionHoldReply res = parent.WebService.voiceConnectionHold(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionHold out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }

        /// <summary>
        /// This method retrieves a held connection for remote retrieve.
        /// </summary>
        /// <remarks>
        /// <para>Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.call" and by the
        /// voice connection object's servicesPermitted(). Availability is indicated
        /// by canRetrieve in the services list of the servicesPermitted.</para>
        /// <para>available since protocol version 1.0.9 (1.0.25 for hold and 
        /// retrieve)</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">A ComException may be throwm when the action fails
        /// due to protocol failures or due to B-COM Service internal failures.</exception>
        public void Retrieve()
        {
            try
            {
                parent.assertVersion(1, 0, 25);

                // Build request message
                VoiceConnectionRetrieveRequest req = new VoiceConnectionRetrieveRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionRetrieve in", req);
                VoiceConnectionRetrieveReply res = parent.WebService.voiceConnectionRetrieve(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionRetrieve out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }


        /// <summary>
        /// This method lets user transfer this voice connection to another connection and connect these two connections within
        /// the server.
        /// </summary>
        /// <param name="endpoint">Endpoint to transfer connection to</param>
        /// <remarks>
        /// <para>Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.call" and by the
        /// voice connection object's servicesPermitted(). Availability is indicated
        /// by canTransfer in the services list of the servicesPermitted.</para>
        /// <para>Task Phone API 1.0.13.</para>
        /// </remarks>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">A ComException may be throwm when the action fails
        /// due to protocol failures or due to B-COM Service internal failures.</exception>
        /// <returns>Returns the transfered connection</returns>
        public ComConnection Transfer(ComEndpoint endpoint)
        {
            try
            {
                // Transfer to an endpoint requires 1.0.13, but the URI overload requires 1.0.21.
                parent.assertVersion(1, 0, 13);

                // Build request message
                VoiceConnectionTransferRequest req = new VoiceConnectionTransferRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;
                // A null endpoint raises NullReferenceException here, which goes to
                // handleSystemException.
                req.transfertoendpointref = endpoint.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransfer in", req);
                VoiceConnectionTransferReply res = parent.WebService.voiceConnectionTransfer(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransfer out", res);

                // The returned reference is resolved to its client object. It can be null if the
                // reference is empty.
                return RefToObject(parent, res.connectionref);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            // Null is returned only when a handler swallowed the failure.
            return null;
        }


        /// <summary>
        /// This method lets user transfer this voice connection to a specified URI and connect these two connections within
        /// the server.
        /// </summary>
        /// <param name="endpointURI">Endpoint URI to transfer connection to</param>
        /// <remarks>
        /// <para>Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.call" and by the
        /// voice connection object's servicesPermitted(). Availability is indicated
        /// by canTransfer in the services list of the servicesPermitted.</para>
        /// 
        /// </remarks>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">A ComException may be throwm when the action fails
        /// due to protocol failures or due to B-COM Service internal failures.</exception>
        /// <returns>Returns the transferred connection</returns>
        public ComConnection Transfer(String endpointURI)
        {
            try
            {
                parent.assertVersion(1, 0, 21);

                // Build request message
                VoiceConnectionTransferURIRequest req = new VoiceConnectionTransferURIRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;
                // The URI is passed through unchecked. Its validity is left to the service.
                req.transfertouri = endpointURI;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransferURI in", req);
                VoiceConnectionTransferURIReply res = parent.WebService.voiceConnectionTransferURI(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransferURI out", res);

                // Resolved the same way as the endpoint overload. Null is possible for an empty
                // reference.
                return RefToObject(parent, res.connectionref);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
            return null;
        }
        
        /// <summary>
        /// This method transfers this voice connection to a specified alternative
        /// connection based on Supplementary Services (QSIG, H.450), which succeeds
        /// (the ongoing call is terminated) in this voice connection call.
        /// </summary>
        /// <remarks>
        /// <para>
        /// TransferONS is to be used when talking and a second incoming connection signals
        /// alerting. The second connection is referenced with this call.
        /// In contrast to transfer the transfer is not initiated immediately but after the
        /// announcement call is terminated. The announcement call is terminated automatically
        /// when the connection is transferred (referred) to the newly represented call.
        /// </para>
        /// <para>
        /// Service availability can be checked by the communication object's
        /// method isServiceAllowed() with parameter "phone.voice.transfer" and by the
        /// voice connection object's servicesPermitted().
        /// Availability is indicated by canTransferONS in the services list of
        /// the servicesPermitted.
        /// </para>
        /// <para>
        /// Expected notification event: Released with conversation terminated
        /// reason or state changed event signalling releasing due to transfer executed.
        /// This may best be checked on the connection being held which is the second one
        /// being concerned with transferring (referring) these two connections.
        /// </para><para>available since protocol version 1.0.34</para>
        /// </remarks>
        /// <permission cref="System.Security.PermissionSet">it takes the PhoneServicesPermission as stated</permission>
        /// <exception cref="Siemens.Galvevan.Services.BComApi.ComException">
        /// A ComException may be throwm when the action fails due to protocol
        /// failures or due to B-COM Service internal failures.
        /// </exception>
        public void TransferONS()
        {
            try
            {
                // Requires protocol 1.0.34. The second connection involved is determined by the
                // service.
                parent.assertVersion(1, 0, 34);

                // Build request message
                VoiceConnectionTransferONSRequest req = new VoiceConnectionTransferONSRequest();
                req.apisession = parent.SessionId;
                req.connectionref = this.Reference;

                // Send request message to service and evaluate reply
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransferONS in", req);
                VoiceConnectionTransferONSReply res = parent.WebService.voiceConnectionTransferONS(req);
                BComService.Trace("[VoiceConnection] WebService.voiceConnectionTransferONS out", res);
            }
            catch (SoapException ex)
            {
                parent.handleSoapException(ex);
            }
            catch (Exception e)
            {
                parent.handleSystemException(e);
            }
        }


        /// <summary>
        /// Generates a readable presentation of the object.
        /// </summary>
        /// <returns>Readable presentation of the object.</returns>
        public override String ToString()
        {
            // Adds nothing to the base presentation. The cached causes and display data are not
            // included.
            return base.ToString();
        }
    }

    /// <summary>Describes the initial cause of a connection.</summary>
    public class InitiationCause
    {
        bool _originator;
        bool _isPhoneInitiated;
        ComConnection _causingConnection;
        InitiationReason _reason;
        /// <summary>
        /// Instances are built only from service replies or pushed data. The values never change
        /// afterwards.
        /// </summary>
        internal InitiationCause(bool isPhoneInitiated, InitiationReason reason, ComConnection causingConnection, bool isOriginator)
        {
            _isPhoneInitiated = isPhoneInitiated;
            _reason = reason;
            _causingConnection = causingConnection;
            _originator = isOriginator;
        }

        /// <summary>This property holds whether a phone (phone method)
        /// is used to initiate the connection.</summary>
        public bool IsPhoneInitiated
        {
            get
            {
                return _isPhoneInitiated;
            }
        }

        /// <summary>This property holds the reason that caused the connection.</summary>
        public InitiationReason Reason
        {
            get
            {
                return _reason;
            }
        }

        /// <summary>This property holds whether this side is
        /// the originator of the connection.</summary>
        public bool IsOriginator
        {
            get
            {
                return _originator;
            }
        }

        /// <summary>This property holds the causing connection
        /// responsible for the connection to happen.</summary>
        /// <returns>The causing connection or null.</returns>
        public ComConnection CausingConnection
        {
            get
            {
                return _causingConnection;
            }
        }

        /// <summary>
        /// Generates a readable presentation of the object.
        /// </summary>
        /// <returns>Readable presentation of the object.</returns>
        public override String ToString()
        {
            // CausingConnection may be null and then appears as an empty value.
            return base.ToString()
                + " IsPhoneInitiated=" + IsPhoneInitiated
                + " InitiationReason=" + Reason
                + " IsOriginator=" + IsOriginator
                + " CausingConnection=" + CausingConnection;                
        }
    }

    /// <summary>Describes the final cause of a connection.</summary>
    public class TerminationCause
    {
        bool _originator;
        bool _isPhoneInitiated;
        ComConnection _causingConnection;
        TerminationReason _reason;
        /// <summary>
        /// Immutable like InitiationCause. It is created only inside this assembly.
        /// </summary>
        internal TerminationCause(bool isPhoneInitiated, TerminationReason reason, ComConnection causingConnection, bool isOriginator)
        {
            _isPhoneInitiated = isPhoneInitiated;
            _reason = reason;
            _causingConnection = causingConnection;
            _originator = isOriginator;
        }

        /// <summary>This property holds whether a phone (phone method)
        /// is used to release the connection.</summary>
        public bool IsPhoneInitiated
        {
            get
            {
                return _isPhoneInitiated;
            }
        }

        /// <summary>This property holds the reason that caused the connection.</summary>
        public TerminationReason Reason
        {
            get
            {
                return _reason;
            }
        }

        /// <summary>This property holds whether this side is
        /// the originator of the connection.</summary>
        public bool IsOriginator
        {
            get
            {
                return _originator;
            }
        }

        /// <summary>This property holds the causing connection
        /// responsible for the connection to be released.</summary>
        /// <returns>The causing connection or null.</returns>
        public ComConnection CausingConnection
        {
            get
            {
                return _causingConnection;
            }
        }


        /// <summary>
        /// Generates a readable presentation of the object.
        /// </summary>
        /// <returns>Readable presentation of the object.</returns>
        public override String ToString()
        {
            // The causing connection may be null and then prints as an empty value.
            return base.ToString()
                + " IsPhoneInitiated=" + IsPhoneInitiated
                + " TerminationReason=" + Reason
                + " IsOriginator=" + IsOriginator
                + " CausingConection=" + CausingConnection;                
        }
    }
}

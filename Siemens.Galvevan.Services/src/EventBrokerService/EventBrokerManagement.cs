/*
 * Wraps a generated SOAP client for an event broker so callers can open, refresh and end sessions,
 * manage subscriptions and pull events, either blocking or through completion events. Start
 * resolves which broker endpoint to use and copies its URL, proxy and authentication header onto
 * the client. Every public web call first runs PrepareServiceParameter, which re-resolves the
 * endpoint if none is known and re-applies those settings, and then sends the request inside a
 * retry loop. Exceptions go to the inherited CheckServiceInfo, which decides through the result
 * object's Done flag whether the loop tries again. The client's async completion events are caught
 * by private handlers and re-raised from this class with this manager as sender. Tracing goes
 * through TWE, TWL and TW under the category "SYEBS".
 */
using System;
using System.Collections.Generic;

namespace Siemens.Galvevan.Services.EventBrokerService {
    
    
    /// <summary>
    /// Uses Init1, ServiceInfo, GetServiceToUse, CheckServiceInfo, SetConnectionPool,
    /// AuthenticationStatement, User and Password without declaring them, so they come from the
    /// Service base class, and their behaviour decides how retries and endpoint lookup work here.
    /// </summary>
    public class EventBrokerManagement : Service {

		#region constructor and destructor

        /// <summary>
        /// Builds one client instance for the lifetime of this manager and attaches every
        /// completion handler once, so the public events fire for async calls whichever retry
        /// attempt started them.
        /// </summary>
        public EventBrokerManagement()
        {
            m_EventBrokerWebService = new Siemens.Galvevan.Services.EventBrokerWebService.EventBroker_Service();
            // The request timeout comes from a machine-wide registry value, with 5000 passed as
            // the fallback when no value can be read; every blocking and async call made through
            // this client inherits it.
            m_EventBrokerWebService.Timeout = Siemens.Runtime.Registry.ReadInt32(Runtime.Registry.RegistryRoots.LocalMachine, @"software\siemens\pridalor", "SoapRequestTimeout", 5000);
            // Each proxy completion event is routed to a private handler that re-raises it through
            // the matching public event on this class, so subscribers never attach to the inner
            // client directly.
            m_EventBrokerWebService.pullEventsCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.pullEventsCompletedEventHandler(EventBrokerWebService_pullEventsCompleted);
            m_EventBrokerWebService.initiateSessionCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.initiateSessionCompletedEventHandler(EventBrokerWebService_initiateSessionCompleted);
            m_EventBrokerWebService.modifySubscriptionCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.modifySubscriptionCompletedEventHandler(EventBrokerWebService_modifySubscriptionCompleted);
            m_EventBrokerWebService.refreshSessionCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.refreshSessionCompletedEventHandler(EventBrokerWebService_refreshSessionCompleted);
            m_EventBrokerWebService.subscribeCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.subscribeCompletedEventHandler(EventBrokerWebService_subscribeCompleted);
            m_EventBrokerWebService.terminateSessionCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.terminateSessionCompletedEventHandler(EventBrokerWebService_terminateSessionCompleted);
            m_EventBrokerWebService.unsubscribeCompleted += new Siemens.Galvevan.Services.EventBrokerWebService.unsubscribeCompletedEventHandler(EventBrokerWebService_unsubscribeCompleted);
            // The service name is taken from the client's built-in default URL, before
            // SetParameter replaces that URL with the resolved endpoint, and Start later passes it
            // to Init1 to look the service up.
            m_sServiceName = GetServiceNameFromUrl(m_EventBrokerWebService.Url);
        }

        #endregion

		#region public methods

		/// <summary>
		/// Initialises the inherited service state and, when an endpoint was found, configures the
		/// client immediately. When none was found, the result is rewritten to report that and that
		/// a reconnect is started, and the client keeps its default URL until a later
		/// PrepareServiceParameter call resolves one.
		/// </summary>
		public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            // Passes the caller's connection and credential options together with the service name
            // computed in the constructor; the remaining literal arguments are fixed for this
            // service.
            ServiceResultArgs result = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, false, m_sServiceName, "", false);
            // Takes a copy of the reference resolved by Init1 into the private field; later calls
            // read the inherited ServiceInfo instead, not this field.
            m_ServiceInfo = ServiceInfo;
            if(m_ServiceInfo == null)
            {
                result.ChangeTo("no service found", "reconnect is started");
            }
            else
            {
                // Applies the URL, proxy, connection pool and authentication header right away, so
                // the first web call does not have to resolve them.
                SetParameter();
            }
            return result;
        }

        /// <summary>
        /// Only stores the new values on the inherited properties; no request is sent here and the
        /// client settings are not re-applied.
        /// </summary>
        public void SetCredencials(string sUser, string sPassword)
        {
            User = sUser;
            Password = sPassword;
        }

        #endregion

		#region public events

        /// <summary>
        /// Raised from EventBrokerWebService_pullEventsCompleted with this manager as sender and
        /// the proxy's event arguments passed through unchanged; the other public events below
        /// follow the same pattern for their operations.
        /// </summary>
        public event Siemens.Galvevan.Services.EventBrokerWebService.pullEventsCompletedEventHandler pullEventsCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.initiateSessionCompletedEventHandler initiateSessionCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.modifySubscriptionCompletedEventHandler modifySubscriptionCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.refreshSessionCompletedEventHandler refreshSessionCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.subscribeCompletedEventHandler subscribeCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.terminateSessionCompletedEventHandler terminateSessionCompleted;

        public event Siemens.Galvevan.Services.EventBrokerWebService.unsubscribeCompletedEventHandler unsubscribeCompleted;

#endregion

		#region private methods and event handlers

        /// <summary>
        /// Unlike the other completion handlers, this one writes no enter or leave trace and simply
        /// forwards the event when someone is subscribed.
        /// </summary>
        private void EventBrokerWebService_unsubscribeCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.unsubscribeCompletedEventArgs e)
        {
            if (this.unsubscribeCompleted != null)
            {
                unsubscribeCompleted(this, e);
            }
        }

        private void EventBrokerWebService_terminateSessionCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.terminateSessionCompletedEventArgs e)
        {
            // The enter and leave trace lines bracket the subscriber call, so the time spent in
            // the trace between them is the time spent in the application's handlers.
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_TerminateSessionCompleted", null);
            }
            if (this.terminateSessionCompleted != null)
            {
                terminateSessionCompleted(this, e);
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_TerminateSessionCompleted", null);
            }
        }

        private void EventBrokerWebService_subscribeCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.subscribeCompletedEventArgs e)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_SubscribeCompleted", null);
            }
            if (this.subscribeCompleted != null)
            {
                subscribeCompleted(this, e);
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_SubscribeCompleted", null);
            }
        }

        private void EventBrokerWebService_refreshSessionCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.refreshSessionCompletedEventArgs e)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_RefreshSessionCompleted", null);
            }
            if (this.refreshSessionCompleted != null)
            {
                // This is the only forwarding handler that shields the proxy from subscriber
                // exceptions; a throw from a refreshSessionCompleted handler is passed to
                // DoDevelopmentRequest instead of escaping, and the leave trace still runs.
                try
                {
                    refreshSessionCompleted(this, e);
                }
                catch(Exception ex)
                {
                    Diagnostics.Failure.DoDevelopmentRequest(ex);
                }
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_RefreshSessionCompleted", null);
            }
        }

        private void EventBrokerWebService_modifySubscriptionCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.modifySubscriptionCompletedEventArgs e)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_ModifySubscriptionCompleted", null);
            }
            if (this.modifySubscriptionCompleted != null)
            {
                modifySubscriptionCompleted(this, e);
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_ModifySubscriptionCompleted", null);
            }
        }

        private void EventBrokerWebService_initiateSessionCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.initiateSessionCompletedEventArgs e)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_InitiateSessionCompleted", null);
            }
            if (this.initiateSessionCompleted != null)
            {
                initiateSessionCompleted(this, e);
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_InitiateSessionCompleted", null);
            }
        }

        private void EventBrokerWebService_pullEventsCompleted(object sender, Siemens.Galvevan.Services.EventBrokerWebService.pullEventsCompletedEventArgs e)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("EventBrokerWebService_PullEventsCompleted", null);
            }
            if (this.pullEventsCompleted != null)
            { 
                pullEventsCompleted(this, e);
            }
            if (Diagnostics.Trace.Active)
            {
                TWL("EventBrokerWebService_PullEventsCompleted", null);
            }
        }

        /// <summary>
        /// Builds the key/value SOAP header the client sends with each request; the key is fixed
        /// and the value is the authentication statement passed in.
        /// </summary>
        private EventBrokerWebService.SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement)
        {
            EventBrokerWebService.SoapHeaderAuthentication soapheader = new EventBrokerWebService.SoapHeaderAuthentication();
            soapheader.Key = "AUTHN_STATEMENT";
            soapheader.Value = AuthenticationStatement;
            return soapheader;
        }

        /// <summary>
        /// Returns true once the client points at a usable endpoint. With no current ServiceInfo it
        /// asks GetServiceToUse for one; only on success does it call SetParameter, which reads
        /// ServiceInfo and so relies on that lookup having set it. On failure it traces that a
        /// reconnect has started and returns false, so callers skip the request without any
        /// exception being thrown.
        /// </summary>
        private bool PrepareServiceParameter()
        {
            bool result = false;
            if(ServiceInfo == null)
            {
                GetServiceResultArgs Gsra = GetServiceToUse(null);
                if (Gsra.Successful)
                {
                    SetParameter();
                    result = true;
                }
                else
                {
                    TW("no EventBroker service available, reconnect for this service is started");
                    result = false;
                }
            }
            else
            {
                // Parameters are re-applied even when ServiceInfo was already known, so an
                // endpoint changed by the base class between calls is picked up before the next
                // request.
                SetParameter();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Copies the endpoint's URI and proxy onto the client and sets up the connection pool for
        /// that URI. The header is only assigned when a non-empty authentication statement exists;
        /// with an empty one, any header set by an earlier call stays on the client.
        /// </summary>
        private void SetParameter()
        {
            m_EventBrokerWebService.Url = ServiceInfo.URI;
            m_EventBrokerWebService.Proxy = ServiceInfo.Proxy;
            SetConnectionPool(ServiceInfo.URI);
            string strAUTHN_STATEMENT = AuthenticationStatement;
            if (!string.IsNullOrEmpty(strAUTHN_STATEMENT))
            {
                m_EventBrokerWebService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(strAUTHN_STATEMENT);
            }
        }

#endregion

		#region WebService access methods and event handlers

        /// <summary>
        /// Sends a blocking session-initiation request and returns the reply, or null if no request
        /// got through. The same do/while pattern is used by every web call below: the loop only
        /// ends when SRA.Done is true, and the success path never touches SRA, so the exit relies
        /// on the state the result object was created with or on what CheckServiceInfo writes after
        /// an exception.
        /// </summary>
        public Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationReply initiateSession(string sClientIdentifier)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("InitiateSession", "ClientIdentifier = '" + sClientIdentifier + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationReply results = null;
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    // When no endpoint can be resolved, nothing is sent and results stays null for
                    // this pass of the loop.
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationRequest re = new Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationRequest();
                        re.clientIdentifier = sClientIdentifier;
                        results = m_EventBrokerWebService.initiateSession(re);
                    }
                }
                catch(Exception ex)
                {
                    // Every exception from preparing or sending, including SOAP faults and
                    // timeouts, is handed to CheckServiceInfo together with SRA, which decides
                    // whether another pass is made.
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
 
            if (Diagnostics.Trace.Active)
            {
                // A null reply is traced as a failure here, and the caller receives null.
                if (results != null)
                {
                    TWL("InitiateSession", "SesionID: " + results.sessionId + " - leaseDuration: " + results.leaseDuration.ToString());
                }
                else
                {
                    TWL("InitiateSession", "Method failed");
                }
            }
            return results;
        }

        /// <summary>
        /// Only the start of the async call is covered by the retry loop; the reply or error
        /// arrives later through initiateSessionCompleted, which this class re-raises from its
        /// handler.
        /// </summary>
        public void initiateSessionAsync(string sClientIdentifier)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("InitiateSessionAsync", "ClientIdentifier = '" + sClientIdentifier + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationRequest reqС = new Siemens.Galvevan.Services.EventBrokerWebService.SessionInitiationRequest();
                        reqС.clientIdentifier = sClientIdentifier;
                        m_EventBrokerWebService.initiateSessionAsync(reqС);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("InitateSessionAsync", null);
            }
        }

        /// <summary>
        /// Sends a blocking subscription change; the reply is discarded, so callers learn of a
        /// failure only through the trace and whatever CheckServiceInfo does with the exception.
        /// </summary>
        public void modifySubscription(string sSessionId, string sSubscriptionId, string sEventFilter)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("ModifySubscription", "SessionId = '" + sSessionId + "' - SubscriptionId = '" + sSubscriptionId + "' - EventFilter = '" + sEventFilter + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.ModifySubscriptionRequest req = new Siemens.Galvevan.Services.EventBrokerWebService.ModifySubscriptionRequest();
                        req.eventFilter = sEventFilter;
                        req.sessionId = sSessionId;
                        req.subscriptionId = sSubscriptionId;
                        m_EventBrokerWebService.modifySubscription(req);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("ModifySubscription", null);
            }
        }

        /// <summary>
        /// Starts the change asynchronously without a user state object; the outcome is delivered
        /// through modifySubscriptionCompleted.
        /// </summary>
        public void modifySubscriptionAsync(string sSessionId, string sSubscriptionId, string sEventFilter)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("ModifySubscriptionAsync", "SessionId = '" + sSessionId + "' - SubscriptionId = '" + sSubscriptionId + "' - EventFilter = '" + sEventFilter + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.ModifySubscriptionRequest reqM = new Siemens.Galvevan.Services.EventBrokerWebService.ModifySubscriptionRequest();
                        reqM.eventFilter = sEventFilter;
                        reqM.sessionId = sSessionId;
                        reqM.subscriptionId = sSubscriptionId;
                        m_EventBrokerWebService.modifySubscriptionAsync(reqM);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("ModifySubscriptionAsync", null);
            }
        }

        /// <summary>
        /// Returns the server's refreshedSuccessfully flag, or false when no reply was obtained,
        /// for example because no endpoint could be resolved. The leave traces below are called
        /// without the Trace.Active guard, which is harmless because TW checks it again.
        /// </summary>
        public bool  refreshSession(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("RefreshSession", "SessionId = '" + sSessionId + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.SessionRefreshReply results = null;
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionRefreshRequest re = new Siemens.Galvevan.Services.EventBrokerWebService.SessionRefreshRequest();
                        re.sessionId = sSessionId;
                        results = m_EventBrokerWebService.refreshSession(re);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (results == null)
            {
                // Example: TWL("RefreshSession", false) writes "RefreshSession (L) - Return =
                // False", since a non-null return value is appended through ToString.
                TWL("RefreshSession", false);
                return false;
            }
            TWL("RefreshSession", results.refreshedSuccessfully);
            return results.refreshedSuccessfully;
                
        }

        /// <summary>
        /// Starts a refresh asynchronously; the result arrives through refreshSessionCompleted, the
        /// one forwarded event whose subscriber exceptions are caught.
        /// </summary>
        public void refreshSessionAsync(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("RefreshSessionAsync", "SessionId = '" + sSessionId + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionRefreshRequest requestr = new Siemens.Galvevan.Services.EventBrokerWebService.SessionRefreshRequest();
                        requestr.sessionId = sSessionId;
                        m_EventBrokerWebService.refreshSessionAsync(requestr);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("RefreshSessionAsync", null);
            }
        }

        /// <summary>
        /// Returns the new subscription id from the reply, or null if no reply was obtained, so
        /// callers must handle null before passing the id to modifySubscription or unsubscribe.
        /// </summary>
        public string  subscribe(string sSessionId, string sEventClass, string sEventFilter)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("Subscribe", "SessionId = '" + sSessionId + "' - EventClass = '" + sEventClass + "' - EventFilter = '" + sEventFilter + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.SubscribeReply results = null;
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest req = new Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest();
                        req.sessionId = sSessionId;
                        req.eventClass = sEventClass;
                        req.eventFilter = sEventFilter;
                        results = m_EventBrokerWebService.subscribe(req);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (results == null)
            {
                TWL("Subscribe", null);
                return null;
            }
            TWL("Subscribe", results.subscriptionId);
            return results.subscriptionId;
        }

        /// <summary>
        /// Same request as subscribe but returns a result object instead of a bare id. It starts as
        /// SubscribeResultArgs(false); a successful reply replaces it with one built from the
        /// subscription id. An unresolved endpoint marks it Done so the loop stops with the initial
        /// object, and an exception is first recorded on it through ChangeTo before
        /// CheckServiceInfo decides whether to retry.
        /// </summary>
        public SubscribeResultArgs SubscribeEx(string sSessionId, string sEventClass, string sEventFilter)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("SubscribeEx", "SessionId = '" + sSessionId + "' - EventClass = '" + sEventClass + "' - EventFilter = '" + sEventFilter + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.SubscribeReply results = null;
            SubscribeResultArgs SRA = new SubscribeResultArgs(false);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest req = new Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest();
                        req.sessionId = sSessionId;
                        req.eventClass = sEventClass;
                        req.eventFilter = sEventFilter;
                        results = m_EventBrokerWebService.subscribe(req);
                        SRA = new SubscribeResultArgs(results.subscriptionId);
                    }
                    else
                    {
                        // Without this explicit Done the loop would depend on CheckServiceInfo,
                        // which is never called on this path because no exception occurs.
                        SRA.Done = true;
                    }
                }
                catch (Exception ex)
                {
                    // Recording the exception before CheckServiceInfo means that, if retries stop
                    // here, the returned object carries this last error.
                    SRA.ChangeTo(ex);
                    CheckServiceInfo(ex, SRA);
                }
            } while (!SRA.Done);
            TWL("SubscribeEx", SRA);
            return SRA;
        }

        /// <summary>
        /// The leave trace at the end of this method is not wrapped in a Trace.Active check, but TW
        /// returns early when tracing is off.
        /// </summary>
        public void subscribeAsync(string sSessionId, string sEventClass, string sEventFilter)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("SubscribeAsync", "SessionId = '" + sSessionId + "' - EventClass = '" + sEventClass + "' - EventFilter = '" + sEventFilter + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest reqS = new Siemens.Galvevan.Services.EventBrokerWebService.SubscribeRequest();
                        reqS.sessionId = sSessionId;
                        reqS.eventClass = sEventClass;
                        reqS.eventFilter = sEventFilter;
                        m_EventBrokerWebService.subscribeAsync(reqS);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            TWL("SubscribeAsync", null);
        }

        /// <summary>
        /// Returns the session id echoed in the termination reply, or null when no reply was
        /// obtained.
        /// </summary>
        public string  terminateSession(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("TerminateSession", "SessionId = '" + sSessionId + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.SessionTerminationReply results = null;
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionTerminationRequest req = new Siemens.Galvevan.Services.EventBrokerWebService.SessionTerminationRequest();
                        req.sessionId = sSessionId;
                        results = m_EventBrokerWebService.terminateSession(req);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (results == null)
            {
                TWL("TerminateSession", null);
                return null;
            }
            TWL("TerminateSession", results.sessionId);
            return results.sessionId;
        }

        /// <summary>
        /// Starts session termination asynchronously; the result is delivered through
        /// terminateSessionCompleted.
        /// </summary>
        public void terminateSessionAsync(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("TerminateSessionAsync", "SessionId = '" + sSessionId + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.SessionTerminationRequest reqT = new Siemens.Galvevan.Services.EventBrokerWebService.SessionTerminationRequest();
                        reqT.sessionId = sSessionId;
                        m_EventBrokerWebService.terminateSessionAsync(reqT);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("TerminateSessionAsync", null);
            }
        }

        /// <summary>
        /// Blocking unsubscribe whose reply is discarded, like modifySubscription; the method
        /// returns normally whether or not the request got through.
        /// </summary>
        public void unsubscribe(string sSessionId, string sSubscriptionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("Unsubscribe", "SessionId = '" + sSessionId + "' - SubscriptionId = '" + sSubscriptionId + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.UnsubscribeRequest reqU = new Siemens.Galvevan.Services.EventBrokerWebService.UnsubscribeRequest();
                        reqU.sessionId = sSessionId;
                        reqU.subscriptionId = sSubscriptionId;
                        m_EventBrokerWebService.unsubscribe(reqU);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("Unsubscribe", null);
            }
        }

        /// <summary>
        /// A fresh Guid string is created once per call and used both in the enter trace and as the
        /// async user state, so the UserState seen in the completion arguments can be matched to
        /// this trace line. The same token is reused if the loop retries.
        /// </summary>
        public void unsubscribeAsync(string sSessionId, string sSubscriptionId)
        {
            string newGuid = Guid.NewGuid().ToString();
            if (Diagnostics.Trace.Active)
            {
                TWE("UnsubscribeAsync", "SessionId = '" + sSessionId + "' - SubscriptionId = '" + sSubscriptionId + "' - UserState = '" + newGuid + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.UnsubscribeRequest reqU = new Siemens.Galvevan.Services.EventBrokerWebService.UnsubscribeRequest();
                        reqU.sessionId = sSessionId;
                        reqU.subscriptionId = sSubscriptionId;
                        m_EventBrokerWebService.unsubscribeAsync(reqU, newGuid);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                TWL("UnsubscribeAsync", null);
            }
        }

        /// <summary>
        /// Returns the event DTO array from the reply, or null when no reply was obtained. Callers
        /// must tell null, meaning no reply, apart from whatever the reply's eventDTOs holds when
        /// there are no events.
        /// </summary>
        public Siemens.Galvevan.Services.EventBrokerWebService.EventDTO[] PullEvents(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("PullEvents", "SessionId = '" + sSessionId + "'");
            }
            Siemens.Galvevan.Services.EventBrokerWebService.PullEventsReply results = null;
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter()) 
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.PullEventsRequest re = new Siemens.Galvevan.Services.EventBrokerWebService.PullEventsRequest();
                        re.sessionId = sSessionId;
                        results = m_EventBrokerWebService.pullEvents(re);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                // The whole reply object, or nothing when it is null, is traced through its
                // ToString.
                TWL("PullEvents", results);
            }
            if (results == null)
            {
                return null;
            }
            return results.eventDTOs;
        }

        /// <summary>
        /// Starts an event pull asynchronously; the events arrive through pullEventsCompleted.
        /// </summary>
        public void PullEventsAsync(string sSessionId)
        {
            if (Diagnostics.Trace.Active)
            {
                TWE("PullEventsAsync", "SessionId = '" + sSessionId + "'");
            }
            ServiceResultArgs SRA = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        Siemens.Galvevan.Services.EventBrokerWebService.PullEventsRequest re = new Siemens.Galvevan.Services.EventBrokerWebService.PullEventsRequest();
                        re.sessionId = sSessionId;
                        // Unlike unsubscribeAsync, the Guid user state is made inside the loop, so
                        // each retry attempt carries a different token and none of them is written
                        // to the trace.
                        string newGuid = Guid.NewGuid().ToString();
                        m_EventBrokerWebService.pullEventsAsync(re, newGuid);
                    }
                }
                catch(Exception ex)
                {
                    CheckServiceInfo(ex, SRA);
                }
            } while(!SRA.Done);
            if (Diagnostics.Trace.Active)
            {
                // This leave line is written directly through TW rather than TWL, so its format
                // includes the session id instead of a return value.
                TW("PullEventsAsync (L) SessionId = '" + sSessionId + "'");
            }
        }

#endregion

		#region trace

        /// <summary>
        /// Formats an entry trace: for example TWE("Subscribe", null) writes "Subscribe (E)", and
        /// with parameters "x" it writes "Subscribe (E) - x"; an empty string is treated like null.
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            if (string.IsNullOrEmpty(sParameters))
            {
                TW(sName + " (E)");
            }
            else
            {
                TW(sName + " (E) - " + sParameters);
            }
        }

        /// <summary>
        /// Formats a leave trace with an optional return value: null gives "Name (L)", and anything
        /// else gives "Name (L) - Return = " followed by its ToString.
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (oReturn == null)
            {
                TW(sName + " (L)");
            }
            else
            {
                TW(sName + " (L) - Return = " + oReturn.ToString());
            }
            
        }

        /// <summary>
        /// Every trace path ends here, and the Active check is repeated so that unguarded TWL calls
        /// write nothing when tracing is off.
        /// </summary>
        private void TW(string sText)
        {
            if (Diagnostics.Trace.Active == false)
            {
                return;
            }
            // All lines from this class share the "SYEBS" category, so they can be filtered
            // together in the trace output.
            Diagnostics.Trace.WriteLine(sText, "SYEBS");
        }

#endregion

#region members
        /// <summary>
        /// Set once in the constructor from the client's default URL and used only by Start when
        /// calling Init1.
        /// </summary>
        private string m_sServiceName;
        /// <summary>
        /// Written by Start from ServiceInfo; every other method reads the inherited ServiceInfo
        /// directly.
        /// </summary>
        private ServiceParameter m_ServiceInfo;
#endregion


        /// <summary>
        /// The single generated client shared by all calls on this manager; SetParameter changes
        /// its URL, proxy and header in place before each request.
        /// </summary>
        private Siemens.Galvevan.Services.EventBrokerWebService.EventBroker_Service m_EventBrokerWebService;
        private List<ServiceParameter> m_listServiceInfos = new List<ServiceParameter>();

    }
}

using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Web.Services.Protocols;
using Siemens.Runtime;
using Siemens.Diagnostics;
using Siemens.Galvevan.Services.Exceptions;
using Siemens.Galvevan.Services.PresenceWebService31;
#pragma warning disable 1591

namespace Siemens.Galvevan.Services.PresenceService
{
    /// <summary>
    /// The class inherits its connection state (Connected, ServiceInfo, AuthenticationStatement)
    /// and the lookup helpers (Init1, GetServiceToUse, CheckServiceInfo, GetServiceInfosEx and the
    /// GetServiceInfo overloads taking an exception or a result) from Service. That state decides
    /// whether each call below finds an endpoint to send to.
    /// </summary>
    public class PresenceManagement31 : Service
    {
        #region Private Member
        /// <summary>
        /// This is the single client object every request in this class goes through. SetParameter
        /// or GetServiceToUse1 rewrite its Url, Proxy and authentication header before requests, so
        /// the endpoint actually used is whichever of those wrote last. The asynchronous methods
        /// depend on the completion handlers the constructor attaches to this instance.
        /// </summary>
        private Presence_Service m_galvevanservicePresence = null;
        /// <summary>
        /// Derived once in the constructor from the client's initial Url. It is passed to Init1 in
        /// Start and to GetServiceInfosEx whenever GetServiceInfo() has to refill the endpoint
        /// pool.
        /// </summary>
        private string m_sServiceName = null;
        /// <summary>
        /// This is the pool of candidate endpoints that GetServiceInfo() picks from. The endpoint
        /// that just failed is removed first, and the pool is refilled from a fresh lookup only
        /// once it is empty, so repeated failures work through the remaining entries before asking
        /// the base class again.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();
        /// <summary>
        /// The endpoint GetServiceToUse1 configures the client from, and the entry GetServiceInfo()
        /// drops from the pool on the next failover. It is copied from the base ServiceInfo in
        /// Start and overwritten by every catch block that assigns a GetServiceInfo result.
        /// PrepareServiceParameter reads the base property instead, not this field.
        /// </summary>
        private ServiceParameter m_ServiceInfo = null;
        /// <summary>
        /// Read only by CheckServiceForAvailability, which returns no client while this flag is
        /// false.
        /// </summary>
        private bool m_bConnected = false;
        #endregion

        /// <summary>
        /// Subscription permission levels. Each member's int is written unchanged into request
        /// status and permission fields (SetAcl and both GetSubscriptions methods), and
        /// GetPermission(int) maps replies back. None, -1, is also what that mapping returns for
        /// any number outside -1..2.
        /// </summary>
        public enum Permissions
        {
            None = -1,
            Active = 0,
            Blocked = 1,
            Pending = 2
        }


        /// <summary>
        /// Presence codes in three groups whose numbers do not overlap: -1 to 10, 1500 to 18500,
        /// and a third group from -32768 up to 16384. Because no two members share a value,
        /// GetUserStatus(int) can match replies exactly, and SetUserPresenceStatus sends a member's
        /// int unchanged.
        /// </summary>
        public enum UserStatus
        {
            // UserStatus
            OSC_Unknown = -1,
            // OSC state
            OSC_DoNotDisturb = 1,
            OSC_BeRightBack = 2,
            OSC_Unavailable = 3,
            OSC_Busy = 4,
            OSC_InMeeting = 5,
            OSC_Available = 10,
            // OCS state
            OCS_Unknown = 1500,
            OCS_Available = 3500,
            OCS_Busy = 6500,
            OCS_donotdisturb = 9500,
            OCS_BeRightBack = 12500,
            OCS_Away = 15500,
            OCS_AppearOffline = 18500,
            // PridaLor state
            ST_Offline = 0x00,  //  0
            ST_InMeeting = 0x08,  //  8
            ST_Active = 0x20,  // 32
            /// <summary>
            /// 96 is 0x40 | 0x20, the same bits as ST_NotUsing and ST_Active together.
            /// </summary>
            ST_Away = 0x60,  // 96
            ST_DND = 0x80,  // 128
            ST_NotUsing = 0x40,  // 64
            ST_Mobile = 0x200, // 512
            /// <summary>
            /// 544 is 0x200 | 0x20, the ST_Mobile and ST_Active values combined (512 + 32).
            /// </summary>
            ST_ActiveMobile = 0x220, // 544
            ST_DontCare = 0x4000, // 16384
            /// <summary>
            /// -0x8000 equals -32768, the lowest 16-bit signed value. As an int enum member it is
            /// simply a negative number, which GetUserStatus(int) matches by exact value.
            /// </summary>
            ST_Unknown = -0x8000, // -32768
        }

        /// <summary>
        /// Media-presence codes 0 to 3. GetMediaStatus(int) maps any other number to Unknown, which
        /// is also default(MediaStatus) because it is 0.
        /// </summary>
        public enum MediaStatus
        {
            Unknown = 0,
            NoCall = 1,
            Connected = 2,
            Offline = 3
        }
        /// <summary>
        /// Instant-messaging codes 0 to 2. GetInstantMessagingStatus(int) maps anything outside
        /// that range to Unknown (0).
        /// </summary>
        public enum InstantMessagingStatus
        {
            Unknown = 0,
            Available = 1,
            Unavailable = 2

        }



        /// <summary>
        /// Numbered from 1, so default(StatusTypes) is 0 and matches neither member.
        /// </summary>
        public enum StatusTypes
        {
            UserPresence = 1,
            MediaPresence = 2,
        }

        /// <summary>
        /// 44538
        /// </summary>
        public enum DeploymentMode
        {
            /// <summary>
            /// GetDeploymentMode maps reply values 0, 1 and 2 onto these three members in
            /// declaration order. Any other value skips SetDeploymentMode and records an error
            /// message on the result instead.
            /// </summary>
            PridaLor = 0,
            IBM_Sametime = 1,
            Microsoft_OCS = 2,
        }


        #region Events
        /// <summary>
        /// Public completion events for the asynchronous calls. Each of the 23 events has exactly
        /// one forwarding handler below, attached in the constructor. That handler raises the event
        /// with this object as sender and passes the client's event arguments on unchanged.
        /// </summary>
        public event deleteACLCompletedEventHandler DeleteAclCompleted;
        public event getACLCompletedEventHandler GetAclCompleted;
        public event getPresenceStatusCompletedEventHandler GetPresenceStatusCompleted;
        public event getSubscriptionsBySubscriberCompletedEventHandler GetSubscriptionsBySubscriberCompleted;
        public event getSubscriptionsForPresentityCompletedEventHandler GetSubscriptionsForPresentityCompleted;
        public event setACLCompletedEventHandler setACLCompleted;
        public event setUserPresenceStatusCompletedEventHandler SetUserPresenceStatusCompleted;
        public event subscribeCompletedEventHandler subscribeCompleted;
        public event getAggMediaPresenceStatusCompletedEventHandler getAggMediaPresenceStatusCompleted;
        public event getResponsibilityForUserIdCompletedEventHandler getResponsibilityForUserIdCompleted;
        public event getDeploymentModeCompletedEventHandler getDeploymentModeCompleted;
        public event getUserPresenceStatusCompletedEventHandler getUserPresenceStatusCompleted;
        public event subscribeListCompletedEventHandler SubscribeListlCompleted;
        public event getUserPreferenceMaxCallsCompletedEventHandler getUserPreferenceMaxCallsCompleted;
        public event unsubscribeCompletedEventHandler unsubscribeCompleted;
        public event setUserPreferenceMaxCallsCompletedEventHandler setUserPreferenceMaxCallsCompleted;
        public event setUserPreferenceReciprocateCompletedEventHandler setUserPreferenceReciprocateCompleted;
        public event getUserPreferenceReciprocateCompletedEventHandler getUserPreferenceReciprocateCompleted;
        public event getUserLocationCompletedEventHandler getUserLocationCompleted;
        public event getUserTimeZoneCompletedEventHandler getUserTimeZoneCompleted;
        public event overrideUserLocationCompletedEventHandler OverrideUserLocationCompleted;
        public event overrideUserTimeZoneCompletedEventHandler OverrideUserTimeZoneCompleted;
        public event overrideUserFreeFormNoteCompletedEventHandler OverrideUserFreeFormNoteCompleted;
        #endregion



        /// <summary>
        /// Chooses the client for a retry from the exception that ended the last attempt. With no
        /// exception it goes straight to CheckServiceForAvailability. A WebException first picks a
        /// new endpoint with GetServiceInfo(); any other exception is passed to Failure.DoException
        /// and null is returned, after the fault detail XML of a SoapException has been traced.
        /// </summary>
        private Presence_Service GetServiceToUseNew(Exception ex, ServiceResultArgs r)
        {
            if (ex == null)
            {
                return CheckServiceForAvailability(m_galvevanservicePresence);
            }

            if (ex is WebException)
            {
                // Picking a new endpoint removes the failed one from m_listServices and may refill
                // the pool. Only m_ServiceInfo changes here; the client's Url is not rewritten in
                // this method.
                m_ServiceInfo = GetServiceInfo();
                if (m_ServiceInfo == null)
                {                    
                    // With no endpoint left, the exception goes to Failure.DoException and null is
                    // returned, the same signal a caller would get when no client is available.
                    Failure.DoException(ex);
                    return null;
                }
                return CheckServiceForAvailability(m_galvevanservicePresence);
            }

            SoapException soex = ex as SoapException;
            if (soex != null)
            {
                TW("SoapException Details: " + soex.Detail.InnerXml);
            }
            Failure.DoException(ex);
            return null;
        }


        /// <summary>
        /// Returns the given client unchanged when it exists and m_bConnected is true, otherwise
        /// null. It never creates or reconfigures a client.
        /// </summary>
        private Presence_Service CheckServiceForAvailability(Presence_Service service)
        {
            // Service not available at moment
            if (service == null)
            {
                return null;
            }

            if (!m_bConnected)
            {
                return null;
            }


            // Service for this server found!
            return service;
        }

        /// <summary>
        /// Builds the single client and sets its request timeout from the local-machine registry
        /// value SoapRequestTimeout, passing 5000 as the default. It then attaches one forwarding
        /// handler per completion event and derives the service name.
        /// </summary>
        public PresenceManagement31()
        {
            m_galvevanservicePresence = new Presence_Service();
            m_galvevanservicePresence.Timeout = Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);            

            // The handlers must be attached exactly once, here. The asynchronous methods only send
            // requests, so results reach callers solely through these client events and their
            // re-raised public counterparts. Attaching a second time would raise each public event
            // twice per completion.
            m_galvevanservicePresence.subscribeListCompleted += new subscribeListCompletedEventHandler(m_galvevanservicePresence_subscribeListCompleted);
            m_galvevanservicePresence.setUserPresenceStatusCompleted += new setUserPresenceStatusCompletedEventHandler(m_galvevanservicePresence_setUserPresenceStatusCompleted);
            m_galvevanservicePresence.getSubscriptionsBySubscriberCompleted += new getSubscriptionsBySubscriberCompletedEventHandler(m_galvevanservicePresence_getSubscriptionsBySubscriberCompleted);
            m_galvevanservicePresence.deleteACLCompleted += new deleteACLCompletedEventHandler(m_galvevanservicePresence_deleteACLCompleted);
            m_galvevanservicePresence.getACLCompleted += new getACLCompletedEventHandler(_PresenceService_getACLCompleted);
            m_galvevanservicePresence.getPresenceStatusCompleted += new getPresenceStatusCompletedEventHandler(_PresenceService_getPresenceStatusCompleted);
            m_galvevanservicePresence.getSubscriptionsForPresentityCompleted += new getSubscriptionsForPresentityCompletedEventHandler(m_galvevanservicePresence_getSubscriptionsForPresentityCompleted);
            m_galvevanservicePresence.setACLCompleted += new setACLCompletedEventHandler(_PresenceService_setACLCompleted);
            m_galvevanservicePresence.subscribeCompleted += new subscribeCompletedEventHandler(_PresenceService_subscribeCompleted);
            m_galvevanservicePresence.getAggMediaPresenceStatusCompleted += new getAggMediaPresenceStatusCompletedEventHandler(GalvevanServicePresence_getAggMediaPresenceStatusCompleted);
            m_galvevanservicePresence.getResponsibilityForUserIdCompleted += new getResponsibilityForUserIdCompletedEventHandler(GalvevanServicePresence_getResponsibilityForUserIdCompleted);
            m_galvevanservicePresence.getDeploymentModeCompleted += new getDeploymentModeCompletedEventHandler(GalvevanServicePresence_getDeploymentModeCompleted);
            m_galvevanservicePresence.getUserPresenceStatusCompleted += new getUserPresenceStatusCompletedEventHandler(GalvevanServicePresence_getUserPresenceStatusCompleted);
            m_galvevanservicePresence.unsubscribeCompleted += new unsubscribeCompletedEventHandler(GalvevanServicePresence_unsubscribeCompleted);
            // sop V3.1
            m_galvevanservicePresence.setUserPreferenceReciprocateCompleted += new setUserPreferenceReciprocateCompletedEventHandler(GalvevanServicePresence_setUserPreferenceReciprocateCompleted);
            m_galvevanservicePresence.getUserPreferenceReciprocateCompleted += new getUserPreferenceReciprocateCompletedEventHandler(GalvevanServicePresence_getUserPreferenceReciprocateCompleted);
            m_galvevanservicePresence.setUserPreferenceMaxCallsCompleted += new setUserPreferenceMaxCallsCompletedEventHandler(GalvevanServicePresence_setUserPreferenceMaxCallsCompleted);
            m_galvevanservicePresence.getUserPreferenceMaxCallsCompleted += new getUserPreferenceMaxCallsCompletedEventHandler(GalvevanServicePresence_getUserPreferenceMaxCallsCompleted);
            m_galvevanservicePresence.getUserLocationCompleted += new getUserLocationCompletedEventHandler(GalvevanServicePresence_getUserLocationCompleted);
            m_galvevanservicePresence.getUserTimeZoneCompleted += new getUserTimeZoneCompletedEventHandler(GalvevanServicePresence_getUserTimeZoneCompleted);
            m_galvevanservicePresence.overrideUserTimeZoneCompleted += new overrideUserTimeZoneCompletedEventHandler(GalvevanservicePresence_overrideUserTimeZoneCompleted);
            m_galvevanservicePresence.overrideUserLocationCompleted += new overrideUserLocationCompletedEventHandler(GalvevanservicePresence_overrideUserLocationCompleted);
            m_galvevanservicePresence.overrideUserFreeFormNoteCompleted += new overrideUserFreeFormNoteCompletedEventHandler(m_galvevanservicePresence_overrideUserFreeFormNoteCompleted);           

            // This must run after the client is created, because the name is taken from the
            // client's initial Url, before any SetParameter call replaces that Url with an
            // endpoint URI.
            m_sServiceName = GetServiceNameFromUrl(m_galvevanservicePresence.Url);            
        }


        /// <summary>
        /// Connects the base service through Init1, passing the stored service name and an empty
        /// string as the last argument. It then copies the base ServiceInfo into m_ServiceInfo.
        /// DeleteAcl, GetAcl, RejectSubscriber, BlockSubscriber, AcceptSubscriber and
        /// SetUserPresenceStatus send nothing until m_ServiceInfo is set, here or by a failover in
        /// another call.
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            ServiceResultArgs Result = this.Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");
            m_ServiceInfo = this.ServiceInfo;

            if (m_ServiceInfo == null)
            {
                // When no endpoint was found, the result is changed to carry a no-service message
                // before it is returned. The caller gets a result object either way, not an
                // exception.
                Result.ChangeTo("no service found", "reconnect is started");
            }
            return Result;
        }



        #region EventHandler
        /// <summary>
        /// Forwarding handlers: each re-raises the matching public event with this object as
        /// sender, so subscribers never see the client instance itself. When an event has no
        /// subscribers, the completion is dropped without any other effect. Only the first five
        /// handlers also write trace enter and leave lines around the forwarding.
        /// </summary>
        private void m_galvevanservicePresence_subscribeListCompleted(object sender, subscribeListCompletedEventArgs e)
        {
            TWE("SubscribeListlCompleted", null);
            if (SubscribeListlCompleted != null)
                SubscribeListlCompleted(this, e);
            TWL("SubscribeListlCompleted", null);
        }

        private void m_galvevanservicePresence_setUserPresenceStatusCompleted(object sender, setUserPresenceStatusCompletedEventArgs e)
        {
            TWE("SetUserPresenceStatusCompleted", null);
            if (SetUserPresenceStatusCompleted != null)
                SetUserPresenceStatusCompleted(this, e);
            TWL("SetUserPresenceStatusCompleted", null);
        }

        private void m_galvevanservicePresence_getSubscriptionsBySubscriberCompleted(object sender, getSubscriptionsBySubscriberCompletedEventArgs e)
        {
            TWE("GetSubscriptionsBySubscriberCompleted", null);
            if (GetSubscriptionsBySubscriberCompleted != null)
                GetSubscriptionsBySubscriberCompleted(this, e);
            TWL("GetSubscriptionsBySubscriberCompleted", null);
        }

        private void m_galvevanservicePresence_deleteACLCompleted(object sender, deleteACLCompletedEventArgs e)
        {
            TWE("DeleteAclCompleted", null);
            if (DeleteAclCompleted != null)
                DeleteAclCompleted(this, e);
            TWL("DeleteAclCompleted", null);
        }

        private void m_galvevanservicePresence_getSubscriptionsForPresentityCompleted(object sender, getSubscriptionsForPresentityCompletedEventArgs e)
        {
            TWE("GetSubscriptionsForPresentityCompleted", null);
            if (GetSubscriptionsForPresentityCompleted != null)
                GetSubscriptionsForPresentityCompleted(this, e);
            TWL("GetSubscriptionsForPresentityCompleted", null);
        }

        /// <summary>
        /// From here on the handlers forward without tracing. The event arguments pass through
        /// untouched, so errors and cancellation reported by the client stay in those arguments for
        /// the subscriber to check.
        /// </summary>
        private void m_galvevanservicePresence_overrideUserFreeFormNoteCompleted(object sender, overrideUserFreeFormNoteCompletedEventArgs e)
        {
            if (OverrideUserFreeFormNoteCompleted != null)
                OverrideUserFreeFormNoteCompleted(this, e);
        }

        private void GalvevanservicePresence_overrideUserTimeZoneCompleted(object sender, overrideUserTimeZoneCompletedEventArgs e)
        {
            if (OverrideUserTimeZoneCompleted != null)
                OverrideUserTimeZoneCompleted(this, e);
        }

        private void GalvevanservicePresence_overrideUserLocationCompleted(object sender, overrideUserLocationCompletedEventArgs e)
        {
            if (OverrideUserLocationCompleted != null)
                OverrideUserLocationCompleted(this, e);
        }

        private void GalvevanServicePresence_getUserTimeZoneCompleted(object sender, getUserTimeZoneCompletedEventArgs e)
        {
            if (getUserTimeZoneCompleted != null)
                getUserTimeZoneCompleted(this, e);
        }

        private void GalvevanServicePresence_getUserLocationCompleted(object sender, getUserLocationCompletedEventArgs e)
        {
            if (getUserLocationCompleted != null)
                getUserLocationCompleted(this, e);
        }

        private void GalvevanServicePresence_getUserPreferenceMaxCallsCompleted(object sender, getUserPreferenceMaxCallsCompletedEventArgs e)
        {
            if (getUserPreferenceMaxCallsCompleted != null)
                getUserPreferenceMaxCallsCompleted(this, e);
        }

        private void GalvevanServicePresence_setUserPreferenceMaxCallsCompleted(object sender, setUserPreferenceMaxCallsCompletedEventArgs e)
        {
            if (setUserPreferenceMaxCallsCompleted != null)
                setUserPreferenceMaxCallsCompleted(this, e);
        }

        private void GalvevanServicePresence_getUserPreferenceReciprocateCompleted(object sender, getUserPreferenceReciprocateCompletedEventArgs e)
        {
            if (getUserPreferenceReciprocateCompleted != null)
                getUserPreferenceReciprocateCompleted(this, e);
        }

        private void GalvevanServicePresence_setUserPreferenceReciprocateCompleted(object sender, setUserPreferenceReciprocateCompletedEventArgs e)
        {
            if (setUserPreferenceReciprocateCompleted != null)
                setUserPreferenceReciprocateCompleted(this, e);
        }

        private void GalvevanServicePresence_unsubscribeCompleted(object sender, unsubscribeCompletedEventArgs e)
        {
            if (unsubscribeCompleted != null)
                unsubscribeCompleted(this, e);
        }

        private void GalvevanServicePresence_getUserPresenceStatusCompleted(object sender, getUserPresenceStatusCompletedEventArgs e)
        {
            if (getUserPresenceStatusCompleted != null)
                getUserPresenceStatusCompleted(this, e);
        }

        private void GalvevanServicePresence_getDeploymentModeCompleted(object sender, getDeploymentModeCompletedEventArgs e)
        {
            if (getDeploymentModeCompleted != null)
                getDeploymentModeCompleted(this, e);
        }

        private void GalvevanServicePresence_getResponsibilityForUserIdCompleted(object sender, getResponsibilityForUserIdCompletedEventArgs e)
        {
            if (getResponsibilityForUserIdCompleted != null)
                getResponsibilityForUserIdCompleted(this, e);
        }

        private void GalvevanServicePresence_getAggMediaPresenceStatusCompleted(object sender, getAggMediaPresenceStatusCompletedEventArgs e)
        {
            if (getAggMediaPresenceStatusCompleted != null)
                getAggMediaPresenceStatusCompleted(this, e);
        }

        /// <summary>
        /// Note the lowercase public event names on this and several other handlers. Subscribers
        /// must use the names as declared in the events region.
        /// </summary>
        private void _PresenceService_subscribeCompleted(object sender, subscribeCompletedEventArgs e)
        {
            if (subscribeCompleted != null)
                subscribeCompleted(this, e);
        }

        private void _PresenceService_setACLCompleted(object sender, setACLCompletedEventArgs e)
        {
            if (setACLCompleted != null)
                setACLCompleted(this, e);
        }

        private void _PresenceService_getPresenceStatusCompleted(object sender, getPresenceStatusCompletedEventArgs e)
        {
            if (GetPresenceStatusCompleted != null)
                GetPresenceStatusCompleted(this, e);
        }

        private void _PresenceService_getACLCompleted(object sender, getACLCompletedEventArgs e)
        {
            if (GetAclCompleted != null)
                GetAclCompleted(this, e);
        }





        #endregion

        /// <summary>
        /// Reads base.Connected twice, once to trace a not-connected message and once for the
        /// return value. SubscribeList is its only caller and uses it as a gate before any request.
        /// </summary>
        private bool IsConnected()
        {
            if (!base.Connected)
            {
                TW("PersenceManagement - service is not connected");
            }
            return base.Connected;
        }



        /// <summary>
        /// Fails over to another endpoint. It clears Connected, drops the current m_ServiceInfo
        /// from the pool and refills the pool when empty. It then picks one entry, at random if
        /// there are several, and sets Connected again. It returns null, leaving Connected false,
        /// when the pool is still empty.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter oSelectedParams = null;
            // Connected is cleared first so that it stays false on the path where no endpoint is
            // found. Both selection branches below set it back to true.
            Connected = false;

            // Dropping the endpoint that just failed means the next pick cannot return it while
            // other pool entries remain. For example, with pool [A, B] and A current, A is removed
            // and B is chosen.
            if (m_ServiceInfo != null && m_listServices.Contains(m_ServiceInfo))
            {
                m_listServices.Remove(m_ServiceInfo);
            }

            if (m_listServices.Count < 1)
            {
                // The pool is refilled only when it is empty, and the refill is not filtered
                // against the entry just removed. A null Services array from the lookup is
                // replaced by an empty one, because AddRange throws on null. The method then ends
                // with null and Connected false.
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            if (m_listServices.Count > 1)
            {
                // The seed is the tick count cast to int, which keeps only its low 32 bits in an
                // unchecked context. A new Random is created on every failover.
                Random random = new Random((int)DateTime.Now.Ticks);
                int iRandomNumber = random.Next();
                // Next() returns a non-negative int, so the remainder is always a valid index. For
                // example, with 3 pool entries and Next() = 1234567, 1234567 % 3 = 1, which picks
                // the second entry.
                int iIndex = iRandomNumber % m_listServices.Count;
                oSelectedParams = m_listServices[iIndex];
                Connected = true;
                TW("service found and select on this server: " + oSelectedParams.URI);
            }
            else if (m_listServices.Count == 1)
            {
                // With a single entry there is nothing to choose, so that entry is taken even if
                // it is the one just refilled after a failure.
                oSelectedParams = m_listServices[0];
                Connected = true;
                TW("only one service found at this server: " + oSelectedParams.URI);
            }
            // Null means no endpoint is left. GetServiceToUse1 and GetServiceToUseNew test for it
            // to stop retrying.
            return oSelectedParams;
        }




        #region private functions
        /// <summary>
        /// Wraps the base class's authentication statement in a SOAP header object under a fixed
        /// key name. SetParameter and GetServiceToUse1 attach that header to the client.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement)
        {
            SoapHeaderAuthentication AuthenticationHeader = new SoapHeaderAuthentication();
            AuthenticationHeader.Key = "AUTHN_STATEMENT";
            AuthenticationHeader.Value = AuthenticationStatement;
            return AuthenticationHeader;
        }

        /// <summary>
        /// Readies the client at the start of each pass of the loop-based calls. If the base
        /// ServiceInfo is null it asks GetServiceToUse(null) for an endpoint and configures the
        /// client only on success; otherwise it configures from the current ServiceInfo. A false
        /// return means no request is sent in that pass, and each caller decides whether that ends
        /// its loop.
        /// </summary>
        private bool PrepareServiceParameter()
        {
            bool bRet = false;
            if (ServiceInfo == null)
            {
                // Only Successful is checked here. SetParameter reads ServiceInfo.URI straight
                // after, so a successful lookup that left ServiceInfo null would throw
                // NullReferenceException there. That exception would then land in the caller's
                // catch block.
                GetServiceResultArgs Result = GetServiceToUse(null);
                if (Result.Successful)
                {
                    SetParameter();
                    bRet = true;
                }
                else
                {
                    TW("no Presence service available, reconnect for this service is started");
                    bRet = false;
                }
            }
            else
            {
                SetParameter();
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Points the client at the base ServiceInfo endpoint: its URL, its proxy and the
        /// connection pool for that URI, then the authentication header.
        /// </summary>
        private void SetParameter()
        {
            m_galvevanservicePresence.Url = ServiceInfo.URI;
            m_galvevanservicePresence.Proxy = ServiceInfo.Proxy;
            SetConnectionPool(ServiceInfo.URI);
            string sAuthenticationStatement = AuthenticationStatement;
            // When the statement is empty the header is left as it was, so a header attached by an
            // earlier call stays on the client.
            if (!string.IsNullOrEmpty(sAuthenticationStatement))
            {
                m_galvevanservicePresence.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(sAuthenticationStatement);
            }
        }


        #endregion

        #region public function
        // PridaLor v3.1:
        // Method for retrieving the subscription preference of a user.
        public int GetUserPreferenceSubscription(string sPresentity)
        {
            // Blocking read of a presentity's subscription preference. Exceptions go to
            // CheckServiceInfo together with r, and the loop repeats until r reports Done. Nothing
            // in the try block touches r, so after a successful call, or a pass where
            // PrepareServiceParameter returned false, the exit depends on the Done value the
            // constructor gave r.
            TWE("GetUserPreferenceSubscription", "Presentity = '" + sPresentity + "'");

            ServiceResultArgs result = new ServiceResultArgs(true);
            GetUserPreferenceSubscriptionReply oReply = null;
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        GetUserPreferenceSubscriptionRequest oRequest = new GetUserPreferenceSubscriptionRequest();
                        oRequest.presentity = sPresentity;

                        oReply = m_galvevanservicePresence.getUserPreferenceSubscription(oRequest);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, result);
                }

            } while (!result.Done);

            // error occurred
            if (oReply == null)
            {
                TWL("GetUserPreferenceSubscription", null);
                // 0 is returned both when the service replies 0 and when no reply was obtained.
                return 0;
            }

            // service returns an int only - no details.
            TWL("GetUserPreferenceSubscription", oReply.subscriptionPreference);
            return oReply.subscriptionPreference;
        }

        /// <summary>
        /// Sends the same request without waiting, in the same CheckServiceInfo loop. The
        /// constructor attaches no handler for this operation's completion and no public event
        /// exists for it, so this class raises nothing when the reply arrives.
        /// </summary>
        private void GetUserPreferenceSubscriptionAsync(string sPresentity)
        {
            TWE("GetUserPreferenceSubscriptionAsync", "Presentity = '" + sPresentity + "'");
            ServiceResultArgs result = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        GetUserPreferenceSubscriptionRequest oRequest = new GetUserPreferenceSubscriptionRequest();
                        oRequest.presentity = sPresentity;

                        m_galvevanservicePresence.getUserPreferenceSubscriptionAsync(oRequest);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, result);
                }
            } while (!result.Done);
            TWL("GetUserPreferenceSubscriptionAsync", null);
        }


        /// <summary>
        /// 44539
        /// </summary>
        /// <returns></returns>
        public PresenceSubscriberPresentityStatus[] GetSubscriptionsForPresentity(string sPresentity, Permissions ePermission)
        {
            // Lists the subscriptions on a presentity, filtered by permission. The enum's int,
            // from -1 for None to 2 for Pending, goes into request.status. It uses the same
            // CheckServiceInfo loop as GetUserPreferenceSubscription and returns null when no
            // reply was obtained.
            TWE("GetSubscriptionsForPresentity", "Presentity = '" + sPresentity + "' - Permission = '" + ePermission + "'");

            PresenceSubscriberPresentityStatus[] result = null;
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetSubscriptionsForPresentityRequest request = new PresenceWebService31.GetSubscriptionsForPresentityRequest();
                        request.presentity = sPresentity;
                        request.status = (int)ePermission;

                        result = m_galvevanservicePresence.getSubscriptionsForPresentity(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            }
            while (!r.Done);
            // TWL formats the array through string concatenation, which for an array yields its
            // type name rather than its entries.
            TWL("GetSubscriptionsForPresentity", result);
            return result;
        }

        /// <summary>
        /// This variant takes the status as a raw int, so any number, not just a Permissions value,
        /// can be sent. The reply arrives through GetSubscriptionsForPresentityCompleted.
        /// </summary>
        private void GetSubscriptionsForPresentityAsync(string sPresentity, int iStatus)
        {
            TWE("GetSubscriptionsForPresentityAsync", "Presentity = '" + sPresentity + "' - Status = " + iStatus);
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetSubscriptionsForPresentityRequest oRequest = new PresenceWebService31.GetSubscriptionsForPresentityRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.status = iStatus;

                        m_galvevanservicePresence.getSubscriptionsForPresentityAsync(oRequest);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            }
            while (!r.Done);
            TWL("GetSubscriptionsForPresentityAsync", null);
        }

        /// <summary>
        /// 44538
        /// </summary>
        /// <returns></returns>
        public GetDeploymentModeResultArgs GetDeploymentMode()
        {
            // Asks the service which deployment mode it runs in and returns it inside a result
            // object. Exceptions go to CheckServiceInfo with that result.
            TWE("GetDeploymentMode", "");
            GetDeploymentModeReply oReply = null;

            GetDeploymentModeResultArgs Result = new GetDeploymentModeResultArgs();
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        // oReply is used without a null check. A null reply would raise
                        // NullReferenceException inside the try block, which goes to
                        // CheckServiceInfo like any other failure.
                        oReply = m_galvevanservicePresence.getDeploymentMode(new PresenceWebService31.GetDeploymentModeRequest());
                        // Values 0, 1 and 2 map to the three DeploymentMode members in declaration
                        // order, so a reply of 2 selects the third member. Any other number is
                        // traced and passed to ChangeTo as a message, and SetDeploymentMode is not
                        // called.
                        switch (oReply.deploymentMode)
                        {
                            case 0:
                                Result.SetDeploymentMode(DeploymentMode.PridaLor);
                                break;
                            case 1:
                                Result.SetDeploymentMode(DeploymentMode.IBM_Sametime);
                                break;
                            case 2:
                                Result.SetDeploymentMode(DeploymentMode.Microsoft_OCS);
                                break;
                            default:
                                TW("Unknown deployment mode: " + oReply.deploymentMode.ToString());
                                Result.ChangeTo("Unknown deployment mode: " + oReply.deploymentMode.ToString(), "");
                                break;
                        }
                    }
                    else
                    {
                        // Unlike the plain CheckServiceInfo loops, a failed
                        // PrepareServiceParameter sets Done here. The call therefore returns the
                        // untouched default result as soon as no endpoint is available.
                        Result.Done = true;
                    }
                    }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, Result);
                }
            }
            while (!Result.Done);
            TWL("GetDeploymentMode", Result);
            return Result;
        }


        /// <summary>
        /// Sends the deployment-mode request without waiting. The mode itself arrives through
        /// getDeploymentModeCompleted.
        /// </summary>
        private ServiceResultArgs GetDeploymentModeAsync()
        {
            TWE("GetDeploymentModeAsync", "");
            ServiceResultArgs Result = new ServiceResultArgs(true);

            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        m_galvevanservicePresence.getDeploymentModeAsync(new PresenceWebService31.GetDeploymentModeRequest());
                        // ChangeTo(true) records only that the request was handed to the client,
                        // not that the service answered.
                        Result.ChangeTo(true);
                    }
                }
                catch (Exception e)
                {
                    CheckServiceInfo(e, Result);
                }
            }
            while (!Result.Done);
            TWL("GetDeploymentModeAsync", Result);
            return Result;
        }

        /// <summary>
        /// Sends a location override for a presentity. The call's return value is not read, so the
        /// result reflects only the loop's failure handling and not the service's answer.
        /// </summary>
        public ServiceResultArgs OverrideUserLocation(string sPresentity, string sLocation)
        {
            TWE("OverrideUserLocation", "Presentity = '" + sPresentity + "' - Location = '" + sLocation + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserLocationRequest request = new PresenceWebService31.OverrideUserLocationRequest();
                        request.presentity = sPresentity;
                        request.location = sLocation;

                        m_galvevanservicePresence.overrideUserLocation(request);
                    }

                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);
            TWL("OverrideUserLocation", r);
            return r;
        }

        /// <summary>
        /// Fire-and-forget version of the location override. The outcome arrives through
        /// OverrideUserLocationCompleted.
        /// </summary>
        private ServiceResultArgs OverrideUserLocationAsync(string sPresentity, string sLocation)
        {
            TWE("OverrideUserLocationAsync", "Presentity = '" + sPresentity + "' - Location = '" + sLocation + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserLocationRequest request = new PresenceWebService31.OverrideUserLocationRequest();
                        request.presentity = sPresentity;
                        request.location = sLocation;

                        m_galvevanservicePresence.overrideUserLocationAsync(request);
                        // This marks the result successful once the request has been queued on the
                        // client.
                        r.ChangeTo(true);
                    }

                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);

            TWL("OverrideUserLocationAsync", r);
            return r;
        }

        /// <summary>
        /// Sends a time-zone override for a presentity. Unlike the location override, it passes the
        /// reply's success flag to ChangeTo, so the result reflects the service's answer.
        /// </summary>
        public ServiceResultArgs OverrideUserTimeZone(string sPresentity, string sTimeZone)
        {
            TWE("OverrideUserLocation", "Presentity = '" + sPresentity + "' - TimeZone = '" + sTimeZone + "'");

            OverrideUserTimeZoneReply oReply = null;
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserTimeZoneRequest request = new PresenceWebService31.OverrideUserTimeZoneRequest();
                        request.presentity = sPresentity;
                        request.timeZone = sTimeZone;

                        oReply = m_galvevanservicePresence.overrideUserTimeZone(request);
                        // oReply.success is read without a null check. A null reply would throw
                        // here and go to CheckServiceInfo.
                        r.ChangeTo(oReply.success);                        
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);

            TWL("OverrideUserTimeZone", r);
            return r;
        }


        /// <summary>
        /// Fire-and-forget time-zone override. It starts from the parameterless ServiceResultArgs
        /// constructor, unlike the other loops in this class, so its first Done check reads
        /// whatever that constructor sets.
        /// </summary>
        private ServiceResultArgs OverrideUserTimeZoneAsync(string sPresentity, string sTimeZone)
        {
            TWE("OverrideUserTimeZoneAsync", "Presentity = '" + sPresentity + "' - TimeZone = '" + sTimeZone + "'");
            ServiceResultArgs r = new ServiceResultArgs();
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserTimeZoneRequest request = new PresenceWebService31.OverrideUserTimeZoneRequest();
                        request.presentity = sPresentity;
                        request.timeZone = sTimeZone;

                        m_galvevanservicePresence.overrideUserTimeZoneAsync(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);
            TWL("OverrideUserTimeZoneAsync", r);
            return r;
        }

        /// <summary>
        /// Reads a presentity's reciprocate preference. SetReciprocatePreference stores the reply's
        /// flag in the result. A failed PrepareServiceParameter sets Done, so the call then returns
        /// without a preference set.
        /// </summary>
        public GetUserPreferenceReciprocateResultArgs GetUserPreferenceReciprocate(string sPresentity)
        {
            TWE("GetUserPreferenceReciprocate", "Presentity = '" + sPresentity + "'");
            GetUserPreferenceReciprocateReply oReply = null;
            GetUserPreferenceReciprocateResultArgs Result = new GetUserPreferenceReciprocateResultArgs();
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserPreferenceReciprocateRequest request = new PresenceWebService31.GetUserPreferenceReciprocateRequest();
                        request.presentity = sPresentity;

                        oReply = m_galvevanservicePresence.getUserPreferenceReciprocate(request);
                        // oReply is dereferenced directly. A null reply throws, and
                        // CheckServiceInfo handles the exception like any other failure.
                        Result.SetReciprocatePreference(oReply.reciprocatePreference);
                    }
                    else
                    {
                        Result.Done = true;
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, Result);
                }
            }
            while (!Result.Done);
            TWL("GetUserPreferenceReciprocate", Result);
            return Result;
        }

        /// <summary>
        /// This method asynchronously retrieves the user preference of a given user.
        /// </summary>
        /// <param name="sPresentity"></param>
        private ServiceResultArgs GetUserPreferenceReciprocateAsync(string sPresentity)
        {
            // The returned result shows only how the send went. The preference itself arrives
            // through getUserPreferenceReciprocateCompleted.
            TWE("GetUserPreferenceReciprocateAsync", "Presentity = '" + sPresentity + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {                        
                        PresenceWebService31.GetUserPreferenceReciprocateRequest request = new PresenceWebService31.GetUserPreferenceReciprocateRequest();
                        request.presentity = sPresentity;

                        m_galvevanservicePresence.getUserPreferenceReciprocateAsync(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            }
            while (!r.Done);
            TWL("GetUserPreferenceReciprocateAsync", r);
            return r;
        }

        /// <summary>
        /// Reads a presentity's maximum-calls preference, using the same CheckServiceInfo loop as
        /// GetUserPreferenceSubscription.
        /// </summary>
        public int GetUserPreferenceMaxCalls(string sPresentity)
        {
            TWE("GetUserPreferenceMaxCalls", "Presentity = '" + sPresentity + "'");

            ServiceResultArgs r = new ServiceResultArgs(true);
            GetUserPreferenceMaxCallsReply oReply = null;
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserPreferenceMaxCallsRequest request = new PresenceWebService31.GetUserPreferenceMaxCallsRequest();
                        request.presentity = sPresentity;

                        oReply = m_galvevanservicePresence.getUserPreferenceMaxCalls(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);

            // error occurred
            if (oReply == null)
            {
                TWL("GetUserPreferenceMaxCalls", null);
                // 0 is returned when no reply was obtained, the same value a reply of 0 would
                // give.
                return 0;
            }

            TWL("GetUserPreferenceMaxCalls", oReply.maxCallsPreference);
            return oReply.maxCallsPreference;
        }


        /// <summary>
        /// Sends the max-calls read without waiting. The value arrives through
        /// getUserPreferenceMaxCallsCompleted.
        /// </summary>
        private ServiceResultArgs GetUserPreferenceMaxCallsAsync(string sPresentity)
        {
            TWE("GetUserPreferenceMaxCallsAsync", "Presentity = '" + sPresentity + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);

            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserPreferenceMaxCallsRequest request = new PresenceWebService31.GetUserPreferenceMaxCallsRequest();
                        request.presentity = sPresentity;

                        m_galvevanservicePresence.getUserPreferenceMaxCallsAsync(request);
                    }
                }
                catch (Exception ex)
                {                    
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);

            TWL("GetUserPreferenceMaxCallsAsync", r);
            return r;
        }


        /// <summary>
        /// Sets a presentity's maximum-calls preference and returns the service's success flag
        /// directly rather than a result object. ChangeTo(oReply.success) also updates r, whose
        /// Done value the loop test reads.
        /// </summary>
        public bool SetUserPreferenceMaxCalls(string sPresentity, int maxCallsPreference)
        {
            TWE("SetUserPreferenceMaxCalls", "Presentity = '" + sPresentity + "' - MaxCallsPreferences = '" + maxCallsPreference.ToString() + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            SetUserPreferenceMaxCallsReply oReply = null;
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetUserPreferenceMaxCallsRequest request = new PresenceWebService31.SetUserPreferenceMaxCallsRequest();
                        request.presentity = sPresentity;
                        request.maxCallsPreference = maxCallsPreference;

                        oReply = m_galvevanservicePresence.setUserPreferenceMaxCalls(request);
                        r.ChangeTo(oReply.success);
                    }
                }
                catch (Exception ex)
                {                    
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);

            if (oReply == null)
            {
                TWL("SetUserPreferenceMaxCalls", false);
                // false covers both a refusal from the service and the case where no reply was
                // obtained at all.
                return false;
            }

            TWL("SetUserPreferenceMaxCalls", oReply.success);
            return oReply.success;
        }

        /// <summary>
        /// Sends the max-calls update without waiting. The outcome arrives through
        /// setUserPreferenceMaxCallsCompleted.
        /// </summary>
        private void SetUserPreferenceMaxCallsAsync(string sPresentity, int maxCallsPreference)
        {
            TWE("SetUserPreferenceMaxCallsAsync", "Presentity = '" + sPresentity + "' - MaxCallsPreferences = '" + maxCallsPreference.ToString() + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);

            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetUserPreferenceMaxCallsRequest request = new PresenceWebService31.SetUserPreferenceMaxCallsRequest();
                        request.presentity = sPresentity;
                        request.maxCallsPreference = maxCallsPreference;

                        m_galvevanservicePresence.setUserPreferenceMaxCallsAsync(request);
                    }
                }
                catch (Exception ex)
                {                    
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);
            TWL("SetUserPreferenceMaxCallsAsync", r);
        }


        public ServiceResultArgs SetUserPreferenceReciprocate(string sPresentity, bool reciprocate)
        {
            // Sets a presentity's reciprocate preference. The loop uses its own flag instead of
            // Result.Done. The return value of setUserPreferenceReciprocate is not read, so
            // success here means only that the call returned without throwing.
            TWE("SetUserPreferenceReciprocate", "Presentity = '" + sPresentity + "', Reciprocate = '" + reciprocate.ToString() + "'");

            bool bSuccess = false;
            ServiceResultArgs Result = new ServiceResultArgs();
            do
            {
                try
                {
                    // bSuccess is reset at the start of each pass. A pass where
                    // PrepareServiceParameter fails ends the loop with a failed result, as does a
                    // SOAP fault or a failover that finds no further service.
                    bSuccess = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetUserPreferenceReciprocateRequest request = new PresenceWebService31.SetUserPreferenceReciprocateRequest();
                        request.presentity = sPresentity;
                        request.reciprocatePreference = reciprocate;                        

                        m_galvevanservicePresence.setUserPreferenceReciprocate(request);
                        Result.ChangeTo(true);
                        bSuccess = true;
                    }
                    else
                    {
                        Result.ChangeTo(false);
                        bSuccess = true;
                    }
                }
                catch (Exception e)
                {
                    Result.ChangeTo(e);
                    // The stack trace is written for every exception, SOAP faults included, before
                    // the failover decision below.
                    Failure.DoStackTrace(e);
                    // On a SOAP fault the loop ends with the exception stored in the result. Other
                    // exceptions switch the service and retry while a service remains.
                    m_ServiceInfo = GetServiceInfo(e);
                    if (e is SoapException || m_ServiceInfo == null)
                    {
                        bSuccess = true;
                    }
                }
            }
            while (!bSuccess);
            TWL("SetUserPreferenceReciprocate", Result);
            return Result;
        }

        /// <summary>
        /// Fire-and-forget variant. If PrepareServiceParameter fails, bSuccess stays false and
        /// another pass starts. A non-SOAP exception also starts another pass whatever
        /// m_ServiceInfo becomes, because there is no null check on m_ServiceInfo here.
        /// </summary>
        private ServiceResultArgs SetUserPreferenceReciprocateAsync(string sPresentity, bool reciprocate)
        {
            TWE("SetUserPreferenceReciprocateAsync", "Presentity = '" + sPresentity + "', Reciprocate = '" + reciprocate.ToString() + "'");

            bool bSuccess = false;
            ServiceResultArgs Result = new ServiceResultArgs();
            do
            {
                try
                {
                    bSuccess = false;

                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetUserPreferenceReciprocateRequest request = new PresenceWebService31.SetUserPreferenceReciprocateRequest();
                        request.presentity = sPresentity;
                        request.reciprocatePreference = reciprocate;                        

                        m_galvevanservicePresence.setUserPreferenceReciprocateAsync(request);
                        // The result is marked successful once the request has been queued. The
                        // service's answer arrives through setUserPreferenceReciprocateCompleted.
                        Result.ChangeTo(true);
                        bSuccess = true;
                    }                    
                }
                catch (Exception e)
                {
                    Result.ChangeTo(e);
                    Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (e is SoapException)
                    {
                        bSuccess = true;
                    }
                }
            }
            while (!bSuccess);
            TWL("SetUserPreferenceReciprocateAsync", Result);
            return Result;
        }

        /// <summary>
        /// Asks the service for the responsibility string of a presentity. It uses the same
        /// CheckServiceInfo loop as GetUserPreferenceSubscription.
        /// </summary>
        public string GetResponsibilityForUserId(string sPresentity)
        {
            TWE("GetResponsibilityForUserId", "Presentity = '" + sPresentity + "'");

            ServiceResultArgs r = new ServiceResultArgs(true);
            GetResponsibilityForUserIdReply oReply = null;
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetResponsibilityForUserIdRequest request = new PresenceWebService31.GetResponsibilityForUserIdRequest();
                        request.presentity = sPresentity;

                        oReply = m_galvevanservicePresence.getResponsibilityForUserId(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }                
            } while (!r.Done);

            if (oReply == null)
            {
                TWL("GetResponsibilityForUserId", null);
                // null is returned when the loop ended without a reply.
                return null;
            }

            TWL("GetResponsibilityForUserId", oReply.responsibility);
            return oReply.responsibility;
        }

        /// <summary>
        /// Sends the responsibility lookup without waiting. The string arrives through
        /// getResponsibilityForUserIdCompleted.
        /// </summary>
        private void GetResponsibilityForUserIdAsync(string sPresentity)
        {
            TWE("GetResponsibilityForUserIdAsync", "Presentity = '" + sPresentity + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {                        
                        PresenceWebService31.GetResponsibilityForUserIdRequest request = new PresenceWebService31.GetResponsibilityForUserIdRequest();
                        request.presentity = sPresentity;

                        m_galvevanservicePresence.getResponsibilityForUserIdAsync(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);
            TWL("GetResponsibilityForUserIdAsync", null);
        }

        public UserPresenceStatusResultArgs31 GetUserPresenceStatus(string sSubscriber, string[] presentities)
        {
            // presentities must not be null, because its Length is read for this trace line before
            // anything else. A null array therefore throws NullReferenceException out of the
            // method before any request is made.
            TWE("GetUserPresenceStatus", "Subscriber = '" + sSubscriber + " - # Presentities = '" + presentities.Length.ToString() + "'");

            PresenceUserStatus[] oReply = null;

            UserPresenceStatusResultArgs31 Result = new UserPresenceStatusResultArgs31();
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserPresenceStatusRequest request = new PresenceWebService31.GetUserPresenceStatusRequest();
                        request.subscriber = sSubscriber;
                        request.presentities = presentities;

                        oReply = m_galvevanservicePresence.getUserPresenceStatus(request);
                        // Each reply replaces Result with a new object built from the reply array,
                        // so the loop's Done test then reads that new object's state. A failed
                        // PrepareServiceParameter instead sets Done on the default object.
                        Result = new UserPresenceStatusResultArgs31(oReply);
                    }
                    else
                    {
                        Result.Done = true;
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, Result);
                }
            } while (!Result.Done);
            TWE("GetUserPresenceStatus", Result.ToString());
            return Result;
        }

        /// <summary>
        /// Requests the user presence status of the given presentities asynchronously.
        /// </summary>
        /// <param name="sSubscriber">subscriber of the status</param>
        /// <param name="presentities">array of presentities</param>
        private void GetUserPresenceStatusAsync(string sSubscriber, string[] presentities)
        {
            // The same null requirement on presentities applies here, again because of the Length
            // call in the trace string.
            TWE("GetUserPresenceStatusAsync", "Subscriber = '" + sSubscriber + "' - ' # of presentities = '" + presentities.Length.ToString() + "'");
            ServiceResultArgs r = new ServiceResultArgs(true);
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserPresenceStatusRequest request = new PresenceWebService31.GetUserPresenceStatusRequest();
                        request.subscriber = sSubscriber;
                        request.presentities = presentities;

                        m_galvevanservicePresence.getUserPresenceStatusAsync(request);
                    }
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, r);
                }
            } while (!r.Done);
            TWL("GetUserPresenceStatusAsync", r);
        }



        /// <summary>
        /// Subscribes one subscriber to a list of presentities in a single request. It first
        /// requires base.Connected through IsConnected and returns a fresh empty result without
        /// sending anything when that is false.
        /// </summary>
        public SubscribeListResultArgs SubscribeList(string[] asPresentities, string sSubscriber)
        {
            var Result = new SubscribeListResultArgs();
            // asPresentities is walked only while tracing is active. Each item is followed by ';',
            // so {"a", "b"} is traced as "a;b;".
            if (Trace.Active)
            {
                StringBuilder sbTracer = new StringBuilder();
                foreach (string item in asPresentities)
                {
                    sbTracer.Append(item);
                    sbTracer.Append(";");
                }
                TWE("SubscribeList", "Presentities = '" + sbTracer.ToString() + " - Subscriber = '" + sSubscriber + "'");
            }


            if (!IsConnected())
            {
                // The early return gives a new default object, not the Result created above.
                return new SubscribeListResultArgs();
            }

            var bReady = false;
            string[] oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        var oRequest = new PresenceWebService31.SubscribeListRequest();
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;

                        oReply = m_galvevanservicePresence.subscribeList(oRequest);
                        Result = new SubscribeListResultArgs(oReply);
                        bReady = true;
                    }
                    else
                    { 
                        // With no endpoint prepared, the loop ends only if Connected is false.
                        // While Connected stays true, the next pass calls PrepareServiceParameter
                        // again.
                        bReady = !Connected;
                    }
                }
                catch (Exception e)
                {
                    // The exception is wrapped in a new result and handed to the GetServiceInfo
                    // overload that takes a result. That overload's Exception is passed to
                    // ChangeTo on Result, and its Done decides whether another pass follows.
                    Result = new SubscribeListResultArgs(e);
                    ServiceResultArgs r = GetServiceInfo(Result);
                    Result.ChangeTo(r.Exception);
                    bReady = r.Done;
                }
            }
            while (!bReady);

            // On success Result is built from the reply array. On the other exit paths it is
            // either the default object or the one carrying the exception.
            if (oReply == null)
            {
                TWL("SubscribeList", null);
            }
            else
                if (Trace.Active)
                {
                    StringBuilder sbTracer = new StringBuilder();
                    foreach (string item in oReply)
                    {
                        sbTracer.Append(item);
                        sbTracer.Append(";");
                    }
                    TWL("SubscribeList", sbTracer.ToString());
                }
            return Result;
            }

        /// <summary>
        /// Fire-and-forget subscribe-list. Unlike SubscribeList there is no IsConnected gate, and a
        /// failed PrepareServiceParameter leaves bReady false, so another pass starts.
        /// </summary>
        private void SubscribeListAsync(string[] asPresentities, string sSubscriber)
        {
            if (Trace.Active)
            {
                StringBuilder sbTracer = new StringBuilder();
                foreach (string item in asPresentities)
                {
                    sbTracer.Append(item);
                    sbTracer.Append(";");
                }    
                TWE("SubscribeListAsync", "Presentities = '" + sbTracer.ToString() + " - Subscriber = '" + sSubscriber + "'");
            }

            var bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        var oRequest = new PresenceWebService31.SubscribeListRequest();
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;
                        m_galvevanservicePresence.subscribeListAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception proe)
                {
                    Failure.DoStackTrace(proe);
                    // A new result wrapping the exception is passed to the GetServiceInfo
                    // overload, and its Done alone decides whether to retry.
                    var oResult = GetServiceInfo(new ServiceResultArgs(proe));
                    bReady = oResult.Done;
                }
            } while (!bReady);
            TWL("SubscribeListAsync", null);
        }

        /// <summary>
        /// Removes a subscriber's subscription to a presentity and returns the raw reply. The reply
        /// is null when no endpoint was prepared or when the failover result reported Done after an
        /// exception.
        /// </summary>
        public UnsubscribeReply Unsubscribe(string sPresentity, string sSubscriber)
        {
            TWE("Unsubscribe", "Presentity = '" + sPresentity + "' - Subscriber = '" + sSubscriber + "'");

            bool bReady = false;
            UnsubscribeReply oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.UnsubscribeRequest oRequest = new PresenceWebService31.UnsubscribeRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.subscriber = sSubscriber;
                        oReply = m_galvevanservicePresence.unsubscribe(oRequest);
                        bReady = true;
                    }
                    else
                    {
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    // Retrying rests entirely on the Done value returned by the result overload of
                    // GetServiceInfo.
                    ServiceResultArgs r = GetServiceInfo(new ServiceResultArgs(ex));
                    bReady = r.Done;
                }
            } while (!bReady);

            TWL("Unsubscribe", null);
            return oReply;
        }


        /// <summary>
        /// Fire-and-forget unsubscribe. A non-SOAP exception or a failed PrepareServiceParameter
        /// starts another pass. Only a sent request or a SOAP fault ends the loop.
        /// </summary>
        private void UnsubscribeAsync(string sPresentity, string sSubscriber)
        {
            TWE("UnsubscribeAsync", "Presentity = '" + sPresentity + "' - Subscriber = '" + sSubscriber + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.UnsubscribeRequest oRequest = new PresenceWebService31.UnsubscribeRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.subscriber = sSubscriber;
                        m_galvevanservicePresence.unsubscribeAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("UnsubscribeAsync", null);
        }

        /// <summary>
        /// Reads a presentity's location entry. The loop ends after a reply, when no endpoint was
        /// prepared, or on a SOAP fault. Any other exception starts another pass whatever the
        /// exception overload of GetServiceInfo returned.
        /// </summary>
        public PresenceUserDataEntry GetUserLocation(string sPresentity)
        {
            TWE("GetUserLocation", "Presentity = '" + sPresentity + "'");
            bool bReady = false;
            PresenceWebService31.GetUserLocationReply oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserLocationRequest oRequest = new PresenceWebService31.GetUserLocationRequest();
                        oRequest.presentity = sPresentity;
                        oReply = m_galvevanservicePresence.getUserLocation(oRequest);
                        bReady = true;
                    }
                    else
                    {
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);

            // error occurred
            if (oReply == null)
            {
                TWL("GetUserLocation", null);
                // null is returned when no reply was obtained, whether because no endpoint was
                // prepared or because a fault ended the loop.
                return null;
            }

            TWL("GetUserLocation", oReply.location);
            return oReply.location;
        }


        /// <summary>
        /// Fire-and-forget location read. The entry arrives through getUserLocationCompleted.
        /// </summary>
        private void GetUserLocationAsync(string sPresentity)
        {
            TWE("GetUserLocationAsync", "Presentity = '" + sPresentity + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserLocationRequest oRequest = new PresenceWebService31.GetUserLocationRequest();
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.getUserLocationAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetUserLocationAsync", null);
        }
  
        #region V2 DLL to V1 DLL
        /// <summary>
        /// This function is a replacement for the getServiceToUse function declared in the Galvevan class.
        /// Reason: In the V2 DLL is a problem with handling of web service exceptions, which we don't have in V1 DLL.
        /// So this fuction maps V2 to V1 DLL.
        /// </summary>
        /// <remarks>
        /// Its main purpose is to select another service if the exception 'System.Net.WebException' occurs.
        /// </remarks>
        /// <param name="ex">Exception occurred</param>
        /// <param name="r">Status</param>
        /// <returns>Service</returns>
        private Presence_Service GetServiceToUse1(Exception ex, ServiceResultArgs r)
        {
            // A call with a null exception skips straight to configuring the client from
            // m_ServiceInfo. A WebException first drops the failed endpoint and picks another
            // through GetServiceInfo(). When none is left, the exception is passed to r.ChangeTo
            // and null ends the caller's while loop.
            if (ex != null)
            {
                if (ex is WebException)
                {
                    // Get the service to use
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        r.ChangeTo(ex);
                        return null;
                    }
                }
                else
                {
                    // Any other exception type goes to Failure.DoDevelopmentRequest and into r,
                    // and the null return ends the caller's loop. Only WebException leads to
                    // another attempt.
                    Failure.DoDevelopmentRequest(ex);
                    r.ChangeTo(ex);
                    return null;
                }
            }
            // This relies on m_ServiceInfo being set, either by Start or by the failover just
            // above. With m_ServiceInfo still null, no client is returned.
            if (m_ServiceInfo == null)
            {
                return null;
            }
            // Reconfigures the client much as SetParameter does, but from m_ServiceInfo rather
            // than the base ServiceInfo, and without calling SetConnectionPool.
            m_galvevanservicePresence.Url = m_ServiceInfo.URI;
            m_galvevanservicePresence.Proxy = m_ServiceInfo.Proxy;
            string sAuthenticationStatement = AuthenticationStatement;
            if (!string.IsNullOrEmpty(sAuthenticationStatement))
            {
                m_galvevanservicePresence.SoapHeaderAuthenticationValue = this.CreateSoapHeaderAuthentication(sAuthenticationStatement);
            }
            // The returned value is the same shared client object. Callers test it only for null
            // and send through the field directly.
            return m_galvevanservicePresence;
        }
        #endregion

        /// <summary>
        /// Reads a presentity's time-zone entry, with the same loop rules as GetUserLocation. It
        /// returns null when no reply was obtained.
        /// </summary>
        public PresenceUserDataEntry GetUserTimeZone(string sPresentity)
        {
            TWE("GetUserTimeZone", "Presentity = '" + sPresentity + "'");
            bool bReady = false;
            PresenceWebService31.GetUserTimeZoneReply oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserTimeZoneRequest oRequest = new PresenceWebService31.GetUserTimeZoneRequest();
                        oRequest.presentity = sPresentity;
                        oReply = m_galvevanservicePresence.getUserTimeZone(oRequest);
                        bReady = true;
                    }
                    else
                    {
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);

            // error occurred
            if (oReply == null)
            {
                TWL("GetUserTimeZone", null);
                return null;
            }

            TWL("GetUserTimeZone", oReply.timeZone);
            return oReply.timeZone;
        }

        /// <summary>
        /// Fire-and-forget time-zone read. The entry arrives through getUserTimeZoneCompleted.
        /// </summary>
        private void GetUserTimeZoneAsync(string sPresentity)
        {
            TWE("GetUserTimeZoneAsync", "Presentity = '" + sPresentity + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetUserTimeZoneRequest oRequest = new PresenceWebService31.GetUserTimeZoneRequest();
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.getUserTimeZoneAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetUserTimeZoneAsync", null);
        }

        /// <summary>
        /// Reads the aggregated media status of several presentities for one subscriber and wraps
        /// the reply array in a result object.
        /// </summary>
        public GetMediaPresenceStatusResultArgs31 GetMediaPresenceStatus(string[] asPresentities, string sSubscriber)
        {
            var Result = new GetMediaPresenceStatusResultArgs31();
            if (Trace.Active)
            {
                string sPresentities = "";
                foreach (string sPresentity in asPresentities)
                {
                    // Each name is prefixed with ';' and the leading one is cut off below. For
                    // example, {"a", "b"} becomes ";a;b" and then "a;b". An empty array leaves the
                    // empty string as it is.
                    sPresentities += ";" + sPresentity;
                }
                if (sPresentities.Length > 0)
                    sPresentities = sPresentities.Substring(1);

                TWE("GetMediaPresenceStatus", "Presentities = '" + sPresentities + "' - Subscriber = '" + sSubscriber + "'");
            }

            var bReady = false;
            PresenceAggMediaStatus[] oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        var oRequest = new PresenceWebService31.GetAggMediaPresenceStatusRequest();                        
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;
                        oReply = m_galvevanservicePresence.getAggMediaPresenceStatus(oRequest);
                        Result = new GetMediaPresenceStatusResultArgs31(oReply);
                        bReady = true;
                    }
                    else
                    {
                        // With no endpoint prepared, the loop ends only when Connected is false.
                        bReady = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // The exception overload of GetServiceInfo runs first, then the exception is
                    // passed to ChangeTo on Result. After a non-SOAP exception the next pass runs
                    // with that exception still in Result, and a later success replaces Result
                    // entirely.
                    m_ServiceInfo = GetServiceInfo(ex);
                    Result.ChangeTo(ex);
                    if (ex is SoapException)
                    {
                        // A SOAP fault replaces the raw exception in the result with its converted
                        // GalvevanException before the loop ends.
                        Result.ChangeTo(ConvertSoapException2GalvevanException((SoapException)ex));
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetMediaPresenceStatus", Result);
            return Result;
        }


        /// <summary>
        /// Fire-and-forget aggregated media status request. The array arrives through
        /// getAggMediaPresenceStatusCompleted.
        /// </summary>
        private void GetAgggregatedMediaPresenceStatusAsync(string[] asPresentities, string sSubscriber)
        {
            if (Trace.Active)
            {
                string sPresentities = "";
                foreach (string sPresentity in asPresentities)
                {
                    sPresentities += ";" + sPresentity;
                }
                if (sPresentities.Length > 0)
                    sPresentities = sPresentities.Substring(1);

                TWE("GetAggregatedMediaPresenceStatusAsync", "Presentities = '" + sPresentities + "' - Subscriber = '" + sSubscriber + "'");
            }

            bool bReady = false;

            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetAggMediaPresenceStatusRequest oRequest = new PresenceWebService31.GetAggMediaPresenceStatusRequest();                        
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;
                        m_galvevanservicePresence.getAggMediaPresenceStatusAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetMediaPresenceStatusAsync", null);
        }


        /// <summary>
        /// Removes a watcher's ACL entry for a presentity using the GetServiceToUse1 loop. The
        /// trailing break ends the loop after a reply or a SOAP fault. Only the catch-all path
        /// continues, and it does so with whatever client GetServiceToUse1 returns.
        /// </summary>
        public Runtime.ResultArgs DeleteAcl(string sPresentity, string sWatcher)
        {
            TWE("DeleteAcl", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "'");

            // The result starts as a failure, so if m_ServiceInfo is null at the outset, no
            // request is sent and this false result is returned.
            ServiceResultArgs Result = new ServiceResultArgs(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.DeleteACLRequest oRequest = new PresenceWebService31.DeleteACLRequest();
                    oRequest.presentity = sPresentity;
                    oRequest.watcher = sWatcher;

                    PresenceWebService31.DeleteACLReply oReply = m_galvevanservicePresence.deleteACL(oRequest);
                    // oReply.success is read without a null check. A resulting
                    // NullReferenceException falls to the catch-all below, which GetServiceToUse1
                    // treats as a non-network exception, ending the loop.
                    Result.ChangeTo(oReply.success);
                }
                catch (SoapException se)
                {
                    // The SOAP fault is converted and passed to ChangeTo, and the break below then
                    // ends the loop without trying another endpoint.
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());
                }
                catch (Exception e)
                {
                    // continue skips the break, so the next pass sends again through the endpoint
                    // GetServiceToUse1 just configured. A null return ends the while loop instead.
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("DeleteAcl", Result);
            return Result;
        }

        /// <summary>
        /// Fire-and-forget ACL removal. The outcome arrives through DeleteAclCompleted.
        /// </summary>
        private void DeleteAclAsync(string sPresentity, string sWatcher)
        {
            TWE("DeleteAclAsync", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.DeleteACLRequest oRequest = new PresenceWebService31.DeleteACLRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.watcher = sWatcher;
                        m_galvevanservicePresence.deleteACLAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("DeleteAclAsync", null);
        }

        /// <summary>
        /// Fire-and-forget ACL read. The permission arrives through GetAclCompleted.
        /// </summary>
        private void GetAclAsync(string sPresentity, string sWatcher)
        {
            TWE("GetAclAsync", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetACLRequest oRequest = new PresenceWebService31.GetACLRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.watcher = sWatcher;
                        m_galvevanservicePresence.getACLAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetAclAsync", null);
        }

        /// <summary>
        /// Reads the permission a watcher has on a presentity, using the same one-pass-per-endpoint
        /// loop as DeleteAcl.
        /// </summary>
        public PermissionResultArgs31 GetAcl(string sPresentity, string sWatcher)
        {
            TWE("GetAcl", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "'");

            PermissionResultArgs31 Result = new PermissionResultArgs31(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.GetACLRequest oRequest = new PresenceWebService31.GetACLRequest();
                    oRequest.presentity = sPresentity;
                    oRequest.watcher = sWatcher;

                    PresenceWebService31.GetACLReply oReply = m_galvevanservicePresence.getACL(oRequest);
                    // The reply's permission number is mapped by GetPermission(int), so 2 gives
                    // Pending. An unknown number gives None after a call to
                    // Failure.DoDevelopmentRequest. A null aclInfo would throw here and end the
                    // loop through the catch-all.
                    Result.Permission = GetPermission(oReply.aclInfo.permission);
                    TW("Permission = " + Result.Permission);
                    Result.ChangeTo(true);
                }
                catch (SoapException se)
                {
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());                    
                }
                catch (Exception e)
                {
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("GetAcl", Result);
            return Result;
        }

        /// <summary>
        /// Reads the presence status of several presentities and returns the raw array. The array
        /// is null when no endpoint was prepared or when the loop ended on a SOAP fault or with no
        /// further endpoint.
        /// </summary>
        public PresenceStatus[] GetPresenceStatus(string[] asPresentities, string sSubscriber)
        {
            if (Trace.Active)
            {
                string sPresentities = "";
                foreach (string sPresentity in asPresentities)
                {
                    sPresentities += ";" + sPresentity;
                }
                if (sPresentities.Length > 0)
                    sPresentities = sPresentities.Substring(1);

                TWE("GetPresenceStatus", "Presentities = '" + sPresentities + "' - Subscriber = '" + sSubscriber + "'");
            }
                
            bool bReady = false;
            Siemens.Galvevan.Services.PresenceWebService31.PresenceStatus[] oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetPresenceStatusRequest oRequest = new PresenceWebService31.GetPresenceStatusRequest();                        
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;
                        oReply = m_galvevanservicePresence.getPresenceStatus(oRequest);
                        bReady = true;
                    }
                    else
                    {
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    // This check also ends the loop when failover finds no endpoint, which bounds
                    // the retries to the size of the pool plus refills.
                    if (ex is SoapException || m_ServiceInfo == null)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetPresenceStatus", null);
            return oReply;
        }


        /// <summary>
        /// Fire-and-forget status read. The array arrives through GetPresenceStatusCompleted.
        /// </summary>
        private void GetPresenceStatusAsync(string[] asPresentities, string sSubscriber)
        {
            if (Trace.Active)
            {
                string sPresentities = "";
                foreach (string sPresentity in asPresentities)
                {
                    sPresentities += ";" + sPresentity;
                }
                if (sPresentities.Length > 0)
                    sPresentities = sPresentities.Substring(1);

                TWE("GetPresenceStatusAsync", "Presentities = '" + sPresentities + "' - Subscriber = '" + sSubscriber + "'");
            }

            bool bReady = false;

            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetPresenceStatusRequest oRequest = new PresenceWebService31.GetPresenceStatusRequest();                        
                        oRequest.presentities = asPresentities;
                        oRequest.subscriber = sSubscriber;
                        m_galvevanservicePresence.getPresenceStatusAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetPresenceStatusAsync", null);
        }

        /// <summary>
        /// 44537
        /// </summary>
        /// <param name="sSubscriber"></param>
        /// <returns></returns>
        public PresenceSubscriberPresentityStatus[] GetSubscriptionsBySubscriber(string sSubscriber, Permissions ePermission)
        {
            // Lists the subscriptions held by a subscriber, filtered by permission. It ends on a
            // reply, when no endpoint was prepared, on a SOAP fault, or when failover leaves
            // m_ServiceInfo null.
            TWE("GetSubscriptionsBySubscriber", "Subscriber = '" + sSubscriber + "' - Permission = " + ePermission);

            bool bReady = false;
            Siemens.Galvevan.Services.PresenceWebService31.PresenceSubscriberPresentityStatus[] oReturn = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetSubscriptionsBySubscriberRequest oRequest = new PresenceWebService31.GetSubscriptionsBySubscriberRequest();
                        oRequest.subscriber = sSubscriber;
                        oRequest.status = (int)ePermission;

                        oReturn = m_galvevanservicePresence.getSubscriptionsBySubscriber(oRequest);
                        bReady = true;
                    }
                    else
                    {
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException || m_ServiceInfo == null)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);

            // error occurred
            if (oReturn == null)
            {
                TWL("GetSubscriptionsBySubscriber", null);
            }
            else
                if (Trace.Active)
                {
                    // Each entry is traced as presentity=Permission;. An entry with presentity
                    // "p1" and status 1 appears as "p1=Blocked;". Converting an unknown status
                    // here also calls Failure.DoDevelopmentRequest, but only while tracing is
                    // active.
                    StringBuilder oBuilder = new StringBuilder();
                    foreach (PresenceSubscriberPresentityStatus oEnt in oReturn)
                    {
                        oBuilder.Append(oEnt.presentity);
                        oBuilder.Append("=");
                        oBuilder.Append(GetPermission(oEnt.status));
                        oBuilder.Append(";");
                    }
                    TWL("GetSubscriptionsBySubscriber", oBuilder.ToString());
                }
            return oReturn;
        }

        /// <summary>
        /// Fire-and-forget subscriptions read. The array arrives through
        /// GetSubscriptionsBySubscriberCompleted.
        /// </summary>
        private void GetSubscriptionsBySubscriberAsync(string sSubscriber, Permissions ePermission)
        {
            TWE("GetSubscriptionsBySubscriberAsync", "Subscriber = '" + sSubscriber + "' - Permission = " + ePermission);

            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.GetSubscriptionsBySubscriberRequest oRequest = new PresenceWebService31.GetSubscriptionsBySubscriberRequest();
                        oRequest.subscriber = sSubscriber;
                        oRequest.status = (int)ePermission;
                        m_galvevanservicePresence.getSubscriptionsBySubscriberAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("GetSubscriptionsBySubscriber", null);
        }

        /// <summary>
        /// Rejects a subscriber's request on a presentity. It uses the DeleteAcl loop shape: one
        /// pass per endpoint, with retries only after a WebException.
        /// </summary>
        public ServiceResultArgs RejectSubscriber(string sPresentity, string sSubscriber)
        {
            TWE("RejectSubscriber", "Presentity = '" + sPresentity + "' - Subscriber '" + sSubscriber + "'");

            ServiceResultArgs Result = new ServiceResultArgs(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.RejectSubscriberRequest oRequest = new PresenceWebService31.RejectSubscriberRequest();
                    oRequest.presentity = sPresentity;
                    oRequest.subscriber = sSubscriber;

                    PresenceWebService31.RejectSubscriberReply oReply = m_galvevanservicePresence.rejectSubscriber(oRequest);
                    Result.ChangeTo(oReply.success);
                }
                catch (SoapException se)
                {
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());                   
                }
                catch (Exception e)
                {
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("RejectSubscriber", Result);
            return Result;
        }

        /// <summary>
        /// Despite its name, this sends the blocking rejectSubscriber call and does not read its
        /// reply. It returns true on its single exit path.
        /// </summary>
        private bool RejectSubscriberAsync(string sPresentity, string sSubscriber)
        {
            TWE("RejectSubscriberAsync", "Presentity = '" + sPresentity + "' - Subscriber '" + sSubscriber + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.RejectSubscriberRequest oRequest = new PresenceWebService31.RejectSubscriberRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.subscriber = sSubscriber;
                        m_galvevanservicePresence.rejectSubscriber(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("RejectSubscriberAsync", null);
            return true;
        }

        /// <summary>
        /// 44536
        /// </summary>
        /// <param name="sPresentity"></param>
        /// <param name="sWatcher"></param>
        /// <param name="ePermission"></param>
        /// <returns></returns>
        public Runtime.ResultArgs SetAcl(string sPresentity, string sWatcher, Permissions ePermission)
        {
            // Builds an ACL record holding the permission int, the presentity and the watcher, and
            // also sets the presentity on the request itself. The service's reply is not read, and
            // exceptions go to CheckServiceInfo with Result.
            TWE("SetAcl", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "' - Permission = " + ePermission);

            ServiceResultArgs Result = new ServiceResultArgs(true);

            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetACLRequest oRequest = new PresenceWebService31.SetACLRequest();
                        PresenceWebService31.PresenceACLInfo aclInfo = new PresenceWebService31.PresenceACLInfo();
                        aclInfo.permission = (int)ePermission;
                        aclInfo.presentity = sPresentity;
                        aclInfo.watcher = sWatcher;
                        oRequest.aclInfo = aclInfo;
                        oRequest.presentity = sPresentity;

                        m_galvevanservicePresence.setACL(oRequest);
                    }
                }
                catch (Exception e)
                {
                    CheckServiceInfo(e, Result);
                }
            } while (!Result.Done);

            TWL("SetAcl", Result);
            return Result;
        }

        /// <summary>
        /// Fire-and-forget ACL update with the same record layout as SetAcl. The outcome arrives
        /// through setACLCompleted.
        /// </summary>
        private void SetAclAsync(string sPresentity, string sWatcher, Permissions ePermission)
        {
            TWE("SetAclAsync", "Presentity = '" + sPresentity + "' - Watcher = '" + sWatcher + "' - Permission = " + ePermission);
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetACLRequest oRequest = new PresenceWebService31.SetACLRequest();
                        PresenceWebService31.PresenceACLInfo aclInfo = new PresenceWebService31.PresenceACLInfo();
                        aclInfo.permission = (int)ePermission;
                        aclInfo.presentity = sPresentity;
                        aclInfo.watcher = sWatcher;
                        oRequest.aclInfo = aclInfo;
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.setACLAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("SetAclAsync", null);
        }

        /// <summary>
        /// Blocks a subscriber on a presentity using the DeleteAcl loop shape. The reply's success
        /// flag is passed to ChangeTo.
        /// </summary>
        public ServiceResultArgs BlockSubscriber(string sPresentity, string sSubscriber)
        {
            TWE("BlockSubscriber", "Presentity = '" + sPresentity + "' - Subscriber '" + sSubscriber + "'");

            ServiceResultArgs Result = new ServiceResultArgs(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.BlockSubscriberRequest oRequest = new PresenceWebService31.BlockSubscriberRequest();
                    oRequest.subscriber = sSubscriber;
                    oRequest.presentity = sPresentity;

                    PresenceWebService31.BlockSubscriberReply oReply = m_galvevanservicePresence.blockSubscriber(oRequest);
                    Result.ChangeTo(oReply.success);
                }
                catch (SoapException se)
                {
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());                    
                }
                catch (Exception e)
                {
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("BlockSubscriber", Result);
            return Result;
        }

        /// <summary>
        /// Sends the blocking blockSubscriber call, as RejectSubscriberAsync does, and does not
        /// read its reply.
        /// </summary>
        private void BlockSubscriberAsync(string sPresentity, string sSubscriber)
        {
            TWE("BlockSubscriptionAsync", "Presentity = '" + sPresentity + "' - Subscriber '" + sSubscriber + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.BlockSubscriberRequest oRequest = new PresenceWebService31.BlockSubscriberRequest();
                        oRequest.subscriber = sSubscriber;
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.blockSubscriber(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("BlockSubscriptionAsync", null);
        }

        /// <summary>
        /// Accepts a subscriber on a presentity using the DeleteAcl loop shape. A SOAP fault is
        /// converted and passed to ChangeTo without any retry.
        /// </summary>
        public ServiceResultArgs AcceptSubscriber(string sPresentity, string sSubscriber)
        {
            TWE("AcceptSubscriber", "Presentity = '" + sPresentity + "' - Subscriber '" + sSubscriber + "'");

            ServiceResultArgs Result = new ServiceResultArgs(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.AcceptSubscriberRequest oRequest = new PresenceWebService31.AcceptSubscriberRequest();
                    oRequest.subscriber = sSubscriber;
                    oRequest.presentity = sPresentity;

                    PresenceWebService31.AcceptSubscriberReply oReply = m_galvevanservicePresence.acceptSubscriber(oRequest);
                    Result.ChangeTo(oReply.success);
                }
                catch (SoapException se)
                {
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());                    
                }
                catch (Exception e)
                {
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("AcceptSubscriber", Result);
            return Result;
        }

        /// <summary>
        /// Sets a presentity's user status. The member's int is sent unchanged, so the member
        /// valued 3500 goes out as 3500. Failover follows GetServiceToUse1.
        /// </summary>
        public ServiceResultArgs SetUserPresenceStatus(string sPresentity, UserStatus eUserStatus)
        {
            TWE("SetUserPresenceStatus", "Presentity = '" + sPresentity + "' - UserStatus = " + eUserStatus);

            ServiceResultArgs Result = new ServiceResultArgs(false);

            Presence_Service oService = GetServiceToUse1(null, Result);
            while (oService != null)
            {
                try
                {
                    PresenceWebService31.SetUserPresenceStatusRequest oRequest = new PresenceWebService31.SetUserPresenceStatusRequest();
                    oRequest.status = GetUserStatus(eUserStatus);
                    oRequest.presentity = sPresentity;

                    PresenceWebService31.SetUserPresenceStatusReply oReply = m_galvevanservicePresence.setUserPresenceStatus(oRequest);
                    Result.ChangeTo(oReply.success);
                }
                catch (SoapException se)
                {
                    Siemens.Galvevan.Services.Exceptions.GalvevanException se1 = Service.ConvertSoapException2GalvevanException(se);
                    Result.ChangeTo(se1);
                    TW(se1.ToString());                    
                }
                catch (Exception e)
                {
                    oService = GetServiceToUse1(e, Result);
                    continue;
                }
                break;
            }

            TWL("SetUserPresenceStatus", Result);
            return Result;
        }

        /// <summary>
        /// Fire-and-forget status update that returns true on its single exit path. The outcome
        /// arrives through SetUserPresenceStatusCompleted.
        /// </summary>
        private bool SetUserPresenceStatusAsync(string sPresentity, UserStatus eUserStatus)
        {
            TWE("SetUserPresenceStatusAsync", "Presentity = '" + sPresentity + "' - Status = " + eUserStatus);
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SetUserPresenceStatusRequest oRequest = new PresenceWebService31.SetUserPresenceStatusRequest();
                        oRequest.status = GetUserStatus(eUserStatus);
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.setUserPresenceStatusAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("SetPresenceUserStatusAsync", null);
            return true;
        }

        /// <summary>
        /// 44523
        /// </summary>
        /// <param name="sPresentity">Absender meine Präsenz(URI) Watcher</param>
        /// <param name="sSubscriber">abonnierende (URI)</param>
        /// <returns></returns>
        public ServiceResultArgs Subscribe(string sPresentity, string sSubscriber)
        {
            // Subscribes a subscriber to a presentity. On a reply, Result is replaced by a new
            // object built from the reply's success flag. A failed PrepareServiceParameter ends
            // the loop only while Connected is false.
            TWE("Subscribe", "Presentity = '" + sPresentity + "' - Subscriber = '" + sSubscriber);
            bool bReady = false;
            ServiceResultArgs Result = new ServiceResultArgs();
            PresenceWebService31.SubscribeReply oReply = null;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SubscribeRequest oRequest = new PresenceWebService31.SubscribeRequest();
                        oRequest.subscriber = sSubscriber;
                        oRequest.presentity = sPresentity;
                        oReply = m_galvevanservicePresence.subscribe(oRequest);
                        Result = new ServiceResultArgs(oReply.success);
                        bReady = true;
                    }
                    else
                    {
                        bReady = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        // A SOAP fault comes from the remote service. It is converted so that the
                        // caller sees a GalvevanException, and the loop ends.
                        ex = ConvertSoapException2GalvevanException((SoapException)ex); // RemoteError
                        Result.ChangeTo(ex);
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("Subscribe", Result);
            return Result;
        }

        /// <summary>
        /// Statusanfrage an den Empfänger senden. 
        /// </summary>
        /// <param name="sPresentity"></param>
        /// <param name="sSubscriber"></param>
        /// <returns></returns>
        private bool SubscribeAsync(string sPresentity, string sSubscriber)
        {
            // bReady is true whenever the loop exits, so this returns true on every exit. The
            // service's answer arrives through subscribeCompleted.
            TWE("SubscribeAsync", "Presentity = '" + sPresentity + "' - Subscriber = '" + sSubscriber + "'");
            bool bReady = false;
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.SubscribeRequest oRequest = new PresenceWebService31.SubscribeRequest();
                        oRequest.subscriber = sSubscriber;
                        oRequest.presentity = sPresentity;
                        m_galvevanservicePresence.subscribeAsync(oRequest);
                        bReady = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                }
            } while (!bReady);
            TWL("SubscribeAsync", bReady);
            return bReady;
        }

        public ServiceResultArgs OverrideUserFreeFormNote(string sPresentity, string sFreeFormNote)
        {
            // Sets a free-form note for a presentity. The local oRequest holds the reply, and its
            // success flag goes to ChangeTo. The loop exit follows Result.Done as left by ChangeTo
            // and CheckServiceInfo.
            TWE("OverrideUserFreeFormNote", "Presentity = '" + sPresentity + "' - FreeFormNote = '" + sFreeFormNote + "'");

            ServiceResultArgs Result = new ServiceResultArgs(false);
            Siemens.Galvevan.Services.PresenceWebService31.OverrideUserFreeFormNoteReply oRequest = null;
            do
            {
                try
                {
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserFreeFormNoteRequest oMRequest = new PresenceWebService31.OverrideUserFreeFormNoteRequest();
                        oMRequest.presentity = sPresentity;
                        oMRequest.freeFormNote = sFreeFormNote;

                        oRequest = m_galvevanservicePresence.overrideUserFreeFormNote(oMRequest);
                        Result.ChangeTo(oRequest.success);
                    }
                    else 
                    {
                        bool bConnected = Connected;
                    }
                }
                catch (Exception e)
                {
                    CheckServiceInfo(e, Result);
                }
            }
            while (!Result.Done);
            TWL("OverrideUserFreeFormNote", Result);
            return Result;
        }

        /// <summary>
        /// Fire-and-forget note update. With no endpoint prepared, the loop ends only while
        /// Connected is false.
        /// </summary>
        private ServiceResultArgs OverrideUserFreeFormNoteAsync(string sPresentity, string sFreeFormNote)
        {
            TWE("OverrideUserFreeFormNoteAsync", "Presentity = '" + sPresentity + "' - FreeFormNote = '" + sFreeFormNote + "'");
            bool bReady = false;
            ServiceResultArgs Result = new ServiceResultArgs(false);
            do
            {
                try
                {
                    bReady = false;
                    if (PrepareServiceParameter())
                    {
                        PresenceWebService31.OverrideUserFreeFormNoteRequest oRequest = new PresenceWebService31.OverrideUserFreeFormNoteRequest();
                        oRequest.presentity = sPresentity;
                        oRequest.freeFormNote = sFreeFormNote;
                        m_galvevanservicePresence.overrideUserFreeFormNoteAsync(oRequest);
                        Result.ChangeTo(true);
                        bReady = true;
                    }
                    else
                    {
                        bReady = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if (ex is SoapException)
                    {
                        bReady = true;
                    }
                    // This runs after the SOAP test, so on a non-SOAP retry Result carries the
                    // exception until a later pass calls ChangeTo(true).
                    Result.ChangeTo(ex);
                }
            } while (!bReady);
            TWL("OverrideUserFreeFormNoteAsync", Result);
            return Result;
        }
        #endregion

        #region PridaLor release 3.1
        /// <summary>
        /// function returns the numeric value of a permission
        /// </summary>
        /// <param name="ePermission"></param>
        /// <returns></returns>
        public static int GetPermission(Permissions ePermission)
        {
            // A plain cast that reverses GetPermission(int) for the four members.
            return (int)ePermission;
        }
        /// <summary>
        /// function return permission for given parameter
        /// </summary>
        /// <param name="iPermission"></param>
        /// <returns></returns>
        public static Permissions GetPermission(int iPermission)
        {
            // Maps -1..2 back to members, so 1 gives Blocked. Anything else goes to
            // Failure.DoDevelopmentRequest and becomes None, so the return value alone cannot tell
            // an unknown number from -1.
            switch (iPermission)
            {
                case -1: return Permissions.None;
                case (int)Permissions.Active: return Permissions.Active;
                case (int)Permissions.Blocked: return Permissions.Blocked;
                case (int)Permissions.Pending: return Permissions.Pending;
                default:
                    Failure.DoDevelopmentRequest("Unknown Permission = " + iPermission);
                    return Permissions.None;
            }
        }

        public static int GetUserStatus(UserStatus eUserStatus)
        {
            // A plain cast, the form SetUserPresenceStatus writes into the request.
            return (int)eUserStatus;
        }

        public static UserStatus GetUserStatus(int iUserStatus)
        {
            // Reverse lookup by exact value. 1500 and -1 have no case: both take the default,
            // which calls Failure.DoDevelopmentRequest and returns OSC_Unknown, so a reply of 1500
            // comes back as -1.
            switch (iUserStatus)
            {
                case (int)UserStatus.OCS_Available:             return UserStatus.OCS_Available;             // 3500
                case (int)UserStatus.OCS_Busy:                  return UserStatus.OCS_Busy;                  // 6500
                case (int)UserStatus.OCS_donotdisturb:          return UserStatus.OCS_donotdisturb;          // 9500
                case (int)UserStatus.OCS_BeRightBack:           return UserStatus.OCS_BeRightBack;           //12500
                case (int)UserStatus.OCS_Away:                  return UserStatus.OCS_Away;                  //15500
                case (int)UserStatus.OCS_AppearOffline:         return UserStatus.OCS_AppearOffline;         //18500
                case (int)UserStatus.OSC_DoNotDisturb:          return UserStatus.OSC_DoNotDisturb;          //    1
                case (int)UserStatus.OSC_BeRightBack:           return UserStatus.OSC_BeRightBack;           //    2
                case (int)UserStatus.OSC_Unavailable:           return UserStatus.OSC_Unavailable;           //    3
                case (int)UserStatus.OSC_Busy:                  return UserStatus.OSC_Busy;                  //    4
                case (int)UserStatus.OSC_InMeeting:             return UserStatus.OSC_InMeeting;             //    5
                case (int)UserStatus.OSC_Available:             return UserStatus.OSC_Available;             //   10
                case (int)UserStatus.ST_Offline:                return UserStatus.ST_Offline;                //    0
                case (int)UserStatus.ST_InMeeting:              return UserStatus.ST_InMeeting;              //    8 (Not used within OS Release 3)
                case (int)UserStatus.ST_Active:                 return UserStatus.ST_Active;                 //   32
                case (int)UserStatus.ST_Away:                   return UserStatus.ST_Away;                   //   96
                case (int)UserStatus.ST_DND:                    return UserStatus.ST_DND;                    //   128
                case (int)UserStatus.ST_NotUsing:               return UserStatus.ST_NotUsing;               //   64
                case (int)UserStatus.ST_Mobile:                 return UserStatus.ST_Mobile;                 //  512
                case (int)UserStatus.ST_ActiveMobile:           return UserStatus.ST_ActiveMobile;           //  544
                case (int)UserStatus.ST_DontCare:               return UserStatus.ST_DontCare;               //16384
                case (int)UserStatus.ST_Unknown:                return UserStatus.ST_Unknown;                //-32768

                default:
                    Failure.DoDevelopmentRequest("Unknown UserStatus = " + iUserStatus);
                    return UserStatus.OSC_Unknown;
            }
        }

        public static int GetMediaStatus(MediaStatus eMediaStatus)
        {
            // A plain cast, returning 0 to 3 for the four members.
            return (int)eMediaStatus;
        }
        /// <summary>
        /// function return media status values for given parameter
        /// </summary>
        /// <param name="iMediaStatus"></param>
        /// <returns></returns>
        public static MediaStatus GetMediaStatus(int iMediaStatus)
        {
            // An exact match on 0..3. Any other number goes to Failure.DoDevelopmentRequest and
            // becomes Unknown.
            switch (iMediaStatus)
            {
                case (int)MediaStatus.Unknown: return MediaStatus.Unknown;
                case (int)MediaStatus.NoCall: return MediaStatus.NoCall;
                case (int)MediaStatus.Connected: return MediaStatus.Connected;
                case (int)MediaStatus.Offline: return MediaStatus.Offline;
                default:
                    Failure.DoDevelopmentRequest("Unknown MediaStatus = " + iMediaStatus);
                    return MediaStatus.Unknown;
            }
        }

        public static int GetInstantMessagingStatus(MediaStatus eMediaStatus)
        {
            // Takes a MediaStatus and returns its int. The int overload below maps numbers into
            // InstantMessagingStatus instead.
            return (int)eMediaStatus;
        }
        /// <summary>
        /// function return instant messaging status for given parameter
        /// </summary>
        /// <param name="iMediaStatus"></param>
        /// <returns></returns>
        public static InstantMessagingStatus GetInstantMessagingStatus(int iMediaStatus)
        {
            // An exact match on 0..2. Any other number goes to Failure.DoDevelopmentRequest and
            // becomes Unknown.
            switch (iMediaStatus)
            {
                case (int)InstantMessagingStatus.Unknown: return InstantMessagingStatus.Unknown;
                case (int)InstantMessagingStatus.Available: return InstantMessagingStatus.Available;
                case (int)InstantMessagingStatus.Unavailable: return InstantMessagingStatus.Unavailable;
                default:
                    Failure.DoDevelopmentRequest("Unknown InstantMessagingStatus = " + iMediaStatus);
                    return InstantMessagingStatus.Unknown;
            }
        }
        #endregion

        #region trace


        /// <summary>
        /// Trace Entry
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="sParameters"></param>
        private void TWE(string sName, string sParameters)
        {
            // Writes the entry line: the name plus " (E)", followed by the parameters after a dash
            // when any are given. TWE("GetAcl", "Presentity = 'p1'") writes "GetAcl (E) -
            // Presentity = 'p1'".
            if (string.IsNullOrEmpty(sParameters))
            {
                TW(sName + " (E)");
            }
            else
                TW(sName + " (E) - " + sParameters);
        }

        /// <summary>
        /// Tracer L
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="oReturn"></param>
        private void TWL(string sName, object oReturn)
        {
            // Writes the leave line. A non-null value is appended through string concatenation,
            // which calls its ToString, so TWL("SetUserPreferenceMaxCalls", false) writes
            // "SetUserPreferenceMaxCalls (L) - Return = False". A null value writes just the name
            // and " (L)".
            if (oReturn == null)
            {
                TW(sName + " (L)");
            }
            else
                TW(sName + " (L) - Return = " + oReturn);
        }

        /// <summary>
        /// Tracer
        /// </summary>
        /// <param name="sText"></param>
        private void TW(string sText)
        {
            // Every trace helper ends here, so nothing is written while Trace.Active is false.
            // Parameter strings are still built by the callers beforehand, except where a caller
            // tests Trace.Active itself.
            if (!Trace.Active)
                return;
            Trace.WriteLine(sText, "SYPRS");
        }
        #endregion
    }
}
#pragma warning restore 1591

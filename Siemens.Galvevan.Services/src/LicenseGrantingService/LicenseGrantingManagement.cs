/*
 * Wraps a generated license-granting SOAP client so callers can run session and license operations
 * against one service instance found through discovery. The constructor builds the client, reads
 * its timeout from the registry and derives the service name from the client's built-in Url. Start
 * then runs the base connection step and, when a service was found, SetParameter points the client
 * at that service's URI, proxy and authentication header. Each public operation wraps one SOAP
 * call in the same do-while loop: prepare a service, send the request, and on an exception let the
 * base class decide whether to stop, with the error recorded in the returned result. Private trace
 * helpers write entry and leave lines.
 */
using System;
using System.Collections.Generic;
using Siemens.Runtime;
using Siemens.Diagnostics;
using Siemens.Galvevan.Services.LicenseGrantingWebService;

namespace Siemens.Galvevan.Services.LicenseGrantingService
{
    /// <summary>
    /// Derives from Service, whose ServiceInfo, Connected, AuthenticationStatement and connection
    /// methods this class reads and calls; m_ServiceInfo holds the copy taken at the end of Start.
    /// </summary>
    public class LicenseGrantingManagement : Service
    {
        /// <summary>
        /// The LicenseGranting Web Service.
        /// </summary>
        private LicenseGranting2_Service m_serviceLicenseGranting;
        /// <summary>
        /// Service name handed to Init1 and discovery; it is set once in the constructor and not
        /// changed afterwards.
        /// </summary>
        private string m_sServiceName;
        /// <summary>
        /// Service chosen by Start; it is null when Init1 left no ServiceInfo, and Start then
        /// reports "no service found".
        /// </summary>
        private ServiceParameter m_ServiceInfo;
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        /// <summary>
        /// initializes the LicenseGrantingManagement.
        /// </summary>
        public LicenseGrantingManagement()
        {
            #region Service LicenseGranting starten
            m_serviceLicenseGranting = new LicenseGranting2_Service();
            // The timeout comes from the local-machine registry value SoapRequestTimeout, with
            // 5000 passed as the default argument. It is set here, before any request, so every
            // SOAP call made through this client uses it.
            m_serviceLicenseGranting.Timeout = Registry.ReadInt32(Registry.RegistryRoots.LocalMachine,
                                                "software\\siemens\\pridalor", "SoapRequestTimeout", 5000);
            #endregion

            // Must run before SetParameter replaces Url with a discovered URI, so the name is
            // derived from the client's built-in address rather than from whichever server was
            // picked.
            m_sServiceName = GetServiceNameFromUrl(m_serviceLicenseGranting.Url);
        }


        /// <summary>
        /// Start-Funktion
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword,
                                                bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn, bool bNewLogin)
        {
            // Init1 in the base class receives the connection settings, this service's name and an
            // empty string. Its result is what Start returns, and it may be rewritten below.
            ServiceResultArgs ResultArgs = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, 
                                                bUseSingleSignOn, bNewLogin, m_sServiceName, "");
            // Snapshot of the base ServiceInfo taken right after Init1, used to tell whether a
            // service was found.
            m_ServiceInfo = ServiceInfo;
            if (m_ServiceInfo == null)
            { 
                // No service was found, so the result gets a not-found message. The client keeps
                // its previous Url; the later operations fetch a service through
                // PrepareServiceParameter instead.
                ResultArgs.ChangeTo("no service found", "reconnect is started");
            }
            else
            {
                // Reached only with a non-null ServiceInfo, which SetParameter dereferences
                // without a check.
                SetParameter();
            }
                        
            return ResultArgs;
        }

        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter ServiceInfo = null;
            Connected = false;
            if ((m_ServiceInfo != null) && (m_listServices.Contains(m_ServiceInfo)))
            {
                m_listServices.Remove(m_ServiceInfo);
            }
            if (m_listServices.Count < 1)
            {
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services);
            }

            if (m_listServices.Count > 1)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                int RandomNumber = random.Next();
                int Rest = RandomNumber % m_listServices.Count;
                ServiceInfo = m_listServices[Rest];
                Connected = true;
                if (Trace.Active) Trace.WriteLine("service found and select on this server: " + ServiceInfo.URI, "SYTEL");
            }
            else
            {
                ServiceInfo = m_listServices[0];
                Connected = true;
                if (Trace.Active) Trace.WriteLine("only one service found at this server: " + ServiceInfo.URI, "SYTEL");
            }
            return ServiceInfo;
        }

        /// <summary>
        /// Builds the authentication header object with the fixed key AUTHN_STATEMENT and the given
        /// statement as its value; SetParameter attaches it to the client.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement)
        {
            SoapHeaderAuthentication SoapHeaderAuthentication = new SoapHeaderAuthentication();
            SoapHeaderAuthentication.Key = "AUTHN_STATEMENT";
            SoapHeaderAuthentication.Value = AuthenticationStatement;
            return SoapHeaderAuthentication;
        }

        /// <summary>
        /// Returns true when the base class already holds a ServiceInfo, or when
        /// GetServiceToUse(null) succeeds. On false the calling loop looks at Connected to decide
        /// whether to give up. It does not call SetParameter, so the client's Url is left as it is.
        /// </summary>
        private bool PrepareServiceParameter()
        {
            bool bToDo = false;
            if (ServiceInfo == null)
            {
                GetServiceResultArgs GetServiceResult = GetServiceToUse(null);
                if (GetServiceResult.Successful)
                {
                    bToDo = true;
                }
                else 
                { 
                    // Only the failure path is traced here. TW writes nothing when tracing is off.
                    TW("no LicenseGranting service available, reconnect for this service is started");
                    bToDo = false;
                }
            }
            else
            {
                bToDo = true;
            }

            return bToDo;
        }

        /// <summary>
        /// Copies the base ServiceInfo's URI and proxy onto the client and sets up the connection
        /// pool for that URI. ServiceInfo must be non-null when this runs.
        /// </summary>
        private void SetParameter()
        {
            m_serviceLicenseGranting.Url = ServiceInfo.URI;
            m_serviceLicenseGranting.Proxy = ServiceInfo.Proxy;
            SetConnectionPool(ServiceInfo.URI);
            string AuthenticationStatement = this.AuthenticationStatement;
            // A null or empty statement leaves the client's header field untouched, so a header
            // attached by an earlier call stays in place.
            if ((AuthenticationStatement != null) && (AuthenticationStatement != ""))
            {
                m_serviceLicenseGranting.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(AuthenticationStatement);
            }
        }

        //--- Ticket 800 - begin SessionID Management ---
        /// <summary>
        /// Single Pattern Aufruf: ExtendSession
        /// 
        /// Extend the session with the specified sessionID for the specified amount of additional seconds.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionExtendSession
        /// </summary>
        public ExtendSessionResultArgs ExtendSession(string sSessionId, int iLeaseTime)
        {
            // Loop flag: true ends the do-while. It is reset at the start of each pass, so the
            // loop ends only after a reply, after a failed preparation while not connected, or
            // when exception handling reports Done.
            bool bToDo = false;

            // Trace.Active is tested here as well as inside TWE, so the parameter string is built
            // only when tracing is on.
            if (Trace.Active) TWE("ExtendSession", "SessionId = '" + sSessionId + "' - LeaseTime = " + iLeaseTime);

            ExtendLicenseSessionReply Reply = null;
            ExtendSessionResultArgs ResultArgs = new ExtendSessionResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    // Example: the first pass throws because the server does not answer. The catch
                    // consults the base class, and if Done is false a second pass prepares a
                    // service and sends the same request again.
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        ExtendLicenseSessionRequest Request = new ExtendLicenseSessionRequest();
                        Request.leaseTime = iLeaseTime;
                        Request.sessionID = sSessionId;
                        // Synchronous SOAP call. If it throws, control goes to the catch and this
                        // pass does not store a reply in ResultArgs.
                        Reply = m_serviceLicenseGranting.extendSession(Request);
                        // Stores the reply in the result; the flag set next ends the loop.
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        // No service could be prepared: the loop stops only if the base class
                        // reports not connected, otherwise it tries again.
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // The base GetServiceInfo overload gets the exception wrapped in a result. Its
                    // Done flag decides whether to give up, and its Exception is copied into the
                    // result that is returned if the loop ends here.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            // The leave line carries the final result's text, whether it holds a reply or an
            // exception.
            if (Trace.Active) TWL("ExtendSession", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 800 - end SessionID Management ---

        //--- Ticket 803 - begin ---
        /// <summary>
        /// Single Pattern Aufruf: GetLicensesBoundToUser
        /// 
        /// Obtain a list of all LicenseFeatures bound to a user via licenseDB. Including floatingLicenseFeatures and multiplicative LicenseFeatures.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionGetLicensesBoundToUser
        /// </summary>
        public GetLicensesBoundToUserResultArgs GetLicensesBoundToUser(string sUserId)
        {
            // Same retry loop as ExtendSession: repeat until a reply arrives, preparation fails
            // while not connected, or exception handling reports Done.
            bool bToDo = false;

            if (Trace.Active) TWE("GetLicensesBoundToUser", "UserID = '" + sUserId + "'");

            GetLicensesBoundToUserReply Reply = null;
            GetLicensesBoundToUserResultArgs ResultArgs = new GetLicensesBoundToUserResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        GetLicensesBoundToUserRequest Request = new GetLicensesBoundToUserRequest();
                        Request.userID = sUserId;
                        // Only the user id is sent; the reply is passed to ChangeTo without
                        // further checks.
                        Reply = m_serviceLicenseGranting.getLicensesBoundToUser(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is handed to the base class; its Done flag decides whether
                    // another pass runs.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("GetLicensesBoundToUser", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 803 - end ---

        //--- Ticket 801 - begin ---

        //****************************************************************************************************************************
        //****  ReleaseFloatingLicense
        //**** *****

        /// <summary>
        /// Single Pattern Aufruf: ReleaseFloatingLicense
        /// 
        /// Releases a license feature being held by a SessionId.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionReleaseFloatingLicense
        /// </summary>
        public RequestLicenseFeatureReplyResultArgs ReleaseFloatingLicense(string sSessionId, string versionID, string productID, string featureID, int releaseQuantity)
        {
            // Loop flag with the same three exits as the other operations.
            bool bToDo = false;

            // All five arguments are logged, including the quantity converted to text.
            if (Trace.Active) TWE("ReleaseFloatingLicense", "SessionId = '" + sSessionId + "' - VersionId = '" + versionID + "' - ProduktId = '" + productID + "' - FeatureId = '" + featureID + "' - ReleaseQuantity = '" + releaseQuantity.ToString() + "'");

            RequestLicenseFeatureReply Reply = null;
            RequestLicenseFeatureReplyResultArgs ResultArgs = new RequestLicenseFeatureReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        ReleaseFloatingLicenseRequest Request = new ReleaseFloatingLicenseRequest();
                        Request.sessionID = sSessionId;
                        Request.versionID = versionID;
                        Request.productID = productID;
                        Request.featureID = featureID;
                        // The quantity goes to the service unchanged; zero or negative values are
                        // not checked here.
                        Request.releaseQuantity = releaseQuantity;

                        // The reply type is shared with the other license request operations, so
                        // all of them return a RequestLicenseFeatureReplyResultArgs.
                        Reply = m_serviceLicenseGranting.releaseFloatingLicense(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is passed to the base class; when it returns Done, the
                    // returned result carries its exception instead of a reply.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("ReleaseFloatingLicense", ResultArgs.ToString());

            return ResultArgs;
        }

        //--- end ---
        
        /// <summary>
        /// Single Pattern Aufruf: RequestFloatingLicense
        /// 
        /// Bindet eine Floating Lizenz an eine SessionId.
        /// </summary>
        public RequestLicenseFeatureReplyResultArgs RequestFloatingLicense(string sSessionId, string versionID, string productID, string featureID, int releaseQuantity)
        {
            // Loop flag, following the pattern of ReleaseFloatingLicense, which builds the same
            // kind of result.
            bool bToDo = false;

            if (Trace.Active) TWE("RequestFloatingLicense", "SessionId = '" + sSessionId + "' - VersionId = '" + versionID + "' - ProduktId = '" + productID + "' - FeatureId = '" + featureID + "' - ReleaseQuantity = '" + releaseQuantity.ToString() + "'");

            RequestLicenseFeatureReply Reply = null;
            RequestLicenseFeatureReplyResultArgs ResultArgs = new RequestLicenseFeatureReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        RequestFloatingLicenseRequest Request = new RequestFloatingLicenseRequest();
                        Request.sessionID = sSessionId;
                        Request.versionID = versionID;
                        Request.productID = productID;
                        Request.featureID = featureID;
                        // The parameter named releaseQuantity fills the request's
                        // requestedQuantity field, the amount being asked for.
                        Request.requestedQuantity = releaseQuantity;

                        // Synchronous call; an exception skips the assignment below and goes to
                        // the catch.
                        Reply = m_serviceLicenseGranting.requestFloatingLicense(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        // The loop repeats while the base class still reports a connection.
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("RequestFloatingLicense", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 801 - end ---


        //--- Ticket 802 - begin ---
        /// <summary>
        /// Single Pattern Aufruf: requestMappedLicense
        /// 
        /// Erstelle eine MappedLizenz.
        /// </summary>
        public RequestLicenseFeatureReplyResultArgs RequestMappedLicense(string licenseID)
        {
            // Loop flag for the retry pattern used by every operation here.
            bool bToDo = false;

            if (Trace.Active) TWE("RequestMappedLicense", "LicenseID = '" + licenseID + "'");

            RequestLicenseFeatureReply Reply = null;
            RequestLicenseFeatureReplyResultArgs ResultArgs = new RequestLicenseFeatureReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        RequestMappedLicenseRequest Request = new RequestMappedLicenseRequest();
                        // The single argument is sent in the request's licenseeID field.
                        Request.licenseeID = licenseID;
                        Reply = m_serviceLicenseGranting.requestMappedLicense(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // Hands the exception to the base class; its Done decides whether the loop
                    // ends.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("RequestMappedLicense", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 802 - end ---
        
        //--- Ticket 805 - begin ---
        /// <summary>
        /// Single Pattern Aufruf: RequestSystemLicense
        /// 
        /// Request a SystemLicense.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionRequestSystemLicense
        /// </summary>
        public RequestLicenseFeatureReplyResultArgs RequestSystemLicense(string productID, string featureID, string versionID)
        {
            // Loop flag, as in the other operations.
            bool bToDo = false;

            if (Trace.Active) TWE("RequestSystemLicense", "ProductID = '" + productID + "' - FeatureID = '" + featureID + "' - VersionID = '" + versionID + "'");

            RequestLicenseFeatureReply Reply = null;
            RequestLicenseFeatureReplyResultArgs ResultArgs = new RequestLicenseFeatureReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        RequestSystemLicenseRequest Request = new RequestSystemLicenseRequest();
                        // No session id is sent, unlike the floating and user-bound requests; only
                        // product, feature and version identify the license.
                        Request.productID = productID;
                        Request.featureID = featureID;
                        Request.versionID = versionID;
                        Reply = m_serviceLicenseGranting.requestSystemLicense(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // Hands the exception to the base class; the result keeps that exception if
                    // the loop ends.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("RequestSystemLicense", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 805 - end ---


        /// <summary>
        /// Single Pattern Aufruf: RequestUserBoundLicense
        /// 
        /// Binde eine UserBoundLicense.
        /// </summary>
        public RequestLicenseFeatureReplyResultArgs RequestUserBoundLicense(string sSessionId, string sUserId, string productID, string featureID, string versionID)
        {
            // Loop flag, as in the other operations.
            bool bToDo = false;

            if (Trace.Active) TWE("RequestUserBoundLicense", "SessionId = '" + sSessionId + "' - UserID = '" + sUserId + "' - ProductID = '" + productID + "' - FeatureID = '" + featureID + "' - VersionID = '" + versionID + "'");

            RequestLicenseFeatureReply Reply = null;
            RequestLicenseFeatureReplyResultArgs ResultArgs = new RequestLicenseFeatureReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        RequestUserBoundLicenseRequest Request = new RequestUserBoundLicenseRequest();
                        // Both the session id and the user id go into the request, together with
                        // the product, feature and version ids.
                        Request.sessionID = sSessionId;
                        Request.userID = sUserId;
                        Request.productID = productID;
                        Request.featureID = featureID;
                        Request.versionID = versionID;
                        Reply = m_serviceLicenseGranting.requestUserBoundLicense(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // Hands the exception to the base class; its Done decides whether the loop
                    // ends.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("RequestUserBoundLicense", ResultArgs.ToString());

            return ResultArgs;
        }
                
        //--- Ticket 804 - begin ---
        /// <summary>
        /// Single Pattern Aufruf: startSession
        /// 
        /// Start a session and request a sessionID with a minimum validity of leaseTime seconds. After these seconds the session can be revoked.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionStartSession
        /// </summary>
        public StartLicenseSessionReplyResultArgs StartSession(int leaseTime)
        {
            // Loop flag, as in the other operations.
            bool bToDo = false;

            if (Trace.Active) TWE("StartSession", "LeaseTime = '" + leaseTime + "'");

            StartLicenseSessionReply Reply = null;
            StartLicenseSessionReplyResultArgs ResultArgs = new StartLicenseSessionReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        StartLicenseSessionRequest Request = new StartLicenseSessionRequest();
                        // The lease time is sent as given, with no range check here.
                        Request.leaseTime = leaseTime;
                        Reply = m_serviceLicenseGranting.startSession(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // Hands the exception to the base class, which decides through Done whether to
                    // retry.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("StartSession", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 804 - end ---

        //--- Ticket 800 - begin ---
        /// <summary>
        /// Single Pattern Aufruf: stopSession
        /// 
        /// Immediately revoke the session with the specified sessionID. So the session can not be extended anymore.
        /// 
        /// Compare MS-Doc: PridaLor-LicenseGranting-v3.docs.zip, FunctionStopSession
        /// </summary>
        public StopLicenseSessionReplyResultArgs StopSession(string sSessionId)
        {
            // Loop flag, as in the other operations.
            bool bToDo = false;

            if (Trace.Active) TWE("StopSession", "SessionID = '" + sSessionId + "'");

            StopLicenseSessionReply Reply = null;
            StopLicenseSessionReplyResultArgs ResultArgs = new StopLicenseSessionReplyResultArgs();
            do
            {
                try
                {
                    bToDo = false;
                    if (PrepareServiceParameter())
                    {
                        //---- Call service synchronously
                        StopLicenseSessionRequest Request = new StopLicenseSessionRequest();
                        Request.sessionID = sSessionId;
                        // Synchronous call that ends the session with the given id.
                        Reply = m_serviceLicenseGranting.stopSession(Request);
                        ResultArgs.ChangeTo(Reply);
                        bToDo = true;
                    }
                    else
                    {
                        bToDo = !Connected;
                    }
                }
                catch (Exception ex)
                {
                    // Hands the exception to the base class; its Done decides whether the loop
                    // ends.
                    ServiceResultArgs GetServiceResult = GetServiceInfo(new ServiceResultArgs(ex));
                    ResultArgs.ChangeTo(GetServiceResult.Exception);
                    bToDo = GetServiceResult.Done;
                }
            }
            while (!bToDo);

            if (Trace.Active) TWL("StopSession", ResultArgs.ToString());

            return ResultArgs;
        }
        //--- Ticket 800 - end ---


        #region Trace

        private void TWE(string sName, string sParameters)
        {
            // Writes an entry line. Example: TWE("StopSession", "SessionID = 'a'") writes
            // "StopSession (E) - SessionID = 'a'", and a null or empty parameter string gives just
            // "StopSession (E)".
            if (!Trace.Active) return;
            if ((sParameters == null) || (sParameters == ""))
            {
                TW(sName + " (E)");
            }
            else
            {
                TW(sName + " (E) - " + sParameters);
            }
        }

        /// <summary>
        /// Writes a leave line with the return value's ToString text, or only "(L)" after the name
        /// when oReturn is null.
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (!Trace.Active) return;

            if (oReturn == null)
            {
                TW(sName + " (L)");
            }
            else
            {
                TW(sName + " (L) - Return = " + oReturn.ToString());
            }
        }

        private void TW(string sText)
        {
            if (!Trace.Active) return;

            // TWE, TWL and the failure trace in PrepareServiceParameter all write through here,
            // under one fixed category string.
            Trace.WriteLine(sText, "SYLIC");
        }
        #endregion
    }
}

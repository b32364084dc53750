/*
 * Wraps a generated SOAP client for a domain licence service that finds the profiles of a user,
 * and spreads calls over the endpoints the base Service class discovers. The constructor sets the
 * request timeout from the current-user registry and hooks the client's async completion event so
 * it is raised again from this class. It also derives the service name from the client's default
 * URL. Start must run first: it calls Init1, caches the resulting ServiceInfo, and points the
 * client at its URI, proxy and optional authentication header. FindProfilesByUser retries on a
 * WebException or a missing endpoint by switching to another endpoint until none is left, while
 * any other exception ends the attempt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;

using System.Runtime.CompilerServices;

using Siemens.Galvevan.Services.DomainLicenseWebService;

namespace Siemens.Galvevan.Services.DomainLicenceService
{
    /// <summary>
    /// One SOAP client instance is reused for every call, so its Url, Proxy and header are set
    /// again before each request to match the current endpoint.
    /// </summary>
    public class DomainLicenceManagement : Service
    {
        // the generated soap client instance which is used for communication:
        DomainSoapWrapper_Service m_GalvevanServiceDomainLicence;
        /// <summary>
        /// information to encapsulate soap client
        /// </summary>
        ServiceParameter m_ServiceInfo;
        /// <summary>
        /// Set once in the constructor and passed to Init1 and GetServiceInfosEx to look up this
        /// service's endpoints.
        /// </summary>
        string m_sServiceName;

        /// <summary>
        /// Raised with this instance as sender and the client's own event args whenever the async
        /// find-profiles call completes.
        /// </summary>
        public event findProfilesByUserCompletedEventHandler FindProfilesByUserCompleted;
        // Members:
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        public DomainLicenceManagement()
        {
            TWE("DomainLicenceServiceManagement._ctor", "");

            m_GalvevanServiceDomainLicence = new DomainSoapWrapper_Service();

            // Timeout in milliseconds from the current-user registry, with 5000 passed as the
            // fallback to ReadInt32.
            m_GalvevanServiceDomainLicence.Timeout = Runtime.Registry.ReadInt32(Runtime.Registry.RegistryRoots.CurrentUser,
                @"software\siemens\pridalor",  "SoapRequestTimeout",5000);

            // Subscribed once per instance, so each async completion is forwarded through
            // FindProfilesByUserCompleted exactly once.
            m_GalvevanServiceDomainLicence.findProfilesByUserCompleted += new findProfilesByUserCompletedEventHandler(m_GalvevanServiceDomainLicence_findProfilesByUserCompleted);

     
            m_sServiceName = GetServiceNameFromUrl(m_GalvevanServiceDomainLicence.Url);

            TWL("DomainLicenceServiceManagement._ctor", null);

        }


      
        /// <summary>
        /// start the domain licence service.
        /// Call just this method once when starting the application.
        /// </summary>
        /// <returns>Result</returns>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            string sName = "Start - DomainLicenseManagement";
            TWE(sName, "Server = '" + sServer + "' - Port = " + iPort.ToString() + " - User = '" + sUser + "' - UseHttps = " + bUseHttps.ToString() + " - UseStandardProxy = " + bUseStandardProxy.ToString());

            // Init1 does the connect work in the base class and fills ServiceInfo, which is read
            // right after.
            ServiceResultArgs s = Init1(sServer, iPort,  sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");

            // Cached so later endpoint switches can tell which endpoint is current and remove it
            // from the list.
            m_ServiceInfo = ServiceInfo;
            
            // service info may be null in case we cannot connect:

            if (m_ServiceInfo == null)
            {
                // The result is rewritten to report that no service was found and a reconnect was
                // started, instead of returning Init1's result unchanged.
                s.ChangeTo("no service found", "reconnect is started");
            }
            else
            {
                m_GalvevanServiceDomainLicence.Url = ServiceInfo.URI;
                m_GalvevanServiceDomainLicence.Proxy = ServiceInfo.Proxy;
                if (!string.IsNullOrEmpty(AuthenticationStatement))
                {
                    // The header is only set when the base class supplies a non-empty statement;
                    // otherwise the client keeps whatever header value it had.
                    m_GalvevanServiceDomainLicence.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                }
            }

            TWL("Start - DomainLicenseManagement", s);


            return s;
        }

        void m_GalvevanServiceDomainLicence_findProfilesByUserCompleted(object sender, findProfilesByUserCompletedEventArgs e)
        {
            // The null check skips raising when nobody has subscribed.
            if (FindProfilesByUserCompleted != null)
            {
                FindProfilesByUserCompleted(this, e);
            }
        }

        /// <summary>
        /// Picks an endpoint: drops the current one from the cached list, reloads the list via
        /// GetServiceInfosEx when it is empty, then chooses at random if several remain; Connected
        /// is set true whenever one is returned.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter foundService = null;

            Connected = false;

            // direct remove w/o checking for success
            // the last service may be stil available and then is selected again
            // otherwise the service will removed:
            if (m_ServiceInfo != null && m_listServices.Count > 0)
            {
                // Removing the current endpoint first makes a retry prefer another server; once
                // the list runs empty it is reloaded, so the same server can come back.
                m_listServices.Remove(m_ServiceInfo);
            }

            // get service infos from server (or from cache) if list is empty:
            if (m_listServices.Count < 1)
            {
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services);
            }


            // return random service in case of more than one:
            if (m_listServices.Count > 1)
            {
                Random randomGen = new Random((int)DateTime.Now.Ticks);
                // get positive int32 value
                int r = randomGen.Next();
                // use percent-operator for not-overflowing the list capacity
                int ResultIndex = r % m_listServices.Count;

                foundService = m_listServices[ResultIndex];
                Connected = true;

                TW("service found and select on this server: " + foundService.URI);
            }
            else
            {
                // With exactly one entry this is index 0; if the reload left the list empty,
                // indexing throws ArgumentOutOfRangeException.
                foundService = m_listServices[0];
                Connected = true;

                TW("only one service found at this server: " + foundService.URI);
            }

            return foundService;
        }


        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            SoapHeaderAuthentication soapHeaderAuthentication = new SoapHeaderAuthentication();
            // The statement travels as a key/value pair under this fixed key.
            soapHeaderAuthentication.Key = "AUTHN_STATEMENT";
            soapHeaderAuthentication.Value = AuthenticationStatement;

           return soapHeaderAuthentication;
        }


        /// <summary>
        /// Returns the client ready for the current endpoint, or null to end the caller's retry
        /// loop. With no exception it only configures the client; with a WebException or no cached
        /// endpoint it asks the base class for a replacement; any other exception is reported and
        /// stored in r.
        /// </summary>
        private DomainSoapWrapper_Service GetServiceToUse(Exception ex, ServiceResultArgs r)
        {
            if (ex != null)
            {
                // Provider is not available on server level (404)
                // or we do not have any endpoint:
                if (ex is WebException || m_ServiceInfo == null)
                {
                    // The base overload returns a result whose Service is the next endpoint; null
                    // there means no endpoint is left and the exception is kept in r.
                    m_ServiceInfo = GetServiceToUse(ServiceInfo).Service;
                    if (m_ServiceInfo == null)
                    {
                        r.ChangeTo(ex);
                        return null;
                    }
                }
                // trace all exeptions that could not be handled by this service:
                else
                {
                    // Not a connection problem, so it is reported as a failure and not retried.
                    Siemens.Diagnostics.Failure.DoDevelopmentRequest(ex);

                    // do not try it again:
                    r.ChangeTo(ex);
                    return null;
                }
            }

            // prepare service adress and proxy settings
            m_GalvevanServiceDomainLicence.Url = ServiceInfo.URI;
            // Both address and proxy come from the base ServiceInfo, which the base call above may
            // have replaced.
            m_GalvevanServiceDomainLicence.Proxy = ServiceInfo.Proxy;
            if (!string.IsNullOrEmpty(AuthenticationStatement))
            {
                m_GalvevanServiceDomainLicence.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
            }

            return m_GalvevanServiceDomainLicence;
        }

        public ProfileDtosResultArgs FindProfilesByUser(string applicationName, UserIdentitySoap user, string workingDomain)
        {
            string sName = "FindProfilesByUser";
            TWE(sName, "ApplicationName = '" + applicationName + "' - User = '" + user.ToString() + "' - WorkingDomain = " + workingDomain);

            ProfileSoapDTO[] response = null;
            ProfileDtosResultArgs r= new ProfileDtosResultArgs();
            

            // With no exception passed, this just configures the shared client for the current
            // endpoint before the first attempt.
            DomainSoapWrapper_Service  dsService=GetServiceToUse(null, r);

            while (dsService != null)
            {
                try
                {
                    FindProfilesByUserRequest request = new FindProfilesByUserRequest();
                    request.applicationName = applicationName;
                    request.user = user;
                    request.workingDomain = workingDomain;


                    // The call goes through the shared field; dsService only decides whether the
                    // loop runs again.
                    response = m_GalvevanServiceDomainLicence.findProfilesByUser(request);
                    r.ChangeTo(response);
                }
                catch (Exception ex)
                {
                    // Each failure moves to another endpoint; a null return ends the loop with the
                    // exception stored in r.
                    dsService = GetServiceToUse(ex, r);
                    continue;
                }
                // Reached only when the call returned, so one success ends the loop.
                break;
            }

            // An unsuccessful result carries either an exception or problem text, and each is
            // traced differently.
            if (!r.Successful)
            {
                if (r.Exception != null)
                {
                    TW("The following error occur the method FindProfilesByUser: " + r.Exception.Message);
                    Siemens.Diagnostics.Failure.DoStackTrace(r.Exception, r.Exception.Message);
                }
                else
                {
                    TW("Error message received the method FindProfilesByUser: " + r.ProblemText);
                }
            }

             // response stays null when every attempt failed, so the leave trace then has no
             // return value.
             TWL("FindProfilesByUser", response);

            return r;
        }

        /// <summary>
        /// Starts the request and returns; the result arrives through FindProfilesByUserCompleted.
        /// It reads m_ServiceInfo directly, so Start must have set it first.
        /// </summary>
        public void FindProfilesByUserAsync(string applicationName, UserIdentitySoap user, string workingDomain)
        {
            bool bError = false;
            string sName = "FindProfilesByUserAsync";

            TWE(sName, "ApplicationName = '" + applicationName + "' - User = '" + user.ToString() + "' - WorkingDomain = " + workingDomain);

            do
            {
                try
                {
                    bError = false;

                    m_GalvevanServiceDomainLicence.Url = m_ServiceInfo.URI;
                    m_GalvevanServiceDomainLicence.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_GalvevanServiceDomainLicence.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    FindProfilesByUserRequest request = new FindProfilesByUserRequest();
                    request.applicationName = applicationName;
                    request.user = user;
                    request.workingDomain = workingDomain;
                    m_GalvevanServiceDomainLicence.findProfilesByUserAsync(request);

                    // Setting the flag after the call was started ends the do-while loop.
                    bError = true;
                }
                catch (WebException ex)
                {
                    TW("Error in FindProfilesByUserAsync");
                    // A WebException switches to another endpoint; if none is left, the exception
                    // is rethrown to the caller.
                    m_ServiceInfo = GetServiceInfo(ex);

                    if (m_ServiceInfo == null)
                    {
                        if (Siemens.Diagnostics.Trace.Active) { TW(ex.Message); }
                        throw ex;
                    }

                    bError = true;
                }
                catch (Exception ex)
                {
                    if (Siemens.Diagnostics.Trace.Active) { TW(ex.Message); }
                    // Any non-web exception is rethrown at once, after tracing if tracing is on.
                    throw ex;
                }
            }
            while (!bError);

            TWL(sName, null);
        }

        #region Trace
        /// <summary>
        /// writes TRACE-ENTER and the given name and parameters to the TRACE
        /// </summary>
        /// <param name="sName">name of current method</param>
        /// <param name="sParameters">all parameters</param>
        private void TWE(string sName, string sParameters)
        {
            // Empty parameters give just the name with the enter marker, e.g. "X (E)".
            if (String.IsNullOrEmpty(sParameters))
            {
                 TW(sName + " (E)");
            }
            else
            {
                TW(sName + " (E) - " + sParameters);
            }
        }

        /// <summary>
        /// writes TRACE-LEAVE and the given name and parameters to the TRACE
        /// </summary>
        /// <param name="sName">name of current method</param>
        /// <param name="oReturn">the returning object or null</param>
        private void TWL(string sName, object oReturn)
        {
            if (oReturn == null)
            {
                TW(sName + " (L)");
            }
            else
            {
                // A non-null return value is added through its ToString, e.g. "X (L) - Return =
                // ...".
                TW(sName + " (L) - Return = " + oReturn.ToString());
            }
        }

        /// <summary>
        /// writes the given text to the TRACE
        /// </summary>
        /// <param name="sText">text for trace</param>
        private void TW(String sText)
        {
            // The early return skips writing, though callers have already built their trace
            // strings.
            if (!Siemens.Diagnostics.Trace.Active) return;

            Siemens.Diagnostics.Trace.WriteLine(sText, "SYDOL");

        }
        #endregion Trace
    }



}

/*
 * Wraps a generated SOAP client for a user-preferences web service and offers delete,
 * delete-scope, modify-or-create and retrieve calls, each in a blocking form and an Async form.
 * Start looks up a service instance through the inherited lookup and caches it in m_ServiceInfo.
 * Before sending, every call points the one shared proxy at that instance's URI and proxy, and
 * attaches an authentication header when a statement exists. Delete, ModifyOrCreate and Retrieve
 * pass any failure to CheckServiceInfo and loop until their result reports Done. The other calls
 * move to another pooled instance through GetServiceInfo on a WebException and rethrow every other
 * exception. Completion events from the proxy are re-raised with this object as the sender.
 */
using System;
using System.Collections.Generic;
using Siemens.Runtime;
using Siemens.Diagnostics;

using Siemens.Galvevan.Services.UserPreferencesWebService;

namespace Siemens.Galvevan.Services.UserPreferencesService
{
    public class UserPreferencesManagement : Service
    {
        /// <summary>
        /// One proxy serves all calls; each call rewrites its Url, Proxy and header before sending,
        /// so these settings always reflect the most recent call.
        /// </summary>
        private UserPreferences_Service m_UserPreferencesService;
        /// <summary>
        /// Computed once in the constructor from the proxy's default Url; used as the lookup key by
        /// Start and when GetServiceInfo refills the pool.
        /// </summary>
        private string m_sServiceName;
        /// <summary>
        /// Instance currently targeted. It is null until Start finds one, and GetServiceInfo
        /// replaces it after a WebException; every call method dereferences it.
        /// </summary>
        private ServiceParameter m_ServiceInfo;

        /// <summary>
        /// Failover pool. GetServiceInfo fills it lazily and shrinks it by removing each instance
        /// that just failed.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        /// <summary>
        /// Raised only by the forwarding handlers below, once the matching Async call completes;
        /// the proxy's event args are passed through unchanged.
        /// </summary>
        public event deleteCompletedEventHandler DeleteCompleted;
        public event deleteScopeCompletedEventHandler DeleteScopeCompleted;
        public event modifyOrCreateCompletedEventHandler ModifyOrCreateCompleted;
        public event retrieveCompletedEventHandler RetrieveCompleted;

        public UserPreferencesManagement()
        {
            m_UserPreferencesService = new UserPreferences_Service();
            // Reads the request timeout from the local-machine registry value SoapRequestTimeout,
            // with 5000 also handed to the reader. The proxy's Timeout is in milliseconds.
            m_UserPreferencesService.Timeout = Siemens.Runtime.Registry.ReadInt32(Siemens.Runtime.Registry.RegistryRoots.LocalMachine, @"software\siemens\pridalor", "SoapRequestTimeout", 5000);
            // Subscribed once per instance, so the completion of every Async call reaches the
            // matching forwarding handler.
            m_UserPreferencesService.deleteCompleted += new deleteCompletedEventHandler(m_UserPreferencesService_deleteCompleted);
            m_UserPreferencesService.deleteScopeCompleted += new deleteScopeCompletedEventHandler(m_UserPreferencesService_deleteScopeCompleted);
            m_UserPreferencesService.modifyOrCreateCompleted += new modifyOrCreateCompletedEventHandler(m_UserPreferencesService_modifyOrCreateCompleted);
            m_UserPreferencesService.retrieveCompleted += new retrieveCompletedEventHandler(m_UserPreferencesService_retrieveCompleted);

            // Read from the generated default Url before Start or any call retargets the proxy.
            m_sServiceName = GetServiceNameFromUrl(m_UserPreferencesService.Url);
        }

        /// <summary>
        /// Runs the inherited Init1 with this service's name and an empty last argument, then
        /// caches the inherited ServiceInfo. If no instance was found, the result is rewritten with
        /// a no-service message and returned rather than thrown, so callers must check it before
        /// using the other methods.
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            ServiceResultArgs arg = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");

            m_ServiceInfo = ServiceInfo;
            if (m_ServiceInfo == null)
            {
                arg.ChangeTo("no service found", "reconnect is started" );
            }
            return arg;
        }

        /// <summary>
        /// Re-raises with this object as sender, so subscribers never see the proxy; nothing
        /// happens when no one is subscribed. The three handlers below follow the same pattern.
        /// </summary>
        private void m_UserPreferencesService_retrieveCompleted(object sender, retrieveCompletedEventArgs e)
		{
			if (RetrieveCompleted != null) RetrieveCompleted(this, e);
        }

        private void m_UserPreferencesService_modifyOrCreateCompleted(object sender, modifyOrCreateCompletedEventArgs e)
		{
			if (ModifyOrCreateCompleted != null) ModifyOrCreateCompleted(this, e);
        }

        private void m_UserPreferencesService_deleteScopeCompleted(object sender, deleteScopeCompletedEventArgs e)
		{
			if (DeleteScopeCompleted != null) DeleteScopeCompleted(this, e);
        }

        private void m_UserPreferencesService_deleteCompleted(object sender, deleteCompletedEventArgs e)
		{
			if (DeleteCompleted != null) DeleteCompleted(this, e);
        }

        /// <summary>
        /// Picks the instance to use after a WebException. It drops the current instance from the
        /// pool, refills the pool from the inherited lookup if it is empty, then takes the only
        /// entry or a random one of several. It returns null, leaving Connected false, when nothing
        /// is left; the calling methods then rethrow.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter ret = null;

            // Cleared first so that it stays false when the pool comes up empty and null is
            // returned.
            Connected = false;

            // Removing the instance that just failed keeps it from being chosen again while other
            // entries remain.
            if (m_ServiceInfo != null)
            {
                if (m_listServices.Contains(m_ServiceInfo))
                {
                    m_listServices.Remove(m_ServiceInfo);
                }
            }

            // The pool is refilled only after every cached entry has been dropped, and the fresh
            // list can include the instance just removed.
            if (m_listServices.Count < 1)
            {
                // A null Services array is treated as empty, so the pool stays empty and the
                // method returns null.
                m_listServices.AddRange( GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            if (m_listServices.Count > 1)
            {
                // Seeded from the clock ticks cast to int. Next() is never negative, so the modulo
                // stays in range; for example, three entries and Next() = 10 give index 10 % 3 =
                // 1, the second entry.
                Random r = new Random((int)DateTime.Now.Ticks);
                int iRandom = r.Next();
                int iIndex = iRandom % m_listServices.Count;

                ret = m_listServices[iIndex];

                Connected = true;

                if (Trace.Active)
                {
                    Trace.WriteLine("service found and select on this server: " + ret.URI, "SYTEL");
                }
            }
            else if (m_listServices.Count == 1)
            {
                ret = m_listServices[0];

                Connected = true;

                if (Trace.Active)
                {
                    Trace.WriteLine("only one service found at this server: " + ret.URI, "SYTEL");
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a new header on each call, pairing the fixed key AUTHN_STATEMENT with the
        /// inherited AuthenticationStatement.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            SoapHeaderAuthentication ret = new SoapHeaderAuthentication();
            ret.Key = "AUTHN_STATEMENT";
            ret.Value = AuthenticationStatement;
            return ret;
        }

        /// <summary>
        /// Blocking delete of one user's preferences in a scope. dtoUser must not be null because
        /// the trace line reads it before the loop. The result starts unsuccessful and the request
        /// repeats until ret reports Done; whether a failure leads to another pass is left to
        /// CheckServiceInfo.
        /// </summary>
        public ServiceResultArgs Delete(string sScope, UserIdentityDTO dtoUser)
        {
            TWE("Delete", "Scope = '" + sScope + "' - UserId = '" + dtoUser.fullyQualifiedUserId + "'");

            ServiceResultArgs ret = new ServiceResultArgs(false);

            do
            {
                try
                {
                    // Retargeting happens on every pass, so a repeated request goes to whatever
                    // instance m_ServiceInfo holds at that point.
                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    // The header is attached only when a statement exists; otherwise the proxy
                    // keeps any header an earlier call set, since nothing clears it.
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    DeleteRequest request = new DeleteRequest();
                    request.scope = sScope;
                    request.userId = dtoUser;

                    m_UserPreferencesService.delete(request );
                    ret.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    // Every exception lands here, including the NullReferenceException from a null
                    // m_ServiceInfo, and is handed over together with ret.
                    CheckServiceInfo(ex, ret);
                }
            }
            while (!ret.Done);

            TWL("Delete", ret);
            return ret;
        }

        /// <summary>
        /// Only starts the request; the outcome arrives later through DeleteCompleted, so this
        /// method handles only errors raised while sending.
        /// </summary>
        public void DeleteAsync(string sScope, UserIdentityDTO dtoUser)
        {
            // Reset at the top of each pass, so the loop ends only after a pass whose send
            // returned cleanly.
            bool bCalled = false;

            TWE("DeleteAsync", "Scope = '" + sScope + "' - UserId = '" + dtoUser.fullyQualifiedUserId + "'");

            do
            {
                try
                {
                    bCalled = false;

                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    DeleteRequest request = new DeleteRequest();
                    request.scope = sScope;
                    request.userId = dtoUser;

                    m_UserPreferencesService.deleteAsync(request);
                    bCalled = true;
                }
                catch (System.Net.WebException we)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in DeleteAsync", "SYPRF");
                    }

                    // Switches to another pooled instance, which the next pass retargets the proxy
                    // to.
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(we.Message, "SYPRF");
                        }
                        // With no instance left, the WebException goes to the caller.
                        throw we;
                    }
                    // Leaving the flag cleared keeps the loop going, so the call is sent again to
                    // the newly chosen instance. The loop only ends after a later call succeeds,
                    // or after the rethrow once the pool is empty.
                    bCalled = false;
                }
                catch (Exception ex)
                {
                    // Non-network errors, a SOAP fault among them, get no failover. The message,
                    // stack trace and any fault detail XML are traced, and the exception is
                    // rethrown.
                    TW(ex.Message + '\n' + ex.StackTrace);
                    System.Web.Services.Protocols.SoapException soapEx = ex as System.Web.Services.Protocols.SoapException;
                    if (soapEx != null)
                    {
                        TW("SoapException Details: " + soapEx.Detail.InnerXml);
                    }
                    throw ex;
                }
            }
            while (!bCalled);

            TWL("DeleteAsync", null);
        }

        /// <summary>
        /// Blocking, but unlike Delete it returns nothing and uses the same WebException failover
        /// as the Async methods instead of CheckServiceInfo, so it reports failure only by
        /// throwing.
        /// </summary>
        public void DeleteScope(string sScope )
        {
            bool bCalled = false;

            TWE("DeleteScope", "Scope = '" + sScope + "'");

            do
            {
                try
                {
                    bCalled = false;

                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    DeleteScopeRequest request = new DeleteScopeRequest();
                    request.scope = sScope;

                    m_UserPreferencesService.deleteScope(request);
                    bCalled = true;
                }
                catch (System.Net.WebException we)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in DeleteScope", "SYPRF");
                    }

                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(we.Message, "SYPRF");
                        }
                        throw we;
                    }
                    bCalled = false;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    System.Web.Services.Protocols.SoapException soapEx = ex as System.Web.Services.Protocols.SoapException;
                    if (soapEx != null)
                    {
                        TW("SoapException Details: " + soapEx.Detail.InnerXml);
                    }
                    throw ex;
                }
            }
            while (!bCalled);

            TWL("DeleteScope", null);
        }

        /// <summary>
        /// Same failover as DeleteAsync for a scope-wide delete with no user; completion comes
        /// through DeleteScopeCompleted.
        /// </summary>
        public void DeleteScopeAsync( string sScope)
        {
            bool bCalled = false;

            TWE("DeleteScopeAsync", "Scope = '" + sScope + "'");

            do
            {
                try
                {
                    bCalled = false;

                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    DeleteScopeRequest request = new DeleteScopeRequest();
                    request.scope = sScope;

                    m_UserPreferencesService.deleteScopeAsync(request);
                    bCalled = true;
                }
                catch (System.Net.WebException we)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in DeleteScopeAsync", "SYPRF");
                    }

                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(we.Message, "SYPRF");
                        }
                        throw we;
                    }
                    bCalled = false;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    System.Web.Services.Protocols.SoapException soapEx = ex as System.Web.Services.Protocols.SoapException;
                    if (soapEx != null)
                    {
                        TW("SoapException Details: " + soapEx.Detail.InnerXml);
                    }
                    throw ex;
                }
            }
            while (!bCalled);

            TWL("DeleteScopeAsync", null);
        }
       
        /// <summary>
        /// Same loop as Delete. dtoPreferences and its userId must be non-null because the trace
        /// line reads both before the loop.
        /// </summary>
        public ServiceResultArgs ModifyOrCreate(UserPreferencesDTO dtoPreferences)
        {
            TWE("ModifyOrCreate", "Scope = '" + dtoPreferences.scope + "' - UserId = '" + dtoPreferences.userId.fullyQualifiedUserId + "'");

            ServiceResultArgs ret = new ServiceResultArgs(false);
    
            do
            {
                try
                {
                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    ModifyOrCreateRequest request = new ModifyOrCreateRequest();
                    request.preferences = dtoPreferences;

                    m_UserPreferencesService.modifyOrCreate (request);
                    ret.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, ret);
                }
            }
            while (!ret.Done );

            TWL("ModifyOrCreate", ret);
            return ret;
        }

        /// <summary>
        /// Same failover as DeleteAsync; the outcome arrives later through ModifyOrCreateCompleted.
        /// </summary>
        public void ModifyOrCreateAsync(UserPreferencesDTO dtoPreferences)
        {
            bool bCalled = false;

            TWE("ModifyOrCreateAsync", "Scope = '" + dtoPreferences.scope + "' - UserId = '" + dtoPreferences.userId.fullyQualifiedUserId + "'");

            do
            {
                try
                {
                    bCalled = false;

                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    ModifyOrCreateRequest request = new ModifyOrCreateRequest();
                    request.preferences = dtoPreferences;

                    m_UserPreferencesService.modifyOrCreateAsync(request);
                    bCalled = true;
                }
                catch (System.Net.WebException we)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in ModifyOrCreateAsync", "SYPRF");
                    }

                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(we.Message, "SYPRF");
                        }
                        throw we;
                    }
                    bCalled = false;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    System.Web.Services.Protocols.SoapException soapEx = ex as System.Web.Services.Protocols.SoapException;
                    if (soapEx != null)
                    {
                        TW("SoapException Details: " + soapEx.Detail.InnerXml);
                    }
                    throw ex;
                }
            }
            while (!bCalled);

            TWL("ModifyOrCreateAsync", null);
        }

        /// <summary>
        /// Blocking retrieve, following the same loop as Delete, but success replaces ret with a
        /// new result built from the reply.
        /// </summary>
        public UserPreferencesDtoResultArgs Retrieve(string sScope, UserIdentityDTO dtoUser)
        {
            TWE("Retrieve", "Scope = '" + sScope + "' - User = '" + dtoUser.fullyQualifiedUserId + "'");

            RetrieveReply reply = null;
            UserPreferencesDtoResultArgs ret = new UserPreferencesDtoResultArgs(false);

            do
            {
                try
                {
                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    RetrieveRequest request = new RetrieveRequest();
                    request.scope = sScope;
                    request.userId = dtoUser;

                    reply = m_UserPreferencesService.retrieve(request);
                    // A null reply makes reply.result throw, and that is handled like any other
                    // failure below.
                    ret = new UserPreferencesDtoResultArgs(reply.result);
                }
                catch (Exception ex)
                {
                    // On failure, the still-unsuccessful ret created before the loop, or from the
                    // last pass, is passed on.
                    CheckServiceInfo(ex, ret);
                }
            }
            while (!ret.Done );

            TWL("Retrieve", ret );
            return ret;
        }

        /// <summary>
        /// Same failover as DeleteAsync; the preferences arrive later through RetrieveCompleted.
        /// </summary>
        public void RetrieveAsync(string sScope, UserIdentityDTO dtoUser)
        {
            bool bCalled = false;

            TWE("RetrieveAsync", "Scope = '" + sScope + "' - User = '" + dtoUser.fullyQualifiedUserId + "'");

            do
            {
                try
                {
                    bCalled = false;

                    m_UserPreferencesService.Url = m_ServiceInfo.URI;
                    m_UserPreferencesService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_UserPreferencesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }

                    RetrieveRequest request = new RetrieveRequest();
                    request.scope = sScope;
                    request.userId = dtoUser;

                    m_UserPreferencesService.retrieveAsync(request);
                    bCalled = true;
                }
                catch (System.Net.WebException we)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in RetrieveAsync", "SYPRF");
                    }

                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(we.Message, "SYPRF");
                        }
                        throw we;
                    }
                    bCalled = false;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    System.Web.Services.Protocols.SoapException soapEx = ex as System.Web.Services.Protocols.SoapException;
                    if (soapEx != null)
                    {
                        TW("SoapException Details: " + soapEx.Detail.InnerXml);
                    }
                    throw ex;
                }
            }
            while (!bCalled);

            TWL("RetrieveAsync", null);
        }

        /// <summary>
        /// Writes the method name with an (E) marker, adding the parameter text only when it is
        /// non-empty.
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
        /// Writes the method name with an (L) marker plus the return value's ToString(); the Async
        /// methods pass null and get only the marker.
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
        /// Writes under the SYUPS category only while tracing is active.
        /// </summary>
        private void TW(string sText)
        {
            if (Trace.Active)
            {
                Trace.WriteLine(sText, "SYUPS");
            }
        }
    }
}

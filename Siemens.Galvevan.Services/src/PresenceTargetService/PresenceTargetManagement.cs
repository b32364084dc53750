/*
 * Wraps the generated presence-target SOAP proxy so callers can read and write a user's presence
 * target table on a server chosen through the base Service, with failover. The constructor
 * configures the proxy and wires its completion events, which are raised again with this object as
 * sender. Start must run next so that m_ServiceInfo holds a server. Each request points the proxy
 * at m_ServiceInfo and attaches the authentication statement header when there is one. On failure
 * a request asks for another server and tries again, until a call succeeds, no server is left, or
 * the server answers with a SOAP fault.
 */
using System;
using Siemens.Runtime;
using System.Collections.Generic;
using Siemens.Diagnostics;
using Siemens.Galvevan.Services.PresenceTargetWebService;

using System.Windows.Forms;

namespace Siemens.Galvevan.Services.PresenceTargetService
{
    /// <summary>
    /// Presence Target management
    /// </summary>
    public class PresenceTargetManagement :  Service
    {
        /// <summary>
        /// Raised with this object as sender when the proxy finishes a get or set started by the
        /// Async methods; the proxy's event arguments pass through unchanged.
        /// </summary>
        public event getPresenceTargetTableCompletedEventHandler GetPresenceTargetTableCompleted;
        public event setPresenceTargetTableCompletedEventHandler SetPresenceTargetTableCompleted;

        #region Private

        /// <summary>
        /// The one proxy instance used by every request; its Url, Proxy and header are overwritten
        /// before each call, so they always reflect the most recent one.
        /// </summary>
        private PresenceTarget_Service m_PresenceTargetService = null;
        private string                 m_sServiceName           = null;
        /// <summary>
        /// The server in use; a catch block replaces it on failover, and every request reads it at
        /// the start of each attempt.
        /// </summary>
        private ServiceParameter       m_ServiceInfo            = null;

        #endregion
        //------------------------------------------------------------------------------
        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public PresenceTargetManagement ()
            : base ()
        {
            m_PresenceTargetService = new PresenceTarget_Service();
            // Request timeout in milliseconds, read from the local-machine registry, with 5000
            // passed to the reader as the fallback.
            m_PresenceTargetService.Timeout = Registry.ReadInt32(Registry.RegistryRoots.LocalMachine, @"software\siemens\pridalor", "SoapRequestTimeout", 5000);
            m_PresenceTargetService.getPresenceTargetTableCompleted += new getPresenceTargetTableCompletedEventHandler(m_PresenceTargetService_getPresenceTargetTableCompleted);
            m_PresenceTargetService.setPresenceTargetTableCompleted += new setPresenceTargetTableCompletedEventHandler(m_PresenceTargetService_setPresenceTargetTableCompleted);            
            // Reads the proxy's generated default Url, so it has to run before any request
            // overwrites Url.
            m_sServiceName = GetServiceNameFromUrl(m_PresenceTargetService.Url);
        }
        
        /// <summary>
        /// Startet den Service (verbindet sich mit den SoftGate-Server)
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool bUseSingleSignOn)
        {
            // Init1 gets the service name derived in the constructor plus an empty string; the
            // base ServiceInfo then shows whether a server was found.
            ServiceResultArgs arg = base.Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");
            m_ServiceInfo = this.ServiceInfo;
            // With no server, the result is reworded to report a reconnect instead of failing.
            // Later requests then meet a null m_ServiceInfo inside their try, and the exception
            // this throws sends them down the failover path.
            if (m_ServiceInfo == null)
            {                
                arg.ChangeTo("no service found", "reconnect is started");
            }
            return arg;
        }
        #endregion
        //------------------------------------------------------------------------------
        #region Events
        private void m_PresenceTargetService_setPresenceTargetTableCompleted(object sender, setPresenceTargetTableCompletedEventArgs e)
        {
            if (SetPresenceTargetTableCompleted != null)
                SetPresenceTargetTableCompleted(this, e);
        }

        private void m_PresenceTargetService_getPresenceTargetTableCompleted(object sender, getPresenceTargetTableCompletedEventArgs e)
        {
            if (GetPresenceTargetTableCompleted != null)
                GetPresenceTargetTableCompleted(this, e);
        }
        #endregion

        #region Methods

        /// <summary>
        /// If a service is not available try to connect to another service (all of service-list)
        /// </summary>
        /// <returns>The service selected from the service list.</returns>
        private ServiceParameter GetServiceInfo()
        {
            // Drops the server that just failed and picks another at random, refilling the list
            // from GetServiceInfosEx when it runs empty. An empty refill picks none and returns
            // null.
            ServiceParameter serviceInfo = null;

            // Connected stays false unless one of the branches below picks a server.
            Connected = false;
            if (m_ServiceInfo != null) // delete service, because the old service is not working
                if (m_listServices.Contains(m_ServiceInfo))
                    m_listServices.Remove(m_ServiceInfo);

            // The ?? guard keeps AddRange from being handed null when the lookup returns no array.
            if (m_listServices.Count < 1)
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            if (m_listServices.Count > 1)
            {                
                // The seed is the clock's ticks cut down to int. Next() is never negative, so the
                // remainder is a valid index; for example, 3 servers and r1 = 10 give index 1.
                Random rnd = new Random((int)System.DateTime.Now.Ticks);

                int r1 = rnd.Next();
                int iNumber = r1 % m_listServices.Count;

                serviceInfo = m_listServices[iNumber];                
                Connected = true;
                if (Trace.Active)
                    Trace.WriteLine("service found and select on this server: " + serviceInfo.URI, "SYTEL");
            }
            else if (m_listServices.Count == 1)
            {
                serviceInfo = m_listServices[0];                
                Connected = true;
                if (Trace.Active)
                    Trace.WriteLine("only one service found at this server: " + serviceInfo.URI, "SYTEL");
            }
            return serviceInfo;
        }

        /// <summary>
        /// Builds the header that carries the base AuthenticationStatement under the fixed key
        /// AUTHN_STATEMENT.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            SoapHeaderAuthentication result = new SoapHeaderAuthentication();
            result.Key = "AUTHN_STATEMENT";
            result.Value = AuthenticationStatement;
            return result;
        }

        public PresenceTargetTableEntry[] GetPresenceTargetTable(string userId)
        {
            bool bOk = false;
            if (Trace.Active)
                Trace.WriteLine("GetPresenceTargetTable-->", "SYPRT");
            PresenceTargetTableEntry[] result = null;
            do
            {
                try
                {
                    // Reset at the top of each pass so that a failed attempt loops again.
                    bOk = false;
                    // Set on every pass because the catch may have switched m_ServiceInfo to
                    // another server.
                    m_PresenceTargetService.Url = m_ServiceInfo.URI;
                    m_PresenceTargetService.Proxy = m_ServiceInfo.Proxy;

                    // When the statement is empty no header is set here, so a header assigned by
                    // an earlier call stays on the proxy.
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_PresenceTargetService.SoapHeaderAuthenticationValue = this.CreateSoapHeaderAuthentication();
                    }
                    GetPresenceTargetTableRequest request = new GetPresenceTargetTableRequest();
                    request.userid = userId;
                    result = m_PresenceTargetService.getPresenceTargetTable(request);

                    bOk = true;
                }
                catch (Exception ex)
                {
                    // GetServiceInfo(ex) supplies the next server. The original exception is
                    // rethrown when none is left, and a SoapException, which is a fault the server
                    // sent back, is never retried.
                    m_ServiceInfo = GetServiceInfo(ex);
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                        throw;
                }
            }
            while (!bOk);
            if (Trace.Active)
                Trace.WriteLine("GetPresenceTargetTable--<", "SYPRT");
            return result;
        }

        /// <summary>
        /// Only starting the request is retried here. The reply, or its error, arrives later
        /// through GetPresenceTargetTableCompleted, and no failover follows a failure reported
        /// there.
        /// </summary>
        public void GetPresenceTargetTableAsync(string userId)
        {
            bool bOk = false;
            if (Trace.Active)
                Trace.WriteLine("GetPresenceTargetTableAsync-->", "SYPRT");
            do
            {
                try
                {
                    bOk = false;
                    m_PresenceTargetService.Url = m_ServiceInfo.URI;
                    m_PresenceTargetService.Proxy = m_ServiceInfo.Proxy;

                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_PresenceTargetService.SoapHeaderAuthenticationValue = this.CreateSoapHeaderAuthentication();
                    }
                    GetPresenceTargetTableRequest request = new GetPresenceTargetTableRequest();
                    request.userid = userId;
                    m_PresenceTargetService.getPresenceTargetTableAsync(request);
                    bOk = true;
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                        throw;
                }
            }
            while (!bOk);
            if (Trace.Active)
                Trace.WriteLine("GetPresenceTargetTableAsync--<", "SYPRT");
        }

        /// <summary>
        /// Same retry loop as the read; it returns the result flag of the server's reply.
        /// </summary>
        public bool SetPresenceTargetTable(string userId, PresenceTargetTableEntry[] newPresenceTargetTable)
        {
            bool bOk = false;
            if (Trace.Active)
                Trace.WriteLine("SetPresenceTargetTable-->", "SYPRT");
            SetPresenceTargetTableReply result = null;
            do
            {
                try
                {
                    bOk = false;
                    m_PresenceTargetService.Url = m_ServiceInfo.URI;
                    m_PresenceTargetService.Proxy = m_ServiceInfo.Proxy;

                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_PresenceTargetService.SoapHeaderAuthenticationValue = this.CreateSoapHeaderAuthentication();
                    }

                    SetPresenceTableRequest request = new SetPresenceTableRequest();
                    request.userid = userId;
                    request.newPresenceTargetTable = newPresenceTargetTable;
                    result = m_PresenceTargetService.setPresenceTargetTable(request);

                    bOk = true;
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                        throw;
                }
            }
            while (!bOk);
            if (Trace.Active)
                Trace.WriteLine("SetPresenceTargetTable--<", "SYPRT");
            return result.result;
        }


        /// <summary>
        /// Like the async read, only the start of the call is retried; the outcome comes through
        /// SetPresenceTargetTableCompleted.
        /// </summary>
        public void SetPresenceTargetTableAsync(string userId, PresenceTargetTableEntry[] newPresenceTargetTable)
        {
            bool bOk = false;
            if (Trace.Active)
                Trace.WriteLine("SetPresenceTargetTableAsync-->", "SYPRT");         
            do
            {
                try
                {
                    bOk = false;
                    m_PresenceTargetService.Url = m_ServiceInfo.URI;
                    m_PresenceTargetService.Proxy = m_ServiceInfo.Proxy;

                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_PresenceTargetService.SoapHeaderAuthenticationValue = this.CreateSoapHeaderAuthentication();
                    }

                    SetPresenceTableRequest request = new SetPresenceTableRequest();
                    request.userid = userId;
                    request.newPresenceTargetTable = newPresenceTargetTable;
                    m_PresenceTargetService.setPresenceTargetTableAsync(request);

                    bOk = true;
                }
                catch (Exception ex)
                {
                    m_ServiceInfo = GetServiceInfo(ex);
                    if ((m_ServiceInfo == null) || (ex is System.Web.Services.Protocols.SoapException))
                        throw;
                }
            }
            while (!bOk);
            if (Trace.Active)
                Trace.WriteLine("SetPresenceTargetTableAsync--<", "SYPRT");
        }

        #endregion

        /// <summary>
        /// Pool of candidate servers for this service name; GetServiceInfo() removes the failed
        /// entry and refills the pool from the lookup once it is empty.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        #region Trace

        /// <summary>
        /// TWE and TWL write entry (E) and leave (L) markers for a method name, adding the
        /// parameters or the return value when present; all three helpers return at once when
        /// tracing is off.
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            if (!Trace.Active)
                return;
            if (string.IsNullOrEmpty(sParameters))
                TW(sName + " (E)");
            else
                TW(sName + " (E) - " + sParameters);
        }

        private void TWL(string sName, object oReturn)
        {
            if (!Trace.Active)
                return;
            if (oReturn == null)
                TW(sName + " (L)");
            else
                TW(sName + " (L) - Return = " + oReturn.ToString());
        }

        private void TW(string sText)
        {
            if (!Trace.Active)
                return;
            // Uses the SYPRT category, the same one the request methods use for their entry and
            // exit lines.
            Trace.WriteLine(sText, "SYPRT");
        }
        #endregion
    }
}

/*
 * Wraps the rules web-service proxy so callers can read the active rule set, list all rule sets
 * and set the active one, either blocking or asynchronously. Start must run first: it initialises
 * the base service by the name taken from the proxy's URL and caches the resulting ServiceInfo.
 * Every call copies that ServiceInfo's URI and Proxy onto the proxy before each attempt. Each call
 * loops until its result args report Done, handing any exception to CheckServiceInfo. Completion
 * events of the proxy's async calls are re-raised with this object as sender, and entry and exit
 * of each public call are traced under the SYRUL category.
 */
using System;
using System.Collections.Generic;
using Siemens.Galvevan.Services.RulesWebService;
using Siemens.Diagnostics;

namespace Siemens.Galvevan.Services.RulesService
{
    public class RulesManagement : Service
    {
        /// <summary>
        /// One proxy instance is shared by all calls, and its Url, Proxy and authentication header
        /// are overwritten before each request, so calls on one RulesManagement all work on the
        /// same proxy settings.
        /// </summary>
        Siemens.Galvevan.Services.RulesWebService.RichClientRules_Service m_RulesService;
        private string m_sServiceName;
        /// <summary>
        /// The endpoint in use, set by Start from the base ServiceInfo; if it is null, each call's
        /// first access throws inside its try block and goes to CheckServiceInfo.
        /// </summary>
        ServiceParameter m_ServiceInfo;
        /// <summary>
        /// Candidate endpoints for GetServiceInfo; the one in use is removed before a new pick, and
        /// the list is refilled from the server only once it is empty.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        public event getActiveRuleSetRCCompletedEventHandler GetActiveRuleSetRCCompleted;
        public event getAllRuleSetsRCCompletedEventHandler GetAllRuleSetsRCCompleted;
        public event setActiveRuleSetRCCompletedEventHandler SetActiveRuleSetRCCompleted;

        public RulesManagement()
        {
            // The handlers are attached once here, so async completions reach the public events
            // for the whole life of the object; the service name comes from the proxy's initial
            // Url, before any call overwrites that Url.
            m_RulesService = new RichClientRules_Service();
            m_RulesService.setActiveRuleSetRCCompleted +=
               new Siemens.Galvevan.Services.RulesWebService.setActiveRuleSetRCCompletedEventHandler(
                    m_RulesService_setActiveRuleSetRCCompleted);
            m_RulesService.getAllRuleSetsRCCompleted +=
               new Siemens.Galvevan.Services.RulesWebService.getAllRuleSetsRCCompletedEventHandler(
                    m_RulesService_getAllRuleSetsRCCompleted);
            m_RulesService.getActiveRuleSetRCCompleted +=
               new Siemens.Galvevan.Services.RulesWebService.getActiveRuleSetRCCompletedEventHandler(
                    m_RulesService_getActiveRuleSetRCCompleted);
            this.m_sServiceName = GetServiceNameFromUrl(m_RulesService.Url);
        }

        /// <summary>
        /// Start the RuleService
        /// </summary>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword,
            bool bUseHttps, bool bUseStandardProxy,bool bUseSingleSignOn)
        {
            ServiceResultArgs resultargs = this.Init1(sServer, iPort, 
                sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn,
                m_sServiceName, "");
            m_ServiceInfo = this.ServiceInfo;
            // A null ServiceInfo after Init1 means no matching service was found; the returned
            // args are rewritten with that message, and m_ServiceInfo stays null.
            if (m_ServiceInfo == null)
            {
                resultargs.ChangeTo("no service found", "reconnect is started");
            }
            return resultargs;
        }

        private void m_RulesService_getActiveRuleSetRCCompleted(object sender, getActiveRuleSetRCCompletedEventArgs e)
        {
            // Re-raised with this as sender so subscribers see the wrapper rather than the proxy;
            // with no subscribers the completion is dropped.
            if (GetActiveRuleSetRCCompleted != null)
            {
                GetActiveRuleSetRCCompleted( this, e);
            }
        }

        private void m_RulesService_getAllRuleSetsRCCompleted(object sender, getAllRuleSetsRCCompletedEventArgs e)
        {
            if (GetAllRuleSetsRCCompleted != null)
            {
                GetAllRuleSetsRCCompleted(this, e);
            }
        }

        private void m_RulesService_setActiveRuleSetRCCompleted(object sender, setActiveRuleSetRCCompletedEventArgs e)
        {
            if (SetActiveRuleSetRCCompleted != null)
            {
                SetActiveRuleSetRCCompleted(this, e);
            }
        }

        /// <summary>
        /// Read ServiceInfo-Web-Service at the Server by name
        /// </summary>
        /// <returns>the data of one Rules Web-Service</returns>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter serviceinfo = null;
            // Connected is cleared first and set again only when an endpoint is chosen, so an
            // empty list leaves it false and the method returns null.
            Connected = false;
            // Dropping the current endpoint makes a re-pick prefer another server; with three
            // entries and the current one removed, the choice is between the remaining two.
            if (m_ServiceInfo != null && m_listServices.Contains(m_ServiceInfo))
            {
                m_listServices.Remove(m_ServiceInfo);
            }
            if (m_listServices.Count < 1)
            {
                // The server is asked only when the list is exhausted; a null Services array is
                // treated as empty, which leaves Count at 0.
                m_listServices.AddRange(this.GetServiceInfosEx(this.m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            if (m_listServices.Count > 1)
            {
                // The seed is the tick count cast to int, which keeps its low 32 bits in an
                // unchecked context. Next() yields a non-negative int, so the remainder is always
                // a valid index; for example, i = 1234567 with 3 entries gives index 1.
                Random random = new Random((int)DateTime.Now.Ticks);
                int i = random.Next();
                int index = i % m_listServices.Count;
                serviceinfo = m_listServices[index];
                Connected = true;
                if (Trace.Active)
                    Trace.WriteLine("service found and select on this server: " + serviceinfo.URI, "SYTEL");
            }
            else if (m_listServices.Count == 1)
            {
                serviceinfo = m_listServices[0];
                Connected = true;
                if (Trace.Active)
                    Trace.WriteLine("only one service found at this server: " + serviceinfo.URI, "SYTEL");
            }

            return serviceinfo;
        }

        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            // A fresh header is built on each call, so it carries the current
            // AuthenticationStatement under the key AUTHN_STATEMENT.
            SoapHeaderAuthentication saveheader = new SoapHeaderAuthentication();
            saveheader.Key = "AUTHN_STATEMENT";
            saveheader.Value = AuthenticationStatement;
            return saveheader;
        }

        /// <summary>
        /// Invoke GetActiveRuleSetRC
        /// </summary>
        /// <param name="user">rules User</param>
        /// <returns>Active RuleSetRefRC</returns>
        public GetActiveRuleSetResultArgs GetActiveRuleSetEx(RulesUserRC user)
        {
            // user.userId is read before the retry loop, so a null user throws out of the method
            // instead of reaching CheckServiceInfo.
            TWE("GetActiveRuleSetEx", "User = '" + user.userId + "'");

            GetActiveRuleSetRCReply reply = null;
            GetActiveRuleSetResultArgs resultargs = new GetActiveRuleSetResultArgs();
            // Only resultargs.Done ends this loop. After an exception, the outcome depends on what
            // CheckServiceInfo records in resultargs, and the request may be sent again with the
            // endpoint as it then stands.
            do
            {
                try
                {
                    // The endpoint and proxy are reapplied on every pass, so a replaced
                    // m_ServiceInfo takes effect on the next attempt.
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    // The header is set only when a statement exists; otherwise the header the
                    // proxy already holds is left in place.
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetActiveRuleSetRCRequest request = new GetActiveRuleSetRCRequest();
                    request.user = user;
                    reply = m_RulesService.getActiveRuleSetRC(request);
                    // The reply's activeRuleSetRef is wrapped in a new result object, whose Done
                    // decides whether the loop ends. A null reply throws here and goes to the
                    // catch block.
                    resultargs = new GetActiveRuleSetResultArgs(reply.activeRuleSetRef);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetActiveRuleSetEx", resultargs);
            return resultargs;
        }

        /// <summary>
        /// Invoke GetActiveRuleSetRC
        /// </summary>
        /// <param name="user">rules User</param>
        /// <returns>Active RuleSetRefRC</returns>
        public RuleSetRefRC GetActiveRuleSet(RulesUserRC user)
        {
            TWE("GetActiveRuleSet", "User = '" + user.userId + "'");

            GetActiveRuleSetRCReply reply = null;
            ServiceResultArgs resultargs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetActiveRuleSetRCRequest request = new GetActiveRuleSetRCRequest();
                    request.user = user;
                    reply = m_RulesService.getActiveRuleSetRC(request);
                    // Success is recorded only after the reply has arrived, so an exception before
                    // this point leaves resultargs unchanged for CheckServiceInfo.
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetActiveRuleSet", resultargs);
            // Null when no reply was assigned, otherwise the reply's reference, which may itself
            // be null.
            return reply == null ? null : reply.activeRuleSetRef;
        }

        public ServiceResultArgs GetActiveRuleSetAsync(RulesUserRC user)
        {
            TWE("GetActiveRuleSetAsync", "User = '" + user.userId + "'");

            ServiceResultArgs resultargs = new ServiceResultArgs(false);

            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetActiveRuleSetRCRequest request = new GetActiveRuleSetRCRequest();
                    request.user = user;
                    // This only starts the request, so Done here means it was sent. The result
                    // arrives later through the proxy's completion handler and the
                    // GetActiveRuleSetRCCompleted event.
                    m_RulesService.getActiveRuleSetRCAsync(request);
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetActiveRuleSetAsync", resultargs);
            return resultargs;
        }

        /// <summary>
        /// Invoke GetAllRuleSetRC
        /// </summary>
        /// <param name="user">rules User</param>
        /// <returns>all RuleSetRefRC</returns>
        public GetAllRuleSetResultArgs GetAllRuleSetsRCEx(RulesUserRC user)
        {
            TWE("GetAllRuleSetsEx", "User = '" + user.userId + "'");

            RuleSetRefRC[] ruleSetRefRCs = null;
            GetAllRuleSetResultArgs resultargs = new GetAllRuleSetResultArgs();
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetAllRuleSetsRCRequest request = new GetAllRuleSetsRCRequest();
                    request.user = user;
                    ruleSetRefRCs = m_RulesService.getAllRuleSetsRC(request);
                    // The array, possibly null, becomes a new GetAllRuleSetResultArgs, and that
                    // object's Done decides whether the loop ends.
                    resultargs = new GetAllRuleSetResultArgs(ruleSetRefRCs);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetAllRuleSetsEx", resultargs);
            return resultargs;
        }

        /// <summary>
        /// Invoke GetAllRuleSetRC
        /// </summary>
        /// <param name="user">rules User</param>
        /// <returns>all RuleSetRefRC</returns>
        public RuleSetRefRC[] GetAllRuleSetsRC(RulesUserRC user)
        {
            TWE("GetAllRuleSets", "User = '" + user.userId + "'");

            RuleSetRefRC[] ruleSetRefRCs = null;
            ServiceResultArgs resultargs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetAllRuleSetsRCRequest request = new GetAllRuleSetsRCRequest();
                    request.user = user;
                    ruleSetRefRCs = m_RulesService.getAllRuleSetsRC(request);
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetAllRuleSets", resultargs);
            // Null if no reply was assigned, otherwise the array exactly as the proxy returned it.
            return ruleSetRefRCs;
        }

        public ServiceResultArgs GetAllRuleSetsAsync(RulesUserRC user)
        {
            TWE("GetAllRuleSetsAsync", "User = '" + user.userId + "'");

            ServiceResultArgs resultargs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetAllRuleSetsRCRequest request = new GetAllRuleSetsRCRequest();
                    request.user = user;
                    // Completion is reported later through GetAllRuleSetsRCCompleted; the loop
                    // only retries if starting the request throws.
                    m_RulesService.getAllRuleSetsRCAsync(request);
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("GetAllRuleSets", resultargs);
            return resultargs;
        }

        /// <summary>
        /// Invoke SetActiveRuleSet
        /// </summary>
        public ServiceResultArgs SetActiveRuleSet(RulesUserRC user, RuleSetRefRC activeRuleSetRef)
        {
            TWE("SetActiveRuleSet", "User = '" + user.userId + "'");

            ServiceResultArgs resultargs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    SetActiveRuleSetRCRequest request = new SetActiveRuleSetRCRequest();
                    // The chosen rule set and the user travel in one request. The blocking call
                    // returns nothing, so finishing without an exception counts as success.
                    request.activeRuleSetRef = activeRuleSetRef;
                    request.user = user;
                    m_RulesService.setActiveRuleSetRC(request);
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("SetActiveRuleSet", resultargs);
            return resultargs;
        }

        public ServiceResultArgs SetActiveRuleSetAsync(RulesUserRC user, RuleSetRefRC activeRuleSetRef)
        {
            TWE("SetActiveRuleSetAsync", "User = '" + user.userId + "'");

            ServiceResultArgs resultargs = new ServiceResultArgs(false);
            do
            {
                try
                {
                    m_RulesService.Url = m_ServiceInfo.URI;
                    m_RulesService.Proxy = m_ServiceInfo.Proxy;
                    if (string.IsNullOrEmpty(AuthenticationStatement) == false)
                    {
                        m_RulesService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    SetActiveRuleSetRCRequest request = new SetActiveRuleSetRCRequest();
                    request.activeRuleSetRef = activeRuleSetRef;
                    request.user = user;
                    // Success here only means the request was started; the outcome arrives through
                    // SetActiveRuleSetRCCompleted.
                    m_RulesService.setActiveRuleSetRCAsync(request);
                    resultargs.ChangeTo(true);
                }
                catch (Exception ex)
                {
                    CheckServiceInfo(ex, resultargs);
                }
            } while (resultargs.Done == false);

            TWL("SetActiveRuleSetAsync", resultargs);
            return resultargs;
        }

        #region Logging

        /// <summary>
        /// Writes an entry marker: name X with parameters "User = 'a'" becomes "X (E) - User =
        /// 'a'", or "X (E)" when the parameters are empty.
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            if (Trace.Active == false)
                return ;
            if (string.IsNullOrEmpty(sParameters) == true)
            {
                TW(sName + " (E)");
                return ;
            }
            TW(sName + " (E) - " + sParameters);
        }
        /// <summary>
        /// Writes an exit marker. A non-null return value is appended through its ToString, so each
        /// result args class controls what is logged.
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (Trace.Active == false)
                return ;
            if (oReturn == null)
            {
                TW(sName + " (L)");
                return ;
            }
            TW(sName + " (L) - Return = " + oReturn.ToString());
        }
        /// <summary>
        /// All rules tracing goes through here under category SYRUL; the Active check repeats so
        /// that direct callers also skip the write when tracing is off.
        /// </summary>
        private void TW(string sText)
        {
            if (Trace.Active == false)
                return;
            Trace.WriteLine(sText, "SYRUL");
        }

        #endregion

    }

 
}

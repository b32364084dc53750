/*
 * Wraps a generated SOAP client for observation requests (set, modify, get, delete) and adds
 * failover across several instances of the same service. Start passes the connection settings and
 * a service name, taken from the client's default URL, to the base class's Init1, then keeps the
 * base's ServiceInfo as the current instance. Each request copies that instance's URI and proxy
 * onto the client and adds an authentication header when a statement exists. On a WebException it
 * asks GetServiceInfo for another instance from a shared pool and retries; any other exception is
 * logged and rethrown. The Async methods retry only the dispatch, and their results arrive through
 * events that this class raises again with itself as sender.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using Siemens.Diagnostics;
using Siemens.Runtime;
using Siemens.Galvevan.Services.TellMeWhenWebService;

namespace Siemens.Galvevan.Services.TellMeWhenService
{
    public class TellMeWhenManagement : Service
    {
        /// <summary>
        /// These four events carry the generated client's completion results for the Async methods,
        /// forwarded by the private handlers below with this object as sender.
        /// </summary>
        public event TellMeWhenWebService.deleteObservationCompletedEventHandler DeleteObservationCompleted;
        public event TellMeWhenWebService.getObservationsCompletedEventHandler GetObservationsCompleted;
        public event TellMeWhenWebService.modifyObservationCompletedEventHandler ModifyObservationCompleted;
        public event TellMeWhenWebService.setObservationCompletedEventHandler SetObservationCompleted;

        /// <summary>
        /// Pool of candidate service instances for failover, filled by GetServiceInfosEx when empty
        /// and shrunk as instances fail.
        /// </summary>
        private List<ServiceParameter> m_listServices = new List<ServiceParameter>();

        /// <summary>
        /// The single generated client shared by all requests; its Url and Proxy are overwritten
        /// before every attempt, so concurrent calls on one object all go through this one client.
        /// </summary>
        private TellMeWhenService_Service m_TellMeWhenService;
        /// <summary>
        /// Name used both for Init1 in Start and for refilling the pool in GetServiceInfo.
        /// </summary>
        private string m_sServiceName;
        /// <summary>
        /// The instance the next request goes to; set by Start and replaced by GetServiceInfo after
        /// a WebException. Every request method reads its URI first, so Start must have found a
        /// service before any request is made.
        /// </summary>
        private ServiceParameter m_ServiceInfo;

        public TellMeWhenManagement()
        {
            m_TellMeWhenService = new TellMeWhenService_Service();
            // The SOAP timeout in milliseconds is read from the current user's settings, with 5000
            // supplied as the default.
            m_TellMeWhenService.Timeout = Registry.ReadInt32(Registry.RegistryRoots.CurrentUser,
                @"software\siemens\pridalor", "SoapRequestTimeout", 5000);

            // The client's completion events are hooked once here, so each Async call made later
            // reports through this class's own events.
            m_TellMeWhenService.deleteObservationCompleted += new TellMeWhenWebService.deleteObservationCompletedEventHandler(m_TellMeWhenService_deleteObservationCompleted); 
            m_TellMeWhenService.getObservationsCompleted += new TellMeWhenWebService.getObservationsCompletedEventHandler(m_TellMeWhenService_getObservationsCompleted);
            m_TellMeWhenService.modifyObservationCompleted += new TellMeWhenWebService.modifyObservationCompletedEventHandler(m_TellMeWhenService_modifyObservationCompleted);
            m_TellMeWhenService.setObservationCompleted += new TellMeWhenWebService.setObservationCompletedEventHandler(m_TellMeWhenService_setObservationCompleted);
            // Derived from the client's built-in Url before Start changes anything, so the name
            // reflects the generated default address.
            m_sServiceName = GetServiceNameFromUrl(m_TellMeWhenService.Url);
        }

        /// <summary>
        /// Must be called before any request. It returns the base result unchanged when a service
        /// instance was found.
        /// </summary>
        public ServiceResultArgs Start(
            string sServer, 
            int iPort, 
            string sUser, 
            string sPassword,
            bool bUseHttps, 
            bool bUseStandardProxy,
            bool bUseSingleSignOn)
        {
            ServiceResultArgs oServiceResult = base.Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, bUseSingleSignOn, m_sServiceName, "");
            // Copies the instance chosen by the base class into the field the request methods
            // read.
            m_ServiceInfo = ServiceInfo;
            if (m_ServiceInfo == null)
            {
                // With no instance found the result carries these two messages; m_ServiceInfo
                // stays null, so a request made now fails on reading its URI and is rethrown by
                // the general handler.
                oServiceResult.ChangeTo("no service found", "reconnect is started");
            }
            return oServiceResult;
        }

        /// <summary>
        /// Forwards the generated client's completion to subscribers, replacing the sender with
        /// this object; with no subscriber the result is dropped. The next three handlers do the
        /// same for their events.
        /// </summary>
        void m_TellMeWhenService_setObservationCompleted(object sender, setObservationCompletedEventArgs e)
        {
            if (SetObservationCompleted != null)
            {
                SetObservationCompleted(this, e);
            }
        }

        void m_TellMeWhenService_modifyObservationCompleted(object sender, modifyObservationCompletedEventArgs e)
        {
            if (ModifyObservationCompleted != null)
            {
                ModifyObservationCompleted(this, e);
            }
        }

        void m_TellMeWhenService_getObservationsCompleted(object sender, getObservationsCompletedEventArgs e)
        {
            if (GetObservationsCompleted != null)
            {
                GetObservationsCompleted(this, e);
            }
        }

        void m_TellMeWhenService_deleteObservationCompleted(object sender, deleteObservationCompletedEventArgs e)
        {
            if (DeleteObservationCompleted != null)
            {
                DeleteObservationCompleted(this, e);
            }
        }
    
        /// <summary>
        /// Picks the next instance after a failure. The current one is removed from the pool; if
        /// the pool is then empty, it is refilled from GetServiceInfosEx, which can bring the
        /// failed instance back. Returns null and leaves Connected false only when the refill also
        /// yields nothing.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter oServiceParameter = null;
            // Starts as not connected so that a null return leaves Connected false.
            Connected = false;

            if (m_ServiceInfo != null && m_listServices.Contains(m_ServiceInfo))
            {
                m_listServices.Remove(m_ServiceInfo);
            }
            if (m_listServices.Count < 1)
            {
                // A null Services array counts as empty, so the pool stays empty and the method
                // returns null.
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }
            if (m_listServices.Count > 1)
            {
                // Random.Next() is never negative, so the modulo gives a valid index. Example:
                // pool B, C and Next() returning 7 gives 7 % 2 = 1, so C is chosen.
                Random oRandom = new Random((int)DateTime.Now.Ticks);
                int iNextMax = oRandom.Next();
                int iIndex = iNextMax % m_listServices.Count;
                oServiceParameter = m_listServices[iIndex];
                Connected = true;
                if (Trace.Active)
                {
                    Trace.WriteLine("service found and select on this server: " + oServiceParameter.URI, "SYTEL");
                }
            }
            else if (m_listServices.Count == 1)
            {
                // With one candidate no random choice is needed.
                oServiceParameter = m_listServices[0];
                Connected = true;
                if (Trace.Active)
                {
                    Trace.WriteLine("only one service found at this server: " + oServiceParameter.URI, "SYTEL");
                }
            }
            // Null here makes each request method's WebException handler rethrow instead of
            // retrying.
            return oServiceParameter;
        }

        /// <summary>
        /// Builds the header fresh on each attempt so it carries the current
        /// AuthenticationStatement under the fixed key.
        /// </summary>
        private SoapHeaderAuthentication CreateSoapHeaderAuthentication()
        {
            SoapHeaderAuthentication oSoapHeaderAuthentication = new SoapHeaderAuthentication();
            oSoapHeaderAuthentication.Key = "AUTHN_STATEMENT";
            oSoapHeaderAuthentication.Value = AuthenticationStatement;
            return oSoapHeaderAuthentication;
        }

        #region SOAP-Requests

        /// <summary>
        /// Synchronous delete with failover. Each loop pass sends to the current instance; a
        /// WebException moves to another instance and repeats, and the loop keeps going for as long
        /// as GetServiceInfo returns an instance. Returns the reply's result field.
        /// </summary>
        public string DeleteObservation(ObservationId observationId)
        {
            // Entry trace with the observation id. Reading observationId.observationId here needs
            // a non-null argument.
            TWE("DeleteObservation", "Id = '" + observationId.observationId +"'");
            bool bLoop = false;
            DeleteObservationReply oReply = null;

            do
            {
                try
                {
                    bLoop = false;
                    // Set on every pass, because after a WebException m_ServiceInfo points to a
                    // different instance than the one that failed.
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    // Without a statement no header is assigned here, and whatever value the
                    // client already holds is left in place.
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    DeleteObservationReq oFunction = new DeleteObservationReq();
                    oFunction.observationId = observationId;
                    oReply = m_TellMeWhenService.deleteObservation(oFunction);
                    // A true value ends the do/while loop. The WebException handler leaves it
                    // false, so the request is sent again to the newly chosen instance.
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in DeleteObservation", "SYTEL");
                    }
                    // Removes the failed instance from the pool and chooses a replacement.
                    m_ServiceInfo = GetServiceInfo();
                    // No instance is left, so the original WebException goes to the caller.
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    // Anything other than a WebException, including a SOAP fault from the server,
                    // is not retried; it is traced with its stack and rethrown.
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    // A SOAP fault's Detail XML usually holds the server's own error description,
                    // so it is traced as well.
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);

            // Null is passed, so the exit trace shows no return value.
            TWL("DeleteObservation", null);
            return oReply.result;
        }

        /// <summary>
        /// Same failover loop as DeleteObservation, but only the sending of the request is covered;
        /// the outcome arrives later through DeleteObservationCompleted, and errors reported there
        /// are not retried.
        /// </summary>
        public void DeleteObservationAsync(ObservationId observationId)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("DeleteObservationAsync-->", "SYTEL");
            }

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    DeleteObservationReq oFunction = new DeleteObservationReq();
                    oFunction.observationId = observationId;
                    // Returns as soon as the request is dispatched, so a WebException caught here
                    // comes from dispatch only.
                    m_TellMeWhenService.deleteObservationAsync(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in DeleteObservationAsync", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("DeleteObservationAsync--<", "SYTEL");
            }
        }
        /// <summary>
        /// Synchronous fetch of a user's observations with the same failover loop; the client's
        /// array is returned as received.
        /// </summary>
        public ObservationData[] GetObservations(ObservingUser observingUser)
        {
            // Reading observingUser.observingUser for the trace needs a non-null argument.
            TWE("GetObservations", "UserId = '" + observingUser.observingUser + "'");
            bool bLoop = false;
            ObservationData[] oReply = null;

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetObservationsReq oFunction = new GetObservationsReq();
                    oFunction.observingUser = observingUser;
                    oReply = m_TellMeWhenService.getObservations(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in GetObservations", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);

            // The array is not passed to the exit trace, so it logs no return value.
            TWL("GetObservations", null);
            return oReply;
        }

        /// <summary>
        /// Asynchronous form of GetObservations; the observations arrive through
        /// GetObservationsCompleted.
        /// </summary>
        public void GetObservationsAsync(ObservingUser observingUser)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("GetObservationsAsync-->", "SYTEL");
            }

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    GetObservationsReq oFunction = new GetObservationsReq();
                    oFunction.observingUser = observingUser;
                    m_TellMeWhenService.getObservationsAsync(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in GetObservationsAsync", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("GetObservationsAsync--<", "SYTEL");
            }
        }

        /// <summary>
        /// Synchronous modify with the same failover loop. It traces entry and exit through Trace
        /// directly under the first category rather than through TWE and TWL.
        /// </summary>
        public ObservationId ModifyObservation(ObservationData observationData)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("ModifyObservation-->", "SYTEL");
            }
            ModifyObservationReply oReply = null;

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    ModifyObservationReq oFunction = new ModifyObservationReq();
                    oFunction.observationData = observationData;
                    oReply = m_TellMeWhenService.modifyObservation(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in ModifyObservation", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("ModifyObservation--<", "SYTEL");
            }
            // Only the id from the reply is returned.
            return oReply.observationId;
        }

        /// <summary>
        /// Asynchronous form of ModifyObservation; the result arrives through
        /// ModifyObservationCompleted.
        /// </summary>
        public void ModifyObservationAsync(ObservationData observationData)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("ModifyObservationAsync-->", "SYTEL");
            }

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    ModifyObservationReq oFunction = new ModifyObservationReq();
                    oFunction.observationData = observationData;
                    m_TellMeWhenService.modifyObservationAsync(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in ModifyObservationAsync", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("ModifyObservationAsync--<", "SYTEL");
            }
        }


        /// <summary>
        /// Synchronous create with the same failover loop, returning the id the server reports for
        /// the observation.
        /// </summary>
        public ObservationId SetObservation(ObservationData observationData)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("SetObservation-->", "SYTEL");
            }
            SetObservationReply oReply = null;

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    SetObservationReq oFunction = new SetObservationReq();
                    oFunction.observationData = observationData;
                    oReply = m_TellMeWhenService.setObservation(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in SetObservation", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("SetObservation--<", "SYTEL");
            }
            // The caller gets just the observation id, not the whole reply.
            return oReply.observationId;
        }

        /// <summary>
        /// Asynchronous form of SetObservation; the new id arrives through SetObservationCompleted.
        /// </summary>
        public void SetObservationAsync(ObservationData observationData)
        {
            bool bLoop = false;
            if (Trace.Active)
            {
                Trace.WriteLine("SetObservationAsync-->", "SYTEL");
            }

            do
            {
                try
                {
                    bLoop = false;
                    m_TellMeWhenService.Url = m_ServiceInfo.URI;
                    m_TellMeWhenService.Proxy = m_ServiceInfo.Proxy;
                    if (!string.IsNullOrEmpty(AuthenticationStatement))
                    {
                        m_TellMeWhenService.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication();
                    }
                    SetObservationReq oFunction = new SetObservationReq();
                    oFunction.observationData = observationData;
                    m_TellMeWhenService.setObservationAsync(oFunction);
                    bLoop = true;
                }
                catch (WebException ex)
                {
                    if (Trace.Active)
                    {
                        Trace.WriteLine("Error in SetObservationAsync", "SYTEL");
                    }
                    m_ServiceInfo = GetServiceInfo();
                    if (m_ServiceInfo == null)
                    {
                        if (Trace.Active)
                        {
                            Trace.WriteLine(ex.Message, "SYTEL");
                        }
                        throw ex;
                    }
                    bLoop = false;
                    continue;
                }
                catch (Exception ex)
                {
                    TW(ex.Message + '\n' + ex.StackTrace);
                    SoapException o = ex as SoapException;
                    if (o != null && o.Detail != null)
                    {
                        TW("SoapException Details: " + o.Detail.InnerXml);
                    }
                    throw ex;
                }
            } while (!bLoop);
            if (Trace.Active)
            {
                Trace.WriteLine("SetObservationAsync--<", "SYTEL");
            }
        }
        #endregion // SOAP-Requests

        /// <summary>
        /// Entry trace helper. Example: ("GetObservations", "UserId = 'u1'") writes
        /// "GetObservations (E) - UserId = 'u1'", and a null or empty parameter string writes just
        /// "GetObservations (E)".
        /// </summary>
        private void TWE(string sName, string sParameters)
        {
            if (string.IsNullOrEmpty(sParameters))
            {
                TW(sName + " (E)");
                return;
            }
            TW(sName + " (E) - " + sParameters);
        }

        /// <summary>
        /// Exit trace helper; a null return value gives "Name (L)", otherwise "Name (L) - Return =
        /// " followed by the value's ToString().
        /// </summary>
        private void TWL(string sName, object oReturn)
        {
            if (oReturn == null)
            {
                TW(sName + " (L)");
                return;
            }
            TW(sName + " (L) - Return = " + oReturn.ToString());
        }

        /// <summary>
        /// Writes only while tracing is active, under a category that differs from the one the
        /// request methods use for their own direct trace lines.
        /// </summary>
        private void TW(string sText)
        {
            if (!Trace.Active)
            {
                return;
            }
            Trace.WriteLine(sText, "SYTMW");
        }
    }
}

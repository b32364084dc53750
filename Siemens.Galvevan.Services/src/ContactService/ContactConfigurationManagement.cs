/*
 * Wraps a generated SOAP proxy for the contact configuration web service so callers can read the
 * default private and global contact directory connectors, and so that private defaults can be
 * set. Start picks a server through the base Service class. Before each request,
 * PrepareServiceParameter and SetParameter copy the chosen server's URI, proxy, connection pool
 * and authentication header onto the proxy. Each request runs in a retry loop: a thrown exception
 * makes GetServiceInfo(e) supply another server and the call repeats, unless no server is returned
 * or the exception is a SOAP fault. The private connector array is cached in a field until
 * OnConnectedChanged runs while Connected is true, and every request is bracketed by entry and
 * exit traces.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Siemens.Galvevan.Services.ContactService
{
    /// <summary>
    /// Client-Object for a Contact-Configuration- Service.
    /// </summary>
    public class ContactConfigurationManagement : Service
    {
        /// <summary>
        /// Single proxy instance shared by all requests; SetParameter rewrites its Url, Proxy and
        /// authentication header, so it always targets whichever server was selected last.
        /// </summary>
        private Siemens.Galvevan.Services.ContactConfigurationWebService.ContactserviceConfiguration_Service m_serviceContactConfiguration;
        /// <summary>
        /// Derived once in the constructor from the proxy's default Url and used as the lookup key
        /// when GetServiceInfo rediscovers servers.
        /// </summary>
        private string m_sServiceName;
        /// <summary>
        /// Candidate servers for GetServiceInfo: the server that failed is removed, and discovery
        /// refills the list only once it is empty.
        /// </summary>
        List<ServiceParameter> m_listServices = new List<ServiceParameter>();
        /// <summary>
        /// Server selected last; set by Start and replaced in every request's catch block, so
        /// GetServiceInfo knows which entry to drop from the list.
        /// </summary>
        ServiceParameter m_ServiceInfo;

        /// <summary>
        /// Cache for GetPrivateContactConnectors; null means nothing has been loaded yet.
        /// </summary>
        Siemens.Galvevan.Services.ContactConfigurationWebService.PrivateContactDirectoryConnectorDTO[] m_adtoConnectorsPrivate;

        /// <summary>
        /// constructor
        /// </summary>
        public ContactConfigurationManagement()
            : base()
        {
            m_serviceContactConfiguration = new Siemens.Galvevan.Services.ContactConfigurationWebService.ContactserviceConfiguration_Service();
            // The timeout is read from the registry value under the local machine key, with 5000
            // passed as the fallback argument.
            m_serviceContactConfiguration.Timeout = Siemens.Runtime.Registry.ReadInt32(Runtime.Registry.RegistryRoots.LocalMachine, @"software\siemens\pridalor", "SoapRequestTimeout", 5000);

            // Must follow the proxy's creation, because the name is derived from the proxy's
            // default Url before SetParameter ever changes it.
            m_sServiceName = Service.GetServiceNameFromUrl(m_serviceContactConfiguration.Url);
        }

        /// <summary>
        /// empty the cache
        /// </summary>
        public override void OnConnectedChanged()
        {
            // Clearing only when the connection is up means the first GetPrivateContactConnectors
            // call after a reconnect asks the newly selected server instead of returning the old
            // array.
            if (Connected)
            {
                m_adtoConnectorsPrivate = null;
            }
            base.OnConnectedChanged();
        }

        /// <summary>
        /// start instance with all parameters
        /// </summary>
        /// <param name="sServer">the server for the configuration</param>
        /// <param name="iPort">server port</param>
        /// <param name="sUser">server user login name</param>
        /// <param name="sPassword">server user password</param>
        /// <param name="bUseHttps">use https</param>
        /// <param name="bUseStandardProxy">use standard proxy of windows</param>
        /// <param name="UseSingleSignOn">use authentication</param>
        /// <returns>status informations</returns>
        public ServiceResultArgs Start(string sServer, int iPort, string sUser, string sPassword, bool bUseHttps, bool bUseStandardProxy, bool UseSingleSignOn)
        {
            // Init1 in the base class does the connection setup with this client's service name.
            ServiceResultArgs oArgs = Init1(sServer, iPort, sUser, sPassword, bUseHttps, bUseStandardProxy, UseSingleSignOn, m_sServiceName, "");
            // Copies the base class's selection so that later retries can identify and remove this
            // server when it fails.
            m_ServiceInfo = ServiceInfo;
            if (m_ServiceInfo == null)
            {
                // Only the result is rewritten to report failure; the proxy keeps its old
                // settings, and each later request tries to select a server again through
                // PrepareServiceParameter.
                oArgs.ChangeTo("no service found", "reconnect is started");
            }
            else
            {
                // Points the proxy at the found server at once, so the first request already has
                // its URI, proxy and authentication header.
                SetParameter();
            }
            return oArgs;
        }

        /// <summary>
        /// This method sets the default private directory connectors.
        /// </summary>
        /// <param name="connectionParameter">contains the parameter for a valid connection. (optional)</param>
        /// <param name="privateConnectorList">an array of private directory connectors.
        /// Connectors are registered when the associated component is deployed.
        ///  (optional)</param>
        /// <returns>returns the reply of the service</returns>
        private Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultReply SetPrivateContactSystemDefault(
            Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO connectionParameter,
            Siemens.Galvevan.Services.ContactConfigurationWebService.PrivateContactDirectoryConnectorDTO[] privateConnectorList)
        {
            // trace
            TWE("SetPrivateContactSystemDefault", "connectionParameter = '" + connectionParameter + "' - privateConnectorList '" + privateConnectorList.ToString() + "'");

            // privateConnectorList must not be null, because the trace above calls ToString on it
            // before any request is sent. bLoop set to true ends the loop; it starts each pass as
            // false.
            bool bLoop = false;
            Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultReply oReply = null;
            do
            {
                try
                {
                    bLoop = false;
                    // If preparation fails, bLoop stays false and the loop starts again, so this
                    // setter keeps retrying server selection instead of returning, unlike the
                    // getters below.
                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultRequest();
                        oRequest.connectionParameter = connectionParameter;
                        oRequest.privateConnectorList = privateConnectorList;

                        // The reply is kept only from a call that returns normally; if the loop
                        // ends in the catch block, oReply is still null.
                        oReply = m_serviceContactConfiguration.setPrivateContactSystemDefault(oRequest);
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    // The selected server is replaced by what GetServiceInfo(e) returns for this
                    // exception. A non-null result with a non-SOAP exception, such as a network
                    // error, sends the loop round again against the new server.
                    m_ServiceInfo = GetServiceInfo(e);
                    // A SoapException means the server answered with a fault, so no other server
                    // is tried; a null result means none is left. In both cases null is returned.
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            TWL("SetPrivateContactSystemDefault", oReply);

            return oReply;
        }

        /// <summary>
        /// Runs the same retry loop as SetPrivateContactSystemDefault but only starts the call
        /// asynchronously, so leaving the loop means the request was started, and no reply is
        /// returned here.
        /// </summary>
        private void SetPrivateContactSystemDefaultAsync(
            Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO connectionParameter,
            Siemens.Galvevan.Services.ContactConfigurationWebService.PrivateContactDirectoryConnectorDTO[] privateConnectorList)
        {
            bool bLoop = false;

            // trace
            TWE("SetPrivateContactSystemDefaultAsync", "connectionParameter = '" + connectionParameter + "' - privateConnectorList '" + privateConnectorList.ToString() + "'");
            do
            {
                try
                {
                    bLoop = false;

                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.SetPrivateContactSystemDefaultRequest();
                        oRequest.connectionParameter = connectionParameter;
                        oRequest.privateConnectorList = privateConnectorList;
                        m_serviceContactConfiguration.setPrivateContactSystemDefaultAsync(oRequest);
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            // Passing null writes a bare exit trace, because there is no return value to show.
            TWL("SetPrivateContactSystemDefaultAsync", null);
        }

        /// <summary>
        /// This method gets the description of all registered private contact directory connectors
        /// </summary>
        /// <returns>returns a list of filled DirectoryDAO</returns>
        public Siemens.Galvevan.Services.ContactConfigurationWebService.PrivateContactDirectoryConnectorDTO[] GetPrivateContactConnectors()
        {
            // A cached array is returned with no trace and no server call; the cache is only ever
            // filled from a non-null reply.
            if (m_adtoConnectorsPrivate != null)
            {
                return m_adtoConnectorsPrivate;
            }

            // trace
            TWE("GetPrivateContactSystemDefault", null);

            bool bLoop = false;
            Siemens.Galvevan.Services.ContactConfigurationWebService.PrivateContactDirectoryConnectorDTO[] oReply = null;
            do
            {
                try
                {
                    bLoop = false;
                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO oConnectionDTO1 = new Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO();

                        // Fixed decorator class name sent in the connection parameter; both global
                        // getters send the same value.
                        oConnectionDTO1.decoratorClassOfContact = "com.siemens.galvevan.ContactConfigurationWebService.generated.interf.ExtendedContact";

                        Siemens.Galvevan.Services.ContactConfigurationWebService.GetPrivateContactSystemDefaultRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.GetPrivateContactSystemDefaultRequest();
                        oRequest.connectionParameter = oConnectionDTO1;

                        oReply = m_serviceContactConfiguration.getPrivateContactSystemDefault(oRequest);

                        bLoop = true;
                    }
                    else
                    {
                        // Unlike the setters, a failed server selection ends the loop here, so the
                        // method returns null instead of retrying.
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            // A null reply leaves the cache empty, so the next call asks the server again.
            if (oReply == null)
            {
                TWL("GetPrivateContactSystemDefault", null);
            }
            else
            {
                m_adtoConnectorsPrivate = oReply;
                // The exit trace records only the count; a reply of 3 connectors writes
                // "GetPrivateContactSystemDefault (L) - Return = 3".
                TWL("GetPrivateContactSystemDefault", oReply.Length.ToString());
            }

            return oReply;
        }

        /// <summary>
        /// Unlike the synchronous getter, this one sends the caller's connection parameter and
        /// caches nothing. It also keeps looping while PrepareServiceParameter fails, the same way
        /// the setters do.
        /// </summary>
        private void GetPrivateContactSystemDefaultAsync(Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO connectionParameter)
        {
            bool bLoop = false;

            // trace
            TWE("GetPrivateContactSystemDefaultAsync", null);
            do
            {
                try
                {
                    bLoop = false;
                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.GetPrivateContactSystemDefaultRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.GetPrivateContactSystemDefaultRequest();
                        oRequest.connectionParameter = connectionParameter;
                        m_serviceContactConfiguration.getPrivateContactSystemDefaultAsync(oRequest);
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            TWL("GetPrivateContactSystemDefaultAsync", null);
        }

        /// <summary>
        /// This method gets the description of all registered global contact directory connectors
        /// </summary>
        /// <returns>returns a list of filled DirectoryDAO</returns>
        public Siemens.Galvevan.Services.ContactConfigurationWebService.GlobalContactDirectoryConnectorDTO[] GetRegisteredGlobalDirectoryConnectors()
        {
            // trace
            TWE("GetRegisteredGlobalDirectoryConnectors", "");

            // Nothing is cached, so every call goes to the server; preparation failures and
            // exceptions end the loop exactly as in GetPrivateContactConnectors.
            bool bLoop = false;
            Siemens.Galvevan.Services.ContactConfigurationWebService.GlobalContactDirectoryConnectorDTO[] oReply = null;
            do
            {
                try
                {
                    bLoop = false;
                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO oConnectionDTO1 = new Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO();

                        oConnectionDTO1.decoratorClassOfContact = "com.siemens.galvevan.ContactConfigurationWebService.generated.interf.ExtendedContact";

                        Siemens.Galvevan.Services.ContactConfigurationWebService.GetRegisteredGlobalDirectoryConnectorsRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.GetRegisteredGlobalDirectoryConnectorsRequest();
                        oRequest.connectionParameter = oConnectionDTO1;

                        oReply = m_serviceContactConfiguration.getRegisteredGlobalDirectoryConnectors(oRequest);

                        bLoop = true;
                    }
                    else
                    {
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            if (oReply == null)
            {
                TWL("GetRegisteredGlobalDirectoryConnectors", null);
            }
            else
            {
                // ToString on an array gives its type name, so the trace shows that a reply
                // arrived but not its entries.
                TWL("GetRegisteredGlobalDirectoryConnectors", oReply.ToString());
            }

            return oReply;
        }

        /// <summary>
        /// Follows GetRegisteredGlobalDirectoryConnectors step for step, with the same decorator
        /// value and the same null result on failure, but calls getGlobalContactSystemDefault.
        /// </summary>
        public Siemens.Galvevan.Services.ContactConfigurationWebService.GlobalContactDirectoryConnectorDTO[] GetGlobalContactSystemDefault()
        {
            // trace
            TWE("GetGlobalContactSystemDefault", "");

            bool bLoop = false;
            Siemens.Galvevan.Services.ContactConfigurationWebService.GlobalContactDirectoryConnectorDTO[] oReply = null;
            do
            {
                try
                {
                    bLoop = false;
                    if (PrepareServiceParameter() == true)
                    {
                        Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO oConnectionDTO1 = new Siemens.Galvevan.Services.ContactConfigurationWebService.ConnectionDTO();

                        oConnectionDTO1.decoratorClassOfContact = "com.siemens.galvevan.ContactConfigurationWebService.generated.interf.ExtendedContact";

                        Siemens.Galvevan.Services.ContactConfigurationWebService.GetGlobalContactSystemDefaultRequest oRequest = new Siemens.Galvevan.Services.ContactConfigurationWebService.GetGlobalContactSystemDefaultRequest();
                        oRequest.connectionParameter = oConnectionDTO1;

                        oReply = m_serviceContactConfiguration.getGlobalContactSystemDefault(oRequest);

                        bLoop = true;
                    }
                    else
                    {
                        bLoop = true;
                    }
                }
                catch (Exception e)
                {
                    Siemens.Diagnostics.Failure.DoStackTrace(e);
                    m_ServiceInfo = GetServiceInfo(e);
                    if (m_ServiceInfo == null || e is SoapException)
                    {
                        bLoop = true;
                    }
                }
            } while (bLoop == false);

            if (oReply == null)
            {
                TWL("GetGlobalContactSystemDefault", null);
            }
            else
            {
                TWL("GetGlobalContactSystemDefault", oReply.ToString());
            }

            return oReply;
        }

        /// <summary>
        /// Returns true only when the proxy has just been pointed at a selected server; callers
        /// treat false as "no server available".
        /// </summary>
        private bool PrepareServiceParameter()
        {
            bool bOk = false;

            // ServiceInfo is the base class's current selection. When it is missing,
            // GetServiceToUse(null) is asked for one, and the SetParameter call after it relies on
            // that call having filled ServiceInfo.
            if (ServiceInfo == null)
            {
                GetServiceResultArgs oServiceResultArgs = GetServiceToUse(null);
                if (oServiceResultArgs.Successful == true)
                {
                    SetParameter();
                    bOk = true;
                }
                else
                {
                    // Failure is only traced here; each caller decides whether to retry or give
                    // up.
                    TW("no VCC Service service available, reconnect for this service is started");
                    bOk = false;
                }
            }
            else
            {
                SetParameter();
                bOk = true;
            }

            return bOk;
        }

        private void SetParameter()
        {
            // Copied again before every request, so a server change in the base class takes effect
            // on the next call.
            m_serviceContactConfiguration.Url = ServiceInfo.URI;
            m_serviceContactConfiguration.Proxy = ServiceInfo.Proxy;

            SetConnectionPool(ServiceInfo.URI);

            string sAuthCode = AuthenticationStatement;
            // The header is set only for a non-empty statement; an empty one leaves any header
            // from an earlier call on the proxy.
            if (string.IsNullOrEmpty(sAuthCode) == false)
            {
                m_serviceContactConfiguration.SoapHeaderAuthenticationValue = CreateSoapHeaderAuthentication(sAuthCode);
            }
        }

        /// <summary>
        /// Chooses a server from m_listServices and leaves out the one in m_ServiceInfo. Connected
        /// is set to false first and back to true only when a server is picked.
        /// </summary>
        private ServiceParameter GetServiceInfo()
        {
            ServiceParameter oService = null;

            Connected = false;
            // Remove compares by equality; if m_ServiceInfo is not in the list, the list stays
            // unchanged.
            if (m_ServiceInfo != null && m_listServices.Count > 0)
            {
                m_listServices.Remove(m_ServiceInfo);
            }

            // Once the failed server has been removed, an empty list triggers rediscovery, which
            // may return that same server again.
            if (m_listServices.Count < 1)
            {
                // If discovery also returns no services, the list stays empty and no service is
                // picked: the result is null and Connected stays false.
                m_listServices.AddRange(GetServiceInfosEx(m_sServiceName, "").Services ?? new ServiceParameter[0]);
            }

            if (m_listServices.Count > 1)
            {
                // The tick count is cut to an int with unchecked, so large values wrap instead of
                // throwing an overflow exception.
                Random oRandom = new System.Random(unchecked((int)System.DateTime.Now.Ticks));
                int iCount = oRandom.Next();
                // Next() never returns a negative number, so the remainder is always a valid
                // index; with 3 servers and a draw of 7, 7 % 3 = 1 selects the second entry.
                int iIndex = iCount % m_listServices.Count;
                oService = m_listServices[iIndex];
                Connected = true;
                if (Siemens.Diagnostics.Trace.Active)
                {
                    Siemens.Diagnostics.Trace.WriteLine("service found and select on this server: " + oService.URI, "SYCON");
                }
            }
            else if (m_listServices.Count == 1)
            {
                oService = m_listServices[0];
                Connected = true;
                if (Siemens.Diagnostics.Trace.Active)
                {
                    Siemens.Diagnostics.Trace.WriteLine("only one service found at this server: " + oService.URI, "SYCON");
                }
            }

            return oService;
        }


        private Siemens.Galvevan.Services.ContactConfigurationWebService.SoapHeaderAuthentication CreateSoapHeaderAuthentication(string AuthenticationStatement)
        {
            Siemens.Galvevan.Services.ContactConfigurationWebService.SoapHeaderAuthentication oAuth = new Siemens.Galvevan.Services.ContactConfigurationWebService.SoapHeaderAuthentication();
            // The fixed key names the header entry, and Value carries the statement read from the
            // base class's AuthenticationStatement.
            oAuth.Key = "AUTHN_STATEMENT";
            oAuth.Value = AuthenticationStatement;
            return oAuth;
        }

        /// <summary>
        /// writes an starttime-trace for the input method call
        /// </summary>
        /// <param name="sName">the method name</param>
        /// <param name="sParameters">the parameters of the call</param>
        private void TWE(string sName, string sParameters)
        {
            // TWE("GetGlobalContactSystemDefault", "") writes "GetGlobalContactSystemDefault (E)";
            // the parameters are appended after " - " only when the string is not empty.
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
        /// writes a return-trace for the input method call
        /// </summary>
        /// <param name="sName">the method name</param>
        /// <param name="oReturn">the return object</param>
        private void TWL(string sName, object oReturn)
        {
            // A null return gives a bare "(L)" line. The async methods and the getters that got no
            // reply write this form.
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
        /// check that this trace is needed
        /// </summary>
        /// <param name="sText">the trace</param>
        private void TW(string sText)
        {
            // Returns early, so nothing is written while tracing is off, although callers have
            // already built the text.
            if (Siemens.Diagnostics.Trace.Active == false)
            {
                return;
            }

            // The prefix and the "SYCCM" category set these lines apart from GetServiceInfo's
            // selection traces, which are written under "SYCON".
            Siemens.Diagnostics.Trace.WriteLine("######## " + sText, "SYCCM");
        }
    }
}

/*
 * Queries a remote SOAP discovery endpoint on a given server and port for connectors that
 * implement a named service interface. Each connector it returns becomes a ServiceParameter
 * holding a full request URI, a GUID and a proxy. GetServices and GetServicesSync choose http or
 * https, store the proxy choice in shared fields and hand off to DiscoverService2.
 * DiscoverService2 either calls the endpoint synchronously with a 5 second timeout, or starts an
 * asynchronous call and blocks for up to 20 seconds on an AutoResetEvent that the completion
 * handler sets. GetService runs the same lookup and returns a single entry, picked at random when
 * several are found. When the standard proxy is not used, one WebProxy kept for the life of the
 * instance gets every contacted host added to its bypass list; the wait handle and completion data
 * also live in fields shared by every call on the instance.
 */
namespace Siemens.Galvevan.Services {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Net;
    using Siemens.Runtime;
    using Siemens.Diagnostics;

    internal class DiscoveryService {

        /// <summary>
        /// access the remote discovery service webservice via https
        /// </summary>
        private bool m_bUseHttps;

        /// <summary>
        /// Solution text put into the result when the asynchronous wait in DiscoverService2 times
        /// out.
        /// </summary>
        private readonly string l_sSolutionText = Lng.GetString("DiscoveryService", "GetServiceSolutionText.Text", "Please check the connectivity to your server.");

        private Random rnd = new Random((int)DateTime.Now.Ticks);

        /// <summary>
        /// Proxy shared by every lookup on this instance when the standard proxy is not used. It is
        /// created on first need, and its bypass list keeps growing across calls as
        /// AddServerToByPassList adds each contacted host.
        /// </summary>
        private System.Net.WebProxy m_WebProxy;

        /// <summary>
        /// Set on each GetServices call and read by AddServerToByPassList, which does nothing while
        /// it is true.
        /// </summary>
        private bool m_bUseStandardProxy = true;

        /// <summary>
        /// Created fresh for each asynchronous lookup and set to null once the wait ends. The
        /// completion handler records results only while this is non-null, so a reply that arrives
        /// after a timeout is dropped.
        /// </summary>
        private System.Threading.AutoResetEvent m_autoResetEventDiscoveryService;

        /// <summary>
        /// Completion data handed from the handler to the waiting DiscoverService2 call. It is read
        /// after the wait succeeds and cleared before DiscoverService2 leaves through its main
        /// path.
        /// </summary>
        private Siemens.Galvevan.Services.RemoteDiscoveryWebService2.discoverService2CompletedEventArgs m_DiscoverService2CompletedEventArgs;
        

        internal DiscoveryService() {
        }

        /// <summary>
        /// Asynchronous variant: the web call runs through discoverService2Async, but this method
        /// still blocks until the reply arrives or the 20 second wait ends.
        /// </summary>
        public GetServicesResultArgs GetServices(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter) {
            return GetServices(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter, false);
        }

        /// <summary>
        /// Synchronous variant: a blocking web call bounded by a 5000 ms web service timeout.
        /// </summary>
        public GetServicesResultArgs GetServicesSync(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter) {
            return GetServices(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter, true);
        }

        /// <summary>
        /// Stores the https and proxy choices in fields so later helpers can read them, then
        /// delegates to DiscoverService2. Any exception thrown during setup or discovery becomes
        /// the returned result instead of propagating to the caller.
        /// </summary>
        internal GetServicesResultArgs GetServices(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter, bool bSync) {

            GetServicesResultArgs TServicesResultArgs = new GetServicesResultArgs();

            string sHttpProtocolId = "";
            
            // the list of the available passphrase login services
            List<ServiceParameter> loServiceParameters = new List<ServiceParameter>();
            
            m_bUseHttps = bUseHttps;
            
            m_bUseStandardProxy = bUseStandardProxy;
            
            TWE("GetServices", "Server = '" + sServer + "' - Port = " + iPort.ToString() + " - ServiceName = '" + sServiceName + "' - SearchFilter = '" + sSearchFilter + "' - UseHttps = " + bUseHttps.ToString() + " - UseStandardProxy = " + bUseStandardProxy.ToString());

            try {
                // specify if https should be used     
                if (bUseHttps) {
                    sHttpProtocolId = "https";

                    // ServerCertificateValidationCallback is a static ServicePointManager setting,
                    // so this handler applies to HTTPS connections made anywhere in the process,
                    // not only to this lookup. It is assigned again on every https lookup.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(MyCertValidation); 
                }
                else {
                    sHttpProtocolId = "http";
                }

                TW("Discover service: " + sServiceName);
                TServicesResultArgs = DiscoverService2(sServer, iPort, sHttpProtocolId, sServiceName, sSearchFilter, bUseStandardProxy, bSync);
            }
            catch (System.Exception exception) {
                // Keeps the default result created above and marks it failed with the caught
                // exception.
                TServicesResultArgs.ChangeTo(exception);
            }

            TWL("GetServices",TServicesResultArgs);
            
            return TServicesResultArgs;
            
        }

        #region Helper methods

        /// <summary>
        /// Logs the issuer and subject when a certificate is present. The connection is accepted
        /// only when the platform reported no SSL policy errors, so a name mismatch, a chain error
        /// or a missing certificate rejects it.
        /// </summary>
        private bool MyCertValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
            if (certificate != null) {
                TW("check certificate "
                    + "- certificate informations - "
                    + "Issuer = [" + certificate.Issuer + "] - "
                    + "Subject = [" + certificate.Subject + "]");
            }
            
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Older lookup path built on the first proxy class. It mirrors DiscoverService2, but it
        /// always calls synchronously with the proxy class's default timeout, assigns m_WebProxy
        /// even when the standard proxy is chosen, and sends no host field.
        /// </summary>
        private GetServicesResultArgs DiscoverService(string sServer, int iPort, string httpProtocolId, string sServiceName, string sSearchFilter, bool bUseStandardProxy) {

            TWE("DiscoverService", "Server = '" + sServer + "' - Port = " + iPort.ToString() + " - ServiceName = '" + sServiceName + "' - Http protocol = " + httpProtocolId + "' - SearchFilter = '" + sSearchFilter + " - UseStandardProxy = " + bUseStandardProxy.ToString());

            List<ServiceParameter> loServiceParameters = new List<ServiceParameter>();

            GetServicesResultArgs TServicesResultArgs = new GetServicesResultArgs();
            try {
                //1. connect with webservice
                RemoteDiscoveryWebService.Discovery_Service scDiscoveryService = new RemoteDiscoveryWebService.Discovery_Service();
                scDiscoveryService.Url = httpProtocolId + "://" + sServer + ":" + iPort.ToString() + "/com/siemens/galvevan/clientproxy/RemoteDiscovery";
                
                // if standard-proxy is not used the proxy has to be changed
                if (!bUseStandardProxy) {
                    if (m_WebProxy == null) {
                        m_WebProxy = new System.Net.WebProxy();
                    }
                    // StripServer reduces the endpoint URL to its host name, and that host is what
                    // goes onto the bypass list.
                    AddServerToByPassList(StripServer(scDiscoveryService.Url));
                }
                    // use proxy for webservice
                scDiscoveryService.Proxy = m_WebProxy;

                //2. set service name
                RemoteDiscoveryWebService.ServiceDiscoveryRequest reqServiceDiscoveryRequest = new RemoteDiscoveryWebService.ServiceDiscoveryRequest();
                // The server expects dotted interface names, so a/b/Svc is sent as a.b.Svc. Reply
                // names are turned back with the reverse replacement.
                reqServiceDiscoveryRequest.interfaceName = sServiceName.Replace("/", ".");
                reqServiceDiscoveryRequest.protocol = httpProtocolId;
                // An empty filter leaves searchFilter unset rather than sending an empty string. A
                // null filter throws here, and the catch turns that into a failed result.
                if (sSearchFilter.Length > 0) {
                    reqServiceDiscoveryRequest.searchFilter = sSearchFilter;
                }
                // 3. invoke the service
                RemoteDiscoveryWebService.ServiceConnectorURI[] repServiceConnectorURIs = scDiscoveryService.discoverService(reqServiceDiscoveryRequest);

                // 4. find services
                TW(repServiceConnectorURIs.Length.ToString() + " services found for '" + sServiceName + "'");
                foreach (RemoteDiscoveryWebService.ServiceConnectorURI tmpServiceConnectorURI in repServiceConnectorURIs) {
                    // Create new ServiceParameter instance
                    ServiceParameter ScServiceParameter = new ServiceParameter();
                    // Set IsValid flag
                    ScServiceParameter.isValid = true;
                    // Set GUID
                    ScServiceParameter.ServiceGUID = tmpServiceConnectorURI.guid;
                    // Set Service name
                    ScServiceParameter.ServiceName = tmpServiceConnectorURI.serviceInterface.Replace(".", "/");
                    // Set Protocol
                    ScServiceParameter.Protocoll = "http";
                    // Set URI
                    if (tmpServiceConnectorURI.connectorURI.IndexOf("//") > -1) {
                        ScServiceParameter.URI = tmpServiceConnectorURI.connectorURI.Substring(tmpServiceConnectorURI.connectorURI.IndexOf(@"//") + 2);
                    }
                    else {
                        ScServiceParameter.URI = tmpServiceConnectorURI.connectorURI;
                    }
                    // 5. create the complete uri
                    ScServiceParameter.URI = httpProtocolId + "://" + ScServiceParameter.URI + "/" + ScServiceParameter.ServiceName + "?GUID=" + ScServiceParameter.ServiceGUID;
                    // if standard-proxy is not used the proxy has to be changed
                    if (!bUseStandardProxy) {
                        if (m_WebProxy == null) {
                            m_WebProxy = new System.Net.WebProxy();
                        }
                        AddServerToByPassList(StripServer(ScServiceParameter.URI));
                    }
                    // use proxy for service
                    ScServiceParameter.Proxy = m_WebProxy;
                    // Add parameter to stack
                    loServiceParameters.Add(ScServiceParameter);
                }
                // Replaces the default result with one holding every collected entry; an empty
                // reply gives an empty array.
                TServicesResultArgs= new GetServicesResultArgs(loServiceParameters.ToArray());
            }
            catch (System.Exception exception) {
                TServicesResultArgs.ChangeTo(exception);
            }

            TWL("DiscoverService",TServicesResultArgs);

            return TServicesResultArgs;
        }

        /// <summary>
        /// Main lookup path. It builds the endpoint URL and the request, calls the server
        /// synchronously or asynchronously, and converts each returned connector into a
        /// ServiceParameter. Errors and timeouts are reported inside the returned result rather
        /// than thrown.
        /// </summary>
        private GetServicesResultArgs DiscoverService2(string sServer, int iPort, string httpProtocolId, string sServiceName, string sSearchFilter, bool bUseStandardProxy, bool bSync) {

            TWE("DiscoverService2", "Server = '" + sServer + "' - Port = " + iPort.ToString() + " - ServiceName = '" + sServiceName + "' - Http protocol = " + httpProtocolId + "' - SearchFilter = '" + sSearchFilter + "' - UseStandardProxy = '" + bUseStandardProxy.ToString() + "' - Sync = '" + bSync.ToString() + "'");

            List<ServiceParameter> loServiceParameters = new List<ServiceParameter>();

            GetServicesResultArgs TServicesResultArgs = new GetServicesResultArgs();

            try {
                //1. connect with webservice
                RemoteDiscoveryWebService2.RemoteDiscovery_Service scDiscoveryService = new RemoteDiscoveryWebService2.RemoteDiscovery_Service();
                scDiscoveryService.Url = httpProtocolId + "://" + sServer + ":" + iPort.ToString() + "/com/siemens/galvevan/clientproxy/RemoteDiscovery";
                // The handler is attached before any call so that an asynchronous completion
                // reaches DiscoveryService_DiscoverService2Completed. It is detached again on
                // timeout and on success.
                scDiscoveryService.discoverService2Completed += new Siemens.Galvevan.Services.RemoteDiscoveryWebService2.discoverService2CompletedEventHandler(DiscoveryService_DiscoverService2Completed);


                // if standard-proxy is not used the proxy has to be changed
                if (!bUseStandardProxy) {
                    if (m_WebProxy == null) {
                        m_WebProxy = new System.Net.WebProxy();
                    }
                    // The endpoint host is put on the bypass list before the proxy is assigned
                    // below. With the standard proxy, Proxy is set to null instead of the shared
                    // WebProxy.
                    AddServerToByPassList(StripServer(scDiscoveryService.Url));
                }
                // use proxy for webservice
                scDiscoveryService.Proxy = bUseStandardProxy ? null : m_WebProxy;

                //2. set service name
                RemoteDiscoveryWebService2.ServiceDiscoveryRequest2 reqServiceDiscoveryRequest = new RemoteDiscoveryWebService2.ServiceDiscoveryRequest2();
                // Unlike the older request type, this request also carries the host name exactly
                // as the caller gave it.
                reqServiceDiscoveryRequest.host = sServer;
                reqServiceDiscoveryRequest.interfaceName = sServiceName.Replace("/", ".");
                reqServiceDiscoveryRequest.protocol = httpProtocolId;
                if (sSearchFilter.Length > 0) {
                    reqServiceDiscoveryRequest.searchFilter = sSearchFilter;
                }
                // 3. invoke the service

                RemoteDiscoveryWebService2.ServiceConnectorURI2[] repServiceConnectorURIs;
                // The sync path blocks on the web request itself with a 5000 ms timeout. The async
                // path starts the request and waits on the event, so the 20000 ms wait ends the
                // attempt long before the 100000 ms web service timeout would.
                if(bSync){
                    // Use sync call
                    scDiscoveryService.Timeout = 5000;

                    repServiceConnectorURIs = scDiscoveryService.discoverService2(reqServiceDiscoveryRequest);
                }
                else{
                    // initialize auto-reset event
                    m_autoResetEventDiscoveryService = new AutoResetEvent(false);

                    // Use async call -> Timeout > 20 seconds
                    scDiscoveryService.Timeout = 100000;

                    // Invoke async discovery service with defined webservice-timeout
                    scDiscoveryService.discoverService2Async(reqServiceDiscoveryRequest);

                    // wait for DiscoveryService_DiscoverService2Completed to execute (timeout 20 seconds)
                    if (!m_autoResetEventDiscoveryService.WaitOne(20000, false)) {
                        // On timeout the handler is detached and the event is cleared, so a late
                        // reply finds no waiter. The result is marked failed with a problem text
                        // and a solution text and returned at once.
                        TW("DiscoveryService2 - Timeout of discoverService2Async call (20000ms)");
                        scDiscoveryService.discoverService2Completed -= new Siemens.Galvevan.Services.RemoteDiscoveryWebService2.discoverService2CompletedEventHandler(DiscoveryService_DiscoverService2Completed);
                        m_autoResetEventDiscoveryService = null;
                        TServicesResultArgs.ChangeTo("Timeout of discoverService2Async call (20000ms)", l_sSolutionText);
                        return TServicesResultArgs;
                    }

                    // set auto-reset event object null
                    m_autoResetEventDiscoveryService = null;

                    // The handler stores its arguments before it sets the event, so once WaitOne
                    // returns true this field holds the completion data of this call.
                    if (m_DiscoverService2CompletedEventArgs.Error == null) {
                        repServiceConnectorURIs = m_DiscoverService2CompletedEventArgs.Result;

                        scDiscoveryService.discoverService2Completed -= new Siemens.Galvevan.Services.RemoteDiscoveryWebService2.discoverService2CompletedEventHandler(DiscoveryService_DiscoverService2Completed);
                    }
                    else {
                        // Errors from the asynchronous call arrive in the event arguments rather
                        // than as thrown exceptions, so they are traced and copied into the result
                        // here.
                        Failure.DoStackTrace(m_DiscoverService2CompletedEventArgs.Error, "m_DiscoverService2CompletedEventArgs.Error");

                        TServicesResultArgs.ChangeTo(m_DiscoverService2CompletedEventArgs.Error);

                        return TServicesResultArgs;
                    }
                }

                // 4. find services
                TW(repServiceConnectorURIs.Length.ToString() + " services found for '" + sServiceName + "'");
                // Each connector yields one entry: its GUID, the interface name with dots turned
                // back into slashes, a protocol recorded as http, and a URI rebuilt with the
                // caller's scheme.
                foreach (RemoteDiscoveryWebService2.ServiceConnectorURI2 tmpServiceConnectorURI in repServiceConnectorURIs) {
                    // Create new ServiceParameter instance
                    ServiceParameter ScServiceParameter = new ServiceParameter();
                    // Set IsValid flag
                    ScServiceParameter.isValid = true;
                    // Set GUID
                    ScServiceParameter.ServiceGUID = tmpServiceConnectorURI.guid;
                    // Set Service name
                    ScServiceParameter.ServiceName = tmpServiceConnectorURI.serviceInterface.Replace(".", "/");
                    // Set Protocol
                    ScServiceParameter.Protocoll = "http";
                    // Set URI
                    if (tmpServiceConnectorURI.connectorURI.IndexOf("//") > -1) {
                        ScServiceParameter.URI = tmpServiceConnectorURI.connectorURI.Substring(tmpServiceConnectorURI.connectorURI.IndexOf(@"//") + 2);
                    }
                    else {
                        ScServiceParameter.URI = tmpServiceConnectorURI.connectorURI;
                    }
                    // 5. create the complete uri
                    ScServiceParameter.URI = httpProtocolId + "://" + ScServiceParameter.URI + "/" + ScServiceParameter.ServiceName + "?GUID=" + ScServiceParameter.ServiceGUID;
                    // if standard-proxy is not used the proxy has to be changed
                    if (!bUseStandardProxy) {
                        if (m_WebProxy == null) {
                            m_WebProxy = new System.Net.WebProxy();
                        }
                        // Each service host is bypassed as well, so later calls made through
                        // ScServiceParameter.Proxy skip the proxy for that host.
                        AddServerToByPassList(StripServer(ScServiceParameter.URI));
                    }
                    // use proxy for service
                    ScServiceParameter.Proxy = bUseStandardProxy ? null : m_WebProxy;
                    // Add parameter to stack
                    loServiceParameters.Add(ScServiceParameter);
                }
                // Collected entries replace the default result; an empty reply gives an empty
                // array.
                TServicesResultArgs= new GetServicesResultArgs(loServiceParameters.ToArray());
            }
            catch (System.Exception exception) {
                TServicesResultArgs.ChangeTo(exception);
            }

            // Clears the completion data so the next lookup on this instance cannot read a stale
            // reply.
            m_DiscoverService2CompletedEventArgs = null;
            TWL("DiscoverService2", TServicesResultArgs);

            return TServicesResultArgs;
        }


        /// <summary>
        /// Runs when the asynchronous call finishes. It stores the arguments and releases the
        /// waiting DiscoverService2 call only while an event exists, so a completion after a
        /// timeout, or with no pending wait, is ignored.
        /// </summary>
        private void DiscoveryService_DiscoverService2Completed(object sender, RemoteDiscoveryWebService2.discoverService2CompletedEventArgs e) {
            TW("DiscoverService2Completed - auto reset event received");

            if (m_autoResetEventDiscoveryService != null) {
                // set m_DiscoverService2CompletedEventArgs
                m_DiscoverService2CompletedEventArgs = e;

                // set auto-reset event
                m_autoResetEventDiscoveryService.Set();

            }
        }



        /// <summary>
        /// Single-service lookup over the asynchronous path.
        /// </summary>
        public GetServiceResultArgs GetService(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter) {
            return GetService(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter, false);
        }

        /// <summary>
        /// Single-service lookup over the synchronous path.
        /// </summary>
        public GetServiceResultArgs GetServiceSync(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter) {
            return GetService(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter, true);
        }

        /// <summary>
        /// Runs the full lookup and reduces it to one service. A failed lookup passes its exception
        /// on, zero services become a failure, one service is returned as it is, and one of several
        /// is chosen at random.
        /// </summary>
        internal GetServiceResultArgs GetService(string sServer, int iPort, bool bUseHttps, bool bUseStandardProxy, string sServiceName, string sSearchFilter, bool bSync) {
           


            TWE("GetService", "Server = '" + sServer + "' - Port = " + iPort.ToString() + " - ServiceName = '" + sServiceName + "' - SearchFilter = '" + sSearchFilter + "' - UseHttps = " + bUseHttps.ToString() + " - UseStandardProxy = " + bUseStandardProxy.ToString());

            GetServicesResultArgs TServicesResultArgs;

            if (bSync) {
                TServicesResultArgs = GetServicesSync(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter);
            }
            else {
                TServicesResultArgs = GetServices(sServer, iPort, bUseHttps, bUseStandardProxy, sServiceName, sSearchFilter);
            }

            // The lookup's exception is wrapped unchanged; the trace gets a fixed text instead of
            // the result.
            if (!TServicesResultArgs.Successful) {
                GetServiceResultArgs TServiceResultArgs = new GetServiceResultArgs(TServicesResultArgs.Exception);
                
                TWL("GetService", "Not successfull");
                return TServiceResultArgs;
            }

            // Zero services count as a failure even though the lookup itself succeeded; the
            // solution text is left empty.
            if (TServicesResultArgs.Services.Length < 1) {
                GetServiceResultArgs TServiceResultArgs = new GetServiceResultArgs(new Exception());
                TServiceResultArgs.ChangeTo("No service found at this server", "");

                TWL("GetService", TServiceResultArgs);
                return TServiceResultArgs;
            }

            if (TServicesResultArgs.Services.Length == 1) {
                GetServiceResultArgs TServiceResultArgs = new GetServiceResultArgs(TServicesResultArgs.Services[0]);
                TServiceResultArgs.ChangeTo(true);

                TWL("GetService", TServiceResultArgs);
                return TServiceResultArgs;
            }
            else {
                // The seed is the low 32 bits of the current tick count. Next never returns a
                // negative number, so the modulus is always a valid index: 1234567 with 3 services
                // gives 1234567 % 3 = 1, so Services[1] is chosen.
                System.Random oRandom = new Random((int)System.DateTime.Now.Ticks);
                int iRandom = oRandom.Next();
                int iValue = iRandom % TServicesResultArgs.Services.Length;
                ServiceParameter ScServiceParameter = TServicesResultArgs.Services[iValue];

                GetServiceResultArgs TServiceResultArgs = new GetServiceResultArgs(ScServiceParameter);

                TWL("GetService",TServiceResultArgs);
                return TServiceResultArgs;
            }
        }

        
        /// <summary>
        /// Adds one host to the shared proxy's bypass list, skipping duplicates and doing nothing
        /// while the standard proxy is in use. BypassList is exposed as an array, so it is copied
        /// into an ArrayList, extended and written back as a new string array. m_WebProxy must be
        /// non-null whenever m_bUseStandardProxy is false; each caller creates it just before the
        /// call.
        /// </summary>
        internal void AddServerToByPassList(string sServer) {
            if (!m_bUseStandardProxy) {
                if (!m_WebProxy.BypassArrayList.Contains(sServer)) {
                    // duplicate bypass-list
                    ArrayList loBypassList = new ArrayList(m_WebProxy.BypassList);

                    // add server 
                    loBypassList.Add(sServer);
                    TW("AddServerToByPassList - Server '" + sServer + "' added");

                    // write back
                    m_WebProxy.BypassList = (string[])loBypassList.ToArray(typeof(string));
                }
            }
        }

        
        internal string StripServer(string sServerUri) {
            
            // cut off beginning
            string sServer = sServerUri.Substring(sServerUri.IndexOf("://") + 3);
            
            // cut off end
            sServer = sServer.Substring(0, sServer.IndexOf(":"));
            
            return sServer;
        }

        /// <summary>
        /// Writes the trace entry line, tagged (E), with the call's parameters when any are given.
        /// </summary>
        private void TWE(string sName, string sParameters) {
            if (!Trace.Active) {
                return;
            }
            if (string.IsNullOrEmpty(sParameters)) {
                TW(sName + " (E)");
            }
            else {
                TW(sName + " (E) - " + sParameters);
            }
        }

        /// <summary>
        /// Writes the trace exit line, tagged (L), with the returned object's ToString text when
        /// that object is not null.
        /// </summary>
        private void TWL(string sName, object oReturn) {
            if (!Trace.Active) {
                return;
            }
            if (oReturn == null) {
                TW(sName + " (L)");
            }
            else {
                TW(sName + " (L) - Return = " + oReturn.ToString());
            }
        }

        /// <summary>
        /// Writes to the trace under the SYDCS category, and only while tracing is active.
        /// </summary>
        private void TW(string sText) {
            if (!Trace.Active) {
                return;
            }
            Trace.WriteLine(sText, "SYDCS");
        }

        #endregion Helper methods

    }
}

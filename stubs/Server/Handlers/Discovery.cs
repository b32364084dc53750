// Discovery part of the server stand-in: lists a service when a handler serves it and the settings
// do not hide it, with this server's host and port as the connector.
using System;
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.RemoteDiscoveryWebService2;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// Services discovery leaves out, by the last part of their path (e.g. PassphraseLogin).
        /// </summary>
        public HashSet<string> HiddenServices { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    public class RemoteDiscovery : Handler<RemoteDiscovery_Service>
    {
        public ServiceConnectorURI2[] discoverService2(ServiceDiscoveryRequest2 request)
        {
            string path = "/" + (request.interfaceName ?? "").Replace(".", "/");
            if (!Server.Paths.Contains(path) || Store.HiddenServices.Contains(path.Substring(path.LastIndexOf('/') + 1)))
            {
                return new ServiceConnectorURI2[0];
            }
            ServiceConnectorURI2 service = new ServiceConnectorURI2();
            service.serviceInterface = request.interfaceName;
            service.guid = (Server.Paths.ToList().IndexOf(path) + 1).ToString();
            service.connectorURI = (string.IsNullOrEmpty(request.host) ? RequestHost : request.host) + ":" + Server.Port;
            return new[] { service };
        }
    }
}

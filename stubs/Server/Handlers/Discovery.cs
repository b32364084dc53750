// Discovery part of the server stand-in: lists a service when a handler serves it, with this
// server's host and port as the connector.
using System.Linq;
using Siemens.Galvevan.Services.RemoteDiscoveryWebService2;

namespace StandIn
{
    public class RemoteDiscovery : Handler<RemoteDiscovery_Service>
    {
        public ServiceConnectorURI2[] discoverService2(ServiceDiscoveryRequest2 request)
        {
            string path = "/" + (request.interfaceName ?? "").Replace(".", "/");
            if (!Server.Paths.Contains(path))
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

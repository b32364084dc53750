using System;
using System.Net;

namespace Siemens.Galvevan.Services
{
    /// <summary>
    /// Klasse contains all configuration parameter of a dynamic web service.
    /// </summary>
    public class ServiceParameter
    {
        private string m_ServiceName;
        private string m_ServiceGUID;
        private string m_sUri;
        private string m_sProtocoll;
        private bool m_bIsValid;
        /// <summary>
        /// A new instance reports "successful" until an error description is assigned.
        /// </summary>
        private string m_sErrorDescription = "successful";
        /// <summary>
        /// The parameterless constructor gives an empty WebProxy rather than null. The
        /// four-argument constructor stores whatever Proxy it is given, null included.
        /// </summary>
        private System.Net.WebProxy m_Proxy = new WebProxy();


        /// <summary>
        /// Parameterlos instanziert Klasse ServiceParameter.
        /// </summary>
        public ServiceParameter()
        {
        }

        /// <summary>
        /// Instanziert Klasse ServiceParameter.
        /// </summary>
        public ServiceParameter(string Name, string GUID, string URI, System.Net.WebProxy Proxy)
        {
            m_ServiceGUID = GUID;
            m_ServiceName = Name;
            m_sUri = URI;
            // The proxy object is stored by reference and shared with the caller, not copied.
            m_Proxy = Proxy;
        }


        /// <summary>
        /// Holds web proxy for the dynamic web service. 
        /// </summary>
        public System.Net.WebProxy Proxy
        {
            get
            {
                return m_Proxy;
            }
            set
            {
                m_Proxy = value;
            }
        }
        
        /// <summary>
        /// Holds service name for the dynamic web service. 
        /// </summary>
        public string ServiceName
        {
            get
            {
                return m_ServiceName;
            }
            set
            {
                m_ServiceName = value;
            }
        }

        /// <summary>
        /// Holds GUID for the dynamic web service.
        /// </summary>
        public string ServiceGUID
        {
            get
            {
                return m_ServiceGUID;
            }
            set
            {
                m_ServiceGUID = value;
            }
        }

        /// <summary>
        /// Holds URI for the dynamic web service.
        /// </summary>
        public string URI
        {
            get
            {
                return m_sUri;
            }
            set
            {
                m_sUri = value;
            }
        }

        /// <summary>
        /// Gets or sets protocol for the dynamic web service.
        /// </summary>
        public string Protocoll
        {
            get
            {
                return m_sProtocoll;
            }
            set
            {
                m_sProtocoll = value;
            }
        }

        /// <summary>
        /// Gets or sets valid flag for the dynamic web service.
        /// </summary>
        public bool isValid
        {
            get
            {
                return m_bIsValid;
            }
            set
            {
                m_bIsValid = value;
            }
        }

        /// <summary>
        /// Gets or sets error description for the dynamic web service.
        /// </summary>
        public string ErrorDescription
        {
            get
            {
                return m_sErrorDescription;
            }
            set
            {
                m_sErrorDescription = value;
            }
        }
    }

    /// <summary>
    /// Klasse is thrown when service not found.
    /// </summary>
    public class ServiceNotFoundException : System.Exception
    {
        /// <summary>
        /// Instanziert Klasse ServiceNotFoundException.
        /// </summary>
        public ServiceNotFoundException(string sMessage):base(sMessage) {}

        /// <summary>
        /// Holds error message.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return base.Message;
            }
        }
    }

    /// <summary>
    /// Klasse contains discovery parameters.
    /// </summary>
    public class DiscoveryParameter
    {
        /// <summary>
        /// Constant that contains galvevan protocol.
        /// </summary>
        public const string GALVEVAN_PROTOCOL = "http";
        
        /// <summary>
        /// Constant that contains http protocol.
        /// </summary>
        public const string HTTP_PROTOCOL = "http";
        
        /// <summary>
        /// Constant that contains https protocol.
        /// </summary>
        public const string HTTPS_PROTOCOL = "https";

        /// <summary>
        /// Constant that contains service name for discovery.
        /// </summary>
        public const string DISCOVERYSERVICENAME = "com/siemens/galvevan/clientproxy/RemoteDiscovery";

        /// <summary>
        /// The private constructor keeps this class as a holder for constants only, so it is never
        /// instantiated.
        /// </summary>
        private DiscoveryParameter() { }
    }
}

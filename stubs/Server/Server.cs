// Stand-in for the communications server the service libraries talk to: SOAP 1.1
// document/literal over HTTP on 127.0.0.1. It serves each proxy (SoapHttpClientProtocol) of the
// referenced libraries that a handler in Handlers/ answers for, at the path of the proxy's default
// Url. The operation is found from the name of the body's first element (SOAPAction is empty),
// the request is read and the reply written with XmlSerializer in the proxy method's own shapes.
// State lives in memory (Store); nothing is kept after the process ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn
{
    /// <summary>
    /// The HTTP listener and SOAP dispatcher. Run it as a program (port and users on the command
    /// line) or start it in-process with Start(port); port 0 picks a free loopback port.
    /// </summary>
    public class Server
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, Operation> m_operations = new Dictionary<string, Operation>();
        private Thread m_thread;

        public int Port { get; private set; }

        public Store Store { get; private set; }

        /// <summary>
        /// All paths served, one per proxy with a handler (used by discovery).
        /// </summary>
        public ICollection<string> Paths { get; private set; }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4708;
            Server server = Start(port);
            if (args.Length > 1)
            {
                foreach (string user in args.Skip(1))
                {
                    string[] parts = user.Split(new[] { ':' }, 2);
                    if (parts[0] == "queue" && parts.Length > 1)
                    {
                        server.Store.AddQueue(parts[1]);
                        continue;
                    }
                    server.Store.AddUser(parts[0], parts.Length > 1 ? parts[1] : "");
                }
            }
            else
            {
                string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.txt");
                if (File.Exists(file))
                {
                    server.Store.Load(File.ReadAllLines(file));
                }
            }
            Console.WriteLine("Server listening on http://127.0.0.1:" + server.Port + "/ (" + server.Paths.Count + " services)");
            server.m_thread.Join();
            return 0;
        }

        /// <summary>
        /// Starts a server on 127.0.0.1 at the given port (0: a free one) with an empty store.
        /// </summary>
        public static Server Start(int port)
        {
            Server server = new Server();
            server.Store = new Store();
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            server.Port = port;
            server.Load();
            server.m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.m_listener.Start();
            server.m_thread = new Thread(server.Listen) { IsBackground = true, Name = "Server " + port };
            server.m_thread.Start();
            return server;
        }

        public void Stop()
        {
            m_listener.Close();
        }

        /// <summary>
        /// Finds the handlers (subclasses of Handler in this assembly) and the proxy operations
        /// they answer.
        /// </summary>
        private void Load()
        {
            HashSet<string> paths = new HashSet<string>();
            foreach (Type type in typeof(Server).Assembly.GetTypes())
            {
                if (!typeof(Handler).IsAssignableFrom(type) || type.IsAbstract)
                {
                    continue;
                }
                Handler handler = (Handler)Activator.CreateInstance(type);
                handler.Server = this;
                Type proxy = handler.Proxy;
                SoapHttpClientProtocol instance = (SoapHttpClientProtocol)Activator.CreateInstance(proxy);
                string path = new System.Uri(instance.Url).AbsolutePath;
                paths.Add(path);
                WebServiceBindingAttribute binding = (WebServiceBindingAttribute)proxy.GetCustomAttributes(typeof(WebServiceBindingAttribute), true).FirstOrDefault();
                string bindingNs = binding != null ? binding.Namespace : "http://tempuri.org/";
                foreach (MethodInfo method in proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    SoapDocumentMethodAttribute soap = (SoapDocumentMethodAttribute)method.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), true).FirstOrDefault();
                    if (soap == null)
                    {
                        continue;
                    }
                    Type[] parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
                    MethodInfo target = type.GetMethod(method.Name, parameterTypes);
                    if (target == null)
                    {
                        continue;
                    }
                    Operation operation = new Operation(proxy, bindingNs, method, soap, handler, target);
                    m_operations[path + "#" + operation.ElementName] = operation;
                }
            }
            Paths = paths;
        }

        private void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            string reply;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("soap", SoapNs);
                XmlElement body = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
                XmlElement header = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Header", names);
                Operation operation;
                if (body == null || !m_operations.TryGetValue(context.Request.Url.AbsolutePath + "#" + body.LocalName, out operation))
                {
                    throw new Fault("GalvevanRuntimeException", "unknown operation " + (body == null ? "" : body.LocalName) + " at " + context.Request.Url.AbsolutePath, 1);
                }
                reply = operation.Call(body, header, Host(context));
            }
            catch (Exception ex)
            {
                Fault fault = (ex as TargetInvocationException)?.InnerException as Fault ?? ex as Fault
                    ?? new Fault("GalvevanRuntimeException", ((ex as TargetInvocationException)?.InnerException ?? ex).Message, 1);
                status = 500;
                reply = FaultText(fault);
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        private static string Host(HttpListenerContext context)
        {
            return context.Request.Url.Host;
        }

        /// <summary>
        /// A SOAP fault whose detail holds one element named after the error type with the
        /// message and error code.
        /// </summary>
        private static string FaultText(Fault fault)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                writer.WriteStartElement("soap", "Fault", SoapNs);
                writer.WriteElementString("faultcode", "soap:Server");
                writer.WriteElementString("faultstring", fault.Message);
                writer.WriteStartElement("detail");
                writer.WriteStartElement(fault.Type);
                writer.WriteElementString("message", fault.Message);
                writer.WriteElementString("errorcode", fault.Code.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        /// <summary>
        /// One operation of a proxy: reads the request, checks the token, calls the handler and
        /// writes the reply.
        /// </summary>
        private class Operation
        {
            private readonly XmlSerializer m_request;
            private readonly XmlSerializer m_response;
            private readonly Handler m_handler;
            private readonly MethodInfo m_target;
            private readonly bool m_needsToken;

            public string ElementName { get; private set; }

            public Operation(Type proxy, string bindingNs, MethodInfo method, SoapDocumentMethodAttribute soap, Handler handler, MethodInfo target)
            {
                m_handler = handler;
                m_target = target;
                m_needsToken = method.GetCustomAttributes(typeof(SoapHeaderAttribute), true).Length > 0
                    && target.GetCustomAttributes(typeof(AnonymousAttribute), true).Length == 0;
                string requestNs = string.IsNullOrEmpty(soap.RequestNamespace) ? bindingNs : soap.RequestNamespace;
                string responseNs = string.IsNullOrEmpty(soap.ResponseNamespace) ? bindingNs : soap.ResponseNamespace;
                bool bare = soap.ParameterStyle == SoapParameterStyle.Bare;
                XmlReflectionImporter importer = new XmlReflectionImporter(bindingNs);
                importer.IncludeTypes(proxy);

                XmlReflectionMember[] parameters = method.GetParameters().Select(p => new XmlReflectionMember
                {
                    MemberName = p.Name,
                    MemberType = p.ParameterType,
                    XmlAttributes = new XmlAttributes(p)
                }).ToArray();
                ElementName = bare
                    ? (parameters[0].XmlAttributes.XmlElements.Count > 0 && !string.IsNullOrEmpty(parameters[0].XmlAttributes.XmlElements[0].ElementName) ? parameters[0].XmlAttributes.XmlElements[0].ElementName : parameters[0].MemberName)
                    : (string.IsNullOrEmpty(soap.RequestElementName) ? method.Name : soap.RequestElementName);
                XmlMembersMapping requestMapping = importer.ImportMembersMapping(ElementName, requestNs, parameters, !bare);

                XmlReflectionMember[] results = method.ReturnType == typeof(void) ? new XmlReflectionMember[0] : new[] { new XmlReflectionMember
                {
                    MemberName = method.Name + "Result",
                    MemberType = method.ReturnType,
                    XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes)
                } };
                string responseName = string.IsNullOrEmpty(soap.ResponseElementName) ? method.Name + "Response" : soap.ResponseElementName;
                XmlMembersMapping responseMapping = importer.ImportMembersMapping(responseName, responseNs, results, !bare);
                XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] { requestMapping, responseMapping });
                m_request = serializers[0];
                m_response = serializers[1];
            }

            public string Call(XmlElement body, XmlElement header, string host)
            {
                string token = null;
                if (header != null)
                {
                    foreach (XmlElement element in header.GetElementsByTagName("*").OfType<XmlElement>())
                    {
                        if (element.LocalName == "Value" && element.ParentNode.LocalName == "SoapHeaderAuthentication")
                        {
                            token = element.InnerText;
                        }
                    }
                }
                object[] arguments = (object[])m_request.Deserialize(new XmlNodeReader(body));
                object result;
                Store store = m_handler.Server.Store;
                lock (store)
                {
                    string user = store.UserOf(token);
                    if (m_needsToken && user == null)
                    {
                        throw new Fault("LogonFailedException", "The authentication statement is not valid.", 1001);
                    }
                    Handler.Caller = user;
                    Handler.Token = token;
                    Handler.Host = host;
                    result = m_target.Invoke(m_handler, arguments);
                }
                StringBuilder text = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement("soap", "Envelope", SoapNs);
                    writer.WriteStartElement("soap", "Body", SoapNs);
                    m_response.Serialize(writer, m_target.ReturnType == typeof(void) ? new object[0] : new[] { result });
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                return text.ToString();
            }
        }
    }

    /// <summary>
    /// Answers the operations of one proxy class: a public method with the proxy method's name and
    /// parameter types is called for each request. Subclass Handler&lt;TProxy&gt; in Handlers/; the
    /// server finds it by reflection. Calls run one at a time under the Store's lock.
    /// </summary>
    public abstract class Handler
    {
        [ThreadStatic] internal static string Caller;
        [ThreadStatic] internal static string Token;
        [ThreadStatic] internal static string Host;

        public Server Server { get; internal set; }

        public abstract Type Proxy { get; }

        protected Store Store
        {
            get { return Server.Store; }
        }

        /// <summary>
        /// The user whose authentication statement came with the request (null without one).
        /// </summary>
        protected string User
        {
            get { return Caller; }
        }

        /// <summary>
        /// The authentication statement that came with the request.
        /// </summary>
        protected string Statement
        {
            get { return Token; }
        }

        /// <summary>
        /// The host name the client used to reach this server.
        /// </summary>
        protected string RequestHost
        {
            get { return Host; }
        }
    }

    public abstract class Handler<TProxy> : Handler where TProxy : SoapHttpClientProtocol
    {
        public override Type Proxy
        {
            get { return typeof(TProxy); }
        }
    }

    /// <summary>
    /// Marks a handler method that is answered without a valid authentication statement.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AnonymousAttribute : Attribute
    {
    }

    /// <summary>
    /// Thrown by a handler: answered as a SOAP fault whose detail names the error type (a
    /// GalvevanException.ErrorTypes member) with the message and error code.
    /// </summary>
    public class Fault : Exception
    {
        public string Type { get; private set; }

        public int Code { get; private set; }

        public Fault(string sType, string sMessage, int iCode) : base(sMessage)
        {
            Type = sType;
            Code = iCode;
        }
    }
}

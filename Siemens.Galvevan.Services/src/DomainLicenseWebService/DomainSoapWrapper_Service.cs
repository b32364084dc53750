// Client proxy of the domain licence web service, in the style of the generated proxies, with the operations and types its callers use.
namespace Siemens.Galvevan.Services.DomainLicenseWebService {
    
    /// <summary>
    /// SOAP client for the domain licence service; the endpoint comes from application settings,
    /// and calls go through the Invoke and InvokeAsync machinery of SoapHttpClientProtocol.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DomainSoapWrapper_Binding", Namespace="http://galvevan.siemens.com/domainlicense/generated/interf")]
    public class DomainSoapWrapper_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Created on the first async call and then reused, so every later async call shares one
        /// callback delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback findProfilesByUserOperationCompleted;
        
        public DomainSoapWrapper_Service() {
            // The URL is read from settings once per instance; assign Url afterwards to target
            // another endpoint.
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_DomainLicenseWebService_DomainSoapWrapper_Service;
        }
        
        /// <summary>
        /// Sent with findProfilesByUser; because the header direction is InOut, the header returned
        /// by the service replaces this value.
        /// </summary>
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue { get; set; }
        
        public event findProfilesByUserCompletedEventHandler findProfilesByUserCompleted;
        
        /// <summary>
        /// The attribute finds the header property by its name, so renaming
        /// SoapHeaderAuthenticationValue breaks header handling at runtime.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/domainlicense/generated/interf", ResponseNamespace="http://galvevan.siemens.com/domainlicense/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("result", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FindProfilesByUserReply")]
        public ProfileSoapDTO[] findProfilesByUser(FindProfilesByUserRequest FindProfilesByUserRequest) {
            // Blocks until the reply arrives; the FindProfilesByUserReply element's result items
            // are deserialized into the array held in results[0].
            object[] results = this.Invoke("findProfilesByUser", new object[] {
                        FindProfilesByUserRequest});
            return ((ProfileSoapDTO[])(results[0]));
        }
        
        /// <summary>
        /// Returns immediately; the outcome comes through findProfilesByUserCompleted, raised from
        /// the callback below, with a null user state.
        /// </summary>
        public void findProfilesByUserAsync(FindProfilesByUserRequest FindProfilesByUserRequest) {
            if ((this.findProfilesByUserOperationCompleted == null)) {
                this.findProfilesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProfilesByUserOperationCompleted);
            }
            this.InvokeAsync("findProfilesByUser", new object[] {
                        FindProfilesByUserRequest}, this.findProfilesByUserOperationCompleted, null);
        }
        
        /// <summary>
        /// Runs when the async call finishes; with no subscriber, the outcome and any error are
        /// dropped.
        /// </summary>
        private void OnfindProfilesByUserOperationCompleted(object arg) {
            if ((this.findProfilesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error and cancellation into the typed event args, whose result
                // is read through the generic base.
                this.findProfilesByUserCompleted(this, new findProfilesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
    
    /// <summary>
    /// Key/value header, serialized in its own namespace, separate from the operation namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/domainlicense/generated/interf")]
    public class UserIdentitySoap {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/domainlicense/generated/interf")]
    public class ProfileSoapDTO {
    }
    
    /// <summary>
    /// Request wrapper for findProfilesByUser; each property becomes a child element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/domainlicense/generated/interf")]
    public class FindProfilesByUserRequest {
        public string applicationName { get; set; }
        public UserIdentitySoap user { get; set; }
        public string workingDomain { get; set; }
    }
    
    /// <summary>
    /// Handler signature for findProfilesByUserCompleted; the sender is the proxy instance.
    /// </summary>
    public delegate void findProfilesByUserCompletedEventHandler(object sender, findProfilesByUserCompletedEventArgs e);
    
    public class findProfilesByUserCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ProfileSoapDTO[]> {
        /// <summary>
        /// Internal, so only code in this assembly creates these; all arguments go on to the shared
        /// base.
        /// </summary>
        internal findProfilesByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

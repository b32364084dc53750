// Client proxy of the user preferences web service, in the style of the generated proxies, with the operations and types its callers use.
namespace Siemens.Galvevan.Services.UserPreferencesWebService {
    
    /// <summary>
    /// Proxy for the user preferences SOAP binding, following the same pattern as the tell-me-when
    /// proxy. Three operations reply with an empty ServiceReply, and retrieve replies with the
    /// stored preferences.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserPreferences_Binding", Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class UserPreferences_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lazily created callback for deleteAsync, reused for every later call on this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback deleteOperationCompleted;
        
        /// <summary>
        /// Lazily created callback for deleteScopeAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback deleteScopeOperationCompleted;
        
        /// <summary>
        /// Lazily created callback for modifyOrCreateAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback modifyOrCreateOperationCompleted;
        
        /// <summary>
        /// Lazily created callback for retrieveAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback retrieveOperationCompleted;
        
        public UserPreferences_Service() {
            // Reads the endpoint from application settings. Url can be reassigned before any call.
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_UserPreferencesWebService_UserPreferences_Service;
        }
        
        /// <summary>
        /// Each operation sends this value as an InOut header, so a header returned by the service
        /// replaces it after the call.
        /// </summary>
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue { get; set; }
        
        /// <summary>
        /// Raised when deleteAsync completes, including on failure or cancellation.
        /// </summary>
        public event deleteCompletedEventHandler deleteCompleted;
        
        public event deleteScopeCompletedEventHandler deleteScopeCompleted;
        
        public event modifyOrCreateCompletedEventHandler modifyOrCreateCompleted;
        
        public event retrieveCompletedEventHandler retrieveCompleted;
        
        /// <summary>
        /// The reply element ServiceReply lives in the runtimebase namespace, not the
        /// userpreferences one, so the return attribute names that namespace explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", ResponseNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceReply", Namespace="http://galvevan.siemens.com/runtimebase")]
        public ServiceReply delete(DeleteRequest DeleteRequest) {
            // Blocks until the service answers. ServiceReply has no members, so a normal return is
            // the only sign that the call was accepted.
            object[] results = this.Invoke("delete", new object[] {
                        DeleteRequest});
            // First result is the empty ServiceReply object.
            return ((ServiceReply)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking delete. The outcome arrives through deleteCompleted.
        /// </summary>
        public void deleteAsync(DeleteRequest DeleteRequest) {
            if ((this.deleteOperationCompleted == null)) {
                this.deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteOperationCompleted);
            }
            this.InvokeAsync("delete", new object[] {
                        DeleteRequest}, this.deleteOperationCompleted, null);
        }
        
        /// <summary>
        /// Converts the base-class completion into deleteCompletedEventArgs, or drops it when there
        /// is no subscriber.
        /// </summary>
        private void OndeleteOperationCompleted(object arg) {
            if ((this.deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCompleted(this, new deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same reply shape as delete, but the request names only a scope.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", ResponseNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceReply", Namespace="http://galvevan.siemens.com/runtimebase")]
        public ServiceReply deleteScope(DeleteScopeRequest DeleteScopeRequest) {
            // Exceptions from faults or transport propagate from here.
            object[] results = this.Invoke("deleteScope", new object[] {
                        DeleteScopeRequest});
            return ((ServiceReply)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant reporting through deleteScopeCompleted.
        /// </summary>
        public void deleteScopeAsync(DeleteScopeRequest DeleteScopeRequest) {
            if ((this.deleteScopeOperationCompleted == null)) {
                this.deleteScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteScopeOperationCompleted);
            }
            this.InvokeAsync("deleteScope", new object[] {
                        DeleteScopeRequest}, this.deleteScopeOperationCompleted, null);
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState through unchanged, so errors show up in
        /// the event args, not as exceptions.
        /// </summary>
        private void OndeleteScopeOperationCompleted(object arg) {
            if ((this.deleteScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteScopeCompleted(this, new deleteScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole UserPreferencesDTO. The reply is again the empty ServiceReply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", ResponseNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceReply", Namespace="http://galvevan.siemens.com/runtimebase")]
        public ServiceReply modifyOrCreate(ModifyOrCreateRequest ModifyOrCreateRequest) {
            // Blocking call carrying the preferences record.
            object[] results = this.Invoke("modifyOrCreate", new object[] {
                        ModifyOrCreateRequest});
            return ((ServiceReply)(results[0]));
        }
        
        /// <summary>
        /// The cached callback is built on the first call and shared by later ones.
        /// </summary>
        public void modifyOrCreateAsync(ModifyOrCreateRequest ModifyOrCreateRequest) {
            if ((this.modifyOrCreateOperationCompleted == null)) {
                this.modifyOrCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyOrCreateOperationCompleted);
            }
            this.InvokeAsync("modifyOrCreate", new object[] {
                        ModifyOrCreateRequest}, this.modifyOrCreateOperationCompleted, null);
        }
        
        /// <summary>
        /// Adapter for modifyOrCreate completions.
        /// </summary>
        private void OnmodifyOrCreateOperationCompleted(object arg) {
            if ((this.modifyOrCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyOrCreateCompleted(this, new modifyOrCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here whose reply carries data: RetrieveReply wraps the stored
        /// UserPreferencesDTO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", ResponseNamespace="http://galvevan.siemens.com/userpreferences/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RetrieveReply")]
        public RetrieveReply retrieve(RetrieveRequest RetrieveRequest) {
            // Request identifies the record by scope and user.
            object[] results = this.Invoke("retrieve", new object[] {
                        RetrieveRequest});
            // Returns the RetrieveReply wrapper. Callers read its result property for the DTO.
            return ((RetrieveReply)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking retrieve. The reply arrives through retrieveCompleted.
        /// </summary>
        public void retrieveAsync(RetrieveRequest RetrieveRequest) {
            if ((this.retrieveOperationCompleted == null)) {
                this.retrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnretrieveOperationCompleted);
            }
            this.InvokeAsync("retrieve", new object[] {
                        RetrieveRequest}, this.retrieveOperationCompleted, null);
        }
        
        /// <summary>
        /// The cast of arg is valid because the base class reports completion with
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnretrieveOperationCompleted(object arg) {
            if ((this.retrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveCompleted(this, new retrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
    
    /// <summary>
    /// Header type in the headerelements namespace. It is a distinct class from the tell-me-when
    /// proxy's header of the same name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// A null Key or Value is omitted from the header XML.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class UserIdentityDTO {
        /// <summary>
        /// User identity is a single string wrapped in its own element.
        /// </summary>
        public string fullyQualifiedUserId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class UserPreferencesDTO {
        /// <summary>
        /// The scope, together with userId, addresses one stored record.
        /// </summary>
        public string scope { get; set; }
        public UserIdentityDTO userId { get; set; }
        /// <summary>
        /// Preference content is an opaque string to this proxy.
        /// </summary>
        public string data { get; set; }
    }
    
    /// <summary>
    /// Has no members, so the client reads nothing from this reply beyond the fact that one
    /// arrived.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/runtimebase")]
    public class ServiceReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class DeleteRequest {
        /// <summary>
        /// Delete addresses a record by scope plus user.
        /// </summary>
        public string scope { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class DeleteScopeRequest {
        /// <summary>
        /// Names only a scope, with no user.
        /// </summary>
        public string scope { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class ModifyOrCreateRequest {
        /// <summary>
        /// The complete record to store.
        /// </summary>
        public UserPreferencesDTO preferences { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class RetrieveRequest {
        /// <summary>
        /// Retrieve uses the same addressing as DeleteRequest.
        /// </summary>
        public string scope { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userpreferences/generated/interf")]
    public class RetrieveReply {
        /// <summary>
        /// Holds the retrieved preferences record.
        /// </summary>
        public UserPreferencesDTO result { get; set; }
    }
    
    /// <summary>
    /// Handler signature for deleteCompleted.
    /// </summary>
    public delegate void deleteCompletedEventHandler(object sender, deleteCompletedEventArgs e);
    
    /// <summary>
    /// Typed to ServiceReply, matching delete's return type.
    /// </summary>
    public class deleteCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteScopeCompletedEventHandler(object sender, deleteScopeCompletedEventArgs e);
    
    /// <summary>
    /// Also ServiceReply, since deleteScope returns the same reply type.
    /// </summary>
    public class deleteScopeCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void modifyOrCreateCompletedEventHandler(object sender, modifyOrCreateCompletedEventArgs e);
    
    /// <summary>
    /// Typed to ServiceReply for modifyOrCreate.
    /// </summary>
    public class modifyOrCreateCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal modifyOrCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void retrieveCompletedEventHandler(object sender, retrieveCompletedEventArgs e);
    
    /// <summary>
    /// Typed to RetrieveReply. The internal constructor limits creation to this assembly.
    /// </summary>
    public class retrieveCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<RetrieveReply> {
        internal retrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

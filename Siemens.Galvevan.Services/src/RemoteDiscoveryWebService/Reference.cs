namespace Siemens.Galvevan.Services.RemoteDiscoveryWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Discovery_Binding", Namespace="http://galvevan.siemens.com/clientproxy")]
    public class Discovery_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback discoverServiceOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Discovery_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Servive_RemoteDiscoveryWebService_Discovery_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue {
            get {
                return this.soapHeaderAuthenticationValueField;
            }
            set {
                this.soapHeaderAuthenticationValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event discoverServiceCompletedEventHandler discoverServiceCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/clientproxy", ResponseNamespace="http://galvevan.siemens.com/clientproxy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("services", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ServiceDiscoveryReply")]
        public ServiceConnectorURI[] discoverService(ServiceDiscoveryRequest ServiceDiscoveryRequest) {
            object[] results = this.Invoke("discoverService", new object[] {
                        ServiceDiscoveryRequest});
            return ((ServiceConnectorURI[])(results[0]));
        }
        
        public void discoverServiceAsync(ServiceDiscoveryRequest ServiceDiscoveryRequest) {
            this.discoverServiceAsync(ServiceDiscoveryRequest, null);
        }
        
        public void discoverServiceAsync(ServiceDiscoveryRequest ServiceDiscoveryRequest, object userState) {
            if ((this.discoverServiceOperationCompleted == null)) {
                this.discoverServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OndiscoverServiceOperationCompleted);
            }
            this.InvokeAsync("discoverService", new object[] {
                        ServiceDiscoveryRequest}, this.discoverServiceOperationCompleted, userState);
        }
        
        private void OndiscoverServiceOperationCompleted(object arg) {
            if ((this.discoverServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.discoverServiceCompleted(this, new discoverServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        
        private string keyField;
        
        private string valueField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/clientproxy")]
    public class ServiceConnectorURI {
        
        private string guidField;
        
        private string serviceInterfaceField;
        
        private string connectorURIField;
        
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string serviceInterface {
            get {
                return this.serviceInterfaceField;
            }
            set {
                this.serviceInterfaceField = value;
            }
        }
        
        public string connectorURI {
            get {
                return this.connectorURIField;
            }
            set {
                this.connectorURIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/clientproxy")]
    public class ServiceDiscoveryRequest {
        
        private string interfaceNameField;
        
        private string guidField;
        
        private string searchFilterField;
        
        private string protocolField;
        
        public string interfaceName {
            get {
                return this.interfaceNameField;
            }
            set {
                this.interfaceNameField = value;
            }
        }
        
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string searchFilter {
            get {
                return this.searchFilterField;
            }
            set {
                this.searchFilterField = value;
            }
        }
        
        public string protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void discoverServiceCompletedEventHandler(object sender, discoverServiceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class discoverServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal discoverServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceConnectorURI[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceConnectorURI[])(this.results[0]));
            }
        }
    }
}

#pragma warning disable 1591

namespace Siemens.Galvevan.Services.RemoteDiscoveryWebService2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RemoteDiscovery_Binding", Namespace="http://galvevan.siemens.com/clientproxy")]
    public class RemoteDiscovery_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback discoverService2OperationCompleted;
        
        /// <remarks/>
        public RemoteDiscovery_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_RemoteDiscoveryWebService2_RemoteDiscovery_Service;
        }
        
        /// <remarks/>
        public event discoverService2CompletedEventHandler discoverService2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/clientproxy", ResponseNamespace="http://galvevan.siemens.com/clientproxy", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("services", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ServiceDiscoveryReply2")]
        public ServiceConnectorURI2[] discoverService2(ServiceDiscoveryRequest2 ServiceDiscoveryRequest2) {
            object[] results = this.Invoke("discoverService2", new object[] {
                        ServiceDiscoveryRequest2});
            return ((ServiceConnectorURI2[])(results[0]));
        }
        
        /// <remarks/>
        public void discoverService2Async(ServiceDiscoveryRequest2 ServiceDiscoveryRequest2) {
            this.discoverService2Async(ServiceDiscoveryRequest2, null);
        }
        
        /// <remarks/>
        public void discoverService2Async(ServiceDiscoveryRequest2 ServiceDiscoveryRequest2, object userState) {
            if ((this.discoverService2OperationCompleted == null)) {
                this.discoverService2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndiscoverService2OperationCompleted);
            }
            this.InvokeAsync("discoverService2", new object[] {
                        ServiceDiscoveryRequest2}, this.discoverService2OperationCompleted, userState);
        }
        
        private void OndiscoverService2OperationCompleted(object arg) {
            if ((this.discoverService2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.discoverService2Completed(this, new discoverService2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/clientproxy")]
    public class ServiceConnectorURI2 {
        
        private string guidField;
        
        private string serviceInterfaceField;
        
        private string connectorURIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serviceInterface {
            get {
                return this.serviceInterfaceField;
            }
            set {
                this.serviceInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string connectorURI {
            get {
                return this.connectorURIField;
            }
            set {
                this.connectorURIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/clientproxy")]
    public class ServiceDiscoveryRequest2 {
        
        private string hostField;
        
        private string interfaceNameField;
        
        private string guidField;
        
        private string searchFilterField;
        
        private string protocolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string interfaceName {
            get {
                return this.interfaceNameField;
            }
            set {
                this.interfaceNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string searchFilter {
            get {
                return this.searchFilterField;
            }
            set {
                this.searchFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void discoverService2CompletedEventHandler(object sender, discoverService2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class discoverService2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal discoverService2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ServiceConnectorURI2[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceConnectorURI2[])(this.results[0]));
            }
        }
    }
    
}

#pragma warning restore 1591

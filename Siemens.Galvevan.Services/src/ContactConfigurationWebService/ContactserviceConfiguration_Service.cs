#pragma warning disable 1591

namespace Siemens.Galvevan.Services.ContactConfigurationWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContactserviceConfiguration_Binding", Namespace="http://contactservice.example/contactservice/generated/interf")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedContactGroupDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Communication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanRuntimeException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractContactserviceRequest))]
    public class ContactserviceConfiguration_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback getGlobalContactSystemDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGlobalContactSystemDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivateContactSystemDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPrivateContactSystemDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalContactUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGlobalContactUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivateContactUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPrivateContactUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegisteredGlobalDirectoryConnectorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegisteredPrivateDirectoryConnectorsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ContactserviceConfiguration_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_ContactConfigurationWebService_ContactserviceConfiguration_Service;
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

        /// <remarks/>
        public event getGlobalContactSystemDefaultCompletedEventHandler getGlobalContactSystemDefaultCompleted;

        /// <remarks/>
        public event setGlobalContactSystemDefaultCompletedEventHandler setGlobalContactSystemDefaultCompleted;

        /// <remarks/>
        public event getPrivateContactSystemDefaultCompletedEventHandler getPrivateContactSystemDefaultCompleted;

        /// <remarks/>
        public event setPrivateContactSystemDefaultCompletedEventHandler setPrivateContactSystemDefaultCompleted;

        /// <remarks/>
        public event getGlobalContactUserPreferencesCompletedEventHandler getGlobalContactUserPreferencesCompleted;

        /// <remarks/>
        public event setGlobalContactUserPreferencesCompletedEventHandler setGlobalContactUserPreferencesCompleted;

        /// <remarks/>
        public event getPrivateContactUserPreferencesCompletedEventHandler getPrivateContactUserPreferencesCompleted;

        /// <remarks/>
        public event setPrivateContactUserPreferencesCompletedEventHandler setPrivateContactUserPreferencesCompleted;

        /// <remarks/>
        public event getRegisteredGlobalDirectoryConnectorsCompletedEventHandler getRegisteredGlobalDirectoryConnectorsCompleted;

        /// <remarks/>
        public event getRegisteredPrivateDirectoryConnectorsCompletedEventHandler getRegisteredPrivateDirectoryConnectorsCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetGlobalContactSystemDefaultReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("globalConnectorList", IsNullable=false)]
        public GlobalContactDirectoryConnectorDTO[] getGlobalContactSystemDefault(GetGlobalContactSystemDefaultRequest GetGlobalContactSystemDefaultRequest) {
            object[] results = this.Invoke("getGlobalContactSystemDefault", new object[] {
                        GetGlobalContactSystemDefaultRequest});
            return ((GlobalContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalContactSystemDefaultAsync(GetGlobalContactSystemDefaultRequest GetGlobalContactSystemDefaultRequest) {
            this.getGlobalContactSystemDefaultAsync(GetGlobalContactSystemDefaultRequest, null);
        }
        
        /// <remarks/>
        public void getGlobalContactSystemDefaultAsync(GetGlobalContactSystemDefaultRequest GetGlobalContactSystemDefaultRequest, object userState) {
            if ((this.getGlobalContactSystemDefaultOperationCompleted == null)) {
                this.getGlobalContactSystemDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalContactSystemDefaultOperationCompleted);
            }
            this.InvokeAsync("getGlobalContactSystemDefault", new object[] {
                        GetGlobalContactSystemDefaultRequest}, this.getGlobalContactSystemDefaultOperationCompleted, userState);
        }
        
        private void OngetGlobalContactSystemDefaultOperationCompleted(object arg) {
            if ((this.getGlobalContactSystemDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGlobalContactSystemDefaultCompleted(this, new getGlobalContactSystemDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGlobalContactSystemDefaultReply")]
        public SetGlobalContactSystemDefaultReply setGlobalContactSystemDefault(SetGlobalContactSystemDefaultRequest SetGlobalContactSystemDefaultRequest) {
            object[] results = this.Invoke("setGlobalContactSystemDefault", new object[] {
                        SetGlobalContactSystemDefaultRequest});
            return ((SetGlobalContactSystemDefaultReply)(results[0]));
        }
        
        /// <remarks/>
        public void setGlobalContactSystemDefaultAsync(SetGlobalContactSystemDefaultRequest SetGlobalContactSystemDefaultRequest) {
            this.setGlobalContactSystemDefaultAsync(SetGlobalContactSystemDefaultRequest, null);
        }
        
        /// <remarks/>
        public void setGlobalContactSystemDefaultAsync(SetGlobalContactSystemDefaultRequest SetGlobalContactSystemDefaultRequest, object userState) {
            if ((this.setGlobalContactSystemDefaultOperationCompleted == null)) {
                this.setGlobalContactSystemDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGlobalContactSystemDefaultOperationCompleted);
            }
            this.InvokeAsync("setGlobalContactSystemDefault", new object[] {
                        SetGlobalContactSystemDefaultRequest}, this.setGlobalContactSystemDefaultOperationCompleted, userState);
        }
        
        private void OnsetGlobalContactSystemDefaultOperationCompleted(object arg) {
            if ((this.setGlobalContactSystemDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGlobalContactSystemDefaultCompleted(this, new setGlobalContactSystemDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPrivateContactSystemDefaultReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("privateConnectorList", IsNullable=false)]
        public PrivateContactDirectoryConnectorDTO[] getPrivateContactSystemDefault(GetPrivateContactSystemDefaultRequest GetPrivateContactSystemDefaultRequest) {
            object[] results = this.Invoke("getPrivateContactSystemDefault", new object[] {
                        GetPrivateContactSystemDefaultRequest});
            return ((PrivateContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getPrivateContactSystemDefaultAsync(GetPrivateContactSystemDefaultRequest GetPrivateContactSystemDefaultRequest) {
            this.getPrivateContactSystemDefaultAsync(GetPrivateContactSystemDefaultRequest, null);
        }
        
        /// <remarks/>
        public void getPrivateContactSystemDefaultAsync(GetPrivateContactSystemDefaultRequest GetPrivateContactSystemDefaultRequest, object userState) {
            if ((this.getPrivateContactSystemDefaultOperationCompleted == null)) {
                this.getPrivateContactSystemDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrivateContactSystemDefaultOperationCompleted);
            }
            this.InvokeAsync("getPrivateContactSystemDefault", new object[] {
                        GetPrivateContactSystemDefaultRequest}, this.getPrivateContactSystemDefaultOperationCompleted, userState);
        }
        
        private void OngetPrivateContactSystemDefaultOperationCompleted(object arg) {
            if ((this.getPrivateContactSystemDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrivateContactSystemDefaultCompleted(this, new getPrivateContactSystemDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPrivateContactSystemDefaultReply")]
        public SetPrivateContactSystemDefaultReply setPrivateContactSystemDefault(SetPrivateContactSystemDefaultRequest SetPrivateContactSystemDefaultRequest) {
            object[] results = this.Invoke("setPrivateContactSystemDefault", new object[] {
                        SetPrivateContactSystemDefaultRequest});
            return ((SetPrivateContactSystemDefaultReply)(results[0]));
        }
        
        /// <remarks/>
        public void setPrivateContactSystemDefaultAsync(SetPrivateContactSystemDefaultRequest SetPrivateContactSystemDefaultRequest) {
            this.setPrivateContactSystemDefaultAsync(SetPrivateContactSystemDefaultRequest, null);
        }
        
        /// <remarks/>
        public void setPrivateContactSystemDefaultAsync(SetPrivateContactSystemDefaultRequest SetPrivateContactSystemDefaultRequest, object userState) {
            if ((this.setPrivateContactSystemDefaultOperationCompleted == null)) {
                this.setPrivateContactSystemDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrivateContactSystemDefaultOperationCompleted);
            }
            this.InvokeAsync("setPrivateContactSystemDefault", new object[] {
                        SetPrivateContactSystemDefaultRequest}, this.setPrivateContactSystemDefaultOperationCompleted, userState);
        }
        
        private void OnsetPrivateContactSystemDefaultOperationCompleted(object arg) {
            if ((this.setPrivateContactSystemDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPrivateContactSystemDefaultCompleted(this, new setPrivateContactSystemDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetGlobalContactUserPreferencesReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("globalConnectorList", IsNullable=false)]
        public GlobalContactDirectoryConnectorDTO[] getGlobalContactUserPreferences(GetGlobalContactUserPreferencesRequest GetGlobalContactUserPreferencesRequest) {
            object[] results = this.Invoke("getGlobalContactUserPreferences", new object[] {
                        GetGlobalContactUserPreferencesRequest});
            return ((GlobalContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalContactUserPreferencesAsync(GetGlobalContactUserPreferencesRequest GetGlobalContactUserPreferencesRequest) {
            this.getGlobalContactUserPreferencesAsync(GetGlobalContactUserPreferencesRequest, null);
        }
        
        /// <remarks/>
        public void getGlobalContactUserPreferencesAsync(GetGlobalContactUserPreferencesRequest GetGlobalContactUserPreferencesRequest, object userState) {
            if ((this.getGlobalContactUserPreferencesOperationCompleted == null)) {
                this.getGlobalContactUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalContactUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("getGlobalContactUserPreferences", new object[] {
                        GetGlobalContactUserPreferencesRequest}, this.getGlobalContactUserPreferencesOperationCompleted, userState);
        }
        
        private void OngetGlobalContactUserPreferencesOperationCompleted(object arg) {
            if ((this.getGlobalContactUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGlobalContactUserPreferencesCompleted(this, new getGlobalContactUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGlobalContactUserPreferencesReply")]
        public SetGlobalContactUserPreferencesReply setGlobalContactUserPreferences(SetGlobalContactUserPreferencesRequest SetGlobalContactUserPreferencesRequest) {
            object[] results = this.Invoke("setGlobalContactUserPreferences", new object[] {
                        SetGlobalContactUserPreferencesRequest});
            return ((SetGlobalContactUserPreferencesReply)(results[0]));
        }
        
        /// <remarks/>
        public void setGlobalContactUserPreferencesAsync(SetGlobalContactUserPreferencesRequest SetGlobalContactUserPreferencesRequest) {
            this.setGlobalContactUserPreferencesAsync(SetGlobalContactUserPreferencesRequest, null);
        }
        
        /// <remarks/>
        public void setGlobalContactUserPreferencesAsync(SetGlobalContactUserPreferencesRequest SetGlobalContactUserPreferencesRequest, object userState) {
            if ((this.setGlobalContactUserPreferencesOperationCompleted == null)) {
                this.setGlobalContactUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGlobalContactUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("setGlobalContactUserPreferences", new object[] {
                        SetGlobalContactUserPreferencesRequest}, this.setGlobalContactUserPreferencesOperationCompleted, userState);
        }
        
        private void OnsetGlobalContactUserPreferencesOperationCompleted(object arg) {
            if ((this.setGlobalContactUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGlobalContactUserPreferencesCompleted(this, new setGlobalContactUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPrivateContactUserPreferencesReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("privateConnectorList", IsNullable=false)]
        public PrivateContactDirectoryConnectorDTO[] getPrivateContactUserPreferences(GetPrivateContactUserPreferencesRequest GetPrivateContactUserPreferencesRequest) {
            object[] results = this.Invoke("getPrivateContactUserPreferences", new object[] {
                        GetPrivateContactUserPreferencesRequest});
            return ((PrivateContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getPrivateContactUserPreferencesAsync(GetPrivateContactUserPreferencesRequest GetPrivateContactUserPreferencesRequest) {
            this.getPrivateContactUserPreferencesAsync(GetPrivateContactUserPreferencesRequest, null);
        }
        
        /// <remarks/>
        public void getPrivateContactUserPreferencesAsync(GetPrivateContactUserPreferencesRequest GetPrivateContactUserPreferencesRequest, object userState) {
            if ((this.getPrivateContactUserPreferencesOperationCompleted == null)) {
                this.getPrivateContactUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrivateContactUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("getPrivateContactUserPreferences", new object[] {
                        GetPrivateContactUserPreferencesRequest}, this.getPrivateContactUserPreferencesOperationCompleted, userState);
        }
        
        private void OngetPrivateContactUserPreferencesOperationCompleted(object arg) {
            if ((this.getPrivateContactUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrivateContactUserPreferencesCompleted(this, new getPrivateContactUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPrivateContactUserPreferencesReply")]
        public SetPrivateContactUserPreferencesReply setPrivateContactUserPreferences(SetPrivateContactUserPreferencesRequest SetPrivateContactUserPreferencesRequest) {
            object[] results = this.Invoke("setPrivateContactUserPreferences", new object[] {
                        SetPrivateContactUserPreferencesRequest});
            return ((SetPrivateContactUserPreferencesReply)(results[0]));
        }
        
        /// <remarks/>
        public void setPrivateContactUserPreferencesAsync(SetPrivateContactUserPreferencesRequest SetPrivateContactUserPreferencesRequest) {
            this.setPrivateContactUserPreferencesAsync(SetPrivateContactUserPreferencesRequest, null);
        }
        
        /// <remarks/>
        public void setPrivateContactUserPreferencesAsync(SetPrivateContactUserPreferencesRequest SetPrivateContactUserPreferencesRequest, object userState) {
            if ((this.setPrivateContactUserPreferencesOperationCompleted == null)) {
                this.setPrivateContactUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrivateContactUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("setPrivateContactUserPreferences", new object[] {
                        SetPrivateContactUserPreferencesRequest}, this.setPrivateContactUserPreferencesOperationCompleted, userState);
        }
        
        private void OnsetPrivateContactUserPreferencesOperationCompleted(object arg) {
            if ((this.setPrivateContactUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPrivateContactUserPreferencesCompleted(this, new setPrivateContactUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetRegisteredGlobalDirectoryConnectorsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("globalDCList", IsNullable=false)]
        public GlobalContactDirectoryConnectorDTO[] getRegisteredGlobalDirectoryConnectors(GetRegisteredGlobalDirectoryConnectorsRequest GetRegisteredGlobalDirectoryConnectorsRequest) {
            object[] results = this.Invoke("getRegisteredGlobalDirectoryConnectors", new object[] {
                        GetRegisteredGlobalDirectoryConnectorsRequest});
            return ((GlobalContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getRegisteredGlobalDirectoryConnectorsAsync(GetRegisteredGlobalDirectoryConnectorsRequest GetRegisteredGlobalDirectoryConnectorsRequest) {
            this.getRegisteredGlobalDirectoryConnectorsAsync(GetRegisteredGlobalDirectoryConnectorsRequest, null);
        }
        
        /// <remarks/>
        public void getRegisteredGlobalDirectoryConnectorsAsync(GetRegisteredGlobalDirectoryConnectorsRequest GetRegisteredGlobalDirectoryConnectorsRequest, object userState) {
            if ((this.getRegisteredGlobalDirectoryConnectorsOperationCompleted == null)) {
                this.getRegisteredGlobalDirectoryConnectorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRegisteredGlobalDirectoryConnectorsOperationCompleted);
            }
            this.InvokeAsync("getRegisteredGlobalDirectoryConnectors", new object[] {
                        GetRegisteredGlobalDirectoryConnectorsRequest}, this.getRegisteredGlobalDirectoryConnectorsOperationCompleted, userState);
        }
        
        private void OngetRegisteredGlobalDirectoryConnectorsOperationCompleted(object arg) {
            if ((this.getRegisteredGlobalDirectoryConnectorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRegisteredGlobalDirectoryConnectorsCompleted(this, new getRegisteredGlobalDirectoryConnectorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://contactservice.example/contactservice/generated/interf", ResponseNamespace="http://contactservice.example/contactservice/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetRegisteredPrivateDirectoryConnectorsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("privateDCList", IsNullable=false)]
        public PrivateContactDirectoryConnectorDTO[] getRegisteredPrivateDirectoryConnectors(GetRegisteredPrivateDirectoryConnectorsRequest GetRegisteredPrivateDirectoryConnectorsRequest) {
            object[] results = this.Invoke("getRegisteredPrivateDirectoryConnectors", new object[] {
                        GetRegisteredPrivateDirectoryConnectorsRequest});
            return ((PrivateContactDirectoryConnectorDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void getRegisteredPrivateDirectoryConnectorsAsync(GetRegisteredPrivateDirectoryConnectorsRequest GetRegisteredPrivateDirectoryConnectorsRequest) {
            this.getRegisteredPrivateDirectoryConnectorsAsync(GetRegisteredPrivateDirectoryConnectorsRequest, null);
        }
        
        /// <remarks/>
        public void getRegisteredPrivateDirectoryConnectorsAsync(GetRegisteredPrivateDirectoryConnectorsRequest GetRegisteredPrivateDirectoryConnectorsRequest, object userState) {
            if ((this.getRegisteredPrivateDirectoryConnectorsOperationCompleted == null)) {
                this.getRegisteredPrivateDirectoryConnectorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRegisteredPrivateDirectoryConnectorsOperationCompleted);
            }
            this.InvokeAsync("getRegisteredPrivateDirectoryConnectors", new object[] {
                        GetRegisteredPrivateDirectoryConnectorsRequest}, this.getRegisteredPrivateDirectoryConnectorsOperationCompleted, userState);
        }
        
        private void OngetRegisteredPrivateDirectoryConnectorsOperationCompleted(object arg) {
            if ((this.getRegisteredPrivateDirectoryConnectorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRegisteredPrivateDirectoryConnectorsCompleted(this, new getRegisteredPrivateDirectoryConnectorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
}

#pragma warning restore 1591

namespace Siemens.Galvevan.Services.PresenceTargetWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PresenceTarget_Binding", Namespace="http://galvevan.siemens.com/presencetarget/generated/interf")]
    public class PresenceTarget_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback getPresenceTargetTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPresenceTargetTableOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PresenceTarget_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_PresenceTargetWebService_PresenceTarget_Service;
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event getPresenceTargetTableCompletedEventHandler getPresenceTargetTableCompleted;
        
        /// <remarks/>
        public event setPresenceTargetTableCompletedEventHandler setPresenceTargetTableCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presencetarget/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presencetarget/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPresenceTargetTableReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("presenceTargetTable", IsNullable=false)]
        public PresenceTargetTableEntry[] getPresenceTargetTable(GetPresenceTargetTableRequest GetPresenceTargetTableRequest) {
            object[] results = this.Invoke("getPresenceTargetTable", new object[] {
                        GetPresenceTargetTableRequest});
            return ((PresenceTargetTableEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void getPresenceTargetTableAsync(GetPresenceTargetTableRequest GetPresenceTargetTableRequest) {
            this.getPresenceTargetTableAsync(GetPresenceTargetTableRequest, null);
        }
        
        /// <remarks/>
        public void getPresenceTargetTableAsync(GetPresenceTargetTableRequest GetPresenceTargetTableRequest, object userState) {
            if ((this.getPresenceTargetTableOperationCompleted == null)) {
                this.getPresenceTargetTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPresenceTargetTableOperationCompleted);
            }
            this.InvokeAsync("getPresenceTargetTable", new object[] {
                        GetPresenceTargetTableRequest}, this.getPresenceTargetTableOperationCompleted, userState);
        }
        
        private void OngetPresenceTargetTableOperationCompleted(object arg) {
            if ((this.getPresenceTargetTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPresenceTargetTableCompleted(this, new getPresenceTargetTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presencetarget/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presencetarget/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPresenceTargetTableReply")]
        public SetPresenceTargetTableReply setPresenceTargetTable(SetPresenceTableRequest SetPresenceTableRequest) {
            object[] results = this.Invoke("setPresenceTargetTable", new object[] {
                        SetPresenceTableRequest});
            return ((SetPresenceTargetTableReply)(results[0]));
        }
        
        /// <remarks/>
        public void setPresenceTargetTableAsync(SetPresenceTableRequest SetPresenceTableRequest) {
            this.setPresenceTargetTableAsync(SetPresenceTableRequest, null);
        }
        
        /// <remarks/>
        public void setPresenceTargetTableAsync(SetPresenceTableRequest SetPresenceTableRequest, object userState) {
            if ((this.setPresenceTargetTableOperationCompleted == null)) {
                this.setPresenceTargetTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPresenceTargetTableOperationCompleted);
            }
            this.InvokeAsync("setPresenceTargetTable", new object[] {
                        SetPresenceTableRequest}, this.setPresenceTargetTableOperationCompleted, userState);
        }
        
        private void OnsetPresenceTargetTableOperationCompleted(object arg) {
            if ((this.setPresenceTargetTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPresenceTargetTableCompleted(this, new setPresenceTargetTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

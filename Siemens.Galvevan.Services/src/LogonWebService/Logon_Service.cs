#pragma warning disable 1591

namespace Siemens.Galvevan.Services.LogonWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Logon_Binding", Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class Logon_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        /// <remarks/>
        public Logon_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_LogonWebService_Logon_Service;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/logon/generated/interf", ResponseNamespace="http://galvevan.siemens.com/logon/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogonReply")]
        public LogonReply logon(LogonRequest LogonRequest) {
            object[] results = this.Invoke("logon", new object[] {
                        LogonRequest});
            return ((LogonReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/logon/generated/interf", ResponseNamespace="http://galvevan.siemens.com/logon/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogonReply")]
        public LogonReply logonAndChangePassphrase(LogonAndChangePassphraseRequest LogonAndChangePassphraseRequest) {
            object[] results = this.Invoke("logonAndChangePassphrase", new object[] {
                        LogonAndChangePassphraseRequest});
            return ((LogonReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/logon/generated/interf", ResponseNamespace="http://galvevan.siemens.com/logon/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChangePassphraseReply")]
        public ChangePassphraseReply changePassphrase(ChangePassphraseRequest ChangePassphraseRequest) {
            object[] results = this.Invoke("changePassphrase", new object[] {
                        ChangePassphraseRequest});
            return ((ChangePassphraseReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/logon/generated/interf", ResponseNamespace="http://galvevan.siemens.com/logon/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPassphrasePolicyReply")]
        public GetPassphrasePolicyReply getPassphrasePolicy(GetPassphrasePolicyRequest GetPassphrasePolicyRequest) {
            object[] results = this.Invoke("getPassphrasePolicy", new object[] {
                        GetPassphrasePolicyRequest});
            return ((GetPassphrasePolicyReply)(results[0]));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class LogonRequest {
        
        private string userURIField;
        
        private string passphraseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userURI {
            get {
                return this.userURIField;
            }
            set {
                this.userURIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string passphrase {
            get {
                return this.passphraseField;
            }
            set {
                this.passphraseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class LogonAndChangePassphraseRequest {
        
        private string userURIField;
        
        private string oldPassphraseField;
        
        private string newPassphraseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userURI {
            get {
                return this.userURIField;
            }
            set {
                this.userURIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oldPassphrase {
            get {
                return this.oldPassphraseField;
            }
            set {
                this.oldPassphraseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newPassphrase {
            get {
                return this.newPassphraseField;
            }
            set {
                this.newPassphraseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class LogonReply {
        
        private string authenticationStatementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string authenticationStatement {
            get {
                return this.authenticationStatementField;
            }
            set {
                this.authenticationStatementField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class ChangePassphraseRequest {
        
        private string oldPassphraseField;
        
        private string newPassphraseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oldPassphrase {
            get {
                return this.oldPassphraseField;
            }
            set {
                this.oldPassphraseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newPassphrase {
            get {
                return this.newPassphraseField;
            }
            set {
                this.newPassphraseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class ChangePassphraseReply {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class GetPassphrasePolicyRequest {
        
        private string userURIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userURI {
            get {
                return this.userURIField;
            }
            set {
                this.userURIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/logon/generated/interf")]
    public class GetPassphrasePolicyReply {
        
        private int minimumLengthField;
        
        /// <remarks/>
        public int minimumLength {
            get {
                return this.minimumLengthField;
            }
            set {
                this.minimumLengthField = value;
            }
        }
    }
    
}

#pragma warning restore 1591

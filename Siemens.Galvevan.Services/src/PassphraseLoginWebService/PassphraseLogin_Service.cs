#pragma warning disable 1591

namespace Siemens.Galvevan.Services.PassphraseLoginWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PassphraseLogin_Binding", Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class PassphraseLogin_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PassphraseLogin_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_PassphraseLoginWebService_PassphraseLogin_Service;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/passphraselogin/generated/interf", ResponseNamespace="http://galvevan.siemens.com/passphraselogin/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginReply")]
        public LoginReply login(LoginRequest LoginRequest) {
            object[] results = this.Invoke("login", new object[] {
                        LoginRequest});
            return ((LoginReply)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/passphraselogin/generated/interf", ResponseNamespace="http://galvevan.siemens.com/passphraselogin/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginAndChangePassphraseReply")]
        public LoginAndChangePassphraseReply loginAndChangePassphrase(LoginAndChangePassphraseRequest LoginAndChangePassphraseRequest) {
            object[] results = this.Invoke("loginAndChangePassphrase", new object[] {
                        LoginAndChangePassphraseRequest});
            return ((LoginAndChangePassphraseReply)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class LoginRequest {
        
        private string userInfoField;
        
        private string passphraseField;
        
        private string loginTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loginType {
            get {
                return this.loginTypeField;
            }
            set {
                this.loginTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class LoginAndChangePassphraseRequest {
        
        private string userInfoField;
        
        private string oldPassphraseField;
        
        private string newPassphraseField;
        
        private string loginTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loginType {
            get {
                return this.loginTypeField;
            }
            set {
                this.loginTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class StatementContent {
        
        private string subjectIdentifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subjectIdentifier {
            get {
                return this.subjectIdentifierField;
            }
            set {
                this.subjectIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoginAndChangePassphraseReply))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class LoginReply {
        
        private string statementTokenField;
        
        private StatementContent statementContentField;
        
        private string loginTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string statementToken {
            get {
                return this.statementTokenField;
            }
            set {
                this.statementTokenField = value;
            }
        }
        
        /// <remarks/>
        public StatementContent statementContent {
            get {
                return this.statementContentField;
            }
            set {
                this.statementContentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loginType {
            get {
                return this.loginTypeField;
            }
            set {
                this.loginTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/passphraselogin/generated/interf")]
    public class LoginAndChangePassphraseReply : LoginReply {
    }
    
}

#pragma warning restore 1591

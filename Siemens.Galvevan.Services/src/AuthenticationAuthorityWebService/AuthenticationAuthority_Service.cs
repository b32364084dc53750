#pragma warning disable 1591

namespace Siemens.Galvevan.Services.AuthenticationAuthorityWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticationAuthority_Binding", Namespace="http://galvevan.siemens.com/authnauthority/generated/interf")]
    public class AuthenticationAuthority_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        /// <remarks/>
        public AuthenticationAuthority_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_AuthenticationAuthorityWebService_AuthenticationAuthority_Service;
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/authnauthority/generated/interf", ResponseNamespace="http://galvevan.siemens.com/authnauthority/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StatementReply")]
        public StatementReply renewStatement(StatementRenewalRequest StatementRenewalRequest) {
            object[] results = this.Invoke("renewStatement", new object[] {
                        StatementRenewalRequest});
            return ((StatementReply)(results[0]));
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

#pragma warning restore 1591

#pragma warning disable 1591

namespace Siemens.Galvevan.Services.AddressTranslatorWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddressTranslator_Binding", Namespace="http://galvevan.siemens.com/addresstranslator/generated/interf")]
    public class AddressTranslator_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback convertLocalToNormalizedNumberOperationCompleted;
        
        /// <remarks/>
        public AddressTranslator_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_AddressTranslatorWebService_AddressTranslator_Service;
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
        public event convertLocalToNormalizedNumberCompletedEventHandler convertLocalToNormalizedNumberCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/addresstranslator/generated/interf", ResponseNamespace="http://galvevan.siemens.com/addresstranslator/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConvertLocalToNormalizedNumberReply")]
        public ConvertLocalToNormalizedNumberReply convertLocalToNormalizedNumber(ConvertLocalToNormalizedNumberRequest ConvertLocalToNormalizedNumberRequest) {
            object[] results = this.Invoke("convertLocalToNormalizedNumber", new object[] {
                        ConvertLocalToNormalizedNumberRequest});
            return ((ConvertLocalToNormalizedNumberReply)(results[0]));
        }
        
        /// <remarks/>
        public void convertLocalToNormalizedNumberAsync(ConvertLocalToNormalizedNumberRequest ConvertLocalToNormalizedNumberRequest) {
            this.convertLocalToNormalizedNumberAsync(ConvertLocalToNormalizedNumberRequest, null);
        }
        
        /// <remarks/>
        public void convertLocalToNormalizedNumberAsync(ConvertLocalToNormalizedNumberRequest ConvertLocalToNormalizedNumberRequest, object userState) {
            if ((this.convertLocalToNormalizedNumberOperationCompleted == null)) {
                this.convertLocalToNormalizedNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertLocalToNormalizedNumberOperationCompleted);
            }
            this.InvokeAsync("convertLocalToNormalizedNumber", new object[] {
                        ConvertLocalToNormalizedNumberRequest}, this.convertLocalToNormalizedNumberOperationCompleted, userState);
        }
        
        private void OnconvertLocalToNormalizedNumberOperationCompleted(object arg) {
            if ((this.convertLocalToNormalizedNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertLocalToNormalizedNumberCompleted(this, new convertLocalToNormalizedNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/addresstranslator/generated/interf")]
    public class ConvertLocalToNormalizedNumberRequest {
        
        private string contextidField;
        
        private int lineoutField;
        
        private string localnumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string contextid {
            get {
                return this.contextidField;
            }
            set {
                this.contextidField = value;
            }
        }
        
        /// <remarks/>
        public int lineout {
            get {
                return this.lineoutField;
            }
            set {
                this.lineoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string localnumber {
            get {
                return this.localnumberField;
            }
            set {
                this.localnumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/addresstranslator/generated/interf")]
    public class NormalizedNumber {
        
        private string normalizednumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string normalizednumber {
            get {
                return this.normalizednumberField;
            }
            set {
                this.normalizednumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/addresstranslator/generated/interf")]
    public class ConvertLocalToNormalizedNumberReply {
        
        private NormalizedNumber normalizednumberField;
        
        /// <remarks/>
        public NormalizedNumber normalizednumber {
            get {
                return this.normalizednumberField;
            }
            set {
                this.normalizednumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void convertLocalToNormalizedNumberCompletedEventHandler(object sender, convertLocalToNormalizedNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class convertLocalToNormalizedNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal convertLocalToNormalizedNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ConvertLocalToNormalizedNumberReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConvertLocalToNormalizedNumberReply)(this.results[0]));
            }
        }
    }
    
}

#pragma warning restore 1591

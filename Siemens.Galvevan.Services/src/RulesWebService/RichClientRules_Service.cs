// Client proxy of the rules web service, in the style of the generated proxies, with the operations and types its callers use.
namespace Siemens.Galvevan.Services.RulesWebService {
    
    /// <summary>
    /// Each operation comes in two forms: a blocking method that sends its request through Invoke
    /// and casts the first element of the reply, and an Async method that starts the same call
    /// through InvokeAsync and reports back through the matching Completed event. All three
    /// operations carry the SoapHeaderAuthenticationValue header.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RichClientRules_Binding", Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class RichClientRules_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for getActiveRuleSetRCAsync. It is created on the first asynchronous
        /// call and the same delegate is reused for every later call.
        /// </summary>
        private System.Threading.SendOrPostCallback getActiveRuleSetRCOperationCompleted;
        
        /// <summary>
        /// Completion callback for getAllRuleSetsRCAsync, created on its first use like the field
        /// above.
        /// </summary>
        private System.Threading.SendOrPostCallback getAllRuleSetsRCOperationCompleted;
        
        /// <summary>
        /// Completion callback for setActiveRuleSetRCAsync, created on its first use like the
        /// fields above.
        /// </summary>
        private System.Threading.SendOrPostCallback setActiveRuleSetRCOperationCompleted;
        
        /// <summary>
        /// The endpoint address comes from the application settings, so pointing the proxy at
        /// another server is a settings change; callers can still assign Url afterwards.
        /// </summary>
        public RichClientRules_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_RulesWebService_RichClientRules_Service;
        }
        
        /// <summary>
        /// Header sent with each operation. Because the header direction is InOut, the header
        /// returned in the reply is written back into this property.
        /// </summary>
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue { get; set; }
        
        /// <summary>
        /// Raised once for each getActiveRuleSetRCAsync call that completes, including calls that
        /// failed or were cancelled.
        /// </summary>
        public event getActiveRuleSetRCCompletedEventHandler getActiveRuleSetRCCompleted;
        
        public event getAllRuleSetsRCCompletedEventHandler getAllRuleSetsRCCompleted;
        
        public event setActiveRuleSetRCCompletedEventHandler setActiveRuleSetRCCompleted;
        
        /// <summary>
        /// The header is bound by the property name given as a string, so renaming
        /// SoapHeaderAuthenticationValue without changing this string breaks the binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/rules/generated/interf", ResponseNamespace="http://galvevan.siemens.com/rules/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetActiveRuleSetRCReply")]
        public GetActiveRuleSetRCReply getActiveRuleSetRC(GetActiveRuleSetRCRequest GetActiveRuleSetRCRequest) {
            // Invoke serializes the request under the given method name and waits for the answer.
            // A SOAP fault from the server is thrown as SoapException, which
            // ServiceResultArgs.Done treats as final.
            object[] results = this.Invoke("getActiveRuleSetRC", new object[] {
                        GetActiveRuleSetRCRequest});
            // With the wrapped parameter style the reply holds a single return value, which is
            // element 0.
            return ((GetActiveRuleSetRCReply)(results[0]));
        }
        
        /// <summary>
        /// No userState is taken and null is passed, so the UserState of the completion event is
        /// always null and handlers can't tell overlapping calls apart by it.
        /// </summary>
        public void getActiveRuleSetRCAsync(GetActiveRuleSetRCRequest GetActiveRuleSetRCRequest) {
            if ((this.getActiveRuleSetRCOperationCompleted == null)) {
                this.getActiveRuleSetRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetActiveRuleSetRCOperationCompleted);
            }
            this.InvokeAsync("getActiveRuleSetRC", new object[] {
                        GetActiveRuleSetRCRequest}, this.getActiveRuleSetRCOperationCompleted, null);
        }
        
        /// <summary>
        /// Called when InvokeAsync finishes; arg is the InvokeCompletedEventArgs that the base
        /// class fills in with the results, the error and the cancel flag.
        /// </summary>
        private void OngetActiveRuleSetRCOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, and any error with it.
            if ((this.getActiveRuleSetRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error is not thrown here; it is rethrown only when a handler reads Result.
                this.getActiveRuleSetRCCompleted(this, new getActiveRuleSetRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array attributes below map the reply element GetAllRuleSetsRCReply and its repeated
        /// "result" children onto the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/rules/generated/interf", ResponseNamespace="http://galvevan.siemens.com/rules/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("result", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllRuleSetsRCReply")]
        public RuleSetRefRC[] getAllRuleSetsRC(GetAllRuleSetsRCRequest GetAllRuleSetsRCRequest) {
            object[] results = this.Invoke("getAllRuleSetsRC", new object[] {
                        GetAllRuleSetsRCRequest});
            // This array is the value that GetAllRuleSetResultArgs carries to its callers.
            return ((RuleSetRefRC[])(results[0]));
        }
        
        /// <summary>
        /// Same pattern as getActiveRuleSetRCAsync: the callback is created once and null is passed
        /// as userState.
        /// </summary>
        public void getAllRuleSetsRCAsync(GetAllRuleSetsRCRequest GetAllRuleSetsRCRequest) {
            if ((this.getAllRuleSetsRCOperationCompleted == null)) {
                this.getAllRuleSetsRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllRuleSetsRCOperationCompleted);
            }
            this.InvokeAsync("getAllRuleSetsRC", new object[] {
                        GetAllRuleSetsRCRequest}, this.getAllRuleSetsRCOperationCompleted, null);
        }
        
        private void OngetAllRuleSetsRCOperationCompleted(object arg) {
            if ((this.getAllRuleSetsRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllRuleSetsRCCompleted(this, new getAllRuleSetsRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element ServiceReply lives in the runtimebase namespace, not in the namespace
        /// of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/rules/generated/interf", ResponseNamespace="http://galvevan.siemens.com/rules/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceReply", Namespace="http://galvevan.siemens.com/runtimebase")]
        public ServiceReply setActiveRuleSetRC(SetActiveRuleSetRCRequest SetActiveRuleSetRCRequest) {
            object[] results = this.Invoke("setActiveRuleSetRC", new object[] {
                        SetActiveRuleSetRCRequest});
            // ServiceReply has no members, so a returned value only confirms that the call
            // completed without a fault.
            return ((ServiceReply)(results[0]));
        }
        
        /// <summary>
        /// Same asynchronous pattern as the other two operations.
        /// </summary>
        public void setActiveRuleSetRCAsync(SetActiveRuleSetRCRequest SetActiveRuleSetRCRequest) {
            if ((this.setActiveRuleSetRCOperationCompleted == null)) {
                this.setActiveRuleSetRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetActiveRuleSetRCOperationCompleted);
            }
            this.InvokeAsync("setActiveRuleSetRC", new object[] {
                        SetActiveRuleSetRCRequest}, this.setActiveRuleSetRCOperationCompleted, null);
        }
        
        private void OnsetActiveRuleSetRCOperationCompleted(object arg) {
            if ((this.setActiveRuleSetRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setActiveRuleSetRCCompleted(this, new setActiveRuleSetRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
    
    /// <summary>
    /// Serialized as the header element in the headerelements namespace, with Key and Value written
    /// as its child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    /// <summary>
    /// Identifies the user whose rule sets a request reads or changes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class RulesUserRC {
        public string userId { get; set; }
    }
    
    /// <summary>
    /// A rule set is referred to only by its name, both in replies and in setActiveRuleSetRC.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class RuleSetRefRC {
        public string name { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/runtimebase")]
    public class ServiceReply {
    }
    
    /// <summary>
    /// Request of getActiveRuleSetRC; only the user is sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class GetActiveRuleSetRCRequest {
        public RulesUserRC user { get; set; }
    }
    
    /// <summary>
    /// activeRuleSetRef holds whatever the reply contains for the active rule set and is null if
    /// that element is absent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class GetActiveRuleSetRCReply {
        public RuleSetRefRC activeRuleSetRef { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class GetAllRuleSetsRCRequest {
        public RulesUserRC user { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/rules/generated/interf")]
    public class SetActiveRuleSetRCRequest {
        /// <summary>
        /// Both the user and the rule set to make active have to be filled in by the caller.
        /// </summary>
        public RulesUserRC user { get; set; }
        public RuleSetRefRC activeRuleSetRef { get; set; }
    }
    
    /// <summary>
    /// Handler signature for the getActiveRuleSetRCCompleted event.
    /// </summary>
    public delegate void getActiveRuleSetRCCompletedEventHandler(object sender, getActiveRuleSetRCCompletedEventArgs e);
    
    /// <summary>
    /// Result comes from ProxyCompletedEventArgs: it rethrows the call's error, then casts element
    /// 0 of the results to GetActiveRuleSetRCReply.
    /// </summary>
    public class getActiveRuleSetRCCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<GetActiveRuleSetRCReply> {
        internal getActiveRuleSetRCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void getAllRuleSetsRCCompletedEventHandler(object sender, getAllRuleSetsRCCompletedEventArgs e);
    
    /// <summary>
    /// T is the array type that the blocking getAllRuleSetsRC returns, so Result casts element 0 of
    /// the results to that array type.
    /// </summary>
    public class getAllRuleSetsRCCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<RuleSetRefRC[]> {
        internal getAllRuleSetsRCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setActiveRuleSetRCCompletedEventHandler(object sender, setActiveRuleSetRCCompletedEventArgs e);
    
    /// <summary>
    /// Reading Result is the way a handler learns whether setActiveRuleSetRC failed, since it
    /// rethrows the stored error.
    /// </summary>
    public class setActiveRuleSetRCCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setActiveRuleSetRCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

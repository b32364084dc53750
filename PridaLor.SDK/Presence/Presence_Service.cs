#pragma warning disable 1591

namespace PridaLor.SDK.Presence {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Presence_Binding", Namespace="http://galvevan.siemens.com/presence/generated/interf")]
    public class Presence_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback subscribeOperationCompleted;
        
        private System.Threading.SendOrPostCallback subscribeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback unsubscribeOperationCompleted;
        
        private System.Threading.SendOrPostCallback unsubscribeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback acceptSubscriberOperationCompleted;
        
        private System.Threading.SendOrPostCallback blockSubscriberOperationCompleted;
        
        private System.Threading.SendOrPostCallback rejectSubscriberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPendingSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWhiteListOfPresentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback addToWhiteListOfPresentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBlackListOfPresentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback addToBlackListOfPresentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFromAccessListOfPresentityOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPresenceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPresenceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMediaPresenceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPresenceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPreferenceSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPreferenceSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPreferenceReciprocateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPreferenceReciprocateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserPreferenceMaxCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPreferenceMaxCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResponsibilityForUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResponsibilitiesForUserIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntegrationModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback forceLoadingOfUnreferencedDTOObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPresenceStatusOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Presence_Service() {
            this.Url = global::PridaLor.SDK.Properties.Settings.Default._00Base_Presence_Presence_Service;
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
        
        public event subscribeCompletedEventHandler subscribeCompleted;
        
        public event subscribeListCompletedEventHandler subscribeListCompleted;
        
        public event unsubscribeCompletedEventHandler unsubscribeCompleted;
        
        public event unsubscribeListCompletedEventHandler unsubscribeListCompleted;
        
        public event acceptSubscriberCompletedEventHandler acceptSubscriberCompleted;
        
        public event blockSubscriberCompletedEventHandler blockSubscriberCompleted;
        
        public event rejectSubscriberCompletedEventHandler rejectSubscriberCompleted;
        
        public event getPendingSubscriptionsCompletedEventHandler getPendingSubscriptionsCompleted;
        
        public event getWhiteListOfPresentityCompletedEventHandler getWhiteListOfPresentityCompleted;
        
        public event addToWhiteListOfPresentityCompletedEventHandler addToWhiteListOfPresentityCompleted;
        
        public event getBlackListOfPresentityCompletedEventHandler getBlackListOfPresentityCompleted;
        
        public event addToBlackListOfPresentityCompletedEventHandler addToBlackListOfPresentityCompleted;
        
        public event deleteFromAccessListOfPresentityCompletedEventHandler deleteFromAccessListOfPresentityCompleted;
        
        public event setUserPresenceStatusCompletedEventHandler setUserPresenceStatusCompleted;
        
        public event getUserPresenceStatusCompletedEventHandler getUserPresenceStatusCompleted;
        
        public event getMediaPresenceStatusCompletedEventHandler getMediaPresenceStatusCompleted;
        
        public event getPresenceStatusCompletedEventHandler getPresenceStatusCompleted;
        
        public event setUserPreferenceSubscriptionCompletedEventHandler setUserPreferenceSubscriptionCompleted;
        
        public event getUserPreferenceSubscriptionCompletedEventHandler getUserPreferenceSubscriptionCompleted;
        
        public event setUserPreferenceReciprocateCompletedEventHandler setUserPreferenceReciprocateCompleted;
        
        public event getUserPreferenceReciprocateCompletedEventHandler getUserPreferenceReciprocateCompleted;
        
        public event setUserPreferenceMaxCallsCompletedEventHandler setUserPreferenceMaxCallsCompleted;
        
        public event getUserPreferenceMaxCallsCompletedEventHandler getUserPreferenceMaxCallsCompleted;
        
        public event getResponsibilityForUserIdCompletedEventHandler getResponsibilityForUserIdCompleted;
        
        public event getResponsibilitiesForUserIdsCompletedEventHandler getResponsibilitiesForUserIdsCompleted;
        
        public event getIntegrationModeCompletedEventHandler getIntegrationModeCompleted;
        
        public event forceLoadingOfUnreferencedDTOObjectsCompletedEventHandler forceLoadingOfUnreferencedDTOObjectsCompleted;
        
        public event setPresenceStatusCompletedEventHandler setPresenceStatusCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeReply")]
        public SubscribeReply subscribe(SubscribeRequest SubscribeRequest) {
            object[] results = this.Invoke("subscribe", new object[] {
                        SubscribeRequest});
            return ((SubscribeReply)(results[0]));
        }
        
        public void subscribeAsync(SubscribeRequest SubscribeRequest) {
            this.subscribeAsync(SubscribeRequest, null);
        }
        
        public void subscribeAsync(SubscribeRequest SubscribeRequest, object userState) {
            if ((this.subscribeOperationCompleted == null)) {
                this.subscribeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubscribeOperationCompleted);
            }
            this.InvokeAsync("subscribe", new object[] {
                        SubscribeRequest}, this.subscribeOperationCompleted, userState);
        }
        
        private void OnsubscribeOperationCompleted(object arg) {
            if ((this.subscribeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscribeCompleted(this, new subscribeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SubscribeListReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("subscribeListResult", IsNullable=false)]
        public PresentityDTO[] subscribeList(SubscribeListRequest SubscribeListRequest) {
            object[] results = this.Invoke("subscribeList", new object[] {
                        SubscribeListRequest});
            return ((PresentityDTO[])(results[0]));
        }
        
        public void subscribeListAsync(SubscribeListRequest SubscribeListRequest) {
            this.subscribeListAsync(SubscribeListRequest, null);
        }
        
        public void subscribeListAsync(SubscribeListRequest SubscribeListRequest, object userState) {
            if ((this.subscribeListOperationCompleted == null)) {
                this.subscribeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubscribeListOperationCompleted);
            }
            this.InvokeAsync("subscribeList", new object[] {
                        SubscribeListRequest}, this.subscribeListOperationCompleted, userState);
        }
        
        private void OnsubscribeListOperationCompleted(object arg) {
            if ((this.subscribeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscribeListCompleted(this, new subscribeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnsubscribeReply")]
        public UnsubscribeReply unsubscribe(UnsubscribeRequest UnsubscribeRequest) {
            object[] results = this.Invoke("unsubscribe", new object[] {
                        UnsubscribeRequest});
            return ((UnsubscribeReply)(results[0]));
        }
        
        public void unsubscribeAsync(UnsubscribeRequest UnsubscribeRequest) {
            this.unsubscribeAsync(UnsubscribeRequest, null);
        }
        
        public void unsubscribeAsync(UnsubscribeRequest UnsubscribeRequest, object userState) {
            if ((this.unsubscribeOperationCompleted == null)) {
                this.unsubscribeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsubscribeOperationCompleted);
            }
            this.InvokeAsync("unsubscribe", new object[] {
                        UnsubscribeRequest}, this.unsubscribeOperationCompleted, userState);
        }
        
        private void OnunsubscribeOperationCompleted(object arg) {
            if ((this.unsubscribeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsubscribeCompleted(this, new unsubscribeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("UnsubscribeListReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("unsubscribeListResult", IsNullable=false)]
        public PresentityDTO[] unsubscribeList(UnsubscribeListRequest UnsubscribeListRequest) {
            object[] results = this.Invoke("unsubscribeList", new object[] {
                        UnsubscribeListRequest});
            return ((PresentityDTO[])(results[0]));
        }
        
        public void unsubscribeListAsync(UnsubscribeListRequest UnsubscribeListRequest) {
            this.unsubscribeListAsync(UnsubscribeListRequest, null);
        }
        
        public void unsubscribeListAsync(UnsubscribeListRequest UnsubscribeListRequest, object userState) {
            if ((this.unsubscribeListOperationCompleted == null)) {
                this.unsubscribeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunsubscribeListOperationCompleted);
            }
            this.InvokeAsync("unsubscribeList", new object[] {
                        UnsubscribeListRequest}, this.unsubscribeListOperationCompleted, userState);
        }
        
        private void OnunsubscribeListOperationCompleted(object arg) {
            if ((this.unsubscribeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unsubscribeListCompleted(this, new unsubscribeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AcceptSubscriberReply")]
        public AcceptSubscriberReply acceptSubscriber(AcceptSubscriberRequest AcceptSubscriberRequest) {
            object[] results = this.Invoke("acceptSubscriber", new object[] {
                        AcceptSubscriberRequest});
            return ((AcceptSubscriberReply)(results[0]));
        }
        
        public void acceptSubscriberAsync(AcceptSubscriberRequest AcceptSubscriberRequest) {
            this.acceptSubscriberAsync(AcceptSubscriberRequest, null);
        }
        
        public void acceptSubscriberAsync(AcceptSubscriberRequest AcceptSubscriberRequest, object userState) {
            if ((this.acceptSubscriberOperationCompleted == null)) {
                this.acceptSubscriberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnacceptSubscriberOperationCompleted);
            }
            this.InvokeAsync("acceptSubscriber", new object[] {
                        AcceptSubscriberRequest}, this.acceptSubscriberOperationCompleted, userState);
        }
        
        private void OnacceptSubscriberOperationCompleted(object arg) {
            if ((this.acceptSubscriberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acceptSubscriberCompleted(this, new acceptSubscriberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BlockSubscriberReply")]
        public BlockSubscriberReply blockSubscriber(BlockSubscriberRequest BlockSubscriberRequest) {
            object[] results = this.Invoke("blockSubscriber", new object[] {
                        BlockSubscriberRequest});
            return ((BlockSubscriberReply)(results[0]));
        }
        
        public void blockSubscriberAsync(BlockSubscriberRequest BlockSubscriberRequest) {
            this.blockSubscriberAsync(BlockSubscriberRequest, null);
        }
        
        public void blockSubscriberAsync(BlockSubscriberRequest BlockSubscriberRequest, object userState) {
            if ((this.blockSubscriberOperationCompleted == null)) {
                this.blockSubscriberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnblockSubscriberOperationCompleted);
            }
            this.InvokeAsync("blockSubscriber", new object[] {
                        BlockSubscriberRequest}, this.blockSubscriberOperationCompleted, userState);
        }
        
        private void OnblockSubscriberOperationCompleted(object arg) {
            if ((this.blockSubscriberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blockSubscriberCompleted(this, new blockSubscriberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RejectSubscriberReply")]
        public RejectSubscriberReply rejectSubscriber(RejectSubscriberRequest RejectSubscriberRequest) {
            object[] results = this.Invoke("rejectSubscriber", new object[] {
                        RejectSubscriberRequest});
            return ((RejectSubscriberReply)(results[0]));
        }
        
        public void rejectSubscriberAsync(RejectSubscriberRequest RejectSubscriberRequest) {
            this.rejectSubscriberAsync(RejectSubscriberRequest, null);
        }
        
        public void rejectSubscriberAsync(RejectSubscriberRequest RejectSubscriberRequest, object userState) {
            if ((this.rejectSubscriberOperationCompleted == null)) {
                this.rejectSubscriberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrejectSubscriberOperationCompleted);
            }
            this.InvokeAsync("rejectSubscriber", new object[] {
                        RejectSubscriberRequest}, this.rejectSubscriberOperationCompleted, userState);
        }
        
        private void OnrejectSubscriberOperationCompleted(object arg) {
            if ((this.rejectSubscriberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rejectSubscriberCompleted(this, new rejectSubscriberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPendingSubscriptionsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("subscriber", IsNullable=false)]
        public string[] getPendingSubscriptions(GetPendingSubscriptionsRequest GetPendingSubscriptionsRequest) {
            object[] results = this.Invoke("getPendingSubscriptions", new object[] {
                        GetPendingSubscriptionsRequest});
            return ((string[])(results[0]));
        }
        
        public void getPendingSubscriptionsAsync(GetPendingSubscriptionsRequest GetPendingSubscriptionsRequest) {
            this.getPendingSubscriptionsAsync(GetPendingSubscriptionsRequest, null);
        }
        
        public void getPendingSubscriptionsAsync(GetPendingSubscriptionsRequest GetPendingSubscriptionsRequest, object userState) {
            if ((this.getPendingSubscriptionsOperationCompleted == null)) {
                this.getPendingSubscriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPendingSubscriptionsOperationCompleted);
            }
            this.InvokeAsync("getPendingSubscriptions", new object[] {
                        GetPendingSubscriptionsRequest}, this.getPendingSubscriptionsOperationCompleted, userState);
        }
        
        private void OngetPendingSubscriptionsOperationCompleted(object arg) {
            if ((this.getPendingSubscriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPendingSubscriptionsCompleted(this, new getPendingSubscriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetWhiteListOfPresentityReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("watcher", IsNullable=false)]
        public WatcherDTO[] getWhiteListOfPresentity(GetWhiteListOfPresentityRequest GetWhiteListOfPresentityRequest) {
            object[] results = this.Invoke("getWhiteListOfPresentity", new object[] {
                        GetWhiteListOfPresentityRequest});
            return ((WatcherDTO[])(results[0]));
        }
        
        public void getWhiteListOfPresentityAsync(GetWhiteListOfPresentityRequest GetWhiteListOfPresentityRequest) {
            this.getWhiteListOfPresentityAsync(GetWhiteListOfPresentityRequest, null);
        }
        
        public void getWhiteListOfPresentityAsync(GetWhiteListOfPresentityRequest GetWhiteListOfPresentityRequest, object userState) {
            if ((this.getWhiteListOfPresentityOperationCompleted == null)) {
                this.getWhiteListOfPresentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWhiteListOfPresentityOperationCompleted);
            }
            this.InvokeAsync("getWhiteListOfPresentity", new object[] {
                        GetWhiteListOfPresentityRequest}, this.getWhiteListOfPresentityOperationCompleted, userState);
        }
        
        private void OngetWhiteListOfPresentityOperationCompleted(object arg) {
            if ((this.getWhiteListOfPresentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWhiteListOfPresentityCompleted(this, new getWhiteListOfPresentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("AddToWhiteListOfPresentityReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("addToWhiteListResult", IsNullable=false)]
        public WatcherDTO[] addToWhiteListOfPresentity(AddToWhiteListOfPresentityRequest AddToWhiteListOfPresentityRequest) {
            object[] results = this.Invoke("addToWhiteListOfPresentity", new object[] {
                        AddToWhiteListOfPresentityRequest});
            return ((WatcherDTO[])(results[0]));
        }
        
        public void addToWhiteListOfPresentityAsync(AddToWhiteListOfPresentityRequest AddToWhiteListOfPresentityRequest) {
            this.addToWhiteListOfPresentityAsync(AddToWhiteListOfPresentityRequest, null);
        }
        
        public void addToWhiteListOfPresentityAsync(AddToWhiteListOfPresentityRequest AddToWhiteListOfPresentityRequest, object userState) {
            if ((this.addToWhiteListOfPresentityOperationCompleted == null)) {
                this.addToWhiteListOfPresentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddToWhiteListOfPresentityOperationCompleted);
            }
            this.InvokeAsync("addToWhiteListOfPresentity", new object[] {
                        AddToWhiteListOfPresentityRequest}, this.addToWhiteListOfPresentityOperationCompleted, userState);
        }
        
        private void OnaddToWhiteListOfPresentityOperationCompleted(object arg) {
            if ((this.addToWhiteListOfPresentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addToWhiteListOfPresentityCompleted(this, new addToWhiteListOfPresentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetBlackListOfPresentityReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("watcher", IsNullable=false)]
        public WatcherDTO[] getBlackListOfPresentity(GetBlackListOfPresentityRequest GetBlackListOfPresentityRequest) {
            object[] results = this.Invoke("getBlackListOfPresentity", new object[] {
                        GetBlackListOfPresentityRequest});
            return ((WatcherDTO[])(results[0]));
        }
        
        public void getBlackListOfPresentityAsync(GetBlackListOfPresentityRequest GetBlackListOfPresentityRequest) {
            this.getBlackListOfPresentityAsync(GetBlackListOfPresentityRequest, null);
        }
        
        public void getBlackListOfPresentityAsync(GetBlackListOfPresentityRequest GetBlackListOfPresentityRequest, object userState) {
            if ((this.getBlackListOfPresentityOperationCompleted == null)) {
                this.getBlackListOfPresentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBlackListOfPresentityOperationCompleted);
            }
            this.InvokeAsync("getBlackListOfPresentity", new object[] {
                        GetBlackListOfPresentityRequest}, this.getBlackListOfPresentityOperationCompleted, userState);
        }
        
        private void OngetBlackListOfPresentityOperationCompleted(object arg) {
            if ((this.getBlackListOfPresentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBlackListOfPresentityCompleted(this, new getBlackListOfPresentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("AddToBlackListOfPresentityReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("addToBlackListResult", IsNullable=false)]
        public WatcherDTO[] addToBlackListOfPresentity(AddToBlackListOfPresentityRequest AddToBlackListOfPresentityRequest) {
            object[] results = this.Invoke("addToBlackListOfPresentity", new object[] {
                        AddToBlackListOfPresentityRequest});
            return ((WatcherDTO[])(results[0]));
        }
        
        public void addToBlackListOfPresentityAsync(AddToBlackListOfPresentityRequest AddToBlackListOfPresentityRequest) {
            this.addToBlackListOfPresentityAsync(AddToBlackListOfPresentityRequest, null);
        }
        
        public void addToBlackListOfPresentityAsync(AddToBlackListOfPresentityRequest AddToBlackListOfPresentityRequest, object userState) {
            if ((this.addToBlackListOfPresentityOperationCompleted == null)) {
                this.addToBlackListOfPresentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddToBlackListOfPresentityOperationCompleted);
            }
            this.InvokeAsync("addToBlackListOfPresentity", new object[] {
                        AddToBlackListOfPresentityRequest}, this.addToBlackListOfPresentityOperationCompleted, userState);
        }
        
        private void OnaddToBlackListOfPresentityOperationCompleted(object arg) {
            if ((this.addToBlackListOfPresentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addToBlackListOfPresentityCompleted(this, new addToBlackListOfPresentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DeleteFromAccessListOfPresentityReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("deleteFromAccessListResult", IsNullable=false)]
        public WatcherDTO[] deleteFromAccessListOfPresentity(DeleteFromAccessListOfPresentityRequest DeleteFromAccessListOfPresentityRequest) {
            object[] results = this.Invoke("deleteFromAccessListOfPresentity", new object[] {
                        DeleteFromAccessListOfPresentityRequest});
            return ((WatcherDTO[])(results[0]));
        }
        
        public void deleteFromAccessListOfPresentityAsync(DeleteFromAccessListOfPresentityRequest DeleteFromAccessListOfPresentityRequest) {
            this.deleteFromAccessListOfPresentityAsync(DeleteFromAccessListOfPresentityRequest, null);
        }
        
        public void deleteFromAccessListOfPresentityAsync(DeleteFromAccessListOfPresentityRequest DeleteFromAccessListOfPresentityRequest, object userState) {
            if ((this.deleteFromAccessListOfPresentityOperationCompleted == null)) {
                this.deleteFromAccessListOfPresentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFromAccessListOfPresentityOperationCompleted);
            }
            this.InvokeAsync("deleteFromAccessListOfPresentity", new object[] {
                        DeleteFromAccessListOfPresentityRequest}, this.deleteFromAccessListOfPresentityOperationCompleted, userState);
        }
        
        private void OndeleteFromAccessListOfPresentityOperationCompleted(object arg) {
            if ((this.deleteFromAccessListOfPresentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFromAccessListOfPresentityCompleted(this, new deleteFromAccessListOfPresentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserPresenceStatusReply")]
        public SetUserPresenceStatusReply setUserPresenceStatus(SetUserPresenceStatusRequest SetUserPresenceStatusRequest) {
            object[] results = this.Invoke("setUserPresenceStatus", new object[] {
                        SetUserPresenceStatusRequest});
            return ((SetUserPresenceStatusReply)(results[0]));
        }
        
        public void setUserPresenceStatusAsync(SetUserPresenceStatusRequest SetUserPresenceStatusRequest) {
            this.setUserPresenceStatusAsync(SetUserPresenceStatusRequest, null);
        }
        
        public void setUserPresenceStatusAsync(SetUserPresenceStatusRequest SetUserPresenceStatusRequest, object userState) {
            if ((this.setUserPresenceStatusOperationCompleted == null)) {
                this.setUserPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("setUserPresenceStatus", new object[] {
                        SetUserPresenceStatusRequest}, this.setUserPresenceStatusOperationCompleted, userState);
        }
        
        private void OnsetUserPresenceStatusOperationCompleted(object arg) {
            if ((this.setUserPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserPresenceStatusCompleted(this, new setUserPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserPresenceStatusReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("userPresenceStatusList", IsNullable=false)]
        public PresenceUserStatusDTO[] getUserPresenceStatus(GetUserPresenceStatusRequest GetUserPresenceStatusRequest) {
            object[] results = this.Invoke("getUserPresenceStatus", new object[] {
                        GetUserPresenceStatusRequest});
            return ((PresenceUserStatusDTO[])(results[0]));
        }
        
        public void getUserPresenceStatusAsync(GetUserPresenceStatusRequest GetUserPresenceStatusRequest) {
            this.getUserPresenceStatusAsync(GetUserPresenceStatusRequest, null);
        }
        
        public void getUserPresenceStatusAsync(GetUserPresenceStatusRequest GetUserPresenceStatusRequest, object userState) {
            if ((this.getUserPresenceStatusOperationCompleted == null)) {
                this.getUserPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("getUserPresenceStatus", new object[] {
                        GetUserPresenceStatusRequest}, this.getUserPresenceStatusOperationCompleted, userState);
        }
        
        private void OngetUserPresenceStatusOperationCompleted(object arg) {
            if ((this.getUserPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserPresenceStatusCompleted(this, new getUserPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetMediaPresenceStatusReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("mediaPresenceStatusList", IsNullable=false)]
        public PresenceMediaStatusDTO[] getMediaPresenceStatus(GetMediaPresenceStatusRequest GetMediaPresenceStatusRequest) {
            object[] results = this.Invoke("getMediaPresenceStatus", new object[] {
                        GetMediaPresenceStatusRequest});
            return ((PresenceMediaStatusDTO[])(results[0]));
        }
        
        public void getMediaPresenceStatusAsync(GetMediaPresenceStatusRequest GetMediaPresenceStatusRequest) {
            this.getMediaPresenceStatusAsync(GetMediaPresenceStatusRequest, null);
        }
        
        public void getMediaPresenceStatusAsync(GetMediaPresenceStatusRequest GetMediaPresenceStatusRequest, object userState) {
            if ((this.getMediaPresenceStatusOperationCompleted == null)) {
                this.getMediaPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMediaPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("getMediaPresenceStatus", new object[] {
                        GetMediaPresenceStatusRequest}, this.getMediaPresenceStatusOperationCompleted, userState);
        }
        
        private void OngetMediaPresenceStatusOperationCompleted(object arg) {
            if ((this.getMediaPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMediaPresenceStatusCompleted(this, new getMediaPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPresenceStatusReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("presenceStatusList", IsNullable=false)]
        public PresenceStatusDTO[] getPresenceStatus(GetPresenceStatusRequest GetPresenceStatusRequest) {
            object[] results = this.Invoke("getPresenceStatus", new object[] {
                        GetPresenceStatusRequest});
            return ((PresenceStatusDTO[])(results[0]));
        }
        
        public void getPresenceStatusAsync(GetPresenceStatusRequest GetPresenceStatusRequest) {
            this.getPresenceStatusAsync(GetPresenceStatusRequest, null);
        }
        
        public void getPresenceStatusAsync(GetPresenceStatusRequest GetPresenceStatusRequest, object userState) {
            if ((this.getPresenceStatusOperationCompleted == null)) {
                this.getPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("getPresenceStatus", new object[] {
                        GetPresenceStatusRequest}, this.getPresenceStatusOperationCompleted, userState);
        }
        
        private void OngetPresenceStatusOperationCompleted(object arg) {
            if ((this.getPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPresenceStatusCompleted(this, new getPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserPreferenceSubscriptionReply")]
        public SetUserPreferenceSubscriptionReply setUserPreferenceSubscription(SetUserPreferenceSubscriptionRequest SetUserPreferenceSubscriptionRequest) {
            object[] results = this.Invoke("setUserPreferenceSubscription", new object[] {
                        SetUserPreferenceSubscriptionRequest});
            return ((SetUserPreferenceSubscriptionReply)(results[0]));
        }
        
        public void setUserPreferenceSubscriptionAsync(SetUserPreferenceSubscriptionRequest SetUserPreferenceSubscriptionRequest) {
            this.setUserPreferenceSubscriptionAsync(SetUserPreferenceSubscriptionRequest, null);
        }
        
        public void setUserPreferenceSubscriptionAsync(SetUserPreferenceSubscriptionRequest SetUserPreferenceSubscriptionRequest, object userState) {
            if ((this.setUserPreferenceSubscriptionOperationCompleted == null)) {
                this.setUserPreferenceSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserPreferenceSubscriptionOperationCompleted);
            }
            this.InvokeAsync("setUserPreferenceSubscription", new object[] {
                        SetUserPreferenceSubscriptionRequest}, this.setUserPreferenceSubscriptionOperationCompleted, userState);
        }
        
        private void OnsetUserPreferenceSubscriptionOperationCompleted(object arg) {
            if ((this.setUserPreferenceSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserPreferenceSubscriptionCompleted(this, new setUserPreferenceSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserPreferenceSubscriptionReply")]
        public GetUserPreferenceSubscriptionReply getUserPreferenceSubscription(GetUserPreferenceSubscriptionRequest GetUserPreferenceSubscriptionRequest) {
            object[] results = this.Invoke("getUserPreferenceSubscription", new object[] {
                        GetUserPreferenceSubscriptionRequest});
            return ((GetUserPreferenceSubscriptionReply)(results[0]));
        }
        
        public void getUserPreferenceSubscriptionAsync(GetUserPreferenceSubscriptionRequest GetUserPreferenceSubscriptionRequest) {
            this.getUserPreferenceSubscriptionAsync(GetUserPreferenceSubscriptionRequest, null);
        }
        
        public void getUserPreferenceSubscriptionAsync(GetUserPreferenceSubscriptionRequest GetUserPreferenceSubscriptionRequest, object userState) {
            if ((this.getUserPreferenceSubscriptionOperationCompleted == null)) {
                this.getUserPreferenceSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserPreferenceSubscriptionOperationCompleted);
            }
            this.InvokeAsync("getUserPreferenceSubscription", new object[] {
                        GetUserPreferenceSubscriptionRequest}, this.getUserPreferenceSubscriptionOperationCompleted, userState);
        }
        
        private void OngetUserPreferenceSubscriptionOperationCompleted(object arg) {
            if ((this.getUserPreferenceSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserPreferenceSubscriptionCompleted(this, new getUserPreferenceSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserPreferenceReciprocateReply")]
        public SetUserPreferenceReciprocateReply setUserPreferenceReciprocate(SetUserPreferenceReciprocateRequest SetUserPreferenceReciprocateRequest) {
            object[] results = this.Invoke("setUserPreferenceReciprocate", new object[] {
                        SetUserPreferenceReciprocateRequest});
            return ((SetUserPreferenceReciprocateReply)(results[0]));
        }
        
        public void setUserPreferenceReciprocateAsync(SetUserPreferenceReciprocateRequest SetUserPreferenceReciprocateRequest) {
            this.setUserPreferenceReciprocateAsync(SetUserPreferenceReciprocateRequest, null);
        }
        
        public void setUserPreferenceReciprocateAsync(SetUserPreferenceReciprocateRequest SetUserPreferenceReciprocateRequest, object userState) {
            if ((this.setUserPreferenceReciprocateOperationCompleted == null)) {
                this.setUserPreferenceReciprocateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserPreferenceReciprocateOperationCompleted);
            }
            this.InvokeAsync("setUserPreferenceReciprocate", new object[] {
                        SetUserPreferenceReciprocateRequest}, this.setUserPreferenceReciprocateOperationCompleted, userState);
        }
        
        private void OnsetUserPreferenceReciprocateOperationCompleted(object arg) {
            if ((this.setUserPreferenceReciprocateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserPreferenceReciprocateCompleted(this, new setUserPreferenceReciprocateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserPreferenceReciprocateReply")]
        public GetUserPreferenceReciprocateReply getUserPreferenceReciprocate(GetUserPreferenceReciprocateRequest GetUserPreferenceReciprocateRequest) {
            object[] results = this.Invoke("getUserPreferenceReciprocate", new object[] {
                        GetUserPreferenceReciprocateRequest});
            return ((GetUserPreferenceReciprocateReply)(results[0]));
        }
        
        public void getUserPreferenceReciprocateAsync(GetUserPreferenceReciprocateRequest GetUserPreferenceReciprocateRequest) {
            this.getUserPreferenceReciprocateAsync(GetUserPreferenceReciprocateRequest, null);
        }
        
        public void getUserPreferenceReciprocateAsync(GetUserPreferenceReciprocateRequest GetUserPreferenceReciprocateRequest, object userState) {
            if ((this.getUserPreferenceReciprocateOperationCompleted == null)) {
                this.getUserPreferenceReciprocateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserPreferenceReciprocateOperationCompleted);
            }
            this.InvokeAsync("getUserPreferenceReciprocate", new object[] {
                        GetUserPreferenceReciprocateRequest}, this.getUserPreferenceReciprocateOperationCompleted, userState);
        }
        
        private void OngetUserPreferenceReciprocateOperationCompleted(object arg) {
            if ((this.getUserPreferenceReciprocateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserPreferenceReciprocateCompleted(this, new getUserPreferenceReciprocateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserPreferenceMaxCallsReply")]
        public SetUserPreferenceMaxCallsReply setUserPreferenceMaxCalls(SetUserPreferenceMaxCallsRequest SetUserPreferenceMaxCallsRequest) {
            object[] results = this.Invoke("setUserPreferenceMaxCalls", new object[] {
                        SetUserPreferenceMaxCallsRequest});
            return ((SetUserPreferenceMaxCallsReply)(results[0]));
        }
        
        public void setUserPreferenceMaxCallsAsync(SetUserPreferenceMaxCallsRequest SetUserPreferenceMaxCallsRequest) {
            this.setUserPreferenceMaxCallsAsync(SetUserPreferenceMaxCallsRequest, null);
        }
        
        public void setUserPreferenceMaxCallsAsync(SetUserPreferenceMaxCallsRequest SetUserPreferenceMaxCallsRequest, object userState) {
            if ((this.setUserPreferenceMaxCallsOperationCompleted == null)) {
                this.setUserPreferenceMaxCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserPreferenceMaxCallsOperationCompleted);
            }
            this.InvokeAsync("setUserPreferenceMaxCalls", new object[] {
                        SetUserPreferenceMaxCallsRequest}, this.setUserPreferenceMaxCallsOperationCompleted, userState);
        }
        
        private void OnsetUserPreferenceMaxCallsOperationCompleted(object arg) {
            if ((this.setUserPreferenceMaxCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserPreferenceMaxCallsCompleted(this, new setUserPreferenceMaxCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserPreferenceMaxCallsReply")]
        public GetUserPreferenceMaxCallsReply getUserPreferenceMaxCalls(GetUserPreferenceMaxCallsRequest GetUserPreferenceMaxCallsRequest) {
            object[] results = this.Invoke("getUserPreferenceMaxCalls", new object[] {
                        GetUserPreferenceMaxCallsRequest});
            return ((GetUserPreferenceMaxCallsReply)(results[0]));
        }
        
        public void getUserPreferenceMaxCallsAsync(GetUserPreferenceMaxCallsRequest GetUserPreferenceMaxCallsRequest) {
            this.getUserPreferenceMaxCallsAsync(GetUserPreferenceMaxCallsRequest, null);
        }
        
        public void getUserPreferenceMaxCallsAsync(GetUserPreferenceMaxCallsRequest GetUserPreferenceMaxCallsRequest, object userState) {
            if ((this.getUserPreferenceMaxCallsOperationCompleted == null)) {
                this.getUserPreferenceMaxCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserPreferenceMaxCallsOperationCompleted);
            }
            this.InvokeAsync("getUserPreferenceMaxCalls", new object[] {
                        GetUserPreferenceMaxCallsRequest}, this.getUserPreferenceMaxCallsOperationCompleted, userState);
        }
        
        private void OngetUserPreferenceMaxCallsOperationCompleted(object arg) {
            if ((this.getUserPreferenceMaxCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserPreferenceMaxCallsCompleted(this, new getUserPreferenceMaxCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResponsibilityForUserIdReply")]
        public GetResponsibilityForUserIdReply getResponsibilityForUserId(GetResponsibilityForUserIdRequest GetResponsibilityForUserIdRequest) {
            object[] results = this.Invoke("getResponsibilityForUserId", new object[] {
                        GetResponsibilityForUserIdRequest});
            return ((GetResponsibilityForUserIdReply)(results[0]));
        }
        
        public void getResponsibilityForUserIdAsync(GetResponsibilityForUserIdRequest GetResponsibilityForUserIdRequest) {
            this.getResponsibilityForUserIdAsync(GetResponsibilityForUserIdRequest, null);
        }
        
        public void getResponsibilityForUserIdAsync(GetResponsibilityForUserIdRequest GetResponsibilityForUserIdRequest, object userState) {
            if ((this.getResponsibilityForUserIdOperationCompleted == null)) {
                this.getResponsibilityForUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResponsibilityForUserIdOperationCompleted);
            }
            this.InvokeAsync("getResponsibilityForUserId", new object[] {
                        GetResponsibilityForUserIdRequest}, this.getResponsibilityForUserIdOperationCompleted, userState);
        }
        
        private void OngetResponsibilityForUserIdOperationCompleted(object arg) {
            if ((this.getResponsibilityForUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getResponsibilityForUserIdCompleted(this, new getResponsibilityForUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResponsibilitiesForUserIdsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("responsibilityList", IsNullable=false)]
        public PresenceResponsibilitiesDTO[] getResponsibilitiesForUserIds([System.Xml.Serialization.XmlArrayItemAttribute("presentities", IsNullable=false)] string[] GetResponsibilitiesForUserIdsRequest) {
            object[] results = this.Invoke("getResponsibilitiesForUserIds", new object[] {
                        GetResponsibilitiesForUserIdsRequest});
            return ((PresenceResponsibilitiesDTO[])(results[0]));
        }
        
        public void getResponsibilitiesForUserIdsAsync(string[] GetResponsibilitiesForUserIdsRequest) {
            this.getResponsibilitiesForUserIdsAsync(GetResponsibilitiesForUserIdsRequest, null);
        }
        
        public void getResponsibilitiesForUserIdsAsync(string[] GetResponsibilitiesForUserIdsRequest, object userState) {
            if ((this.getResponsibilitiesForUserIdsOperationCompleted == null)) {
                this.getResponsibilitiesForUserIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResponsibilitiesForUserIdsOperationCompleted);
            }
            this.InvokeAsync("getResponsibilitiesForUserIds", new object[] {
                        GetResponsibilitiesForUserIdsRequest}, this.getResponsibilitiesForUserIdsOperationCompleted, userState);
        }
        
        private void OngetResponsibilitiesForUserIdsOperationCompleted(object arg) {
            if ((this.getResponsibilitiesForUserIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getResponsibilitiesForUserIdsCompleted(this, new getResponsibilitiesForUserIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetIntegrationModeReply")]
        public GetIntegrationModeReply getIntegrationMode(GetIntegrationModeRequest GetIntegrationModeRequest) {
            object[] results = this.Invoke("getIntegrationMode", new object[] {
                        GetIntegrationModeRequest});
            return ((GetIntegrationModeReply)(results[0]));
        }
        
        public void getIntegrationModeAsync(GetIntegrationModeRequest GetIntegrationModeRequest) {
            this.getIntegrationModeAsync(GetIntegrationModeRequest, null);
        }
        
        public void getIntegrationModeAsync(GetIntegrationModeRequest GetIntegrationModeRequest, object userState) {
            if ((this.getIntegrationModeOperationCompleted == null)) {
                this.getIntegrationModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntegrationModeOperationCompleted);
            }
            this.InvokeAsync("getIntegrationMode", new object[] {
                        GetIntegrationModeRequest}, this.getIntegrationModeOperationCompleted, userState);
        }
        
        private void OngetIntegrationModeOperationCompleted(object arg) {
            if ((this.getIntegrationModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIntegrationModeCompleted(this, new getIntegrationModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceReply", Namespace="http://galvevan.siemens.com/runtimebase")]
        public ServiceReply forceLoadingOfUnreferencedDTOObjects(ForceLoadingOfUnreferencedDTOObjectsRequest ForceLoadingOfUnreferencedDTOObjectsRequest) {
            object[] results = this.Invoke("forceLoadingOfUnreferencedDTOObjects", new object[] {
                        ForceLoadingOfUnreferencedDTOObjectsRequest});
            return ((ServiceReply)(results[0]));
        }
        
        public void forceLoadingOfUnreferencedDTOObjectsAsync(ForceLoadingOfUnreferencedDTOObjectsRequest ForceLoadingOfUnreferencedDTOObjectsRequest) {
            this.forceLoadingOfUnreferencedDTOObjectsAsync(ForceLoadingOfUnreferencedDTOObjectsRequest, null);
        }
        
        public void forceLoadingOfUnreferencedDTOObjectsAsync(ForceLoadingOfUnreferencedDTOObjectsRequest ForceLoadingOfUnreferencedDTOObjectsRequest, object userState) {
            if ((this.forceLoadingOfUnreferencedDTOObjectsOperationCompleted == null)) {
                this.forceLoadingOfUnreferencedDTOObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnforceLoadingOfUnreferencedDTOObjectsOperationCompleted);
            }
            this.InvokeAsync("forceLoadingOfUnreferencedDTOObjects", new object[] {
                        ForceLoadingOfUnreferencedDTOObjectsRequest}, this.forceLoadingOfUnreferencedDTOObjectsOperationCompleted, userState);
        }
        
        private void OnforceLoadingOfUnreferencedDTOObjectsOperationCompleted(object arg) {
            if ((this.forceLoadingOfUnreferencedDTOObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.forceLoadingOfUnreferencedDTOObjectsCompleted(this, new forceLoadingOfUnreferencedDTOObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/presence/generated/interf", ResponseNamespace="http://galvevan.siemens.com/presence/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPresenceStatusReply")]
        public SetPresenceStatusReply setPresenceStatus(SetPresenceStatusRequest SetPresenceStatusRequest) {
            object[] results = this.Invoke("setPresenceStatus", new object[] {
                        SetPresenceStatusRequest});
            return ((SetPresenceStatusReply)(results[0]));
        }
        
        public void setPresenceStatusAsync(SetPresenceStatusRequest SetPresenceStatusRequest) {
            this.setPresenceStatusAsync(SetPresenceStatusRequest, null);
        }
        
        public void setPresenceStatusAsync(SetPresenceStatusRequest SetPresenceStatusRequest, object userState) {
            if ((this.setPresenceStatusOperationCompleted == null)) {
                this.setPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("setPresenceStatus", new object[] {
                        SetPresenceStatusRequest}, this.setPresenceStatusOperationCompleted, userState);
        }
        
        private void OnsetPresenceStatusOperationCompleted(object arg) {
            if ((this.setPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPresenceStatusCompleted(this, new setPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}

#pragma warning restore 1591

namespace PridaLor.SDK.EventBroker {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="EventBroker_Binding", Namespace="http://galvevan.siemens.com/eventbroker/generated/interf")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMComposingStatusEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2AbstractEventContainingVirtualConferenceDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2AbstractConferenceEventWithID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegeneratedConfAccessCodeEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConferenceUpdatedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConferenceFailedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceStoppedInitiatorCantJoinEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEvtDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserCantBeReachedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceInitiatorCannotJoinEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoiceConferenceUpdatedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConferenceDeletedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConferenceScheduledEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceUnlockedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceLockedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDeletedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDisconnectedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserJoinedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserConnectingEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserUpdatedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAddedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceDeletedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceStoppedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceStartedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceUpdatedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserTimedOutOnAcceptRejectEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserRejectedAcceptRejectEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserUnMutedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserMutedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConferenceCreatedEventDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConferenceUserDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreferredTargetChangeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedDeviceListEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractJournalEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JFJournalResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JFDeleteJournalRecordsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JFDeleteJournalRecordResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JFJournalFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TmwConditionMetEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMServerConnectionStateChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMLogoffEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMLoginEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMReceivedMsgEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMAddParticipantFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMParticipantRoleChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMParticipantRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMParticipantAddedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMStatusEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMIncomingSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceServiceAvailableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderIMAvailableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderIMPresenceUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderUnsubscribeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderSubscriptionResultEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderSubscribeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderSendBackQueryEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchIMEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresenceProviderUserStatusUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresenceProviderACLUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2SetProviderPresenceEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresencePreferenceACLUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresenceAggregatedMediaUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresencePromptingEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresenceACLUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceACLSubscription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceAccessDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceUserDataEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresencePreferenceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresencePromptingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresenceProviderACLInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleSetChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveRuleSetChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GalvevanRuntimeException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetEventsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V2PresenceUserStatusUpdateEvent))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EventBroker_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAuthentication soapHeaderAuthenticationValueField;
        
        private System.Threading.SendOrPostCallback initiateSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback terminateSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback refreshSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback subscribeOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifySubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback unsubscribeOperationCompleted;
        
        private System.Threading.SendOrPostCallback pullEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTransportModeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public EventBroker_Service() {
            this.Url = global::PridaLor.SDK.Properties.Settings.Default._00Base_EventBroker_EventBroker_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public SoapHeaderAuthentication SoapHeaderAuthenticationValue
        {
            get
            {
                return this.soapHeaderAuthenticationValueField;
            }
            set
            {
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
        
        public event initiateSessionCompletedEventHandler initiateSessionCompleted;
        
        public event terminateSessionCompletedEventHandler terminateSessionCompleted;
        
        public event refreshSessionCompletedEventHandler refreshSessionCompleted;
        
        public event subscribeCompletedEventHandler subscribeCompleted;
        
        public event modifySubscriptionCompletedEventHandler modifySubscriptionCompleted;
        
        public event unsubscribeCompletedEventHandler unsubscribeCompleted;
        
        public event pullEventsCompletedEventHandler pullEventsCompleted;
        
        public event setTransportModeCompletedEventHandler setTransportModeCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionInitiationReply")]
        public SessionInitiationReply initiateSession(SessionInitiationRequest SessionInitiationRequest) {
            object[] results = this.Invoke("initiateSession", new object[] {
                        SessionInitiationRequest});
            return ((SessionInitiationReply)(results[0]));
        }
        
        public void initiateSessionAsync(SessionInitiationRequest SessionInitiationRequest) {
            this.initiateSessionAsync(SessionInitiationRequest, null);
        }
        
        public void initiateSessionAsync(SessionInitiationRequest SessionInitiationRequest, object userState) {
            if ((this.initiateSessionOperationCompleted == null)) {
                this.initiateSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OninitiateSessionOperationCompleted);
            }
            this.InvokeAsync("initiateSession", new object[] {
                        SessionInitiationRequest}, this.initiateSessionOperationCompleted, userState);
        }
        
        private void OninitiateSessionOperationCompleted(object arg) {
            if ((this.initiateSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.initiateSessionCompleted(this, new initiateSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionTerminationReply")]
        public SessionTerminationReply terminateSession(SessionTerminationRequest SessionTerminationRequest) {
            object[] results = this.Invoke("terminateSession", new object[] {
                        SessionTerminationRequest});
            return ((SessionTerminationReply)(results[0]));
        }
        
        public void terminateSessionAsync(SessionTerminationRequest SessionTerminationRequest) {
            this.terminateSessionAsync(SessionTerminationRequest, null);
        }
        
        public void terminateSessionAsync(SessionTerminationRequest SessionTerminationRequest, object userState) {
            if ((this.terminateSessionOperationCompleted == null)) {
                this.terminateSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnterminateSessionOperationCompleted);
            }
            this.InvokeAsync("terminateSession", new object[] {
                        SessionTerminationRequest}, this.terminateSessionOperationCompleted, userState);
        }
        
        private void OnterminateSessionOperationCompleted(object arg) {
            if ((this.terminateSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.terminateSessionCompleted(this, new terminateSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SessionRefreshReply")]
        public SessionRefreshReply refreshSession(SessionRefreshRequest SessionRefreshRequest) {
            object[] results = this.Invoke("refreshSession", new object[] {
                        SessionRefreshRequest});
            return ((SessionRefreshReply)(results[0]));
        }
        
        public void refreshSessionAsync(SessionRefreshRequest SessionRefreshRequest) {
            this.refreshSessionAsync(SessionRefreshRequest, null);
        }
        
        public void refreshSessionAsync(SessionRefreshRequest SessionRefreshRequest, object userState) {
            if ((this.refreshSessionOperationCompleted == null)) {
                this.refreshSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrefreshSessionOperationCompleted);
            }
            this.InvokeAsync("refreshSession", new object[] {
                        SessionRefreshRequest}, this.refreshSessionOperationCompleted, userState);
        }
        
        private void OnrefreshSessionOperationCompleted(object arg) {
            if ((this.refreshSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.refreshSessionCompleted(this, new refreshSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModifySubscriptionReply")]
        public ModifySubscriptionReply modifySubscription(ModifySubscriptionRequest ModifySubscriptionRequest) {
            object[] results = this.Invoke("modifySubscription", new object[] {
                        ModifySubscriptionRequest});
            return ((ModifySubscriptionReply)(results[0]));
        }
        
        public void modifySubscriptionAsync(ModifySubscriptionRequest ModifySubscriptionRequest) {
            this.modifySubscriptionAsync(ModifySubscriptionRequest, null);
        }
        
        public void modifySubscriptionAsync(ModifySubscriptionRequest ModifySubscriptionRequest, object userState) {
            if ((this.modifySubscriptionOperationCompleted == null)) {
                this.modifySubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifySubscriptionOperationCompleted);
            }
            this.InvokeAsync("modifySubscription", new object[] {
                        ModifySubscriptionRequest}, this.modifySubscriptionOperationCompleted, userState);
        }
        
        private void OnmodifySubscriptionOperationCompleted(object arg) {
            if ((this.modifySubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifySubscriptionCompleted(this, new modifySubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("PullEventsReply")]
        public PullEventsReply pullEvents(PullEventsRequest PullEventsRequest) {
            object[] results = this.Invoke("pullEvents", new object[] {
                        PullEventsRequest});
            return ((PullEventsReply)(results[0]));
        }
        
        public void pullEventsAsync(PullEventsRequest PullEventsRequest) {
            this.pullEventsAsync(PullEventsRequest, null);
        }
        
        public void pullEventsAsync(PullEventsRequest PullEventsRequest, object userState) {
            if ((this.pullEventsOperationCompleted == null)) {
                this.pullEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpullEventsOperationCompleted);
            }
            this.InvokeAsync("pullEvents", new object[] {
                        PullEventsRequest}, this.pullEventsOperationCompleted, userState);
        }
        
        private void OnpullEventsOperationCompleted(object arg) {
            if ((this.pullEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pullEventsCompleted(this, new pullEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", ResponseNamespace="http://galvevan.siemens.com/eventbroker/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetTransportModeReply")]
        public SetTransportModeReply setTransportMode(SetTransportModeRequest SetTransportModeRequest) {
            object[] results = this.Invoke("setTransportMode", new object[] {
                        SetTransportModeRequest});
            return ((SetTransportModeReply)(results[0]));
        }
        
        public void setTransportModeAsync(SetTransportModeRequest SetTransportModeRequest) {
            this.setTransportModeAsync(SetTransportModeRequest, null);
        }
        
        public void setTransportModeAsync(SetTransportModeRequest SetTransportModeRequest, object userState) {
            if ((this.setTransportModeOperationCompleted == null)) {
                this.setTransportModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTransportModeOperationCompleted);
            }
            this.InvokeAsync("setTransportMode", new object[] {
                        SetTransportModeRequest}, this.setTransportModeOperationCompleted, userState);
        }
        
        private void OnsetTransportModeOperationCompleted(object arg) {
            if ((this.setTransportModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTransportModeCompleted(this, new setTransportModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EventReply", Namespace="http://galvevan.siemens.com/eventbroker/generated/interf")]
    public abstract class EventReply1 {
        
        private EventDTO[] eventDTOsField;
        
        [System.Xml.Serialization.XmlElementAttribute("eventDTOs")]
        public EventDTO[] eventDTOs {
            get {
                return this.eventDTOsField;
            }
            set {
                this.eventDTOsField = value;
            }
        }
    }
}

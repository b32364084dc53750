namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using Siemens.Galvevan.Services.BComApi;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void voiceCommunicationTransferAsync(VoiceCommunicationTransferRequest VoiceCommunicationTransferRequest, object userState) {
            // The completion delegate is created on the first asynchronous
            // voiceCommunicationTransfer call and kept in this field. Later calls on the same
            // proxy reuse it instead of allocating a new one.
            if ((this.voiceCommunicationTransferOperationCompleted == null)) {
                this.voiceCommunicationTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationTransferOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the completion delegate is
            // posted through the synchronization context captured here, so the handler runs on the
            // caller's context (for example a UI thread) rather than on a pool thread. userState
            // comes back unchanged in the completed event arguments and is how overlapping calls
            // are told apart.
            this.InvokeAsync("voiceCommunicationTransfer", new object[] {
                        VoiceCommunicationTransferRequest}, this.voiceCommunicationTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the voiceCommunicationTransfer call has ended, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnvoiceCommunicationTransferOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is discarded, including any error. A failed
            // asynchronous call with no handler leaves no trace.
            if ((this.voiceCommunicationTransferCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, so this
                // cast matches what the framework passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged. The operation-specific
                // args class gives subscribers a typed reply in place of the raw object array.
                this.voiceCommunicationTransferCompleted(this, new voiceCommunicationTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionAddCallbackReply")]
        public VoiceConnectionAddCallbackReply voiceConnectionAddCallback(VoiceConnectionAddCallbackRequest VoiceConnectionAddCallbackRequest) {
            // Invoke blocks until the reply arrives. The operation name string must equal this
            // method's name, because Invoke looks the method up by that name to read its SOAP
            // attributes; renaming one without the other breaks the call. A SOAP fault from the
            // server surfaces as an exception here, not as a reply object.
            object[] results = this.Invoke("voiceConnectionAddCallback", new object[] {
                        VoiceConnectionAddCallbackRequest});
            // With the wrapped parameter style the reply body yields a single deserialized
            // element, named by the return attribute above, so index 0 is the whole reply.
            return ((VoiceConnectionAddCallbackReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionAddCallbackAsync(VoiceConnectionAddCallbackRequest VoiceConnectionAddCallbackRequest) {
            // Forwards with a null userState. Callers that keep several requests in flight should
            // use the other overload with a distinct state object so each completion can be
            // matched to its request.
            this.voiceConnectionAddCallbackAsync(VoiceConnectionAddCallbackRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionAddCallbackAsync(VoiceConnectionAddCallbackRequest VoiceConnectionAddCallbackRequest, object userState) {
            // Lazily built, as for every operation. Each operation keeps its own delegate field so
            // its completion reaches only its own event.
            if ((this.voiceConnectionAddCallbackOperationCompleted == null)) {
                this.voiceConnectionAddCallbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionAddCallbackOperationCompleted);
            }
            // The operation name passed here must equal the synchronous method's name, just as in
            // the blocking call.
            this.InvokeAsync("voiceConnectionAddCallback", new object[] {
                        VoiceConnectionAddCallbackRequest}, this.voiceConnectionAddCallbackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for voiceConnectionAddCallback; it runs on the context captured when
        /// the asynchronous call started.
        /// </summary>
        private void OnvoiceConnectionAddCallbackOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so errors from this call go unseen in
            // that case.
            if ((this.voiceConnectionAddCallbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionAddCallbackCompleted(this, new voiceConnectionAddCallbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionAlternateReply")]
        public VoiceConnectionAlternateReply voiceConnectionAlternate(VoiceConnectionAlternateRequest VoiceConnectionAlternateRequest) {
            // The SoapHeader attribute on this method sends SoapHeaderAuthenticationValue with the
            // request. Because it is InOut, that member is overwritten from the reply's header, so
            // after the call it holds the server's value rather than the one sent.
            object[] results = this.Invoke("voiceConnectionAlternate", new object[] {
                        VoiceConnectionAlternateRequest});
            // Exactly one element is expected for a wrapped reply, so results[0] is the
            // VoiceConnectionAlternateReply.
            return ((VoiceConnectionAlternateReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionAlternateAsync(VoiceConnectionAlternateRequest VoiceConnectionAlternateRequest) {
            // Starts the call with no user state; overlapping calls through this overload cannot
            // be told apart in the completed event.
            this.voiceConnectionAlternateAsync(VoiceConnectionAlternateRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionAlternateAsync(VoiceConnectionAlternateRequest VoiceConnectionAlternateRequest, object userState) {
            // Delegate created on first use and reused afterwards.
            if ((this.voiceConnectionAlternateOperationCompleted == null)) {
                this.voiceConnectionAlternateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionAlternateOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionAlternate", new object[] {
                        VoiceConnectionAlternateRequest}, this.voiceConnectionAlternateOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionAlternateOperationCompleted(object arg) {
            // Skipped when no handler is attached; the reply and any error are then lost.
            if ((this.voiceConnectionAlternateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionAlternateCompleted(this, new voiceConnectionAlternateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionAnswerReply")]
        public VoiceConnectionAnswerReply voiceConnectionAnswer(VoiceConnectionAnswerRequest VoiceConnectionAnswerRequest) {
            // Blocking call. The name string ties this call to the method's SOAP attributes and
            // must stay in step with the method name.
            object[] results = this.Invoke("voiceConnectionAnswer", new object[] {
                        VoiceConnectionAnswerRequest});
            // The cast assumes the reply element deserialized to VoiceConnectionAnswerReply, as
            // declared by the return attribute above.
            return ((VoiceConnectionAnswerReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionAnswerAsync(VoiceConnectionAnswerRequest VoiceConnectionAnswerRequest) {
            this.voiceConnectionAnswerAsync(VoiceConnectionAnswerRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionAnswerAsync(VoiceConnectionAnswerRequest VoiceConnectionAnswerRequest, object userState) {
            // Built once and reused for later voiceConnectionAnswer calls.
            if ((this.voiceConnectionAnswerOperationCompleted == null)) {
                this.voiceConnectionAnswerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionAnswerOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionAnswer", new object[] {
                        VoiceConnectionAnswerRequest}, this.voiceConnectionAnswerOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionAnswerOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded.
            if ((this.voiceConnectionAnswerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionAnswerCompleted(this, new voiceConnectionAnswerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionDeflectONSReply")]
        public VoiceConnectionDeflectONSReply voiceConnectionDeflectONS(VoiceConnectionDeflectONSRequest VoiceConnectionDeflectONSRequest) {
            // As with the other blocking calls, the operation name must equal this method's name
            // for Invoke to find its attributes.
            object[] results = this.Invoke("voiceConnectionDeflectONS", new object[] {
                        VoiceConnectionDeflectONSRequest});
            return ((VoiceConnectionDeflectONSReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionDeflectONSAsync(VoiceConnectionDeflectONSRequest VoiceConnectionDeflectONSRequest) {
            this.voiceConnectionDeflectONSAsync(VoiceConnectionDeflectONSRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionDeflectONSAsync(VoiceConnectionDeflectONSRequest VoiceConnectionDeflectONSRequest, object userState) {
            // Lazily created completion delegate for voiceConnectionDeflectONS.
            if ((this.voiceConnectionDeflectONSOperationCompleted == null)) {
                this.voiceConnectionDeflectONSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionDeflectONSOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionDeflectONS", new object[] {
                        VoiceConnectionDeflectONSRequest}, this.voiceConnectionDeflectONSOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionDeflectONSOperationCompleted(object arg) {
            // Errors are reported only through the event's args; with no handler they are dropped.
            if ((this.voiceConnectionDeflectONSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionDeflectONSCompleted(this, new voiceConnectionDeflectONSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionGetDataReply")]
        public VoiceConnectionGetDataReply voiceConnectionGetData(VoiceConnectionGetDataRequest VoiceConnectionGetDataRequest) {
            // Blocks the calling thread until the server answers or the request fails.
            object[] results = this.Invoke("voiceConnectionGetData", new object[] {
                        VoiceConnectionGetDataRequest});
            return ((VoiceConnectionGetDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionGetDataAsync(VoiceConnectionGetDataRequest VoiceConnectionGetDataRequest) {
            this.voiceConnectionGetDataAsync(VoiceConnectionGetDataRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionGetDataAsync(VoiceConnectionGetDataRequest VoiceConnectionGetDataRequest, object userState) {
            // Created once per proxy instance and reused.
            if ((this.voiceConnectionGetDataOperationCompleted == null)) {
                this.voiceConnectionGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionGetDataOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionGetData", new object[] {
                        VoiceConnectionGetDataRequest}, this.voiceConnectionGetDataOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionGetDataOperationCompleted(object arg) {
            // Only raised when a handler is attached.
            if ((this.voiceConnectionGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionGetDataCompleted(this, new voiceConnectionGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionGetFailedReasonReply")]
        public VoiceConnectionGetFailedReasonReply voiceConnectionGetFailedReason(VoiceConnectionGetFailedReasonRequest VoiceConnectionGetFailedReasonRequest) {
            // Operation name and method name must stay identical.
            object[] results = this.Invoke("voiceConnectionGetFailedReason", new object[] {
                        VoiceConnectionGetFailedReasonRequest});
            return ((VoiceConnectionGetFailedReasonReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionGetFailedReasonAsync(VoiceConnectionGetFailedReasonRequest VoiceConnectionGetFailedReasonRequest) {
            this.voiceConnectionGetFailedReasonAsync(VoiceConnectionGetFailedReasonRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionGetFailedReasonAsync(VoiceConnectionGetFailedReasonRequest VoiceConnectionGetFailedReasonRequest, object userState) {
            // Delegate for voiceConnectionGetFailedReason, created on first use.
            if ((this.voiceConnectionGetFailedReasonOperationCompleted == null)) {
                this.voiceConnectionGetFailedReasonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionGetFailedReasonOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionGetFailedReason", new object[] {
                        VoiceConnectionGetFailedReasonRequest}, this.voiceConnectionGetFailedReasonOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionGetFailedReasonOperationCompleted(object arg) {
            // Without a subscriber, the reply and any error from this call are discarded.
            if ((this.voiceConnectionGetFailedReasonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionGetFailedReasonCompleted(this, new voiceConnectionGetFailedReasonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionGetInitiationCauseReply")]
        public VoiceConnectionGetInitiationCauseReply voiceConnectionGetInitiationCause(VoiceConnectionGetInitiationCauseRequest VoiceConnectionGetInitiationCauseRequest) {
            // Blocking call; a SOAP fault is thrown from here.
            object[] results = this.Invoke("voiceConnectionGetInitiationCause", new object[] {
                        VoiceConnectionGetInitiationCauseRequest});
            return ((VoiceConnectionGetInitiationCauseReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionGetInitiationCauseAsync(VoiceConnectionGetInitiationCauseRequest VoiceConnectionGetInitiationCauseRequest) {
            this.voiceConnectionGetInitiationCauseAsync(VoiceConnectionGetInitiationCauseRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionGetInitiationCauseAsync(VoiceConnectionGetInitiationCauseRequest VoiceConnectionGetInitiationCauseRequest, object userState) {
            // Lazily created and then kept for reuse.
            if ((this.voiceConnectionGetInitiationCauseOperationCompleted == null)) {
                this.voiceConnectionGetInitiationCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionGetInitiationCauseOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionGetInitiationCause", new object[] {
                        VoiceConnectionGetInitiationCauseRequest}, this.voiceConnectionGetInitiationCauseOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionGetInitiationCauseOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.voiceConnectionGetInitiationCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionGetInitiationCauseCompleted(this, new voiceConnectionGetInitiationCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionGetServicesPermittedReply")]
        public VoiceConnectionGetServicesPermittedReply voiceConnectionGetServicesPermitted(VoiceConnectionGetServicesPermittedRequest VoiceConnectionGetServicesPermittedRequest) {
            // The name passed to Invoke must equal the method name, since Invoke uses it to find
            // this method's attributes.
            object[] results = this.Invoke("voiceConnectionGetServicesPermitted", new object[] {
                        VoiceConnectionGetServicesPermittedRequest});
            return ((VoiceConnectionGetServicesPermittedReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionGetServicesPermittedAsync(VoiceConnectionGetServicesPermittedRequest VoiceConnectionGetServicesPermittedRequest) {
            this.voiceConnectionGetServicesPermittedAsync(VoiceConnectionGetServicesPermittedRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionGetServicesPermittedAsync(VoiceConnectionGetServicesPermittedRequest VoiceConnectionGetServicesPermittedRequest, object userState) {
            // Created on the first asynchronous call and reused thereafter.
            if ((this.voiceConnectionGetServicesPermittedOperationCompleted == null)) {
                this.voiceConnectionGetServicesPermittedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionGetServicesPermittedOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionGetServicesPermitted", new object[] {
                        VoiceConnectionGetServicesPermittedRequest}, this.voiceConnectionGetServicesPermittedOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionGetServicesPermittedOperationCompleted(object arg) {
            // No handler means the reply is dropped.
            if ((this.voiceConnectionGetServicesPermittedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionGetServicesPermittedCompleted(this, new voiceConnectionGetServicesPermittedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionGetTerminationCauseReply")]
        public VoiceConnectionGetTerminationCauseReply voiceConnectionGetTerminationCause(VoiceConnectionGetTerminationCauseRequest VoiceConnectionGetTerminationCauseRequest) {
            // Blocking call; results[0] below is the single wrapped reply element.
            object[] results = this.Invoke("voiceConnectionGetTerminationCause", new object[] {
                        VoiceConnectionGetTerminationCauseRequest});
            return ((VoiceConnectionGetTerminationCauseReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionGetTerminationCauseAsync(VoiceConnectionGetTerminationCauseRequest VoiceConnectionGetTerminationCauseRequest) {
            this.voiceConnectionGetTerminationCauseAsync(VoiceConnectionGetTerminationCauseRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionGetTerminationCauseAsync(VoiceConnectionGetTerminationCauseRequest VoiceConnectionGetTerminationCauseRequest, object userState) {
            // Delegate built once per proxy instance.
            if ((this.voiceConnectionGetTerminationCauseOperationCompleted == null)) {
                this.voiceConnectionGetTerminationCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionGetTerminationCauseOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionGetTerminationCause", new object[] {
                        VoiceConnectionGetTerminationCauseRequest}, this.voiceConnectionGetTerminationCauseOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionGetTerminationCauseOperationCompleted(object arg) {
            // Only raised when a handler is subscribed.
            if ((this.voiceConnectionGetTerminationCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionGetTerminationCauseCompleted(this, new voiceConnectionGetTerminationCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionHoldReply")]
        public VoiceConnectionHoldReply voiceConnectionHold(VoiceConnectionHoldRequest VoiceConnectionHoldRequest) {
            // The InOut header is sent with the request and replaced from the reply, as for every
            // operation in this class.
            object[] results = this.Invoke("voiceConnectionHold", new object[] {
                        VoiceConnectionHoldRequest});
            return ((VoiceConnectionHoldReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionHoldAsync(VoiceConnectionHoldRequest VoiceConnectionHoldRequest) {
            this.voiceConnectionHoldAsync(VoiceConnectionHoldRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionHoldAsync(VoiceConnectionHoldRequest VoiceConnectionHoldRequest, object userState) {
            // Created on first use; later voiceConnectionHold calls share it.
            if ((this.voiceConnectionHoldOperationCompleted == null)) {
                this.voiceConnectionHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionHoldOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionHold", new object[] {
                        VoiceConnectionHoldRequest}, this.voiceConnectionHoldOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionHoldOperationCompleted(object arg) {
            // Errors reach the caller only through this event; without a handler they are lost.
            if ((this.voiceConnectionHoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionHoldCompleted(this, new voiceConnectionHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionRetrieveReply")]
        public VoiceConnectionRetrieveReply voiceConnectionRetrieve(VoiceConnectionRetrieveRequest VoiceConnectionRetrieveRequest) {
            // Operation name and method name must match for Invoke to find the method.
            object[] results = this.Invoke("voiceConnectionRetrieve", new object[] {
                        VoiceConnectionRetrieveRequest});
            return ((VoiceConnectionRetrieveReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionRetrieveAsync(VoiceConnectionRetrieveRequest VoiceConnectionRetrieveRequest) {
            this.voiceConnectionRetrieveAsync(VoiceConnectionRetrieveRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionRetrieveAsync(VoiceConnectionRetrieveRequest VoiceConnectionRetrieveRequest, object userState) {
            // Lazily created completion delegate for voiceConnectionRetrieve.
            if ((this.voiceConnectionRetrieveOperationCompleted == null)) {
                this.voiceConnectionRetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionRetrieveOperationCompleted);
            }
            this.InvokeAsync("voiceConnectionRetrieve", new object[] {
                        VoiceConnectionRetrieveRequest}, this.voiceConnectionRetrieveOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionRetrieveOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.voiceConnectionRetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionRetrieveCompleted(this, new voiceConnectionRetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionTransferReply")]
        public VoiceConnectionTransferReply voiceConnectionTransfer(VoiceConnectionTransferRequest VoiceConnectionTransferRequest) {
            // voiceConnectionTransfer is a separate operation from voiceCommunicationTransfer,
            // with its own request, reply, delegate field and event; the two must not be swapped.
            object[] results = this.Invoke("voiceConnectionTransfer", new object[] {
                        VoiceConnectionTransferRequest});
            return ((VoiceConnectionTransferReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionTransferAsync(VoiceConnectionTransferRequest VoiceConnectionTransferRequest) {
            this.voiceConnectionTransferAsync(VoiceConnectionTransferRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionTransferAsync(VoiceConnectionTransferRequest VoiceConnectionTransferRequest, object userState) {
            // Built once per proxy instance and reused.
            if ((this.voiceConnectionTransferOperationCompleted == null)) {
                this.voiceConnectionTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionTransferOperationCompleted);
            }
            // Uses the voiceConnectionTransfer delegate, so completions go to
            // voiceConnectionTransferCompleted and not to the voiceCommunicationTransfer event.
            this.InvokeAsync("voiceConnectionTransfer", new object[] {
                        VoiceConnectionTransferRequest}, this.voiceConnectionTransferOperationCompleted, userState);
        }
        
        private void OnvoiceConnectionTransferOperationCompleted(object arg) {
            // Raised only when a handler is attached; otherwise the outcome is discarded.
            if ((this.voiceConnectionTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceConnectionTransferCompleted(this, new voiceConnectionTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionTransferONSReply")]
        public VoiceConnectionTransferONSReply voiceConnectionTransferONS(VoiceConnectionTransferONSRequest VoiceConnectionTransferONSRequest) {
            // voiceConnectionTransferONS is a separate operation from voiceConnectionTransfer,
            // with its own request and reply types.
            object[] results = this.Invoke("voiceConnectionTransferONS", new object[] {
                        VoiceConnectionTransferONSRequest});
            return ((VoiceConnectionTransferONSReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionTransferONSAsync(VoiceConnectionTransferONSRequest VoiceConnectionTransferONSRequest) {
            // Null userState; use the two-argument overload to keep overlapping calls
            // distinguishable.
            this.voiceConnectionTransferONSAsync(VoiceConnectionTransferONSRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionTransferONSAsync(VoiceConnectionTransferONSRequest VoiceConnectionTransferONSRequest, object userState) {
            // Lazily created on first use and then reused.
            if ((this.voiceConnectionTransferONSOperationCompleted == null)) {
                this.voiceConnectionTransferONSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionTransferONSOperationCompleted);
            }
            // Completion is posted through the context captured at this call, like every other
            // asynchronous operation in the class.
            this.InvokeAsync("voiceConnectionTransferONS", new object[] {
                        VoiceConnectionTransferONSRequest}, this.voiceConnectionTransferONSOperationCompleted, userState);
        }
    }
}

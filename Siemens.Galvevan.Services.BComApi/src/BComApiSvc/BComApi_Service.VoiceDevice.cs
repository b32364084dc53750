/*
 * Exposes voice-connection and voice-device SOAP operations as methods of a client proxy built on
 * SoapHttpClientProtocol. Each operation has three parts. A blocking method sends the wrapped
 * request under the operation name and casts the first result to its reply type. A pair of Async
 * overloads starts the same call without blocking, creating and caching one completion delegate
 * per operation on first use. A private handler turns the finished call into the operation's
 * Completed event. The authentication header value is sent with each blocking request and read
 * back from each response.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous voiceConnectionTransferONS call finishes, and receives the
        /// base class's completion state object as arg.
        /// </summary>
        private void OnvoiceConnectionTransferONSOperationCompleted(object arg) {
            if ((this.voiceConnectionTransferONSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, any Error, the Cancelled flag and the caller's UserState
                // are handed to the typed event args unchanged, with this proxy as sender.
                this.voiceConnectionTransferONSCompleted(this, new voiceConnectionTransferONSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceConnectionTransferURIReply")]
        public VoiceConnectionTransferURIReply voiceConnectionTransferURI(VoiceConnectionTransferURIRequest VoiceConnectionTransferURIRequest) {
            // Blocks until the reply arrives. The string must equal this method's own name,
            // because Invoke looks the method up by that name to read its SOAP attributes; the
            // request goes in as the single wrapped parameter.
            object[] results = this.Invoke("voiceConnectionTransferURI", new object[] {
                        VoiceConnectionTransferURIRequest});
            // Invoke returns one element per output, and the reply is the only one, so results[0]
            // is cast to the declared reply type. A SOAP fault surfaces earlier, as an exception
            // from Invoke.
            return ((VoiceConnectionTransferURIReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceConnectionTransferURIAsync(VoiceConnectionTransferURIRequest VoiceConnectionTransferURIRequest) {
            // Starts the call with a null user state, so a completion handler cannot tell this
            // call apart from others started the same way.
            this.voiceConnectionTransferURIAsync(VoiceConnectionTransferURIRequest, null);
        }
        
        /// <remarks/>
        public void voiceConnectionTransferURIAsync(VoiceConnectionTransferURIRequest VoiceConnectionTransferURIRequest, object userState) {
            // The completion delegate is created on the first asynchronous call only, and this
            // field keeps it for every later one.
            if ((this.voiceConnectionTransferURIOperationCompleted == null)) {
                this.voiceConnectionTransferURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceConnectionTransferURIOperationCompleted);
            }
            // Returns without waiting. The base class later passes its completion argument,
            // carrying userState, to the cached delegate.
            this.InvokeAsync("voiceConnectionTransferURI", new object[] {
                        VoiceConnectionTransferURIRequest}, this.voiceConnectionTransferURIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the cached delegate when a voiceConnectionTransferURI call finishes.
        /// </summary>
        private void OnvoiceConnectionTransferURIOperationCompleted(object arg) {
            if ((this.voiceConnectionTransferURICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached; with no subscriber, the finished call is
                // dropped, including any error it carries.
                this.voiceConnectionTransferURICompleted(this, new voiceConnectionTransferURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceAddCallbackReply")]
        public VoiceDeviceAddCallbackReply voiceDeviceAddCallback(VoiceDeviceAddCallbackRequest VoiceDeviceAddCallbackRequest) {
            // Same blocking pattern for voiceDeviceAddCallback. Renaming this method without also
            // changing the string breaks the lookup inside Invoke.
            object[] results = this.Invoke("voiceDeviceAddCallback", new object[] {
                        VoiceDeviceAddCallbackRequest});
            // The cast expects exactly VoiceDeviceAddCallbackReply; a result of any other type
            // raises InvalidCastException.
            return ((VoiceDeviceAddCallbackReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceAddCallbackAsync(VoiceDeviceAddCallbackRequest VoiceDeviceAddCallbackRequest) {
            // Convenience overload, equivalent to passing null as userState.
            this.voiceDeviceAddCallbackAsync(VoiceDeviceAddCallbackRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceAddCallbackAsync(VoiceDeviceAddCallbackRequest VoiceDeviceAddCallbackRequest, object userState) {
            if ((this.voiceDeviceAddCallbackOperationCompleted == null)) {
                // Binds this operation's private handler. Each operation has its own field and
                // handler, so their completions never mix.
                this.voiceDeviceAddCallbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceAddCallbackOperationCompleted);
            }
            // Queues voiceDeviceAddCallback under the same operation name the blocking method
            // uses, together with the cached delegate and the caller's state.
            this.InvokeAsync("voiceDeviceAddCallback", new object[] {
                        VoiceDeviceAddCallbackRequest}, this.voiceDeviceAddCallbackOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceAddCallbackOperationCompleted(object arg) {
            // The cast relies on the completion argument being InvokeCompletedEventArgs, which is
            // what InvokeAsync passes to the delegate.
            if ((this.voiceDeviceAddCallbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so a single handler shared by several proxies can tell
                // which one finished.
                this.voiceDeviceAddCallbackCompleted(this, new voiceDeviceAddCallbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceCanAddCallbackReply")]
        public VoiceDeviceCanAddCallbackReply voiceDeviceCanAddCallback(VoiceDeviceCanAddCallbackRequest VoiceDeviceCanAddCallbackRequest) {
            // voiceDeviceCanAddCallback is sent synchronously. Because of the InOut header
            // attribute, the header value goes out with the request and is updated from the
            // response.
            object[] results = this.Invoke("voiceDeviceCanAddCallback", new object[] {
                        VoiceDeviceCanAddCallbackRequest});
            // Returns the deserialized VoiceDeviceCanAddCallbackReply as it is; no fields are
            // checked here.
            return ((VoiceDeviceCanAddCallbackReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceCanAddCallbackAsync(VoiceDeviceCanAddCallbackRequest VoiceDeviceCanAddCallbackRequest) {
            // Delegates to the two-argument overload with no user state.
            this.voiceDeviceCanAddCallbackAsync(VoiceDeviceCanAddCallbackRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceCanAddCallbackAsync(VoiceDeviceCanAddCallbackRequest VoiceDeviceCanAddCallbackRequest, object userState) {
            if ((this.voiceDeviceCanAddCallbackOperationCompleted == null)) {
                // Created once per proxy instance; a new proxy starts with this field null again.
                this.voiceDeviceCanAddCallbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceCanAddCallbackOperationCompleted);
            }
            // The request array has one element, matching the single parameter of the blocking
            // method.
            this.InvokeAsync("voiceDeviceCanAddCallback", new object[] {
                        VoiceDeviceCanAddCallbackRequest}, this.voiceDeviceCanAddCallbackOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceCanAddCallbackOperationCompleted(object arg) {
            // Null check first: with no subscriber there is nothing to build or raise.
            if ((this.voiceDeviceCanAddCallbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceCanAddCallbackCompleted(this, new voiceDeviceCanAddCallbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceCanForwardReply")]
        public VoiceDeviceCanForwardReply voiceDeviceCanForward(VoiceDeviceCanForwardRequest VoiceDeviceCanForwardRequest) {
            // voiceDeviceCanForward follows the same request and reply path, and the calling
            // thread waits for the whole round trip.
            object[] results = this.Invoke("voiceDeviceCanForward", new object[] {
                        VoiceDeviceCanForwardRequest});
            // results[0] holds the wrapped VoiceDeviceCanForwardReply element.
            return ((VoiceDeviceCanForwardReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceCanForwardAsync(VoiceDeviceCanForwardRequest VoiceDeviceCanForwardRequest) {
            // Same null-state shortcut as the other single-argument Async overloads.
            this.voiceDeviceCanForwardAsync(VoiceDeviceCanForwardRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceCanForwardAsync(VoiceDeviceCanForwardRequest VoiceDeviceCanForwardRequest, object userState) {
            // A null field means no asynchronous voiceDeviceCanForward call has yet been started
            // on this instance.
            if ((this.voiceDeviceCanForwardOperationCompleted == null)) {
                this.voiceDeviceCanForwardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceCanForwardOperationCompleted);
            }
            // An exception from the network call is not thrown here. It arrives later as the Error
            // of the completion argument.
            this.InvokeAsync("voiceDeviceCanForward", new object[] {
                        VoiceDeviceCanForwardRequest}, this.voiceDeviceCanForwardOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceCanForwardOperationCompleted(object arg) {
            // Raises voiceDeviceCanForwardCompleted once for each finished call, provided a
            // handler is attached.
            if ((this.voiceDeviceCanForwardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceCanForwardCompleted(this, new voiceDeviceCanForwardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceClearCallbackReply")]
        public VoiceDeviceClearCallbackReply voiceDeviceClearCallback(VoiceDeviceClearCallbackRequest VoiceDeviceClearCallbackRequest) {
            // Blocking voiceDeviceClearCallback. The wrapper element names and namespace come from
            // the SoapDocumentMethod attribute on this method, not from its body.
            object[] results = this.Invoke("voiceDeviceClearCallback", new object[] {
                        VoiceDeviceClearCallbackRequest});
            // Casts the single output to VoiceDeviceClearCallbackReply.
            return ((VoiceDeviceClearCallbackReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceClearCallbackAsync(VoiceDeviceClearCallbackRequest VoiceDeviceClearCallbackRequest) {
            // Forwards to the overload below with a null state.
            this.voiceDeviceClearCallbackAsync(VoiceDeviceClearCallbackRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceClearCallbackAsync(VoiceDeviceClearCallbackRequest VoiceDeviceClearCallbackRequest, object userState) {
            // Lazy creation means a proxy that never calls this operation asynchronously never
            // holds its delegate.
            if ((this.voiceDeviceClearCallbackOperationCompleted == null)) {
                this.voiceDeviceClearCallbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceClearCallbackOperationCompleted);
            }
            // The operation name, request array, cached delegate and user state are all the base
            // class needs to run the call and report it.
            this.InvokeAsync("voiceDeviceClearCallback", new object[] {
                        VoiceDeviceClearCallbackRequest}, this.voiceDeviceClearCallbackOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceClearCallbackOperationCompleted(object arg) {
            // Raised only when there is a subscriber; Results, Error, Cancelled and UserState are
            // passed on from the argument as they are.
            if ((this.voiceDeviceClearCallbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceClearCallbackCompleted(this, new voiceDeviceClearCallbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceClearForwardingReply")]
        public VoiceDeviceClearForwardingReply voiceDeviceClearForwarding(VoiceDeviceClearForwardingRequest VoiceDeviceClearForwardingRequest) {
            // Blocking voiceDeviceClearForwarding. Like every blocking method here, it returns
            // only after the response is parsed, or else it throws.
            object[] results = this.Invoke("voiceDeviceClearForwarding", new object[] {
                        VoiceDeviceClearForwardingRequest});
            // The single result is cast to VoiceDeviceClearForwardingReply.
            return ((VoiceDeviceClearForwardingReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceClearForwardingAsync(VoiceDeviceClearForwardingRequest VoiceDeviceClearForwardingRequest) {
            this.voiceDeviceClearForwardingAsync(VoiceDeviceClearForwardingRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceClearForwardingAsync(VoiceDeviceClearForwardingRequest VoiceDeviceClearForwardingRequest, object userState) {
            // Builds this operation's delegate the first time it is needed.
            if ((this.voiceDeviceClearForwardingOperationCompleted == null)) {
                this.voiceDeviceClearForwardingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceClearForwardingOperationCompleted);
            }
            // Starts voiceDeviceClearForwarding without waiting for the response.
            this.InvokeAsync("voiceDeviceClearForwarding", new object[] {
                        VoiceDeviceClearForwardingRequest}, this.voiceDeviceClearForwardingOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceClearForwardingOperationCompleted(object arg) {
            // Does nothing when no handler is attached to voiceDeviceClearForwardingCompleted.
            if ((this.voiceDeviceClearForwardingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceClearForwardingCompleted(this, new voiceDeviceClearForwardingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceGetForwardingReply")]
        public VoiceDeviceGetForwardingReply voiceDeviceGetForwarding(VoiceDeviceGetForwardingRequest VoiceDeviceGetForwardingRequest) {
            // Blocking voiceDeviceGetForwarding. The name string and this method's name must stay
            // identical for Invoke's lookup to work.
            object[] results = this.Invoke("voiceDeviceGetForwarding", new object[] {
                        VoiceDeviceGetForwardingRequest});
            // Casts results[0] to VoiceDeviceGetForwardingReply, the declared return element.
            return ((VoiceDeviceGetForwardingReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceGetForwardingAsync(VoiceDeviceGetForwardingRequest VoiceDeviceGetForwardingRequest) {
            // Null user state shortcut.
            this.voiceDeviceGetForwardingAsync(VoiceDeviceGetForwardingRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceGetForwardingAsync(VoiceDeviceGetForwardingRequest VoiceDeviceGetForwardingRequest, object userState) {
            if ((this.voiceDeviceGetForwardingOperationCompleted == null)) {
                // Reused by every later asynchronous voiceDeviceGetForwarding call on this
                // instance.
                this.voiceDeviceGetForwardingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceGetForwardingOperationCompleted);
            }
            // The user state given here comes back unchanged in the completion event args.
            this.InvokeAsync("voiceDeviceGetForwarding", new object[] {
                        VoiceDeviceGetForwardingRequest}, this.voiceDeviceGetForwardingOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceGetForwardingOperationCompleted(object arg) {
            // Guards the event raise, so a call with no listener completes quietly.
            if ((this.voiceDeviceGetForwardingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceGetForwardingCompleted(this, new voiceDeviceGetForwardingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceSetForwardingReply")]
        public VoiceDeviceSetForwardingReply voiceDeviceSetForwarding(VoiceDeviceSetForwardingRequest VoiceDeviceSetForwardingRequest) {
            // Blocking voiceDeviceSetForwarding. The authentication header value goes out with the
            // request and may be replaced by the one in the response.
            object[] results = this.Invoke("voiceDeviceSetForwarding", new object[] {
                        VoiceDeviceSetForwardingRequest});
            // Returns the single result as VoiceDeviceSetForwardingReply.
            return ((VoiceDeviceSetForwardingReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceSetForwardingAsync(VoiceDeviceSetForwardingRequest VoiceDeviceSetForwardingRequest) {
            this.voiceDeviceSetForwardingAsync(VoiceDeviceSetForwardingRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceSetForwardingAsync(VoiceDeviceSetForwardingRequest VoiceDeviceSetForwardingRequest, object userState) {
            // The first asynchronous call on this instance binds the handler below.
            if ((this.voiceDeviceSetForwardingOperationCompleted == null)) {
                this.voiceDeviceSetForwardingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceSetForwardingOperationCompleted);
            }
            // The request array holds only the request object, mirroring the blocking call.
            this.InvokeAsync("voiceDeviceSetForwarding", new object[] {
                        VoiceDeviceSetForwardingRequest}, this.voiceDeviceSetForwardingOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceSetForwardingOperationCompleted(object arg) {
            // Passes the finished call to any voiceDeviceSetForwardingCompleted handlers that are
            // attached.
            if ((this.voiceDeviceSetForwardingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceSetForwardingCompleted(this, new voiceDeviceSetForwardingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceDeviceSetForwardingURIReply")]
        public VoiceDeviceSetForwardingURIReply voiceDeviceSetForwardingURI(VoiceDeviceSetForwardingURIRequest VoiceDeviceSetForwardingURIRequest) {
            // Blocking voiceDeviceSetForwardingURI, using the same Invoke path as the other
            // operations.
            object[] results = this.Invoke("voiceDeviceSetForwardingURI", new object[] {
                        VoiceDeviceSetForwardingURIRequest});
            // Casts the sole output to VoiceDeviceSetForwardingURIReply.
            return ((VoiceDeviceSetForwardingURIReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceDeviceSetForwardingURIAsync(VoiceDeviceSetForwardingURIRequest VoiceDeviceSetForwardingURIRequest) {
            this.voiceDeviceSetForwardingURIAsync(VoiceDeviceSetForwardingURIRequest, null);
        }
        
        /// <remarks/>
        public void voiceDeviceSetForwardingURIAsync(VoiceDeviceSetForwardingURIRequest VoiceDeviceSetForwardingURIRequest, object userState) {
            // Caches the completion delegate lazily, in the same way as every other asynchronous
            // overload in this class.
            if ((this.voiceDeviceSetForwardingURIOperationCompleted == null)) {
                this.voiceDeviceSetForwardingURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceDeviceSetForwardingURIOperationCompleted);
            }
            // Returns immediately; the outcome is reported only through the completion event.
            this.InvokeAsync("voiceDeviceSetForwardingURI", new object[] {
                        VoiceDeviceSetForwardingURIRequest}, this.voiceDeviceSetForwardingURIOperationCompleted, userState);
        }
        
        private void OnvoiceDeviceSetForwardingURIOperationCompleted(object arg) {
            // Handles voiceDeviceSetForwardingURI completions, and is skipped entirely when there
            // is no subscriber.
            if ((this.voiceDeviceSetForwardingURICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceDeviceSetForwardingURICompleted(this, new voiceDeviceSetForwardingURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("WaitForMultipleEventsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("apievent", IsNullable=false)]
        public ApiEvent[] waitForMultipleEvents(WaitForMultipleEventsRequest WaitForMultipleEventsRequest) {
            // Blocking waitForMultipleEvents. Because of the XmlArray and XmlArrayItem return
            // attributes, the reply element WaitForMultipleEventsReply is read as a list of
            // apievent items.
            object[] results = this.Invoke("waitForMultipleEvents", new object[] {
                        WaitForMultipleEventsRequest});
            // Unlike the other operations, the single result here is an array, which is cast
            // straight to ApiEvent[] and returned as deserialized.
            return ((ApiEvent[])(results[0]));
        }
        
        /// <remarks/>
        public void waitForMultipleEventsAsync(WaitForMultipleEventsRequest WaitForMultipleEventsRequest) {
            // Null user state shortcut for waitForMultipleEvents.
            this.waitForMultipleEventsAsync(WaitForMultipleEventsRequest, null);
        }
        
        /// <remarks/>
        public void waitForMultipleEventsAsync(WaitForMultipleEventsRequest WaitForMultipleEventsRequest, object userState) {
            // Caches this operation's completion delegate on first use.
            if ((this.waitForMultipleEventsOperationCompleted == null)) {
                this.waitForMultipleEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwaitForMultipleEventsOperationCompleted);
            }
            // Starts waitForMultipleEvents without blocking the caller.
            this.InvokeAsync("waitForMultipleEvents", new object[] {
                        WaitForMultipleEventsRequest}, this.waitForMultipleEventsOperationCompleted, userState);
        }
        
        private void OnwaitForMultipleEventsOperationCompleted(object arg) {
            // Raises waitForMultipleEventsCompleted when a handler is attached; the event args
            // receive the raw Results array.
            if ((this.waitForMultipleEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.waitForMultipleEventsCompleted(this, new waitForMultipleEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Tells whether url names a service on this machine: the result is true only when the host
        /// is localhost, compared without regard to case, and the port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // Null and empty both return false before any parsing, since System.Uri would
                // throw on them.
                return false;
            }
            // A non-empty url that is malformed or relative throws UriFormatException here instead
            // of returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Any other host, or any port below 1024, ends here.
            return false;
        }
    }
}

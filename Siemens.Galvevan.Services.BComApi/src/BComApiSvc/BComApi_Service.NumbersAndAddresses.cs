/*
 * Exposes fourteen remote SOAP operations on the BComApi_Service proxy, each in a blocking form
 * and an event-based asynchronous form. A blocking call hands its single request object to the
 * base class's Invoke, which serializes it as a document/literal wrapped message, sends it, waits
 * for the reply and returns the deserialized reply as the first array element. An asynchronous
 * call caches one SendOrPostCallback per operation the first time it is used and starts
 * InvokeAsync. On completion, a private handler copies the base class's InvokeCompletedEventArgs
 * into that operation's own event args and raises the matching Completed event. Every operation
 * sends the header held in the member named SoapHeaderAuthenticationValue and, through the InOut
 * direction, takes the server's returned header back into it, so all calls on one proxy instance
 * share that value.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionReply")]
        public GetVersionReply getVersion(GetVersionRequest GetVersionRequest) {
            // Invoke looks up the SOAP metadata for the call by this string, so it must match the
            // name of this method exactly. The one-element array maps by position onto the single
            // parameter, and with the wrapped style the parameter's name becomes the element name
            // inside the request wrapper, so renaming the parameter changes the XML that is sent.
            // A SOAP fault from the server comes back as a SoapException and a transport failure
            // as a WebException. Both are thrown here on the calling thread, which blocks until
            // the reply arrives or Timeout elapses.
            object[] results = this.Invoke("getVersion", new object[] {
                        GetVersionRequest});
            // With the wrapped style and no out parameters, the reply is the only entry and sits
            // at index 0. A null there passes through the cast as null, so callers should not
            // assume a non-null reply.
            return ((GetVersionReply)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionAsync(GetVersionRequest GetVersionRequest) {
            // Passes null as userState, so a Completed subscriber cannot tell this call apart from
            // other state-less calls by looking at UserState.
            this.getVersionAsync(GetVersionRequest, null);
        }
        
        /// <remarks/>
        public void getVersionAsync(GetVersionRequest GetVersionRequest, object userState) {
            // The delegate is built on the first asynchronous getVersion call and reused for every
            // later one on this proxy, so all of them report through the same handler.
            if ((this.getVersionOperationCompleted == null)) {
                // The callback is bound to this instance's handler. InvokeAsync posts it through
                // the synchronization context that is current when the call starts, so in a UI
                // application the Completed event runs on the UI thread.
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // Returns at once, and the request is sent and the reply awaited off the calling
            // thread. userState travels unchanged into the event args and is the key that
            // CancelAsync takes to cancel this particular call. Calls that overlap on one proxy
            // therefore each need their own state object.
            this.InvokeAsync("getVersion", new object[] {
                        GetVersionRequest}, this.getVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each completed getVersion call, whether it succeeded, faulted, hit a
        /// transport error or was cancelled.
        /// </summary>
        private void OngetVersionOperationCompleted(object arg) {
            // If getVersionCompleted is null, the outcome is dropped without notice, including any error.
            // Subscribing after InvokeAsync but before completion still receives the result,
            // because the check is made only at completion.
            if ((this.getVersionCompleted != null)) {
                // InvokeAsync delivers an InvokeCompletedEventArgs here, so the cast holds. Its
                // Results array has the same shape the blocking call indexes, with the reply at
                // position 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on without being inspected.
                // When Error is set or Cancelled is true, there is no reply to read, so
                // subscribers need to check those two first.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InvalidNumberGetDataReply")]
        public InvalidNumberGetDataReply invalidNumberGetData(InvalidNumberGetDataRequest InvalidNumberGetDataRequest) {
            // Before sending, the header member is written into the request. Because the direction
            // is InOut, it is overwritten from the response header afterwards, so the next call on
            // this proxy sends whatever the server returned here.
            object[] results = this.Invoke("invalidNumberGetData", new object[] {
                        InvalidNumberGetDataRequest});
            // Index 0 holds the value read from the reply element named in the return attribute
            // above this method.
            return ((InvalidNumberGetDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void invalidNumberGetDataAsync(InvalidNumberGetDataRequest InvalidNumberGetDataRequest) {
            // The same as calling the two-argument overload with no state object.
            this.invalidNumberGetDataAsync(InvalidNumberGetDataRequest, null);
        }
        
        /// <remarks/>
        public void invalidNumberGetDataAsync(InvalidNumberGetDataRequest InvalidNumberGetDataRequest, object userState) {
            // The delegate is cached in a field, so repeated asynchronous calls of this operation
            // do not build a new delegate each time.
            if ((this.invalidNumberGetDataOperationCompleted == null)) {
                this.invalidNumberGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OninvalidNumberGetDataOperationCompleted);
            }
            // This operation name must equal the one the blocking method passes to Invoke, since
            // both resolve to the same SOAP method metadata.
            this.InvokeAsync("invalidNumberGetData", new object[] {
                        InvalidNumberGetDataRequest}, this.invalidNumberGetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives its argument from the base class once the invalidNumberGetData call has
        /// finished.
        /// </summary>
        private void OninvalidNumberGetDataOperationCompleted(object arg) {
            if ((this.invalidNumberGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries the same kinds of exception the blocking invalidNumberGetData
                // would have thrown, here handed over as data rather than raised.
                this.invalidNumberGetDataCompleted(this, new invalidNumberGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InvalidNumberGetLogStringReply")]
        public InvalidNumberGetLogStringReply invalidNumberGetLogString(InvalidNumberGetLogStringRequest InvalidNumberGetLogStringRequest) {
            // Sends the request in the same wrapped envelope as the other operations, with the
            // method name as the wrapper element and the request namespace given in the attribute
            // above. The SOAPAction header is empty because the action argument is an empty
            // string.
            object[] results = this.Invoke("invalidNumberGetLogString", new object[] {
                        InvalidNumberGetLogStringRequest});
            // The cast succeeds only if the deserialized reply is an
            // InvalidNumberGetLogStringReply, which the return attribute's element name and the
            // return type together ensure.
            return ((InvalidNumberGetLogStringReply)(results[0]));
        }
        
        /// <remarks/>
        public void invalidNumberGetLogStringAsync(InvalidNumberGetLogStringRequest InvalidNumberGetLogStringRequest) {
            // Chains to the overload below so that both entry points share one delegate cache and
            // one completion path.
            this.invalidNumberGetLogStringAsync(InvalidNumberGetLogStringRequest, null);
        }
        
        /// <remarks/>
        public void invalidNumberGetLogStringAsync(InvalidNumberGetLogStringRequest InvalidNumberGetLogStringRequest, object userState) {
            // The null check makes the first asynchronous call create the callback. Later calls
            // skip this branch and reuse the stored delegate.
            if ((this.invalidNumberGetLogStringOperationCompleted == null)) {
                this.invalidNumberGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OninvalidNumberGetLogStringOperationCompleted);
            }
            // The request object is captured in a new array at the time of the call, so replacing
            // the caller's variable afterwards does not affect what is sent.
            this.InvokeAsync("invalidNumberGetLogString", new object[] {
                        InvalidNumberGetLogStringRequest}, this.invalidNumberGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion data into the typed args for
        /// invalidNumberGetLogString before raising the event.
        /// </summary>
        private void OninvalidNumberGetLogStringOperationCompleted(object arg) {
            if ((this.invalidNumberGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy, so a single handler attached to
                // several proxies can tell them apart.
                this.invalidNumberGetLogStringCompleted(this, new invalidNumberGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("PassthroughNumberGetDataReply")]
        public PassthroughNumberGetDataReply passthroughNumberGetData(PassthroughNumberGetDataRequest PassthroughNumberGetDataRequest) {
            // The SOAP attributes above are listed in a different order than on some other
            // operations. Attribute order has no effect on the request that Invoke builds.
            object[] results = this.Invoke("passthroughNumberGetData", new object[] {
                        PassthroughNumberGetDataRequest});
            // Unwraps the single reply value, as in the other blocking operations.
            return ((PassthroughNumberGetDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void passthroughNumberGetDataAsync(PassthroughNumberGetDataRequest PassthroughNumberGetDataRequest) {
            // Starts passthroughNumberGetData without a state object, so this call cannot be named
            // individually to CancelAsync.
            this.passthroughNumberGetDataAsync(PassthroughNumberGetDataRequest, null);
        }
        
        /// <remarks/>
        public void passthroughNumberGetDataAsync(PassthroughNumberGetDataRequest PassthroughNumberGetDataRequest, object userState) {
            // The cached delegate is per operation: passthroughNumberGetData and
            // passthroughNumberGetLogString each keep their own field and handler.
            if ((this.passthroughNumberGetDataOperationCompleted == null)) {
                this.passthroughNumberGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpassthroughNumberGetDataOperationCompleted);
            }
            // Completion is reported only through passthroughNumberGetDataCompleted. There is no
            // return value or task to wait on.
            this.InvokeAsync("passthroughNumberGetData", new object[] {
                        PassthroughNumberGetDataRequest}, this.passthroughNumberGetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler's name is bound into the cached delegate above, so it has to keep this exact
        /// signature taking one object argument.
        /// </summary>
        private void OnpassthroughNumberGetDataOperationCompleted(object arg) {
            if ((this.passthroughNumberGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with the same
                // userState passed at start.
                this.passthroughNumberGetDataCompleted(this, new passthroughNumberGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("PassthroughNumberGetLogStringReply")]
        public PassthroughNumberGetLogStringReply passthroughNumberGetLogString(PassthroughNumberGetLogStringRequest PassthroughNumberGetLogStringRequest) {
            // Blocks the caller for the full round trip. A UI thread that must stay responsive
            // should use the Async form instead.
            object[] results = this.Invoke("passthroughNumberGetLogString", new object[] {
                        PassthroughNumberGetLogStringRequest});
            // Returns the passthroughNumberGetLogString reply from slot 0 of the results array.
            return ((PassthroughNumberGetLogStringReply)(results[0]));
        }
        
        /// <remarks/>
        public void passthroughNumberGetLogStringAsync(PassthroughNumberGetLogStringRequest PassthroughNumberGetLogStringRequest) {
            // Delegates to the overload taking userState, with a null state.
            this.passthroughNumberGetLogStringAsync(PassthroughNumberGetLogStringRequest, null);
        }
        
        /// <remarks/>
        public void passthroughNumberGetLogStringAsync(PassthroughNumberGetLogStringRequest PassthroughNumberGetLogStringRequest, object userState) {
            // Until the first asynchronous call of this operation, the field stays null. The
            // branch fills it once, and it is kept for the lifetime of the proxy.
            if ((this.passthroughNumberGetLogStringOperationCompleted == null)) {
                this.passthroughNumberGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpassthroughNumberGetLogStringOperationCompleted);
            }
            // The header exchange and XML serialization follow the same rules as the blocking
            // call, because both forms use the metadata of the method named here.
            this.InvokeAsync("passthroughNumberGetLogString", new object[] {
                        PassthroughNumberGetLogStringRequest}, this.passthroughNumberGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the context captured when passthroughNumberGetLogStringAsync started, not on
        /// the worker thread that received the reply.
        /// </summary>
        private void OnpassthroughNumberGetLogStringOperationCompleted(object arg) {
            if ((this.passthroughNumberGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take over the raw Results array, and the reply is read from it at
                // index 0 as in the blocking form.
                this.passthroughNumberGetLogStringCompleted(this, new passthroughNumberGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrivateAddressGetDataReply")]
        public PrivateAddressGetDataReply privateAddressGetData(PrivateAddressGetDataRequest PrivateAddressGetDataRequest) {
            // Sends PrivateAddressGetDataRequest as the only part of the wrapped body, together
            // with the InOut authentication header.
            object[] results = this.Invoke("privateAddressGetData", new object[] {
                        PrivateAddressGetDataRequest});
            // A null request argument is not rejected here; whatever Invoke sends or throws for it
            // is what the caller gets.
            return ((PrivateAddressGetDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void privateAddressGetDataAsync(PrivateAddressGetDataRequest PrivateAddressGetDataRequest) {
            // Overload for callers that do not need to match completions to particular calls.
            this.privateAddressGetDataAsync(PrivateAddressGetDataRequest, null);
        }
        
        /// <remarks/>
        public void privateAddressGetDataAsync(PrivateAddressGetDataRequest PrivateAddressGetDataRequest, object userState) {
            // Creating the callback on first use means a proxy that never calls
            // privateAddressGetDataAsync never allocates this delegate.
            if ((this.privateAddressGetDataOperationCompleted == null)) {
                this.privateAddressGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprivateAddressGetDataOperationCompleted);
            }
            // Sharing one proxy across overlapping asynchronous calls also shares the header
            // member that each reply overwrites.
            this.InvokeAsync("privateAddressGetData", new object[] {
                        PrivateAddressGetDataRequest}, this.privateAddressGetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after every privateAddressGetData asynchronous call, including failed and
        /// cancelled ones.
        /// </summary>
        private void OnprivateAddressGetDataOperationCompleted(object arg) {
            if ((this.privateAddressGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a fresh args object for each completion, so subscribers may keep a
                // reference to it without seeing it reused.
                this.privateAddressGetDataCompleted(this, new privateAddressGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrivateAddressGetLogStringReply")]
        public PrivateAddressGetLogStringReply privateAddressGetLogString(PrivateAddressGetLogStringRequest PrivateAddressGetLogStringRequest) {
            // Same request-reply cycle as privateAddressGetData, with a different operation name
            // and different request and reply types.
            object[] results = this.Invoke("privateAddressGetLogString", new object[] {
                        PrivateAddressGetLogStringRequest});
            // The reply type here differs from privateAddressGetData's, so the two operations'
            // results are not interchangeable.
            return ((PrivateAddressGetLogStringReply)(results[0]));
        }
        
        /// <remarks/>
        public void privateAddressGetLogStringAsync(PrivateAddressGetLogStringRequest PrivateAddressGetLogStringRequest) {
            // Forwards with a null userState, which is then what UserState holds in the completion
            // args.
            this.privateAddressGetLogStringAsync(PrivateAddressGetLogStringRequest, null);
        }
        
        /// <remarks/>
        public void privateAddressGetLogStringAsync(PrivateAddressGetLogStringRequest PrivateAddressGetLogStringRequest, object userState) {
            // The cached callback for privateAddressGetLogString is separate from every other
            // operation's, so their handlers never receive each other's results.
            if ((this.privateAddressGetLogStringOperationCompleted == null)) {
                this.privateAddressGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprivateAddressGetLogStringOperationCompleted);
            }
            // The results of this call arrive later through privateAddressGetLogStringCompleted.
            this.InvokeAsync("privateAddressGetLogString", new object[] {
                        PrivateAddressGetLogStringRequest}, this.privateAddressGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// The argument's static type is object because SendOrPostCallback fixes that signature,
        /// hence the cast inside.
        /// </summary>
        private void OnprivateAddressGetLogStringOperationCompleted(object arg) {
            if ((this.privateAddressGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState go through unchanged, so a subscriber handles
                // faults the same way for every operation in this class.
                this.privateAddressGetLogStringCompleted(this, new privateAddressGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PublicAddressGetDataReply")]
        public PublicAddressGetDataReply publicAddressGetData(PublicAddressGetDataRequest PublicAddressGetDataRequest) {
            // Sends the public-address request with the same binding settings as the
            // private-address operations.
            object[] results = this.Invoke("publicAddressGetData", new object[] {
                        PublicAddressGetDataRequest});
            // Casts the first and only result to the reply type declared for publicAddressGetData.
            return ((PublicAddressGetDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void publicAddressGetDataAsync(PublicAddressGetDataRequest PublicAddressGetDataRequest) {
            // Starts the call without a state object to identify it.
            this.publicAddressGetDataAsync(PublicAddressGetDataRequest, null);
        }
        
        /// <remarks/>
        public void publicAddressGetDataAsync(PublicAddressGetDataRequest PublicAddressGetDataRequest, object userState) {
            // Reuses the stored delegate if an earlier publicAddressGetDataAsync call on this
            // proxy already created it.
            if ((this.publicAddressGetDataOperationCompleted == null)) {
                this.publicAddressGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpublicAddressGetDataOperationCompleted);
            }
            // Starts the call and returns at once, before any part of the reply is available.
            this.InvokeAsync("publicAddressGetData", new object[] {
                        PublicAddressGetDataRequest}, this.publicAddressGetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's completion into the publicAddressGetDataCompleted event.
        /// </summary>
        private void OnpublicAddressGetDataOperationCompleted(object arg) {
            if ((this.publicAddressGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive this proxy as the sender and the operation-specific args
                // type.
                this.publicAddressGetDataCompleted(this, new publicAddressGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PublicAddressGetLogStringReply")]
        public PublicAddressGetLogStringReply publicAddressGetLogString(PublicAddressGetLogStringRequest PublicAddressGetLogStringRequest) {
            // Resolves the metadata by the name publicAddressGetLogString, so changing this string
            // alone breaks the call.
            object[] results = this.Invoke("publicAddressGetLogString", new object[] {
                        PublicAddressGetLogStringRequest});
            // Returns the deserialized reply, or null when slot 0 is null.
            return ((PublicAddressGetLogStringReply)(results[0]));
        }
        
        /// <remarks/>
        public void publicAddressGetLogStringAsync(PublicAddressGetLogStringRequest PublicAddressGetLogStringRequest) {
            // Convenience overload that needs no state argument.
            this.publicAddressGetLogStringAsync(PublicAddressGetLogStringRequest, null);
        }
        
        /// <remarks/>
        public void publicAddressGetLogStringAsync(PublicAddressGetLogStringRequest PublicAddressGetLogStringRequest, object userState) {
            // Fills the cached callback on the first asynchronous use of this operation.
            if ((this.publicAddressGetLogStringOperationCompleted == null)) {
                this.publicAddressGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpublicAddressGetLogStringOperationCompleted);
            }
            // Passes the caller's userState through so that it can be matched when the completion
            // arrives.
            this.InvokeAsync("publicAddressGetLogString", new object[] {
                        PublicAddressGetLogStringRequest}, this.publicAddressGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the typed event for publicAddressGetLogString on the context captured at start.
        /// </summary>
        private void OnpublicAddressGetLogStringOperationCompleted(object arg) {
            if ((this.publicAddressGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply inside Results is taken exactly as InvokeAsync produced it; no further
                // conversion happens here.
                this.publicAddressGetLogStringCompleted(this, new publicAddressGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("QueueConnectionForwardReply")]
        public QueueConnectionForwardReply queueConnectionForward(QueueConnectionForwardRequest QueueConnectionForwardRequest) {
            // As in every operation here, the request is the sole body part and the reply the sole
            // return value.
            object[] results = this.Invoke("queueConnectionForward", new object[] {
                        QueueConnectionForwardRequest});
            // Extracts the queueConnectionForward reply from index 0.
            return ((QueueConnectionForwardReply)(results[0]));
        }
        
        /// <remarks/>
        public void queueConnectionForwardAsync(QueueConnectionForwardRequest QueueConnectionForwardRequest) {
            // Calls the overload below with a null userState.
            this.queueConnectionForwardAsync(QueueConnectionForwardRequest, null);
        }
        
        /// <remarks/>
        public void queueConnectionForwardAsync(QueueConnectionForwardRequest QueueConnectionForwardRequest, object userState) {
            // One delegate serves all asynchronous queueConnectionForward calls on this proxy.
            if ((this.queueConnectionForwardOperationCompleted == null)) {
                this.queueConnectionForwardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueueConnectionForwardOperationCompleted);
            }
            // The operation name here and in the blocking method must stay identical, because both
            // look up the metadata of the same method.
            this.InvokeAsync("queueConnectionForward", new object[] {
                        QueueConnectionForwardRequest}, this.queueConnectionForwardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for queueConnectionForwardAsync, called with the base class's generic
        /// outcome.
        /// </summary>
        private void OnqueueConnectionForwardOperationCompleted(object arg) {
            if ((this.queueConnectionForwardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is set, the args still carry the UserState, so the caller can tell
                // which request failed.
                this.queueConnectionForwardCompleted(this, new queueConnectionForwardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QueueConnectionForwardURIReply")]
        public QueueConnectionForwardURIReply queueConnectionForwardURI(QueueConnectionForwardURIRequest QueueConnectionForwardURIRequest) {
            // Uses the same header and binding as queueConnectionForward but a distinct operation
            // name and distinct request and reply types.
            object[] results = this.Invoke("queueConnectionForwardURI", new object[] {
                        QueueConnectionForwardURIRequest});
            // Returns the reply cast to QueueConnectionForwardURIReply.
            return ((QueueConnectionForwardURIReply)(results[0]));
        }
        
        /// <remarks/>
        public void queueConnectionForwardURIAsync(QueueConnectionForwardURIRequest QueueConnectionForwardURIRequest) {
            // Starts the call without a state object.
            this.queueConnectionForwardURIAsync(QueueConnectionForwardURIRequest, null);
        }
        
        /// <remarks/>
        public void queueConnectionForwardURIAsync(QueueConnectionForwardURIRequest QueueConnectionForwardURIRequest, object userState) {
            // The field is checked before each call, so the delegate is created only once per
            // proxy.
            if ((this.queueConnectionForwardURIOperationCompleted == null)) {
                this.queueConnectionForwardURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueueConnectionForwardURIOperationCompleted);
            }
            // The cached callback is handed to InvokeAsync, which invokes it once when this call
            // ends.
            this.InvokeAsync("queueConnectionForwardURI", new object[] {
                        QueueConnectionForwardURIRequest}, this.queueConnectionForwardURIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a queueConnectionForwardURI asynchronous call ends, whatever its outcome.
        /// </summary>
        private void OnqueueConnectionForwardURIOperationCompleted(object arg) {
            if ((this.queueConnectionForwardURICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the outcome into queueConnectionForwardURICompletedEventArgs before
                // raising the event.
                this.queueConnectionForwardURICompleted(this, new queueConnectionForwardURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RefreshObjectsReply")]
        public RefreshObjectsReply refreshObjects(RefreshObjectsRequest RefreshObjectsRequest) {
            // Sends RefreshObjectsRequest and blocks until the server answers or the call fails.
            object[] results = this.Invoke("refreshObjects", new object[] {
                        RefreshObjectsRequest});
            // The reply sits alone at index 0 under the wrapped literal binding.
            return ((RefreshObjectsReply)(results[0]));
        }
        
        /// <remarks/>
        public void refreshObjectsAsync(RefreshObjectsRequest RefreshObjectsRequest) {
            // Forwards to the state-taking overload with null.
            this.refreshObjectsAsync(RefreshObjectsRequest, null);
        }
        
        /// <remarks/>
        public void refreshObjectsAsync(RefreshObjectsRequest RefreshObjectsRequest, object userState) {
            // The callback is built the first time refreshObjectsAsync runs and is then reused.
            if ((this.refreshObjectsOperationCompleted == null)) {
                this.refreshObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrefreshObjectsOperationCompleted);
            }
            // Any exception from the remote call is not thrown from here; it comes back later in
            // the completion args' Error.
            this.InvokeAsync("refreshObjects", new object[] {
                        RefreshObjectsRequest}, this.refreshObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of refreshObjectsAsync from the base class.
        /// </summary>
        private void OnrefreshObjectsOperationCompleted(object arg) {
            if ((this.refreshObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises refreshObjectsCompleted with the copied outcome.
                this.refreshObjectsCompleted(this, new refreshObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestApiReply")]
        public TestApiReply testApi(TestApiRequest TestApiRequest) {
            // Sends the request with the same header exchange and binding as every other operation
            // in this class.
            object[] results = this.Invoke("testApi", new object[] {
                        TestApiRequest});
            // Returns the testApi reply taken from the first result slot.
            return ((TestApiReply)(results[0]));
        }
        
        /// <remarks/>
        public void testApiAsync(TestApiRequest TestApiRequest) {
            // Overload without a state object.
            this.testApiAsync(TestApiRequest, null);
        }
        
        /// <remarks/>
        public void testApiAsync(TestApiRequest TestApiRequest, object userState) {
            // Reuses the cached callback when it already exists.
            if ((this.testApiOperationCompleted == null)) {
                this.testApiOperationCompleted = new System.Threading.SendOrPostCallback(this.OntestApiOperationCompleted);
            }
            // Starts the asynchronous testApi call and returns immediately.
            this.InvokeAsync("testApi", new object[] {
                        TestApiRequest}, this.testApiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished testApi call to its Completed event.
        /// </summary>
        private void OntestApiOperationCompleted(object arg) {
            if ((this.testApiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are both passed on, so subscribers check them before reading
                // the reply.
                this.testApiCompleted(this, new testApiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationCreateComConferenceAttributeReply")]
        public VoiceCommunicationCreateComConferenceAttributeReply voiceCommunicationCreateComConferenceAttribute(VoiceCommunicationCreateComConferenceAttributeRequest VoiceCommunicationCreateComConferenceAttributeRequest) {
            // The method name is long, and the string passed here must still match it character
            // for character for Invoke to find the SOAP metadata.
            object[] results = this.Invoke("voiceCommunicationCreateComConferenceAttribute", new object[] {
                        VoiceCommunicationCreateComConferenceAttributeRequest});
            // Returns the reply deserialized from the element named in the return attribute.
            return ((VoiceCommunicationCreateComConferenceAttributeReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationCreateComConferenceAttributeAsync(VoiceCommunicationCreateComConferenceAttributeRequest VoiceCommunicationCreateComConferenceAttributeRequest) {
            // Passes null as the state, so this call's completion carries no identifying
            // UserState.
            this.voiceCommunicationCreateComConferenceAttributeAsync(VoiceCommunicationCreateComConferenceAttributeRequest, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationCreateComConferenceAttributeAsync(VoiceCommunicationCreateComConferenceAttributeRequest VoiceCommunicationCreateComConferenceAttributeRequest, object userState) {
            // The first asynchronous call of this operation creates the callback, and later ones
            // reuse it.
            if ((this.voiceCommunicationCreateComConferenceAttributeOperationCompleted == null)) {
                this.voiceCommunicationCreateComConferenceAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationCreateComConferenceAttributeOperationCompleted);
            }
            // The request goes out in the same wrapped literal envelope with the InOut header. The
            // result arrives only through the Completed event below.
            this.InvokeAsync("voiceCommunicationCreateComConferenceAttribute", new object[] {
                        VoiceCommunicationCreateComConferenceAttributeRequest}, this.voiceCommunicationCreateComConferenceAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion handler in this class; it follows the same conversion as all the
        /// others.
        /// </summary>
        private void OnvoiceCommunicationCreateComConferenceAttributeOperationCompleted(object arg) {
            if ((this.voiceCommunicationCreateComConferenceAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object is built from the base class's outcome and raised with this
                // proxy as the sender.
                this.voiceCommunicationCreateComConferenceAttributeCompleted(this, new voiceCommunicationCreateComConferenceAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

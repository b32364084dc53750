/*
 * Exposes the Communication operations of a SOAP web service as client methods on BComApi_Service.
 * Each operation comes as a blocking call, an asynchronous starter and a private completion relay.
 * A blocking call passes its single request object to SoapHttpClientProtocol.Invoke, which sends
 * it as a literal, wrapped document in the interf namespace and returns the deserialized reply. An
 * asynchronous call stores a SendOrPostCallback in a per-operation field on first use and passes
 * it to InvokeAsync; when the call finishes, that callback unpacks InvokeCompletedEventArgs and
 * raises the operation's Completed handler. Every operation shares the
 * SoapHeaderAuthenticationValue member in both directions, so it is read before each call and may
 * be overwritten from the reply.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationConnectURIReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationConnectURIReply communicationConnectURI(CommunicationConnectURIRequest CommunicationConnectURIRequest) {
            // Invoke finds the operation by this name string and reads the attributes above the
            // method of that name, so the string must equal the method's own name. The request
            // becomes the only child of the wrapped request element. A SOAP fault or transport
            // failure is thrown from here as an exception, not returned as a reply.
            object[] results = this.Invoke("communicationConnectURI", new object[] {
                        CommunicationConnectURIRequest});
            // With the wrapped parameter style the reply carries a single return value, so element
            // zero holds the CommunicationConnectURIReply read from the element named in the
            // return attribute.
            return ((CommunicationConnectURIReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationConnectURIAsync(CommunicationConnectURIRequest CommunicationConnectURIRequest) {
             // Passes null as userState, so the completed event args report a null UserState and a
             // handler cannot tell overlapping connect calls apart by it.
             this.communicationConnectURIAsync(CommunicationConnectURIRequest, null);
        }
        
        /// <remarks/>
        public void communicationConnectURIAsync(CommunicationConnectURIRequest CommunicationConnectURIRequest, object userState) {
            // The callback delegate is built on the first asynchronous connect call from this
            // instance and reused for every later one, so only one delegate is allocated per
            // operation.
            if ((this.communicationConnectURIOperationCompleted == null)) {
                // The delegate targets the private relay below. Under the event-based async
                // pattern InvokeAsync posts it through the synchronization context captured when
                // the call started, so on a UI thread the handler runs back on that thread.
                this.communicationConnectURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationConnectURIOperationCompleted);
            }
            // Returns at once while the request runs in the background. Failures are not thrown
            // here; they arrive later in the completion callback together with userState.
            this.InvokeAsync("communicationConnectURI", new object[] {
                        CommunicationConnectURIRequest}, this.communicationConnectURIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object that the base protocol posts when an asynchronous connect call ends,
        /// and turns it into a typed event.
        /// </summary>
        private void OncommunicationConnectURIOperationCompleted(object arg) {
            // With no subscriber, the reply or any error is dropped silently, because nothing else
            // inspects the completion.
            if ((this.communicationConnectURICompleted != null)) {
                // The cast relies on the base protocol posting an InvokeCompletedEventArgs; an
                // argument of any other type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args
                // and raises the handler with this proxy as sender. A handler has to check Error
                // and Cancelled before it reads the reply.
                this.communicationConnectURICompleted(this, new communicationConnectURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationConsultReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationConsultReply communicationConsult(CommunicationConsultRequest CommunicationConsultRequest) {
            // Follows the same Invoke path as the connect call, with the same namespaces, encoding
            // and in-out authentication header. A header value the server sends back on one call
            // is therefore what the next call sends.
            object[] results = this.Invoke("communicationConsult", new object[] {
                        CommunicationConsultRequest});
            // Element zero is the CommunicationConsultReply deserialized from the reply element of
            // that name.
            return ((CommunicationConsultReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationConsultAsync(CommunicationConsultRequest CommunicationConsultRequest) {
            // Shorthand for the two-argument overload with no caller state.
            this.communicationConsultAsync(CommunicationConsultRequest, null);
        }
        
        /// <remarks/>
        public void communicationConsultAsync(CommunicationConsultRequest CommunicationConsultRequest, object userState) {
            // Lazy creation of the consult callback. The null check keeps a single delegate for
            // this operation instead of allocating one per call.
            if ((this.communicationConsultOperationCompleted == null)) {
                this.communicationConsultOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationConsultOperationCompleted);
            }
            // Starts the consult call without blocking; the result reaches the caller only through
            // communicationConsultCompleted.
            this.InvokeAsync("communicationConsult", new object[] {
                        CommunicationConsultRequest}, this.communicationConsultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for consult completions. It runs only through the posted callback, never as a
        /// direct call from the starters.
        /// </summary>
        private void OncommunicationConsultOperationCompleted(object arg) {
            if ((this.communicationConsultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework's four completion values in
                // communicationConsultCompletedEventArgs. Passing this proxy as sender lets one
                // handler serve several proxy instances.
                this.communicationConsultCompleted(this, new communicationConsultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationConsultURIReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationConsultURIReply communicationConsultURI(CommunicationConsultURIRequest CommunicationConsultURIRequest) {
            // Same synchronous pattern as communicationConsult, but the name
            // communicationConsultURI selects a different server operation and reply element.
            object[] results = this.Invoke("communicationConsultURI", new object[] {
                        CommunicationConsultURIRequest});
            // Only reached when Invoke returned normally; faults and transport errors have already
            // propagated as exceptions.
            return ((CommunicationConsultURIReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationConsultURIAsync(CommunicationConsultURIRequest CommunicationConsultURIRequest) {
            // Forwards with a null userState, like the other single-argument starters.
            this.communicationConsultURIAsync(CommunicationConsultURIRequest, null);
        }
        
        /// <remarks/>
        public void communicationConsultURIAsync(CommunicationConsultURIRequest CommunicationConsultURIRequest, object userState) {
            // The first asynchronous consult-URI call creates the callback that all later calls on
            // this instance reuse.
            if ((this.communicationConsultURIOperationCompleted == null)) {
                this.communicationConsultURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationConsultURIOperationCompleted);
            }
            // The operation name passed here must match the synchronous method's name, because
            // InvokeAsync resolves the operation's metadata by that string.
            this.InvokeAsync("communicationConsultURI", new object[] {
                        CommunicationConsultURIRequest}, this.communicationConsultURIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the posted completion object into a communicationConsultURICompleted event.
        /// </summary>
        private void OncommunicationConsultURIOperationCompleted(object arg) {
            if ((this.communicationConsultURICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with Results, so the handler decides whether the
                // reply can be used.
                this.communicationConsultURICompleted(this, new communicationConsultURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetActiveConnectionNumberReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetActiveConnectionNumberReply communicationGetActiveConnectionNumber(CommunicationGetActiveConnectionNumberRequest CommunicationGetActiveConnectionNumberRequest) {
            // Sends the active-connection-number request with the shared authentication header and
            // blocks until the reply or an exception arrives.
            object[] results = this.Invoke("communicationGetActiveConnectionNumber", new object[] {
                        CommunicationGetActiveConnectionNumberRequest});
            // Casts the single returned value to CommunicationGetActiveConnectionNumberReply.
            return ((CommunicationGetActiveConnectionNumberReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetActiveConnectionNumberAsync(CommunicationGetActiveConnectionNumberRequest CommunicationGetActiveConnectionNumberRequest) {
            // No-state overload; UserState in the completed args will be null.
            this.communicationGetActiveConnectionNumberAsync(CommunicationGetActiveConnectionNumberRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetActiveConnectionNumberAsync(CommunicationGetActiveConnectionNumberRequest CommunicationGetActiveConnectionNumberRequest, object userState) {
            // Creates the completion delegate once and reuses it on later calls.
            if ((this.communicationGetActiveConnectionNumberOperationCompleted == null)) {
                this.communicationGetActiveConnectionNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetActiveConnectionNumberOperationCompleted);
            }
            // The request array holds exactly one element, matching the single parameter of the
            // synchronous method with the same operation name.
            this.InvokeAsync("communicationGetActiveConnectionNumber", new object[] {
                        CommunicationGetActiveConnectionNumberRequest}, this.communicationGetActiveConnectionNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the active-connection-number operation.
        /// </summary>
        private void OncommunicationGetActiveConnectionNumberOperationCompleted(object arg) {
            if ((this.communicationGetActiveConnectionNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event only when a handler was present at the check above;
                // otherwise the outcome is discarded.
                this.communicationGetActiveConnectionNumberCompleted(this, new communicationGetActiveConnectionNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetAttachedDataReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetAttachedDataReply communicationGetAttachedData(CommunicationGetAttachedDataRequest CommunicationGetAttachedDataRequest) {
            // Blocking call for the attached-data read. Both the request and the reply pass
            // through XML serialization, so only what the serializer maps is sent or returned.
            object[] results = this.Invoke("communicationGetAttachedData", new object[] {
                        CommunicationGetAttachedDataRequest});
            // Element zero is the CommunicationGetAttachedDataReply; there is no other return
            // value under the wrapped style.
            return ((CommunicationGetAttachedDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetAttachedDataAsync(CommunicationGetAttachedDataRequest CommunicationGetAttachedDataRequest) {
            // Forwards with null state.
            this.communicationGetAttachedDataAsync(CommunicationGetAttachedDataRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetAttachedDataAsync(CommunicationGetAttachedDataRequest CommunicationGetAttachedDataRequest, object userState) {
            // Same once-only callback setup as the other operations, in its own field so
            // completions of different operations do not get mixed up.
            if ((this.communicationGetAttachedDataOperationCompleted == null)) {
                this.communicationGetAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetAttachedDataOperationCompleted);
            }
            // Non-blocking start of the attached-data read. Errors surface only as the Error
            // property in the completed event.
            this.InvokeAsync("communicationGetAttachedData", new object[] {
                        CommunicationGetAttachedDataRequest}, this.communicationGetAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for attached-data completions.
        /// </summary>
        private void OncommunicationGetAttachedDataOperationCompleted(object arg) {
            if ((this.communicationGetAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the framework completion values into
                // communicationGetAttachedDataCompletedEventArgs for the subscribed handler.
                this.communicationGetAttachedDataCompleted(this, new communicationGetAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlArrayAttribute("CommunicationGetComConnectionsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("connections", IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string[] communicationGetComConnections(CommunicationGetComConnectionsRequest CommunicationGetComConnectionsRequest) {
            // Unlike most operations here, the reply is mapped as an array. The
            // CommunicationGetComConnectionsReply element contains repeated connections elements,
            // and the serializer turns each one into one string, keeping document order.
            object[] results = this.Invoke("communicationGetComConnections", new object[] {
                        CommunicationGetComConnectionsRequest});
            // Returns the deserialized string array directly, with no wrapper reply object.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetComConnectionsAsync(CommunicationGetComConnectionsRequest CommunicationGetComConnectionsRequest) {
            // No-state overload of the connections query.
            this.communicationGetComConnectionsAsync(CommunicationGetComConnectionsRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetComConnectionsAsync(CommunicationGetComConnectionsRequest CommunicationGetComConnectionsRequest, object userState) {
            // Builds the connections callback once per proxy instance.
            if ((this.communicationGetComConnectionsOperationCompleted == null)) {
                this.communicationGetComConnectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetComConnectionsOperationCompleted);
            }
            // Starts the connections query in the background. The completed args carry the string
            // array in their Results.
            this.InvokeAsync("communicationGetComConnections", new object[] {
                        CommunicationGetComConnectionsRequest}, this.communicationGetComConnectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the connections query.
        /// </summary>
        private void OncommunicationGetComConnectionsOperationCompleted(object arg) {
            if ((this.communicationGetComConnectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the framework's Results on unchanged, so the array reaches the typed args
                // without conversion here.
                this.communicationGetComConnectionsCompleted(this, new communicationGetComConnectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetComSessionReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetComSessionReply communicationGetComSession(CommunicationGetComSessionRequest CommunicationGetComSessionRequest) {
            // Blocking session query with the shared in-out header.
            object[] results = this.Invoke("communicationGetComSession", new object[] {
                        CommunicationGetComSessionRequest});
            // Casts element zero to CommunicationGetComSessionReply.
            return ((CommunicationGetComSessionReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetComSessionAsync(CommunicationGetComSessionRequest CommunicationGetComSessionRequest) {
            // Forwards with null state.
            this.communicationGetComSessionAsync(CommunicationGetComSessionRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetComSessionAsync(CommunicationGetComSessionRequest CommunicationGetComSessionRequest, object userState) {
            // One delegate per operation, created on first asynchronous use.
            if ((this.communicationGetComSessionOperationCompleted == null)) {
                this.communicationGetComSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetComSessionOperationCompleted);
            }
            // Returns immediately; the session reply comes back through
            // communicationGetComSessionCompleted.
            this.InvokeAsync("communicationGetComSession", new object[] {
                        CommunicationGetComSessionRequest}, this.communicationGetComSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for session-query completions.
        /// </summary>
        private void OncommunicationGetComSessionOperationCompleted(object arg) {
            if ((this.communicationGetComSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with this proxy as sender.
                this.communicationGetComSessionCompleted(this, new communicationGetComSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetConnectionNumberReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetConnectionNumberReply communicationGetConnectionNumber(CommunicationGetConnectionNumberRequest CommunicationGetConnectionNumberRequest) {
            // Blocking connection-number query; it is distinct from the active-connection-number
            // operation because a different operation name is passed to Invoke.
            object[] results = this.Invoke("communicationGetConnectionNumber", new object[] {
                        CommunicationGetConnectionNumberRequest});
            // Element zero is the CommunicationGetConnectionNumberReply.
            return ((CommunicationGetConnectionNumberReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetConnectionNumberAsync(CommunicationGetConnectionNumberRequest CommunicationGetConnectionNumberRequest) {
            // No-state overload.
            this.communicationGetConnectionNumberAsync(CommunicationGetConnectionNumberRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetConnectionNumberAsync(CommunicationGetConnectionNumberRequest CommunicationGetConnectionNumberRequest, object userState) {
            // Lazy, reused callback for this operation.
            if ((this.communicationGetConnectionNumberOperationCompleted == null)) {
                this.communicationGetConnectionNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetConnectionNumberOperationCompleted);
            }
            // Background start. userState comes back unchanged in the event args so callers can
            // match replies to requests.
            this.InvokeAsync("communicationGetConnectionNumber", new object[] {
                        CommunicationGetConnectionNumberRequest}, this.communicationGetConnectionNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for connection-number completions.
        /// </summary>
        private void OncommunicationGetConnectionNumberOperationCompleted(object arg) {
            if ((this.communicationGetConnectionNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts the raw completion into
                // communicationGetConnectionNumberCompletedEventArgs.
                this.communicationGetConnectionNumberCompleted(this, new communicationGetConnectionNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlArrayAttribute("CommunicationGetKeysOfAttachedDataReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("keys", IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string[] communicationGetKeysOfAttachedData(CommunicationGetKeysOfAttachedDataRequest CommunicationGetKeysOfAttachedDataRequest) {
            // Like the connections query, the reply is an array. The
            // CommunicationGetKeysOfAttachedDataReply element holds repeated keys elements, and
            // each becomes one string.
            object[] results = this.Invoke("communicationGetKeysOfAttachedData", new object[] {
                        CommunicationGetKeysOfAttachedDataRequest});
            // The key strings are returned in the order the reply lists them.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetKeysOfAttachedDataAsync(CommunicationGetKeysOfAttachedDataRequest CommunicationGetKeysOfAttachedDataRequest) {
            // Forwards with null state.
            this.communicationGetKeysOfAttachedDataAsync(CommunicationGetKeysOfAttachedDataRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetKeysOfAttachedDataAsync(CommunicationGetKeysOfAttachedDataRequest CommunicationGetKeysOfAttachedDataRequest, object userState) {
            // Creates the keys callback on first asynchronous use only.
            if ((this.communicationGetKeysOfAttachedDataOperationCompleted == null)) {
                this.communicationGetKeysOfAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetKeysOfAttachedDataOperationCompleted);
            }
            // Non-blocking start; the key array arrives in the completed event's results.
            this.InvokeAsync("communicationGetKeysOfAttachedData", new object[] {
                        CommunicationGetKeysOfAttachedDataRequest}, this.communicationGetKeysOfAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the keys query.
        /// </summary>
        private void OncommunicationGetKeysOfAttachedDataOperationCompleted(object arg) {
            if ((this.communicationGetKeysOfAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises communicationGetKeysOfAttachedDataCompleted only when a handler was
                // subscribed at the null check.
                this.communicationGetKeysOfAttachedDataCompleted(this, new communicationGetKeysOfAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetLogStringReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetLogStringReply communicationGetLogString(CommunicationGetLogStringRequest CommunicationGetLogStringRequest) {
            // Blocking log-string request through the same Invoke path and shared header.
            object[] results = this.Invoke("communicationGetLogString", new object[] {
                        CommunicationGetLogStringRequest});
            // Casts element zero to CommunicationGetLogStringReply.
            return ((CommunicationGetLogStringReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetLogStringAsync(CommunicationGetLogStringRequest CommunicationGetLogStringRequest) {
            // No-state overload.
            this.communicationGetLogStringAsync(CommunicationGetLogStringRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetLogStringAsync(CommunicationGetLogStringRequest CommunicationGetLogStringRequest, object userState) {
            // Once-only callback creation for this operation.
            if ((this.communicationGetLogStringOperationCompleted == null)) {
                this.communicationGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetLogStringOperationCompleted);
            }
            // Starts the log-string request without blocking.
            this.InvokeAsync("communicationGetLogString", new object[] {
                        CommunicationGetLogStringRequest}, this.communicationGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for log-string completions.
        /// </summary>
        private void OncommunicationGetLogStringOperationCompleted(object arg) {
            if ((this.communicationGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for the typed handler.
                this.communicationGetLogStringCompleted(this, new communicationGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationGetMyConnectionReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationGetMyConnectionReply communicationGetMyConnection(CommunicationGetMyConnectionRequest CommunicationGetMyConnectionRequest) {
            // Blocking request for the caller's own connection, authenticated through the shared
            // header member.
            object[] results = this.Invoke("communicationGetMyConnection", new object[] {
                        CommunicationGetMyConnectionRequest});
            // Element zero is the CommunicationGetMyConnectionReply.
            return ((CommunicationGetMyConnectionReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationGetMyConnectionAsync(CommunicationGetMyConnectionRequest CommunicationGetMyConnectionRequest) {
            // Forwards with null state.
            this.communicationGetMyConnectionAsync(CommunicationGetMyConnectionRequest, null);
        }
        
        /// <remarks/>
        public void communicationGetMyConnectionAsync(CommunicationGetMyConnectionRequest CommunicationGetMyConnectionRequest, object userState) {
            // The callback field is filled on first use and kept for later calls.
            if ((this.communicationGetMyConnectionOperationCompleted == null)) {
                this.communicationGetMyConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationGetMyConnectionOperationCompleted);
            }
            // Background start; completion goes to communicationGetMyConnectionCompleted.
            this.InvokeAsync("communicationGetMyConnection", new object[] {
                        CommunicationGetMyConnectionRequest}, this.communicationGetMyConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for my-connection completions.
        /// </summary>
        private void OncommunicationGetMyConnectionOperationCompleted(object arg) {
            if ((this.communicationGetMyConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args and raises the handler with this proxy as sender.
                this.communicationGetMyConnectionCompleted(this, new communicationGetMyConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationRemoveAttachedDataReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationRemoveAttachedDataReply communicationRemoveAttachedData(CommunicationRemoveAttachedDataRequest CommunicationRemoveAttachedDataRequest) {
            // Blocking remove request. Like every call here, the server's outcome comes back as a
            // reply object or as a thrown exception.
            object[] results = this.Invoke("communicationRemoveAttachedData", new object[] {
                        CommunicationRemoveAttachedDataRequest});
            // Casts element zero to CommunicationRemoveAttachedDataReply.
            return ((CommunicationRemoveAttachedDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationRemoveAttachedDataAsync(CommunicationRemoveAttachedDataRequest CommunicationRemoveAttachedDataRequest) {
            // No-state overload.
            this.communicationRemoveAttachedDataAsync(CommunicationRemoveAttachedDataRequest, null);
        }
        
        /// <remarks/>
        public void communicationRemoveAttachedDataAsync(CommunicationRemoveAttachedDataRequest CommunicationRemoveAttachedDataRequest, object userState) {
            // Creates the remove callback once per instance.
            if ((this.communicationRemoveAttachedDataOperationCompleted == null)) {
                this.communicationRemoveAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationRemoveAttachedDataOperationCompleted);
            }
            // Starts the remove without blocking; a failure appears only as Error in the completed
            // args.
            this.InvokeAsync("communicationRemoveAttachedData", new object[] {
                        CommunicationRemoveAttachedDataRequest}, this.communicationRemoveAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for remove completions.
        /// </summary>
        private void OncommunicationRemoveAttachedDataOperationCompleted(object arg) {
            if ((this.communicationRemoveAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises communicationRemoveAttachedDataCompleted with the framework's completion
                // values.
                this.communicationRemoveAttachedDataCompleted(this, new communicationRemoveAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationSetAttachedDataReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationSetAttachedDataReply communicationSetAttachedData(CommunicationSetAttachedDataRequest CommunicationSetAttachedDataRequest) {
            // Blocking request that writes attached data, sent with the shared in-out header.
            object[] results = this.Invoke("communicationSetAttachedData", new object[] {
                        CommunicationSetAttachedDataRequest});
            // Element zero is the CommunicationSetAttachedDataReply.
            return ((CommunicationSetAttachedDataReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationSetAttachedDataAsync(CommunicationSetAttachedDataRequest CommunicationSetAttachedDataRequest) {
            // Forwards with null state.
            this.communicationSetAttachedDataAsync(CommunicationSetAttachedDataRequest, null);
        }
        
        /// <remarks/>
        public void communicationSetAttachedDataAsync(CommunicationSetAttachedDataRequest CommunicationSetAttachedDataRequest, object userState) {
            // One reusable delegate per operation, set up on first asynchronous use.
            if ((this.communicationSetAttachedDataOperationCompleted == null)) {
                this.communicationSetAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationSetAttachedDataOperationCompleted);
            }
            // Non-blocking write; its outcome is reported through
            // communicationSetAttachedDataCompleted.
            this.InvokeAsync("communicationSetAttachedData", new object[] {
                        CommunicationSetAttachedDataRequest}, this.communicationSetAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for attached-data write completions.
        /// </summary>
        private void OncommunicationSetAttachedDataOperationCompleted(object arg) {
            if ((this.communicationSetAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion values into communicationSetAttachedDataCompletedEventArgs
                // for the handler.
                this.communicationSetAttachedDataCompleted(this, new communicationSetAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationSetPreferredDeviceReply")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public CommunicationSetPreferredDeviceReply communicationSetPreferredDevice(CommunicationSetPreferredDeviceRequest CommunicationSetPreferredDeviceRequest) {
            // Blocking preferred-device request, serialized and authenticated the same way as the
            // other operations.
            object[] results = this.Invoke("communicationSetPreferredDevice", new object[] {
                        CommunicationSetPreferredDeviceRequest});
            // Casts element zero to CommunicationSetPreferredDeviceReply.
            return ((CommunicationSetPreferredDeviceReply)(results[0]));
        }
        
        /// <remarks/>
        public void communicationSetPreferredDeviceAsync(CommunicationSetPreferredDeviceRequest CommunicationSetPreferredDeviceRequest) {
            // Delegates to a two-argument overload with null userState, so the completed args
            // carry no caller state.
            this.communicationSetPreferredDeviceAsync(CommunicationSetPreferredDeviceRequest, null);
        }
    }
}

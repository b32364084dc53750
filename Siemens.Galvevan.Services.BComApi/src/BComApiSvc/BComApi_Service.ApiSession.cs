/*
 * Wraps eight remote SOAP operations for opening, checking, configuring and closing an API
 * session, creating connection and device listeners, and listing a device's sessions, as methods
 * on an HTTP SOAP client. Every operation comes in two forms. The blocking form hands its one
 * request object to Invoke and casts the first result. The two Async overloads hand the same
 * request to InvokeAsync together with a completion callback, which is created once and kept in a
 * per-operation field. That callback turns the base class's completion data into an
 * operation-specific event argument and raises the matching Completed event, if anyone is
 * subscribed. All eight operations share the member named in their SoapHeader attribute, which
 * carries the authentication header both out to the service and back.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// InOut makes the member named SoapHeaderAuthenticationValue go out as a request header
        /// and be replaced by the header in the reply. A value the service returns is therefore
        /// what the next call on this instance sends. Literal, Wrapped binding puts the request
        /// element inside an element named after the operation in the given namespace; the empty
        /// first argument leaves the SOAPAction empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApiSessionCloseReply")]
        public ApiSessionCloseReply apiSessionClose([System.Xml.Serialization.XmlElementAttribute("ApiSessionCloseRequest")] ApiSessionCloseRequest ApiSessionCloseRequest) {
            // Invoke serializes the request, posts it and blocks until the reply is parsed. A SOAP
            // fault comes back as an exception rather than as a reply object. With no out or ref
            // parameters, the results array holds only the return value.
            object[] results = this.Invoke("apiSessionClose", new object[] {
                        ApiSessionCloseRequest});
            // The cast holds because the return attribute maps the ApiSessionCloseReply element
            // onto this type.
            return ((ApiSessionCloseReply)(results[0]));
        }
        
        /// <summary>
        /// Null is passed as the state, so handlers of the completed event cannot tell overlapping
        /// calls apart by state. The base class also refuses a second pending call that uses the
        /// same state object.
        /// </summary>
        public void apiSessionCloseAsync(ApiSessionCloseRequest ApiSessionCloseRequest) {
            this.apiSessionCloseAsync(ApiSessionCloseRequest, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event arguments. Give each concurrent call its own
        /// object so results can be matched to their requests.
        /// </summary>
        public void apiSessionCloseAsync(ApiSessionCloseRequest ApiSessionCloseRequest, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse one
            // instance instead of allocating one each time.
            if ((this.apiSessionCloseOperationCompleted == null)) {
                this.apiSessionCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapiSessionCloseOperationCompleted);
            }
            // Returns at once. The base class later posts the callback through the synchronization
            // context captured for this operation, so on a UI thread the completion handler runs
            // back on that thread.
            this.InvokeAsync("apiSessionClose", new object[] {
                        ApiSessionCloseRequest}, this.apiSessionCloseOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is always the InvokeCompletedEventArgs that the base class passes to the callback
        /// given to InvokeAsync above.
        /// </summary>
        private void OnapiSessionCloseOperationCompleted(object arg) {
            // With no subscribers, the reply, any error and the cancel flag are all dropped
            // without notice. Attach handlers before starting the call.
            if ((this.apiSessionCloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // arguments, so a failed call still raises the event, with Error set.
                this.apiSessionCloseCompleted(this, new apiSessionCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header exchange and wrapped literal binding as the other operations. A header value
        /// changed by an earlier reply is what this call sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApiSessionIsActiveReply")]
        public ApiSessionIsActiveReply apiSessionIsActive([System.Xml.Serialization.XmlElementAttribute("ApiSessionIsActiveRequest")] ApiSessionIsActiveRequest ApiSessionIsActiveRequest) {
            // Blocks the calling thread for the full round trip. Use the Async form from a UI
            // thread to avoid freezing it.
            object[] results = this.Invoke("apiSessionIsActive", new object[] {
                        ApiSessionIsActiveRequest});
            // The single result is the object deserialized from the ApiSessionIsActiveReply
            // element.
            return ((ApiSessionIsActiveReply)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with null state.
        /// </summary>
        public void apiSessionIsActiveAsync(ApiSessionIsActiveRequest ApiSessionIsActiveRequest) {
            this.apiSessionIsActiveAsync(ApiSessionIsActiveRequest, null);
        }
        
        /// <summary>
        /// The callback field is shared by every async call of this operation on the instance. Only
        /// the event and the state distinguish one call from another.
        /// </summary>
        public void apiSessionIsActiveAsync(ApiSessionIsActiveRequest ApiSessionIsActiveRequest, object userState) {
            // The lazy check is not locked. If two threads start calls at once, each may build a
            // delegate, and both delegates target the same handler.
            if ((this.apiSessionIsActiveOperationCompleted == null)) {
                this.apiSessionIsActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapiSessionIsActiveOperationCompleted);
            }
            // Errors during the call are not thrown here; they reach the caller through the Error
            // property of the completed event.
            this.InvokeAsync("apiSessionIsActive", new object[] {
                        ApiSessionIsActiveRequest}, this.apiSessionIsActiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async call of this operation, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnapiSessionIsActiveOperationCompleted(object arg) {
            if ((this.apiSessionIsActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this client instance.
                this.apiSessionIsActiveCompleted(this, new apiSessionIsActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The opening operation also exchanges the header InOut. A reply header arriving here is
        /// stored on the instance and sent with every later call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApiSessionOpenReply")]
        public ApiSessionOpenReply apiSessionOpen([System.Xml.Serialization.XmlElementAttribute("ApiSessionOpenRequest")] ApiSessionOpenRequest ApiSessionOpenRequest) {
            // The operation name given to Invoke picks the method metadata described by this
            // method's attributes.
            object[] results = this.Invoke("apiSessionOpen", new object[] {
                        ApiSessionOpenRequest});
            // A fault from the service raises an exception before this cast is reached.
            return ((ApiSessionOpenReply)(results[0]));
        }
        
        /// <summary>
        /// Same pattern as the other single-argument Async overloads: forwards with null state.
        /// </summary>
        public void apiSessionOpenAsync(ApiSessionOpenRequest ApiSessionOpenRequest) {
            this.apiSessionOpenAsync(ApiSessionOpenRequest, null);
        }
        
        /// <summary>
        /// Completion is reported only through the open-completed event. There is no return value.
        /// </summary>
        public void apiSessionOpenAsync(ApiSessionOpenRequest ApiSessionOpenRequest, object userState) {
            // Each operation has its own callback field, so setting this one does not affect the
            // other operations' fields.
            if ((this.apiSessionOpenOperationCompleted == null)) {
                this.apiSessionOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapiSessionOpenOperationCompleted);
            }
            // The request array holds one element, matching the single parameter of the blocking
            // form.
            this.InvokeAsync("apiSessionOpen", new object[] {
                        ApiSessionOpenRequest}, this.apiSessionOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion argument into the event type specific to this operation.
        /// </summary>
        private void OnapiSessionOpenOperationCompleted(object arg) {
            if ((this.apiSessionOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the two-argument overload, or null if the
                // one-argument overload was used.
                this.apiSessionOpenCompleted(this, new apiSessionOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header is exchanged with this call like every other. The version request carries no
        /// authentication fields of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApiSessionSetClientVersionReply")]
        public ApiSessionSetClientVersionReply apiSessionSetClientVersion([System.Xml.Serialization.XmlElementAttribute("ApiSessionSetClientVersionRequest")] ApiSessionSetClientVersionRequest ApiSessionSetClientVersionRequest) {
            // Synchronous call. Its result is read from index zero of the returned array.
            object[] results = this.Invoke("apiSessionSetClientVersion", new object[] {
                        ApiSessionSetClientVersionRequest});
            // The reply type is fixed by the return attribute's element name,
            // ApiSessionSetClientVersionReply.
            return ((ApiSessionSetClientVersionReply)(results[0]));
        }
        
        /// <summary>
        /// Null state; see the notes on the first operation about concurrent calls sharing a state
        /// value.
        /// </summary>
        public void apiSessionSetClientVersionAsync(ApiSessionSetClientVersionRequest ApiSessionSetClientVersionRequest) {
            this.apiSessionSetClientVersionAsync(ApiSessionSetClientVersionRequest, null);
        }
        
        /// <summary>
        /// Starts the version call without blocking. The result arrives through the completed event
        /// for this operation.
        /// </summary>
        public void apiSessionSetClientVersionAsync(ApiSessionSetClientVersionRequest ApiSessionSetClientVersionRequest, object userState) {
            if ((this.apiSessionSetClientVersionOperationCompleted == null)) {
                // The delegate is created only on the first async call and kept for later ones.
                this.apiSessionSetClientVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapiSessionSetClientVersionOperationCompleted);
            }
            this.InvokeAsync("apiSessionSetClientVersion", new object[] {
                        ApiSessionSetClientVersionRequest}, this.apiSessionSetClientVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing if no handler is attached to the version-completed event.
        /// </summary>
        private void OnapiSessionSetClientVersionOperationCompleted(object arg) {
            if ((this.apiSessionSetClientVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base class's results into the event type for this operation before
                // raising it.
                this.apiSessionSetClientVersionCompleted(this, new apiSessionSetClientVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameters are sent in one wrapped request element, with the authentication header going
        /// out and coming back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApiSessionSetParametersReply")]
        public ApiSessionSetParametersReply apiSessionSetParameters([System.Xml.Serialization.XmlElementAttribute("ApiSessionSetParametersRequest")] ApiSessionSetParametersRequest ApiSessionSetParametersRequest) {
            // Blocks until the service answers or the protocol throws, for example on a fault or a
            // timeout.
            object[] results = this.Invoke("apiSessionSetParameters", new object[] {
                        ApiSessionSetParametersRequest});
            // Returns the deserialized ApiSessionSetParametersReply object.
            return ((ApiSessionSetParametersReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with a null state object.
        /// </summary>
        public void apiSessionSetParametersAsync(ApiSessionSetParametersRequest ApiSessionSetParametersRequest) {
            this.apiSessionSetParametersAsync(ApiSessionSetParametersRequest, null);
        }
        
        /// <summary>
        /// The caller's state object is passed through so handlers can match the reply to this
        /// request.
        /// </summary>
        public void apiSessionSetParametersAsync(ApiSessionSetParametersRequest ApiSessionSetParametersRequest, object userState) {
            if ((this.apiSessionSetParametersOperationCompleted == null)) {
                this.apiSessionSetParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnapiSessionSetParametersOperationCompleted);
            }
            // Queued through the base class's async machinery; the callback below is invoked when
            // it finishes.
            this.InvokeAsync("apiSessionSetParameters", new object[] {
                        ApiSessionSetParametersRequest}, this.apiSessionSetParametersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only when at least one handler is subscribed.
        /// </summary>
        private void OnapiSessionSetParametersOperationCompleted(object arg) {
            if ((this.apiSessionSetParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.apiSessionSetParametersCompleted(this, new apiSessionSetParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The connection-listener call uses the same header exchange and namespaces as the session
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomCreateConnectionListenerReply")]
        public BcomCreateConnectionListenerReply bcomCreateConnectionListener([System.Xml.Serialization.XmlElementAttribute("BcomCreateConnectionListenerRequest")] BcomCreateConnectionListenerRequest BcomCreateConnectionListenerRequest) {
            // Synchronous round trip for the connection-listener request.
            object[] results = this.Invoke("bcomCreateConnectionListener", new object[] {
                        BcomCreateConnectionListenerRequest});
            // The one result is cast to the reply type named in the return attribute.
            return ((BcomCreateConnectionListenerReply)(results[0]));
        }
        
        /// <summary>
        /// Null state; overlapping calls through this overload share that state.
        /// </summary>
        public void bcomCreateConnectionListenerAsync(BcomCreateConnectionListenerRequest BcomCreateConnectionListenerRequest) {
            this.bcomCreateConnectionListenerAsync(BcomCreateConnectionListenerRequest, null);
        }
        
        /// <summary>
        /// Creates the completion delegate lazily and then starts the call without blocking.
        /// </summary>
        public void bcomCreateConnectionListenerAsync(BcomCreateConnectionListenerRequest BcomCreateConnectionListenerRequest, object userState) {
            if ((this.bcomCreateConnectionListenerOperationCompleted == null)) {
                this.bcomCreateConnectionListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomCreateConnectionListenerOperationCompleted);
            }
            // The operation name must match the one used by the blocking form so the same SOAP
            // metadata applies.
            this.InvokeAsync("bcomCreateConnectionListener", new object[] {
                        BcomCreateConnectionListenerRequest}, this.bcomCreateConnectionListenerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of connection-listener calls only; each operation has its own
        /// callback.
        /// </summary>
        private void OnbcomCreateConnectionListenerOperationCompleted(object arg) {
            if ((this.bcomCreateConnectionListenerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // event arguments.
                this.bcomCreateConnectionListenerCompleted(this, new bcomCreateConnectionListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The device-listener call has the same attributes as the connection-listener call, apart
        /// from its element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomCreateDeviceListenerReply")]
        public BcomCreateDeviceListenerReply bcomCreateDeviceListener([System.Xml.Serialization.XmlElementAttribute("BcomCreateDeviceListenerRequest")] BcomCreateDeviceListenerRequest BcomCreateDeviceListenerRequest) {
            // Blocks the calling thread until the device-listener reply is parsed.
            object[] results = this.Invoke("bcomCreateDeviceListener", new object[] {
                        BcomCreateDeviceListenerRequest});
            // Casts the deserialized BcomCreateDeviceListenerReply element to its type.
            return ((BcomCreateDeviceListenerReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state to the overload below.
        /// </summary>
        public void bcomCreateDeviceListenerAsync(BcomCreateDeviceListenerRequest BcomCreateDeviceListenerRequest) {
            this.bcomCreateDeviceListenerAsync(BcomCreateDeviceListenerRequest, null);
        }
        
        /// <summary>
        /// The same lazy delegate and InvokeAsync pattern as the other operations.
        /// </summary>
        public void bcomCreateDeviceListenerAsync(BcomCreateDeviceListenerRequest BcomCreateDeviceListenerRequest, object userState) {
            if ((this.bcomCreateDeviceListenerOperationCompleted == null)) {
                this.bcomCreateDeviceListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomCreateDeviceListenerOperationCompleted);
            }
            // Returns immediately; the outcome, including any error, comes back through the
            // completed event.
            this.InvokeAsync("bcomCreateDeviceListener", new object[] {
                        BcomCreateDeviceListenerRequest}, this.bcomCreateDeviceListenerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the device-listener event if a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnbcomCreateDeviceListenerOperationCompleted(object arg) {
            if ((this.bcomCreateDeviceListenerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomCreateDeviceListenerCompleted(this, new bcomCreateDeviceListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, the reply maps to an array rather than a reply class. The
        /// BcomDeviceGetComSessionsReply element is the array container, and each sessionref child
        /// element becomes one string entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("sessionref", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("BcomDeviceGetComSessionsReply")]
        public string[] bcomDeviceGetComSessions([System.Xml.Serialization.XmlElementAttribute("BcomDeviceGetComSessionsRequest")] BcomDeviceGetComSessionsRequest BcomDeviceGetComSessionsRequest) {
            // The XmlArray return attributes let Invoke build a string array straight from the
            // reply element.
            object[] results = this.Invoke("bcomDeviceGetComSessions", new object[] {
                        BcomDeviceGetComSessionsRequest});
            // The cast target is string[], matching the XmlArray mapping rather than a generated
            // reply type.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// One-argument form with null state, as for every other operation.
        /// </summary>
        public void bcomDeviceGetComSessionsAsync(BcomDeviceGetComSessionsRequest BcomDeviceGetComSessionsRequest) {
            this.bcomDeviceGetComSessionsAsync(BcomDeviceGetComSessionsRequest, null);
        }
        
        /// <summary>
        /// Starts the session-list request asynchronously, using the per-operation callback field.
        /// </summary>
        public void bcomDeviceGetComSessionsAsync(BcomDeviceGetComSessionsRequest BcomDeviceGetComSessionsRequest, object userState) {
            if ((this.bcomDeviceGetComSessionsOperationCompleted == null)) {
                this.bcomDeviceGetComSessionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetComSessionsOperationCompleted);
            }
            // The request goes out wrapped, together with the shared authentication header.
            this.InvokeAsync("bcomDeviceGetComSessions", new object[] {
                        BcomDeviceGetComSessionsRequest}, this.bcomDeviceGetComSessionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion of session-list calls and raises their typed event.
        /// </summary>
        private void OnbcomDeviceGetComSessionsOperationCompleted(object arg) {
            if ((this.bcomDeviceGetComSessionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array, from which the string array
                // is read.
                this.bcomDeviceGetComSessionsCompleted(this, new bcomDeviceGetComSessionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Sends device and user operations of a remote SOAP service through the SoapHttpClientProtocol
 * base class, one request object per call. Each operation comes as a set: a blocking method that
 * hands its request to Invoke and casts the first result, two Async overloads that pass the same
 * request to InvokeAsync, and a private handler that repackages the library's
 * InvokeCompletedEventArgs and raises the matching Completed delegate. The async path keeps one
 * SendOrPostCallback field per operation, created on first use and reused afterwards, and the
 * handler runs only after InvokeAsync reports that the exchange has ended. Every operation carries
 * the SoapHeaderAuthenticationValue member as an in/out SOAP header, so a header returned by one
 * call is written back into that member and sent with later calls.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The InOut header attribute serializes the SoapHeaderAuthenticationValue member into the
        /// request header and writes the reply's header back into it. SoapDocumentMethod with an
        /// empty action string sends an empty SOAPAction. Literal plus Wrapped puts the request
        /// object inside an element named after the operation, in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomDeviceGetComSysIdReply")]
        public BcomDeviceGetComSysIdReply bcomDeviceGetComSysId(BcomDeviceGetComSysIdRequest BcomDeviceGetComSysIdRequest) {
            // Invoke finds this method by the name string in order to read its SOAP attributes, so
            // the string must stay equal to the C# method name. The call blocks until the reply
            // arrives, and a SOAP fault from the server is thrown as a SoapException instead of
            // being returned.
            object[] results = this.Invoke("bcomDeviceGetComSysId", new object[] {
                        BcomDeviceGetComSysIdRequest});
            // Index 0 of the array from Invoke holds the deserialized return element. A null there
            // passes through the cast unchanged, so callers would receive null rather than an
            // exception.
            return ((BcomDeviceGetComSysIdReply)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState starts the call with no caller token. The result still arrives
        /// through bcomDeviceGetComSysIdCompleted, with UserState null in its event args.
        /// </summary>
        public void bcomDeviceGetComSysIdAsync(BcomDeviceGetComSysIdRequest BcomDeviceGetComSysIdRequest) {
            this.bcomDeviceGetComSysIdAsync(BcomDeviceGetComSysIdRequest, null);
        }
        
        /// <summary>
        /// userState is opaque to this class. It is handed to InvokeAsync and returned unchanged in
        /// the completed event args, and it is also the key by which the base class's CancelAsync
        /// picks the pending call to cancel.
        /// </summary>
        public void bcomDeviceGetComSysIdAsync(BcomDeviceGetComSysIdRequest BcomDeviceGetComSysIdRequest, object userState) {
            // The callback delegate is built once per client instance and then reused by every
            // later asynchronous call of this operation, so no delegate is allocated per call.
            if ((this.bcomDeviceGetComSysIdOperationCompleted == null)) {
                this.bcomDeviceGetComSysIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetComSysIdOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the library posts the stored
            // callback through the synchronization context that was current at this call, so in a
            // UI application the handler runs on the thread that started the call.
            this.InvokeAsync("bcomDeviceGetComSysId", new object[] {
                        BcomDeviceGetComSysIdRequest}, this.bcomDeviceGetComSysIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous call, whether that call succeeded, failed or was cancelled;
        /// arg is the library's completion record for that call.
        /// </summary>
        private void OnbcomDeviceGetComSysIdOperationCompleted(object arg) {
            // When bcomDeviceGetComSysIdCompleted is null the completion is silently dropped, and any error of the call goes
            // unseen.
            if ((this.bcomDeviceGetComSysIdCompleted != null)) {
                // arg comes from InvokeAsync as an InvokeCompletedEventArgs. Results carries the
                // deserialized reply array, Error holds any exception from the exchange, and
                // Cancelled tells whether CancelAsync stopped it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied into the operation-specific args in the same order,
                // so the handler sees the reply, error and state of exactly the call that
                // finished, with this client as sender.
                this.bcomDeviceGetComSysIdCompleted(this, new bcomDeviceGetComSysIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and binding settings as bcomDeviceGetComSysId; only the operation
        /// name, the request type and the reply element name BcomDeviceGetDataReply differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomDeviceGetDataReply")]
        public BcomDeviceGetDataReply bcomDeviceGetData(BcomDeviceGetDataRequest BcomDeviceGetDataRequest) {
            // The one-element array maps by position onto this method's single parameter, so the
            // request object is serialized as the only child of the wrapper element.
            object[] results = this.Invoke("bcomDeviceGetData", new object[] {
                        BcomDeviceGetDataRequest});
            // The reply element BcomDeviceGetDataReply is decoded by the XmlSerializer into the
            // typed reply that this cast expects at index 0.
            return ((BcomDeviceGetDataReply)(results[0]));
        }
        
        public void bcomDeviceGetDataAsync(BcomDeviceGetDataRequest BcomDeviceGetDataRequest) {
            this.bcomDeviceGetDataAsync(BcomDeviceGetDataRequest, null);
        }
        
        /// <summary>
        /// Each call supplies its own request and userState; only the callback field is shared
        /// between calls of this operation.
        /// </summary>
        public void bcomDeviceGetDataAsync(BcomDeviceGetDataRequest BcomDeviceGetDataRequest, object userState) {
            if ((this.bcomDeviceGetDataOperationCompleted == null)) {
                this.bcomDeviceGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetDataOperationCompleted);
            }
            // The operation name here must match the method name used by the synchronous call,
            // because InvokeAsync looks up the same method attributes by that string.
            this.InvokeAsync("bcomDeviceGetData", new object[] {
                        BcomDeviceGetDataRequest}, this.bcomDeviceGetDataOperationCompleted, userState);
        }
        
        private void OnbcomDeviceGetDataOperationCompleted(object arg) {
            // The completion is dropped when bcomDeviceGetDataCompleted is null.
            if ((this.bcomDeviceGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This line runs on the thread the library posted to, so every handler attached to
                // bcomDeviceGetDataCompleted runs there too.
                this.bcomDeviceGetDataCompleted(this, new bcomDeviceGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the single-element replies, this reply is a wrapper element,
        /// BcomDeviceGetDeviceEndpointsReply, whose children named deviceendpointref each become
        /// one string. IsNullable=false marks those item elements as not nillable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("BcomDeviceGetDeviceEndpointsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("deviceendpointref", IsNullable=false)]
        public string[] bcomDeviceGetDeviceEndpoints(BcomDeviceGetDeviceEndpointsRequest BcomDeviceGetDeviceEndpointsRequest) {
            // The request is sent exactly like the other operations; only the shape of the decoded
            // reply differs.
            object[] results = this.Invoke("bcomDeviceGetDeviceEndpoints", new object[] {
                        BcomDeviceGetDeviceEndpointsRequest});
            // Index 0 holds the string array built from the deviceendpointref items, kept in the
            // order they appear in the reply.
            return ((string[])(results[0]));
        }
        
        public void bcomDeviceGetDeviceEndpointsAsync(BcomDeviceGetDeviceEndpointsRequest BcomDeviceGetDeviceEndpointsRequest) {
            // Convenience overload for callers that do not need to tell individual calls apart.
            this.bcomDeviceGetDeviceEndpointsAsync(BcomDeviceGetDeviceEndpointsRequest, null);
        }
        
        public void bcomDeviceGetDeviceEndpointsAsync(BcomDeviceGetDeviceEndpointsRequest BcomDeviceGetDeviceEndpointsRequest, object userState) {
            // Once set, this field stays set for the life of the client instance.
            if ((this.bcomDeviceGetDeviceEndpointsOperationCompleted == null)) {
                this.bcomDeviceGetDeviceEndpointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetDeviceEndpointsOperationCompleted);
            }
            // Overlapping calls of this operation share one callback; the userState given here is
            // what tells their completions apart.
            this.InvokeAsync("bcomDeviceGetDeviceEndpoints", new object[] {
                        BcomDeviceGetDeviceEndpointsRequest}, this.bcomDeviceGetDeviceEndpointsOperationCompleted, userState);
        }
        
        private void OnbcomDeviceGetDeviceEndpointsOperationCompleted(object arg) {
            // The completion is dropped when bcomDeviceGetDeviceEndpointsCompleted is null.
            if ((this.bcomDeviceGetDeviceEndpointsCompleted != null)) {
                // As in the other handlers, Results on these args holds the reply array whose
                // first element is the string array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomDeviceGetDeviceEndpointsCompleted(this, new bcomDeviceGetDeviceEndpointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order on a member has no meaning in C#, so listing SoapDocumentMethod before
        /// SoapHeader here behaves the same as the reverse order used for other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomDeviceGetLogStringReply")]
        public BcomDeviceGetLogStringReply bcomDeviceGetLogString(BcomDeviceGetLogStringRequest BcomDeviceGetLogStringRequest) {
            // BcomDeviceGetLogStringRequest is sent as the wrapper's only child, and the reply
            // element BcomDeviceGetLogStringReply is what the cast below expects.
            object[] results = this.Invoke("bcomDeviceGetLogString", new object[] {
                        BcomDeviceGetLogStringRequest});
            return ((BcomDeviceGetLogStringReply)(results[0]));
        }
        
        public void bcomDeviceGetLogStringAsync(BcomDeviceGetLogStringRequest BcomDeviceGetLogStringRequest) {
            this.bcomDeviceGetLogStringAsync(BcomDeviceGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Same lazy callback creation and InvokeAsync hand-off as the other operations; only the
        /// operation name and types change.
        /// </summary>
        public void bcomDeviceGetLogStringAsync(BcomDeviceGetLogStringRequest BcomDeviceGetLogStringRequest, object userState) {
            if ((this.bcomDeviceGetLogStringOperationCompleted == null)) {
                this.bcomDeviceGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetLogStringOperationCompleted);
            }
            this.InvokeAsync("bcomDeviceGetLogString", new object[] {
                        BcomDeviceGetLogStringRequest}, this.bcomDeviceGetLogStringOperationCompleted, userState);
        }
        
        private void OnbcomDeviceGetLogStringOperationCompleted(object arg) {
            if ((this.bcomDeviceGetLogStringCompleted != null)) {
                // arg carries the log-string reply, error and cancel flag of the call that
                // finished.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomDeviceGetLogStringCompleted(this, new bcomDeviceGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding settings and in/out authentication header are the same as for the other
        /// device operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomDeviceGetPbxBComDeviceIdReply")]
        public BcomDeviceGetPbxBComDeviceIdReply bcomDeviceGetPbxBComDeviceId(BcomDeviceGetPbxBComDeviceIdRequest BcomDeviceGetPbxBComDeviceIdRequest) {
            // The blocking path is the same as for the other operations: serialize the request and
            // header, send it over HTTP, parse the reply and write the returned header back into
            // the member.
            object[] results = this.Invoke("bcomDeviceGetPbxBComDeviceId", new object[] {
                        BcomDeviceGetPbxBComDeviceIdRequest});
            return ((BcomDeviceGetPbxBComDeviceIdReply)(results[0]));
        }
        
        public void bcomDeviceGetPbxBComDeviceIdAsync(BcomDeviceGetPbxBComDeviceIdRequest BcomDeviceGetPbxBComDeviceIdRequest) {
            this.bcomDeviceGetPbxBComDeviceIdAsync(BcomDeviceGetPbxBComDeviceIdRequest, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result arrives only through
        /// bcomDeviceGetPbxBComDeviceIdCompleted.
        /// </summary>
        public void bcomDeviceGetPbxBComDeviceIdAsync(BcomDeviceGetPbxBComDeviceIdRequest BcomDeviceGetPbxBComDeviceIdRequest, object userState) {
            if ((this.bcomDeviceGetPbxBComDeviceIdOperationCompleted == null)) {
                this.bcomDeviceGetPbxBComDeviceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomDeviceGetPbxBComDeviceIdOperationCompleted);
            }
            this.InvokeAsync("bcomDeviceGetPbxBComDeviceId", new object[] {
                        BcomDeviceGetPbxBComDeviceIdRequest}, this.bcomDeviceGetPbxBComDeviceIdOperationCompleted, userState);
        }
        
        private void OnbcomDeviceGetPbxBComDeviceIdOperationCompleted(object arg) {
            if ((this.bcomDeviceGetPbxBComDeviceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args wrap the same Results array, so their reply value
                // comes from Results index 0.
                this.bcomDeviceGetPbxBComDeviceIdCompleted(this, new bcomDeviceGetPbxBComDeviceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reply items here are named endpointref, not deviceendpointref as in
        /// bcomDeviceGetDeviceEndpoints; the item name must match the reply exactly, or those
        /// elements are not read into the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("BcomGetComEndpointsForNumberReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("endpointref", IsNullable=false)]
        public string[] bcomGetComEndpointsForNumber(BcomGetComEndpointsForNumberRequest BcomGetComEndpointsForNumberRequest) {
            // The number lookup is sent as a single wrapped request object, like every other
            // operation in this class.
            object[] results = this.Invoke("bcomGetComEndpointsForNumber", new object[] {
                        BcomGetComEndpointsForNumberRequest});
            // The cast relies on the XmlArray return attributes above having built a string array
            // at index 0.
            return ((string[])(results[0]));
        }
        
        public void bcomGetComEndpointsForNumberAsync(BcomGetComEndpointsForNumberRequest BcomGetComEndpointsForNumberRequest) {
            this.bcomGetComEndpointsForNumberAsync(BcomGetComEndpointsForNumberRequest, null);
        }
        
        /// <summary>
        /// The completion callback for this operation is separate from the one used by
        /// bcomDeviceGetDeviceEndpoints, even though both return string arrays.
        /// </summary>
        public void bcomGetComEndpointsForNumberAsync(BcomGetComEndpointsForNumberRequest BcomGetComEndpointsForNumberRequest, object userState) {
            if ((this.bcomGetComEndpointsForNumberOperationCompleted == null)) {
                this.bcomGetComEndpointsForNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomGetComEndpointsForNumberOperationCompleted);
            }
            this.InvokeAsync("bcomGetComEndpointsForNumber", new object[] {
                        BcomGetComEndpointsForNumberRequest}, this.bcomGetComEndpointsForNumberOperationCompleted, userState);
        }
        
        private void OnbcomGetComEndpointsForNumberOperationCompleted(object arg) {
            // The completion is dropped when bcomGetComEndpointsForNumberCompleted is null.
            if ((this.bcomGetComEndpointsForNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, with this
                // client as sender.
                this.bcomGetComEndpointsForNumberCompleted(this, new bcomGetComEndpointsForNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// bcomGetLogString is a separate operation from bcomDeviceGetLogString, with its own
        /// request, reply element and completion field.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomGetLogStringReply")]
        public BcomGetLogStringReply bcomGetLogString(BcomGetLogStringRequest BcomGetLogStringRequest) {
            // A SOAP fault raised for this call surfaces here as a SoapException thrown out of
            // Invoke.
            object[] results = this.Invoke("bcomGetLogString", new object[] {
                        BcomGetLogStringRequest});
            return ((BcomGetLogStringReply)(results[0]));
        }
        
        public void bcomGetLogStringAsync(BcomGetLogStringRequest BcomGetLogStringRequest) {
            this.bcomGetLogStringAsync(BcomGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Same pattern as the device log-string call, but it uses its own callback field and its
        /// own Completed delegate.
        /// </summary>
        public void bcomGetLogStringAsync(BcomGetLogStringRequest BcomGetLogStringRequest, object userState) {
            if ((this.bcomGetLogStringOperationCompleted == null)) {
                this.bcomGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomGetLogStringOperationCompleted);
            }
            this.InvokeAsync("bcomGetLogString", new object[] {
                        BcomGetLogStringRequest}, this.bcomGetLogStringOperationCompleted, userState);
        }
        
        private void OnbcomGetLogStringOperationCompleted(object arg) {
            if ((this.bcomGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomGetLogStringCompleted(this, new bcomGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The user operations that follow use the same header and document binding as the device
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomGetUserReply")]
        public BcomGetUserReply bcomGetUser(BcomGetUserRequest BcomGetUserRequest) {
            // The user lookup returns a typed BcomGetUserReply whose contents are whatever the
            // server puts in that reply element.
            object[] results = this.Invoke("bcomGetUser", new object[] {
                        BcomGetUserRequest});
            return ((BcomGetUserReply)(results[0]));
        }
        
        public void bcomGetUserAsync(BcomGetUserRequest BcomGetUserRequest) {
            this.bcomGetUserAsync(BcomGetUserRequest, null);
        }
        
        /// <summary>
        /// userState is returned in bcomGetUserCompletedEventArgs and can be passed to CancelAsync
        /// to stop this pending call.
        /// </summary>
        public void bcomGetUserAsync(BcomGetUserRequest BcomGetUserRequest, object userState) {
            if ((this.bcomGetUserOperationCompleted == null)) {
                this.bcomGetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomGetUserOperationCompleted);
            }
            this.InvokeAsync("bcomGetUser", new object[] {
                        BcomGetUserRequest}, this.bcomGetUserOperationCompleted, userState);
        }
        
        private void OnbcomGetUserOperationCompleted(object arg) {
            if ((this.bcomGetUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still reaches this line, with Error set, so handlers must inspect
                // the args rather than assume a reply.
                this.bcomGetUserCompleted(this, new bcomGetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The listener registrations are plain request-reply exchanges; this class handles no
        /// notifications that may come later.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserAddConnectionListenerReply")]
        public BcomUserAddConnectionListenerReply bcomUserAddConnectionListener(BcomUserAddConnectionListenerRequest BcomUserAddConnectionListenerRequest) {
            // Only the reply to the registration request is returned here; nothing in this class
            // receives events for the listener.
            object[] results = this.Invoke("bcomUserAddConnectionListener", new object[] {
                        BcomUserAddConnectionListenerRequest});
            return ((BcomUserAddConnectionListenerReply)(results[0]));
        }
        
        public void bcomUserAddConnectionListenerAsync(BcomUserAddConnectionListenerRequest BcomUserAddConnectionListenerRequest) {
            this.bcomUserAddConnectionListenerAsync(BcomUserAddConnectionListenerRequest, null);
        }
        
        /// <summary>
        /// The connection-listener registration uses its own callback field, so its completions
        /// never reach the handler of another operation.
        /// </summary>
        public void bcomUserAddConnectionListenerAsync(BcomUserAddConnectionListenerRequest BcomUserAddConnectionListenerRequest, object userState) {
            if ((this.bcomUserAddConnectionListenerOperationCompleted == null)) {
                this.bcomUserAddConnectionListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserAddConnectionListenerOperationCompleted);
            }
            this.InvokeAsync("bcomUserAddConnectionListener", new object[] {
                        BcomUserAddConnectionListenerRequest}, this.bcomUserAddConnectionListenerOperationCompleted, userState);
        }
        
        private void OnbcomUserAddConnectionListenerOperationCompleted(object arg) {
            if ((this.bcomUserAddConnectionListenerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomUserAddConnectionListenerCompleted(this, new bcomUserAddConnectionListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the connection-listener call; the request and reply types are specific
        /// to device listeners.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserAddDeviceListenerReply")]
        public BcomUserAddDeviceListenerReply bcomUserAddDeviceListener(BcomUserAddDeviceListenerRequest BcomUserAddDeviceListenerRequest) {
            // Registers the device listener in one blocking exchange and returns the server's
            // typed reply.
            object[] results = this.Invoke("bcomUserAddDeviceListener", new object[] {
                        BcomUserAddDeviceListenerRequest});
            return ((BcomUserAddDeviceListenerReply)(results[0]));
        }
        
        public void bcomUserAddDeviceListenerAsync(BcomUserAddDeviceListenerRequest BcomUserAddDeviceListenerRequest) {
            this.bcomUserAddDeviceListenerAsync(BcomUserAddDeviceListenerRequest, null);
        }
        
        /// <summary>
        /// Starts the device-listener registration without blocking; the reply comes through
        /// bcomUserAddDeviceListenerCompleted.
        /// </summary>
        public void bcomUserAddDeviceListenerAsync(BcomUserAddDeviceListenerRequest BcomUserAddDeviceListenerRequest, object userState) {
            if ((this.bcomUserAddDeviceListenerOperationCompleted == null)) {
                this.bcomUserAddDeviceListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserAddDeviceListenerOperationCompleted);
            }
            this.InvokeAsync("bcomUserAddDeviceListener", new object[] {
                        BcomUserAddDeviceListenerRequest}, this.bcomUserAddDeviceListenerOperationCompleted, userState);
        }
        
        private void OnbcomUserAddDeviceListenerOperationCompleted(object arg) {
            if ((this.bcomUserAddDeviceListenerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomUserAddDeviceListenerCompleted(this, new bcomUserAddDeviceListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The close request carries the same in/out header, so the server's reply header is
        /// written back into the member after closing as well.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserCloseReply")]
        public BcomUserCloseReply bcomUserClose(BcomUserCloseRequest BcomUserCloseRequest) {
            // This method changes no state of its own; the only client state touched is the
            // authentication header member that the attribute updates.
            object[] results = this.Invoke("bcomUserClose", new object[] {
                        BcomUserCloseRequest});
            return ((BcomUserCloseReply)(results[0]));
        }
        
        public void bcomUserCloseAsync(BcomUserCloseRequest BcomUserCloseRequest) {
            this.bcomUserCloseAsync(BcomUserCloseRequest, null);
        }
        
        /// <summary>
        /// Asynchronous close; as with the other operations, the userState returned in the args
        /// identifies which close finished.
        /// </summary>
        public void bcomUserCloseAsync(BcomUserCloseRequest BcomUserCloseRequest, object userState) {
            if ((this.bcomUserCloseOperationCompleted == null)) {
                this.bcomUserCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserCloseOperationCompleted);
            }
            this.InvokeAsync("bcomUserClose", new object[] {
                        BcomUserCloseRequest}, this.bcomUserCloseOperationCompleted, userState);
        }
        
        private void OnbcomUserCloseOperationCompleted(object arg) {
            if ((this.bcomUserCloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomUserCloseCompleted(this, new bcomUserCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session creation uses the same header and binding as the other user operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserCreateComSessionReply")]
        public BcomUserCreateComSessionReply bcomUserCreateComSession(BcomUserCreateComSessionRequest BcomUserCreateComSessionRequest) {
            // The new session is described only by the typed BcomUserCreateComSessionReply that
            // the server returns.
            object[] results = this.Invoke("bcomUserCreateComSession", new object[] {
                        BcomUserCreateComSessionRequest});
            return ((BcomUserCreateComSessionReply)(results[0]));
        }
        
        public void bcomUserCreateComSessionAsync(BcomUserCreateComSessionRequest BcomUserCreateComSessionRequest) {
            this.bcomUserCreateComSessionAsync(BcomUserCreateComSessionRequest, null);
        }
        
        public void bcomUserCreateComSessionAsync(BcomUserCreateComSessionRequest BcomUserCreateComSessionRequest, object userState) {
            if ((this.bcomUserCreateComSessionOperationCompleted == null)) {
                this.bcomUserCreateComSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserCreateComSessionOperationCompleted);
            }
            this.InvokeAsync("bcomUserCreateComSession", new object[] {
                        BcomUserCreateComSessionRequest}, this.bcomUserCreateComSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises bcomUserCreateComSessionCompleted with the reply, error and userState of the
        /// finished call.
        /// </summary>
        private void OnbcomUserCreateComSessionOperationCompleted(object arg) {
            if ((this.bcomUserCreateComSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bcomUserCreateComSessionCompleted(this, new bcomUserCreateComSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is again a wrapper array, with items named sessionref, decoded into strings in
        /// document order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlArrayAttribute("BcomUserGetComSessionsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("sessionref", IsNullable=false)]
        public string[] bcomUserGetComSessions(BcomUserGetComSessionsRequest BcomUserGetComSessionsRequest) {
            // Sends the session-list request and blocks until the wrapper array comes back.
            object[] results = this.Invoke("bcomUserGetComSessions", new object[] {
                        BcomUserGetComSessionsRequest});
            // Index 0 holds the string array built from the sessionref items.
            return ((string[])(results[0]));
        }
        
        public void bcomUserGetComSessionsAsync(BcomUserGetComSessionsRequest BcomUserGetComSessionsRequest) {
            this.bcomUserGetComSessionsAsync(BcomUserGetComSessionsRequest, null);
        }
        
        /// <summary>
        /// The session-list call uses its own callback field, created on first use and reused
        /// afterwards.
        /// </summary>
        public void bcomUserGetComSessionsAsync(BcomUserGetComSessionsRequest BcomUserGetComSessionsRequest, object userState) {
            if ((this.bcomUserGetComSessionsOperationCompleted == null)) {
                this.bcomUserGetComSessionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserGetComSessionsOperationCompleted);
            }
            this.InvokeAsync("bcomUserGetComSessions", new object[] {
                        BcomUserGetComSessionsRequest}, this.bcomUserGetComSessionsOperationCompleted, userState);
        }
        
        private void OnbcomUserGetComSessionsOperationCompleted(object arg) {
            // The completion is dropped when bcomUserGetComSessionsCompleted is null.
            if ((this.bcomUserGetComSessionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args wrap the same Results array, so the session strings are found at
                // Results index 0.
                this.bcomUserGetComSessionsCompleted(this, new bcomUserGetComSessionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

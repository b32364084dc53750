/*
 * Wraps a series of remote SOAP operations as blocking and event-based asynchronous calls on one
 * client proxy. Each blocking method passes its single request object and the operation name to
 * the base class's Invoke, then casts the first result to the typed reply. Each one-argument
 * asynchronous method forwards a null userState to a two-argument overload. That overload builds a
 * SendOrPostCallback for the operation on first use, keeps it in a field and hands it to
 * InvokeAsync. When the call ends, the operation's private handler repacks the base completion
 * data into operation-specific event args and raises the operation's completed event. Every
 * operation shown except comConnectionIsMyConnection declares the same in-and-out SOAP
 * authentication header, so one header member of the instance is written into those requests and
 * refreshed from their responses.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The InOut header attribute makes the proxy serialize the instance member named
        /// SoapHeaderAuthenticationValue into this request and update it from the response header.
        /// A value the server returns therefore rides along on the next call made through the same
        /// instance. The empty SOAPAction, literal use and wrapped style put the request inside one
        /// wrapper element in the given namespace. The reply element BcomUserGetDataReply inside
        /// the response wrapper becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserGetDataReply")]
        public BcomUserGetDataReply bcomUserGetData(BcomUserGetDataRequest BcomUserGetDataRequest) {
            // Invoke blocks for the whole HTTP round trip and throws instead of returning when the
            // transport fails or the server sends a SOAP fault. The base class finds this method's
            // SOAP description by the name string, so the string has to stay equal to the C#
            // method name.
            object[] results = this.Invoke("bcomUserGetData", new object[] {
                        BcomUserGetDataRequest});
            // The result array holds one entry per return value and out parameter. This operation
            // has only a return value, so index 0 is the deserialized reply.
            return ((BcomUserGetDataReply)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the caller gets no token of its own to match in the
        /// completed event.
        /// </summary>
        public void bcomUserGetDataAsync(BcomUserGetDataRequest BcomUserGetDataRequest) {
            this.bcomUserGetDataAsync(BcomUserGetDataRequest, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives; the outcome is delivered only through
        /// bcomUserGetDataCompleted. The base class keys outstanding calls on this instance by
        /// userState, so a non-null token should not be reused while an earlier call holding it is
        /// still pending.
        /// </summary>
        public void bcomUserGetDataAsync(BcomUserGetDataRequest BcomUserGetDataRequest, object userState) {
            // The delegate is built on the first asynchronous call and then kept in the field, so
            // every later call of this operation reuses one instance.
            if ((this.bcomUserGetDataOperationCompleted == null)) {
                this.bcomUserGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserGetDataOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the callback
            // back to it. In a UI application the completed event therefore runs on the thread
            // that started the call, not on a network thread.
            this.InvokeAsync("bcomUserGetData", new object[] {
                        BcomUserGetDataRequest}, this.bcomUserGetDataOperationCompleted, userState);
        }
        
        private void OnbcomUserGetDataOperationCompleted(object arg) {
            // When bcomUserGetDataCompleted is null the completed result, any error and the cancel flag are all dropped
            // without a trace. Asynchronous failures therefore only surface if bcomUserGetDataCompleted is set before the
            // call finishes.
            if ((this.bcomUserGetDataCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs as the callback argument, which is
                // why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied over unchanged. Subscribers
                // should look at Error and Cancelled before using the reply, because a failed or
                // cancelled call carries no valid result.
                this.bcomUserGetDataCompleted(this, new bcomUserGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same binding and InOut authentication header as bcomUserGetData. The response
        /// element BcomUserGetLogStringReply is read back as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserGetLogStringReply")]
        public BcomUserGetLogStringReply bcomUserGetLogString(BcomUserGetLogStringRequest BcomUserGetLogStringRequest) {
            // The name string must match the C# method name for the base class to find the SOAP
            // metadata for this operation.
            object[] results = this.Invoke("bcomUserGetLogString", new object[] {
                        BcomUserGetLogStringRequest});
            // A fault never reaches this cast, because Invoke throws first; on success index 0 is
            // the typed reply.
            return ((BcomUserGetLogStringReply)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload that takes one.
        /// </summary>
        public void bcomUserGetLogStringAsync(BcomUserGetLogStringRequest BcomUserGetLogStringRequest) {
            this.bcomUserGetLogStringAsync(BcomUserGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Queues the call and returns at once. Trace with userState "job1": InvokeAsync stores
        /// "job1", the handler later receives it in the completion args and passes it on, and the
        /// subscriber sees e.UserState equal to "job1".
        /// </summary>
        public void bcomUserGetLogStringAsync(BcomUserGetLogStringRequest BcomUserGetLogStringRequest, object userState) {
            // The callback is created only while the field is still null, so it is built once per
            // proxy instance.
            if ((this.bcomUserGetLogStringOperationCompleted == null)) {
                this.bcomUserGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserGetLogStringOperationCompleted);
            }
            // The parameter array has exactly one entry, matching the single request part of the
            // wrapped element.
            this.InvokeAsync("bcomUserGetLogString", new object[] {
                        BcomUserGetLogStringRequest}, this.bcomUserGetLogStringOperationCompleted, userState);
        }
        
        private void OnbcomUserGetLogStringOperationCompleted(object arg) {
            // When bcomUserGetLogStringCompleted is null the outcome of the log string call is discarded, including any error.
            if ((this.bcomUserGetLogStringCompleted != null)) {
                // The same completion-argument cast as the other handlers; it relies on
                // InvokeAsync posting an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation-specific args, which carry the Results array so that
                // subscribers can read the reply.
                this.bcomUserGetLogStringCompleted(this, new bcomUserGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding as the operations above. The response element
        /// BcomUserGetONSDeviceReply becomes the return value, and the shared authentication header
        /// member is refreshed from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserGetONSDeviceReply")]
        public BcomUserGetONSDeviceReply bcomUserGetONSDevice(BcomUserGetONSDeviceRequest BcomUserGetONSDeviceRequest) {
            // Blocks the calling thread until the reply or an exception arrives. Calling this on a
            // UI thread stalls that thread for the whole round trip, which is what the
            // asynchronous overloads avoid.
            object[] results = this.Invoke("bcomUserGetONSDevice", new object[] {
                        BcomUserGetONSDeviceRequest});
            // Index 0 is the sole return value of this wrapped operation.
            return ((BcomUserGetONSDeviceReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the two-argument overload.
        /// </summary>
        public void bcomUserGetONSDeviceAsync(BcomUserGetONSDeviceRequest BcomUserGetONSDeviceRequest) {
            this.bcomUserGetONSDeviceAsync(BcomUserGetONSDeviceRequest, null);
        }
        
        /// <summary>
        /// Same asynchronous pattern as the other operations: create the callback lazily, then
        /// queue the request with the caller's userState.
        /// </summary>
        public void bcomUserGetONSDeviceAsync(BcomUserGetONSDeviceRequest BcomUserGetONSDeviceRequest, object userState) {
            // The null check keeps one shared delegate for every call of this operation.
            if ((this.bcomUserGetONSDeviceOperationCompleted == null)) {
                this.bcomUserGetONSDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserGetONSDeviceOperationCompleted);
            }
            // The caller's context is captured here, so the handler below runs on that context
            // when the call finishes.
            this.InvokeAsync("bcomUserGetONSDevice", new object[] {
                        BcomUserGetONSDeviceRequest}, this.bcomUserGetONSDeviceOperationCompleted, userState);
        }
        
        private void OnbcomUserGetONSDeviceOperationCompleted(object arg) {
            // When bcomUserGetONSDeviceCompleted is null the device query result and any error are discarded.
            if ((this.bcomUserGetONSDeviceCompleted != null)) {
                // Unwraps the base completion args posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the error, the cancel flag and the userState, so a subscriber can tell
                // which request failed or was cancelled.
                this.bcomUserGetONSDeviceCompleted(this, new bcomUserGetONSDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attributes appear in a different order than on the earlier operations, but attribute
        /// order has no effect. The binding and the InOut authentication header are the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserRemoveConnectionListenerReply")]
        public BcomUserRemoveConnectionListenerReply bcomUserRemoveConnectionListener(BcomUserRemoveConnectionListenerRequest BcomUserRemoveConnectionListenerRequest) {
            // The name string drives the lookup of SOAP metadata, so it must track the method
            // name.
            object[] results = this.Invoke("bcomUserRemoveConnectionListener", new object[] {
                        BcomUserRemoveConnectionListenerRequest});
            // One return value means a one-element result array, and its only element is the typed
            // reply.
            return ((BcomUserRemoveConnectionListenerReply)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState on behalf of the caller.
        /// </summary>
        public void bcomUserRemoveConnectionListenerAsync(BcomUserRemoveConnectionListenerRequest BcomUserRemoveConnectionListenerRequest) {
            this.bcomUserRemoveConnectionListenerAsync(BcomUserRemoveConnectionListenerRequest, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives later through
        /// bcomUserRemoveConnectionListenerCompleted. A non-null userState should be unique among
        /// calls still pending on this instance.
        /// </summary>
        public void bcomUserRemoveConnectionListenerAsync(BcomUserRemoveConnectionListenerRequest BcomUserRemoveConnectionListenerRequest, object userState) {
            // The delegate is built once per instance and reused.
            if ((this.bcomUserRemoveConnectionListenerOperationCompleted == null)) {
                this.bcomUserRemoveConnectionListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserRemoveConnectionListenerOperationCompleted);
            }
            // Queues the request together with the shared callback and the caller's token.
            this.InvokeAsync("bcomUserRemoveConnectionListener", new object[] {
                        BcomUserRemoveConnectionListenerRequest}, this.bcomUserRemoveConnectionListenerOperationCompleted, userState);
        }
        
        private void OnbcomUserRemoveConnectionListenerOperationCompleted(object arg) {
            // When bcomUserRemoveConnectionListenerCompleted is null the server's answer to the listener removal is lost. The caller
            // cannot learn whether the removal failed.
            if ((this.bcomUserRemoveConnectionListenerCompleted != null)) {
                // Casts the completion argument posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the results, so a subscriber can tell a failed
                // removal from a successful one.
                this.bcomUserRemoveConnectionListenerCompleted(this, new bcomUserRemoveConnectionListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding and InOut authentication header as the other operations.
        /// The response element BcomUserRemoveDeviceListenerReply becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserRemoveDeviceListenerReply")]
        public BcomUserRemoveDeviceListenerReply bcomUserRemoveDeviceListener(BcomUserRemoveDeviceListenerRequest BcomUserRemoveDeviceListenerRequest) {
            // Blocks until the response arrives; a transport error or SOAP fault surfaces here as
            // an exception.
            object[] results = this.Invoke("bcomUserRemoveDeviceListener", new object[] {
                        BcomUserRemoveDeviceListenerRequest});
            // Reads the single deserialized reply from index 0.
            return ((BcomUserRemoveDeviceListenerReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void bcomUserRemoveDeviceListenerAsync(BcomUserRemoveDeviceListenerRequest BcomUserRemoveDeviceListenerRequest) {
            this.bcomUserRemoveDeviceListenerAsync(BcomUserRemoveDeviceListenerRequest, null);
        }

        /// <summary>
        /// Asynchronous form of bcomUserRemoveDeviceListener; it returns before the server has
        /// answered.
        /// </summary>
        public void bcomUserRemoveDeviceListenerAsync(BcomUserRemoveDeviceListenerRequest BcomUserRemoveDeviceListenerRequest, object userState) {
            // The callback is created on first use and cached in its field.
            if ((this.bcomUserRemoveDeviceListenerOperationCompleted == null)) {
                this.bcomUserRemoveDeviceListenerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserRemoveDeviceListenerOperationCompleted);
            }
            // The request array holds only the single request object.
            this.InvokeAsync("bcomUserRemoveDeviceListener", new object[] {
                        BcomUserRemoveDeviceListenerRequest}, this.bcomUserRemoveDeviceListenerOperationCompleted, userState);
        }
        
        private void OnbcomUserRemoveDeviceListenerOperationCompleted(object arg) {
            // When bcomUserRemoveDeviceListenerCompleted is null the outcome of the device listener removal is dropped, including any
            // error.
            if ((this.bcomUserRemoveDeviceListenerCompleted != null)) {
                // Unwraps the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is delivered to subscribers together with the error, the cancel flag
                // and the caller's token.
                this.bcomUserRemoveDeviceListenerCompleted(this, new bcomUserRemoveDeviceListenerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The authentication header is sent and read back as for every other operation here.
        /// BcomUserResyncDevicesReply is the expected response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BcomUserResyncDevicesReply")]
        public BcomUserResyncDevicesReply bcomUserResyncDevices(BcomUserResyncDevicesRequest BcomUserResyncDevicesRequest) {
            // The base class finds the SOAP description by this name; a mismatch with the method
            // name breaks the call.
            object[] results = this.Invoke("bcomUserResyncDevices", new object[] {
                        BcomUserResyncDevicesRequest});
            // Index 0 carries the typed reply of this single-result operation.
            return ((BcomUserResyncDevicesReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void bcomUserResyncDevicesAsync(BcomUserResyncDevicesRequest BcomUserResyncDevicesRequest) {
            this.bcomUserResyncDevicesAsync(BcomUserResyncDevicesRequest, null);
        }
        
        /// <summary>
        /// Same lazy-callback and queue pattern as the other asynchronous overloads.
        /// </summary>
        public void bcomUserResyncDevicesAsync(BcomUserResyncDevicesRequest BcomUserResyncDevicesRequest, object userState) {
            // Built once per instance and shared by later calls.
            if ((this.bcomUserResyncDevicesOperationCompleted == null)) {
                this.bcomUserResyncDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbcomUserResyncDevicesOperationCompleted);
            }
            // Control returns to the caller right after this; the reply is handled on the captured
            // context.
            this.InvokeAsync("bcomUserResyncDevices", new object[] {
                        BcomUserResyncDevicesRequest}, this.bcomUserResyncDevicesOperationCompleted, userState);
        }
        
        private void OnbcomUserResyncDevicesOperationCompleted(object arg) {
            // When bcomUserResyncDevicesCompleted is null the resync outcome and any error are discarded.
            if ((this.bcomUserResyncDevicesCompleted != null)) {
                // Casts the base completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply, error, cancel flag and token are handed on together in the
                // operation's own args.
                this.bcomUserResyncDevicesCompleted(this, new bcomUserResyncDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding and InOut authentication header as the other operations. The response
        /// element ComConnectionDeflectReply becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionDeflectReply")]
        public ComConnectionDeflectReply comConnectionDeflect(ComConnectionDeflectRequest ComConnectionDeflectRequest) {
            // Blocks for the round trip and throws on a fault, so the caller sees a failed request
            // as an exception rather than a reply.
            object[] results = this.Invoke("comConnectionDeflect", new object[] {
                        ComConnectionDeflectRequest});
            // One return value gives a one-element array, and this reads its typed entry.
            return ((ComConnectionDeflectReply)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void comConnectionDeflectAsync(ComConnectionDeflectRequest ComConnectionDeflectRequest) {
            this.comConnectionDeflectAsync(ComConnectionDeflectRequest, null);
        }
        
        /// <summary>
        /// Queues the request and returns at once; the outcome arrives only through
        /// comConnectionDeflectCompleted.
        /// </summary>
        public void comConnectionDeflectAsync(ComConnectionDeflectRequest ComConnectionDeflectRequest, object userState) {
            // The callback is created lazily and kept for reuse.
            if ((this.comConnectionDeflectOperationCompleted == null)) {
                this.comConnectionDeflectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionDeflectOperationCompleted);
            }
            // Passes the single request, the shared callback and the caller's token to the base
            // class.
            this.InvokeAsync("comConnectionDeflect", new object[] {
                        ComConnectionDeflectRequest}, this.comConnectionDeflectOperationCompleted, userState);
        }
        
        private void OncomConnectionDeflectOperationCompleted(object arg) {
            // When comConnectionDeflectCompleted is null a failed deflect goes unnoticed by the caller.
            if ((this.comConnectionDeflectCompleted != null)) {
                // Casts the completion argument posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState comes back here, so one handler serving several pending
                // requests can tell them apart.
                this.comConnectionDeflectCompleted(this, new comConnectionDeflectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding and header are the same as for comConnectionDeflect. Only the operation name
        /// and the request and reply types differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionDeflectURIReply")]
        public ComConnectionDeflectURIReply comConnectionDeflectURI(ComConnectionDeflectURIRequest ComConnectionDeflectURIRequest) {
            // The name string "comConnectionDeflectURI" must stay equal to the method name for the
            // metadata lookup to succeed.
            object[] results = this.Invoke("comConnectionDeflectURI", new object[] {
                        ComConnectionDeflectURIRequest});
            // Reads the typed reply from the only result slot.
            return ((ComConnectionDeflectURIReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void comConnectionDeflectURIAsync(ComConnectionDeflectURIRequest ComConnectionDeflectURIRequest) {
            this.comConnectionDeflectURIAsync(ComConnectionDeflectURIRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form of comConnectionDeflectURI. A non-null userState should not collide
        /// with another pending call's token.
        /// </summary>
        public void comConnectionDeflectURIAsync(ComConnectionDeflectURIRequest ComConnectionDeflectURIRequest, object userState) {
            // The delegate is built once per instance.
            if ((this.comConnectionDeflectURIOperationCompleted == null)) {
                this.comConnectionDeflectURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionDeflectURIOperationCompleted);
            }
            // Queues the call on the captured context.
            this.InvokeAsync("comConnectionDeflectURI", new object[] {
                        ComConnectionDeflectURIRequest}, this.comConnectionDeflectURIOperationCompleted, userState);
        }
        
        private void OncomConnectionDeflectURIOperationCompleted(object arg) {
            // When comConnectionDeflectURICompleted is null the result of the URI deflect is dropped.
            if ((this.comConnectionDeflectURICompleted != null)) {
                // Unwraps the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repacks them into the URI-specific event args, with the error and cancel flag
                // intact.
                this.comConnectionDeflectURICompleted(this, new comConnectionDeflectURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding and InOut authentication header as the other operations.
        /// ComConnectionDropReply is the expected response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionDropReply")]
        public ComConnectionDropReply comConnectionDrop(ComConnectionDropRequest ComConnectionDropRequest) {
            // Throws on transport errors and SOAP faults; it returns only once a reply has been
            // parsed.
            object[] results = this.Invoke("comConnectionDrop", new object[] {
                        ComConnectionDropRequest});
            // Index 0 is the deserialized ComConnectionDropReply.
            return ((ComConnectionDropReply)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on.
        /// </summary>
        public void comConnectionDropAsync(ComConnectionDropRequest ComConnectionDropRequest) {
            this.comConnectionDropAsync(ComConnectionDropRequest, null);
        }
        
        /// <summary>
        /// Trace with userState 7: InvokeAsync records 7, the handler receives it in the completion
        /// args, and the subscriber of comConnectionDropCompleted reads 7 back from UserState.
        /// </summary>
        public void comConnectionDropAsync(ComConnectionDropRequest ComConnectionDropRequest, object userState) {
            // The callback is created on first use only.
            if ((this.comConnectionDropOperationCompleted == null)) {
                this.comConnectionDropOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionDropOperationCompleted);
            }
            // The single request object is the only element of the parameter array.
            this.InvokeAsync("comConnectionDrop", new object[] {
                        ComConnectionDropRequest}, this.comConnectionDropOperationCompleted, userState);
        }
        
        private void OncomConnectionDropOperationCompleted(object arg) {
            // When comConnectionDropCompleted is null a failed drop is not reported anywhere.
            if ((this.comConnectionDropCompleted != null)) {
                // Casts the completion argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancel flag travel with the result, so subscribers can check
                // whether the call succeeded.
                this.comConnectionDropCompleted(this, new comConnectionDropCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding and InOut authentication header as the other operations. The response
        /// element ComConnectionGetCommunicationReply becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionGetCommunicationReply")]
        public ComConnectionGetCommunicationReply comConnectionGetCommunication(ComConnectionGetCommunicationRequest ComConnectionGetCommunicationRequest) {
            // Blocks until the communication reply or an exception arrives.
            object[] results = this.Invoke("comConnectionGetCommunication", new object[] {
                        ComConnectionGetCommunicationRequest});
            // The single result slot holds the typed reply.
            return ((ComConnectionGetCommunicationReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void comConnectionGetCommunicationAsync(ComConnectionGetCommunicationRequest ComConnectionGetCommunicationRequest) {
            this.comConnectionGetCommunicationAsync(ComConnectionGetCommunicationRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form; it returns before the request completes.
        /// </summary>
        public void comConnectionGetCommunicationAsync(ComConnectionGetCommunicationRequest ComConnectionGetCommunicationRequest, object userState) {
            // The callback is cached after its first creation.
            if ((this.comConnectionGetCommunicationOperationCompleted == null)) {
                this.comConnectionGetCommunicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionGetCommunicationOperationCompleted);
            }
            // Queues the request with the cached callback.
            this.InvokeAsync("comConnectionGetCommunication", new object[] {
                        ComConnectionGetCommunicationRequest}, this.comConnectionGetCommunicationOperationCompleted, userState);
        }
        
        private void OncomConnectionGetCommunicationOperationCompleted(object arg) {
            // When comConnectionGetCommunicationCompleted is null the communication reply is discarded.
            if ((this.comConnectionGetCommunicationCompleted != null)) {
                // Unwraps the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes every completion field on unchanged in the operation's own args.
                this.comConnectionGetCommunicationCompleted(this, new comConnectionGetCommunicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the header attribute comes first, unlike on the neighbouring operations, but the
        /// behaviour is identical: the authentication header goes out and is refreshed from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionGetEndpointReply")]
        public ComConnectionGetEndpointReply comConnectionGetEndpoint(ComConnectionGetEndpointRequest ComConnectionGetEndpointRequest) {
            // The base class looks up this operation's metadata by the name string.
            object[] results = this.Invoke("comConnectionGetEndpoint", new object[] {
                        ComConnectionGetEndpointRequest});
            // Reads the one result as a ComConnectionGetEndpointReply.
            return ((ComConnectionGetEndpointReply)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void comConnectionGetEndpointAsync(ComConnectionGetEndpointRequest ComConnectionGetEndpointRequest) {
            this.comConnectionGetEndpointAsync(ComConnectionGetEndpointRequest, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then queues the call; the reply comes through
        /// comConnectionGetEndpointCompleted.
        /// </summary>
        public void comConnectionGetEndpointAsync(ComConnectionGetEndpointRequest ComConnectionGetEndpointRequest, object userState) {
            // One delegate per instance, reused by later calls.
            if ((this.comConnectionGetEndpointOperationCompleted == null)) {
                this.comConnectionGetEndpointOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionGetEndpointOperationCompleted);
            }
            // The caller's context is captured here for the completion.
            this.InvokeAsync("comConnectionGetEndpoint", new object[] {
                        ComConnectionGetEndpointRequest}, this.comConnectionGetEndpointOperationCompleted, userState);
        }
        
        private void OncomConnectionGetEndpointOperationCompleted(object arg) {
            // When comConnectionGetEndpointCompleted is null the endpoint reply and any error are discarded.
            if ((this.comConnectionGetEndpointCompleted != null)) {
                // Casts the completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancel flag and token into the typed args.
                this.comConnectionGetEndpointCompleted(this, new comConnectionGetEndpointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding and InOut authentication header as the other operations. The response
        /// element ComConnectionGetLogStringReply is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionGetLogStringReply")]
        public ComConnectionGetLogStringReply comConnectionGetLogString(ComConnectionGetLogStringRequest ComConnectionGetLogStringRequest) {
            // Blocks for the round trip and throws on a fault.
            object[] results = this.Invoke("comConnectionGetLogString", new object[] {
                        ComConnectionGetLogStringRequest});
            // Index 0 is the only result of this operation.
            return ((ComConnectionGetLogStringReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void comConnectionGetLogStringAsync(ComConnectionGetLogStringRequest ComConnectionGetLogStringRequest) {
            this.comConnectionGetLogStringAsync(ComConnectionGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form; a non-null userState should be unique among this instance's pending
        /// calls.
        /// </summary>
        public void comConnectionGetLogStringAsync(ComConnectionGetLogStringRequest ComConnectionGetLogStringRequest, object userState) {
            // The callback is created lazily.
            if ((this.comConnectionGetLogStringOperationCompleted == null)) {
                this.comConnectionGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionGetLogStringOperationCompleted);
            }
            // Queues the single request.
            this.InvokeAsync("comConnectionGetLogString", new object[] {
                        ComConnectionGetLogStringRequest}, this.comConnectionGetLogStringOperationCompleted, userState);
        }
        
        private void OncomConnectionGetLogStringOperationCompleted(object arg) {
            // When comConnectionGetLogStringCompleted is null the log string reply is discarded.
            if ((this.comConnectionGetLogStringCompleted != null)) {
                // Unwraps the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outcome to subscribers with the error and the cancel flag intact.
                this.comConnectionGetLogStringCompleted(this, new comConnectionGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The authentication header is sent and refreshed as for the other operations.
        /// ComConnectionGetStateReply is the expected response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionGetStateReply")]
        public ComConnectionGetStateReply comConnectionGetState(ComConnectionGetStateRequest ComConnectionGetStateRequest) {
            // Blocks until the state reply or an exception arrives.
            object[] results = this.Invoke("comConnectionGetState", new object[] {
                        ComConnectionGetStateRequest});
            // Reads the typed state reply from index 0.
            return ((ComConnectionGetStateReply)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void comConnectionGetStateAsync(ComConnectionGetStateRequest ComConnectionGetStateRequest) {
            this.comConnectionGetStateAsync(ComConnectionGetStateRequest, null);
        }
        
        /// <summary>
        /// Queues the state query and returns; the result arrives through
        /// comConnectionGetStateCompleted.
        /// </summary>
        public void comConnectionGetStateAsync(ComConnectionGetStateRequest ComConnectionGetStateRequest, object userState) {
            // The delegate is built once and reused.
            if ((this.comConnectionGetStateOperationCompleted == null)) {
                this.comConnectionGetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionGetStateOperationCompleted);
            }
            // The single request goes out with the cached callback and the caller's token.
            this.InvokeAsync("comConnectionGetState", new object[] {
                        ComConnectionGetStateRequest}, this.comConnectionGetStateOperationCompleted, userState);
        }
        
        private void OncomConnectionGetStateOperationCompleted(object arg) {
            // When comConnectionGetStateCompleted is null the state reply and any error are discarded.
            if ((this.comConnectionGetStateCompleted != null)) {
                // Casts the completion argument posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repacks all completion fields into the state-specific args.
                this.comConnectionGetStateCompleted(this, new comConnectionGetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the one operation here without the SoapHeader attribute, so the authentication
        /// header member is neither sent with this request nor refreshed from its response. The
        /// binding is otherwise the same. The response element ComConnectionIsMyConnectionReply
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComConnectionIsMyConnectionReply")]
        public ComConnectionIsMyConnectionReply comConnectionIsMyConnection(ComConnectionIsMyConnectionRequest ComConnectionIsMyConnectionRequest) {
            // The name string must match the method name for the base class to find the SOAP
            // metadata.
            object[] results = this.Invoke("comConnectionIsMyConnection", new object[] {
                        ComConnectionIsMyConnectionRequest});
            // Index 0 holds the single typed reply.
            return ((ComConnectionIsMyConnectionReply)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous entry point for comConnectionIsMyConnection without a caller token.
        /// </summary>
        public void comConnectionIsMyConnectionAsync(ComConnectionIsMyConnectionRequest ComConnectionIsMyConnectionRequest) {
            // Forwards a null userState to the overload that takes one.
            this.comConnectionIsMyConnectionAsync(ComConnectionIsMyConnectionRequest, null);
        }
    }
}

/*
 * Client calls for the BComApi service's session and communication operations, each offered as a
 * blocking method and, for most, as a pair of event-based asynchronous overloads. A blocking
 * method passes its single request object to Invoke under the operation's name and casts the first
 * result slot to the reply type. An asynchronous overload creates one SendOrPostCallback per
 * operation on first use and hands it, the request and the caller's userState to InvokeAsync. When
 * the call ends, the matching On...OperationCompleted method wraps the outcome in
 * operation-specific event args and raises that operation's Completed event. Every operation here
 * sends the SoapHeaderAuthenticationValue header and reads it back, so a header value the server
 * returns is written into that member and travels with later calls.
 */
namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Returns at once without waiting for the server; the outcome arrives later through
        /// comConnectionIsMyConnectionCompleted. userState comes back unchanged as that event's
        /// UserState, so a handler can match replies to calls when several are in flight.
        /// </summary>
        public void comConnectionIsMyConnectionAsync(ComConnectionIsMyConnectionRequest ComConnectionIsMyConnectionRequest, object userState) {
            // The completion delegate is built on the first asynchronous call and reused by every
            // later one, so it is allocated at most once per client instance.
            if ((this.comConnectionIsMyConnectionOperationCompleted == null)) {
                this.comConnectionIsMyConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomConnectionIsMyConnectionOperationCompleted);
            }
            // The string must equal the name of this operation's attributed method, because
            // InvokeAsync uses it to find how to serialize the call; the one-element array fills
            // the single wrapped parameter.
            this.InvokeAsync("comConnectionIsMyConnection", new object[] {
                        ComConnectionIsMyConnectionRequest}, this.comConnectionIsMyConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the request finishes, through the synchronization context
        /// captured when the call began (for example a UI thread), and it turns the generic
        /// completion data into the typed event.
        /// </summary>
        private void OncomConnectionIsMyConnectionOperationCompleted(object arg) {
            // With no subscriber nothing is raised and the outcome, including any Error, is
            // discarded, so the handler must be attached before the call can complete.
            if ((this.comConnectionIsMyConnectionCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback state, which is
                // why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through untouched, and the sender
                // is this client instance.
                this.comConnectionIsMyConnectionCompleted(this, new comConnectionIsMyConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The InOut header binding writes the SoapHeaderAuthenticationValue member into the
        /// request and reads the server's header back into it; document/literal wrapped style puts
        /// the request inside an element named after the method, in the stated namespace, with an
        /// empty SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionCreateVoiceCommunicationReply")]
        public ComSessionCreateVoiceCommunicationReply comSessionCreateVoiceCommunication(ComSessionCreateVoiceCommunicationRequest ComSessionCreateVoiceCommunicationRequest) {
            // Blocks the calling thread until the reply arrives; a SOAP fault from the server is
            // thrown as a SoapException, so no reply is returned in that case.
            object[] results = this.Invoke("comSessionCreateVoiceCommunication", new object[] {
                        ComSessionCreateVoiceCommunicationRequest});
            // Slot 0 holds the return value because the operation has no out parameters; a null
            // slot casts to null, so callers should check the reply before use.
            return ((ComSessionCreateVoiceCommunicationReply)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell this call apart from other overlapping
        /// calls by UserState.
        /// </summary>
        public void comSessionCreateVoiceCommunicationAsync(ComSessionCreateVoiceCommunicationRequest ComSessionCreateVoiceCommunicationRequest) {
            this.comSessionCreateVoiceCommunicationAsync(ComSessionCreateVoiceCommunicationRequest, null);
        }
        
        /// <summary>
        /// Queues the create-voice-communication request and returns; its reply or error is
        /// delivered later through comSessionCreateVoiceCommunicationCompleted.
        /// </summary>
        public void comSessionCreateVoiceCommunicationAsync(ComSessionCreateVoiceCommunicationRequest ComSessionCreateVoiceCommunicationRequest, object userState) {
            // Lazily built once; all later asynchronous calls of this operation share the same
            // delegate.
            if ((this.comSessionCreateVoiceCommunicationOperationCompleted == null)) {
                this.comSessionCreateVoiceCommunicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionCreateVoiceCommunicationOperationCompleted);
            }
            // The operation name here and in the blocking method must stay identical, since both
            // calls locate this operation's SOAP mapping by that string.
            this.InvokeAsync("comSessionCreateVoiceCommunication", new object[] {
                        ComSessionCreateVoiceCommunicationRequest}, this.comSessionCreateVoiceCommunicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context once the create-voice-communication call
        /// ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OncomSessionCreateVoiceCommunicationOperationCompleted(object arg) {
            // If nothing subscribes, any failure of the call is silently lost.
            if ((this.comSessionCreateVoiceCommunicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array; the typed reply sits in its first
                // element.
                this.comSessionCreateVoiceCommunicationCompleted(this, new comSessionCreateVoiceCommunicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped document/literal binding as the other operations; the reply is
        /// read from an element named ComSessionGetAttachedDataReply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionGetAttachedDataReply")]
        public ComSessionGetAttachedDataReply comSessionGetAttachedData(ComSessionGetAttachedDataRequest ComSessionGetAttachedDataRequest) {
            // Synchronous round trip; the thread waits until the server answers or the call
            // throws.
            object[] results = this.Invoke("comSessionGetAttachedData", new object[] {
                        ComSessionGetAttachedDataRequest});
            // The typed reply is the first and only result slot; a null slot yields null.
            return ((ComSessionGetAttachedDataReply)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that forwards with a null userState.
        /// </summary>
        public void comSessionGetAttachedDataAsync(ComSessionGetAttachedDataRequest ComSessionGetAttachedDataRequest) {
            this.comSessionGetAttachedDataAsync(ComSessionGetAttachedDataRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form of comSessionGetAttachedData; results come back through
        /// comSessionGetAttachedDataCompleted with the given userState.
        /// </summary>
        public void comSessionGetAttachedDataAsync(ComSessionGetAttachedDataRequest ComSessionGetAttachedDataRequest, object userState) {
            // The callback is created on first need and kept in a field so repeated calls do not
            // allocate new delegates.
            if ((this.comSessionGetAttachedDataOperationCompleted == null)) {
                this.comSessionGetAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionGetAttachedDataOperationCompleted);
            }
            // The request travels as the only element of the parameter array, matching the
            // method's single wrapped parameter.
            this.InvokeAsync("comSessionGetAttachedData", new object[] {
                        ComSessionGetAttachedDataRequest}, this.comSessionGetAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic completion callback to the typed comSessionGetAttachedDataCompleted
        /// event.
        /// </summary>
        private void OncomSessionGetAttachedDataOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.comSessionGetAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded as received, so the handler must check them
                // before reading the result.
                this.comSessionGetAttachedDataCompleted(this, new comSessionGetAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array attributes make the reply a ComSessionGetCommunicationsReply element holding
        /// one communicationref child per string; IsNullable=false means items are not written as
        /// nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("communicationref", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ComSessionGetCommunicationsReply")]
        public string[] comSessionGetCommunications(ComSessionGetCommunicationsRequest ComSessionGetCommunicationsRequest) {
            // Waits for the server; its reply is deserialized straight into a string array.
            object[] results = this.Invoke("comSessionGetCommunications", new object[] {
                        ComSessionGetCommunicationsRequest});
            // The cast yields the array of communication references, or null when the slot is
            // null; an empty array and null are both possible outcomes for callers to handle.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void comSessionGetCommunicationsAsync(ComSessionGetCommunicationsRequest ComSessionGetCommunicationsRequest) {
            this.comSessionGetCommunicationsAsync(ComSessionGetCommunicationsRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form of comSessionGetCommunications; the string array arrives in
        /// comSessionGetCommunicationsCompleted.
        /// </summary>
        public void comSessionGetCommunicationsAsync(ComSessionGetCommunicationsRequest ComSessionGetCommunicationsRequest, object userState) {
            // Created once and reused for later calls of this operation.
            if ((this.comSessionGetCommunicationsOperationCompleted == null)) {
                this.comSessionGetCommunicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionGetCommunicationsOperationCompleted);
            }
            // Uses the same operation name as the blocking method so both share one serialization
            // mapping.
            this.InvokeAsync("comSessionGetCommunications", new object[] {
                        ComSessionGetCommunicationsRequest}, this.comSessionGetCommunicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured synchronization context when the get-communications call
        /// finishes.
        /// </summary>
        private void OncomSessionGetCommunicationsOperationCompleted(object arg) {
            // Without a subscriber the result and any error are dropped.
            if ((this.comSessionGetCommunicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the raw results; the string array is in their first slot.
                this.comSessionGetCommunicationsCompleted(this, new comSessionGetCommunicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element ComSessionGetKeysOfAttachedDataReply holds one keys element per
        /// returned string; items are plain elements, not nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("keys", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ComSessionGetKeysOfAttachedDataReply")]
        public string[] comSessionGetKeysOfAttachedData(ComSessionGetKeysOfAttachedDataRequest ComSessionGetKeysOfAttachedDataRequest) {
            // Blocks until the list of keys is returned or a SOAP fault is thrown.
            object[] results = this.Invoke("comSessionGetKeysOfAttachedData", new object[] {
                        ComSessionGetKeysOfAttachedDataRequest});
            // Returns the keys array as deserialized; a null slot produces null rather than an
            // exception.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void comSessionGetKeysOfAttachedDataAsync(ComSessionGetKeysOfAttachedDataRequest ComSessionGetKeysOfAttachedDataRequest) {
            this.comSessionGetKeysOfAttachedDataAsync(ComSessionGetKeysOfAttachedDataRequest, null);
        }
        
        /// <summary>
        /// Starts the key lookup asynchronously; the keys array is delivered through
        /// comSessionGetKeysOfAttachedDataCompleted.
        /// </summary>
        public void comSessionGetKeysOfAttachedDataAsync(ComSessionGetKeysOfAttachedDataRequest ComSessionGetKeysOfAttachedDataRequest, object userState) {
            // The delegate is built only on the first asynchronous call.
            if ((this.comSessionGetKeysOfAttachedDataOperationCompleted == null)) {
                this.comSessionGetKeysOfAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionGetKeysOfAttachedDataOperationCompleted);
            }
            // The name string ties this call to the attributed comSessionGetKeysOfAttachedData
            // method.
            this.InvokeAsync("comSessionGetKeysOfAttachedData", new object[] {
                        ComSessionGetKeysOfAttachedDataRequest}, this.comSessionGetKeysOfAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the key lookup, run through the synchronization context captured
        /// at the start.
        /// </summary>
        private void OncomSessionGetKeysOfAttachedDataOperationCompleted(object arg) {
            // No handler means no notification and no visible error.
            if ((this.comSessionGetKeysOfAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are forwarded unchanged to the typed event args.
                this.comSessionGetKeysOfAttachedDataCompleted(this, new comSessionGetKeysOfAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP attributes are listed in a different order here than on most other operations;
        /// attribute order has no effect on the binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionGetLogStringReply")]
        public ComSessionGetLogStringReply comSessionGetLogString(ComSessionGetLogStringRequest ComSessionGetLogStringRequest) {
            // Synchronous call that returns only after the server answers.
            object[] results = this.Invoke("comSessionGetLogString", new object[] {
                        ComSessionGetLogStringRequest});
            // Slot 0 carries the log-string reply; a null slot casts to null.
            return ((ComSessionGetLogStringReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void comSessionGetLogStringAsync(ComSessionGetLogStringRequest ComSessionGetLogStringRequest) {
            this.comSessionGetLogStringAsync(ComSessionGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Queues the log-string request and returns; the reply comes through
        /// comSessionGetLogStringCompleted.
        /// </summary>
        public void comSessionGetLogStringAsync(ComSessionGetLogStringRequest ComSessionGetLogStringRequest, object userState) {
            // Built once per client instance and shared by later calls.
            if ((this.comSessionGetLogStringOperationCompleted == null)) {
                this.comSessionGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionGetLogStringOperationCompleted);
            }
            // The request is wrapped in a one-element array matching the single parameter.
            this.InvokeAsync("comSessionGetLogString", new object[] {
                        ComSessionGetLogStringRequest}, this.comSessionGetLogStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into the typed comSessionGetLogStringCompleted
        /// event.
        /// </summary>
        private void OncomSessionGetLogStringOperationCompleted(object arg) {
            // Nothing happens if the event has no subscribers.
            if ((this.comSessionGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this client instance.
                this.comSessionGetLogStringCompleted(this, new comSessionGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is read from the ComSessionGetPermanentReply element under the shared header
        /// and document/literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionGetPermanentReply")]
        public ComSessionGetPermanentReply comSessionGetPermanent(ComSessionGetPermanentRequest ComSessionGetPermanentRequest) {
            // The thread waits here for the server's reply.
            object[] results = this.Invoke("comSessionGetPermanent", new object[] {
                        ComSessionGetPermanentRequest});
            // The first result slot is cast to the reply type; a null slot gives null.
            return ((ComSessionGetPermanentReply)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the asynchronous call.
        /// </summary>
        public void comSessionGetPermanentAsync(ComSessionGetPermanentRequest ComSessionGetPermanentRequest) {
            this.comSessionGetPermanentAsync(ComSessionGetPermanentRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form of comSessionGetPermanent; the reply arrives through
        /// comSessionGetPermanentCompleted.
        /// </summary>
        public void comSessionGetPermanentAsync(ComSessionGetPermanentRequest ComSessionGetPermanentRequest, object userState) {
            // Created on first use, then reused.
            if ((this.comSessionGetPermanentOperationCompleted == null)) {
                this.comSessionGetPermanentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionGetPermanentOperationCompleted);
            }
            // The operation name must match the attributed blocking method for the call to
            // serialize correctly.
            this.InvokeAsync("comSessionGetPermanent", new object[] {
                        ComSessionGetPermanentRequest}, this.comSessionGetPermanentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once the get-permanent call finishes, through the context captured when it
        /// started.
        /// </summary>
        private void OncomSessionGetPermanentOperationCompleted(object arg) {
            // Without a handler the outcome, including any error, is discarded.
            if ((this.comSessionGetPermanentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results and status through; the reply is the first result.
                this.comSessionGetPermanentCompleted(this, new comSessionGetPermanentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header member is sent with the release request and overwritten from the server's
        /// reply header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionReleaseReply")]
        public ComSessionReleaseReply comSessionRelease(ComSessionReleaseRequest ComSessionReleaseRequest) {
            // Blocks until the release is acknowledged or a SOAP fault is thrown.
            object[] results = this.Invoke("comSessionRelease", new object[] {
                        ComSessionReleaseRequest});
            // Slot 0 is the release reply; a null slot yields null.
            return ((ComSessionReleaseReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void comSessionReleaseAsync(ComSessionReleaseRequest ComSessionReleaseRequest) {
            this.comSessionReleaseAsync(ComSessionReleaseRequest, null);
        }
        
        /// <summary>
        /// Sends the release request asynchronously; completion is reported through
        /// comSessionReleaseCompleted.
        /// </summary>
        public void comSessionReleaseAsync(ComSessionReleaseRequest ComSessionReleaseRequest, object userState) {
            // The delegate is created once and reused for all later release calls.
            if ((this.comSessionReleaseOperationCompleted == null)) {
                this.comSessionReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionReleaseOperationCompleted);
            }
            // The request is packed as the only parameter of the named operation.
            this.InvokeAsync("comSessionRelease", new object[] {
                        ComSessionReleaseRequest}, this.comSessionReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises comSessionReleaseCompleted on the synchronization context captured when the call
        /// began.
        /// </summary>
        private void OncomSessionReleaseOperationCompleted(object arg) {
            // If nothing listens, a failed release produces no notification.
            if ((this.comSessionReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so the handler can tell whether the release
                // reached the server.
                this.comSessionReleaseCompleted(this, new comSessionReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding is identical to the other operations even though the attributes appear in
        /// swapped order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionRemoveAttachedDataReply")]
        public ComSessionRemoveAttachedDataReply comSessionRemoveAttachedData(ComSessionRemoveAttachedDataRequest ComSessionRemoveAttachedDataRequest) {
            // Synchronous removal call; returns once the server replies.
            object[] results = this.Invoke("comSessionRemoveAttachedData", new object[] {
                        ComSessionRemoveAttachedDataRequest});
            // Reply cast from the single result slot; null passes through as null.
            return ((ComSessionRemoveAttachedDataReply)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void comSessionRemoveAttachedDataAsync(ComSessionRemoveAttachedDataRequest ComSessionRemoveAttachedDataRequest) {
            this.comSessionRemoveAttachedDataAsync(ComSessionRemoveAttachedDataRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form of comSessionRemoveAttachedData; the outcome arrives via
        /// comSessionRemoveAttachedDataCompleted.
        /// </summary>
        public void comSessionRemoveAttachedDataAsync(ComSessionRemoveAttachedDataRequest ComSessionRemoveAttachedDataRequest, object userState) {
            // Built on the first asynchronous call only.
            if ((this.comSessionRemoveAttachedDataOperationCompleted == null)) {
                this.comSessionRemoveAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionRemoveAttachedDataOperationCompleted);
            }
            // Operation name and request array follow the same layout as the blocking method.
            this.InvokeAsync("comSessionRemoveAttachedData", new object[] {
                        ComSessionRemoveAttachedDataRequest}, this.comSessionRemoveAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the remove call, run through the captured synchronization context.
        /// </summary>
        private void OncomSessionRemoveAttachedDataOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.comSessionRemoveAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args are built from the unchanged completion values.
                this.comSessionRemoveAttachedDataCompleted(this, new comSessionRemoveAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is ComSessionSetAttachedDataReply, under the same header and wrapped
        /// binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionSetAttachedDataReply")]
        public ComSessionSetAttachedDataReply comSessionSetAttachedData(ComSessionSetAttachedDataRequest ComSessionSetAttachedDataRequest) {
            // Blocks until the server confirms the set or throws a SOAP fault.
            object[] results = this.Invoke("comSessionSetAttachedData", new object[] {
                        ComSessionSetAttachedDataRequest});
            // Returns the first result as the set reply; a null slot gives null.
            return ((ComSessionSetAttachedDataReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void comSessionSetAttachedDataAsync(ComSessionSetAttachedDataRequest ComSessionSetAttachedDataRequest) {
            this.comSessionSetAttachedDataAsync(ComSessionSetAttachedDataRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form of comSessionSetAttachedData; its result comes via
        /// comSessionSetAttachedDataCompleted.
        /// </summary>
        public void comSessionSetAttachedDataAsync(ComSessionSetAttachedDataRequest ComSessionSetAttachedDataRequest, object userState) {
            // Lazily created and shared by later calls.
            if ((this.comSessionSetAttachedDataOperationCompleted == null)) {
                this.comSessionSetAttachedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionSetAttachedDataOperationCompleted);
            }
            // The name must stay in step with the attributed method name.
            this.InvokeAsync("comSessionSetAttachedData", new object[] {
                        ComSessionSetAttachedDataRequest}, this.comSessionSetAttachedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the set call finishes, through the context captured at its start.
        /// </summary>
        private void OncomSessionSetAttachedDataOperationCompleted(object arg) {
            // No subscriber means the result and any error go unseen.
            if ((this.comSessionSetAttachedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and userState unchanged.
                this.comSessionSetAttachedDataCompleted(this, new comSessionSetAttachedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order differs from neighbouring operations; the binding is the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ComSessionSetPermanentReply")]
        public ComSessionSetPermanentReply comSessionSetPermanent(ComSessionSetPermanentRequest ComSessionSetPermanentRequest) {
            // Waits for the server to answer the set-permanent request.
            object[] results = this.Invoke("comSessionSetPermanent", new object[] {
                        ComSessionSetPermanentRequest});
            // Casts slot 0 to the reply type; null stays null.
            return ((ComSessionSetPermanentReply)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void comSessionSetPermanentAsync(ComSessionSetPermanentRequest ComSessionSetPermanentRequest) {
            this.comSessionSetPermanentAsync(ComSessionSetPermanentRequest, null);
        }
        
        /// <summary>
        /// Starts the set-permanent call without blocking; completion arrives via
        /// comSessionSetPermanentCompleted.
        /// </summary>
        public void comSessionSetPermanentAsync(ComSessionSetPermanentRequest ComSessionSetPermanentRequest, object userState) {
            // Created only once per client instance.
            if ((this.comSessionSetPermanentOperationCompleted == null)) {
                this.comSessionSetPermanentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncomSessionSetPermanentOperationCompleted);
            }
            // The request goes as the single wrapped parameter.
            this.InvokeAsync("comSessionSetPermanent", new object[] {
                        ComSessionSetPermanentRequest}, this.comSessionSetPermanentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into comSessionSetPermanentCompleted.
        /// </summary>
        private void OncomSessionSetPermanentOperationCompleted(object arg) {
            // Nothing is raised without a handler.
            if ((this.comSessionSetPermanentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this client as sender and the unchanged completion values.
                this.comSessionSetPermanentCompleted(this, new comSessionSetPermanentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding with the authentication header sent and read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationClearPreferredDeviceReply")]
        public CommunicationClearPreferredDeviceReply communicationClearPreferredDevice(CommunicationClearPreferredDeviceRequest CommunicationClearPreferredDeviceRequest) {
            // Blocks until the clear request is answered.
            object[] results = this.Invoke("communicationClearPreferredDevice", new object[] {
                        CommunicationClearPreferredDeviceRequest});
            // The reply is the first result slot; null yields null.
            return ((CommunicationClearPreferredDeviceReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void communicationClearPreferredDeviceAsync(CommunicationClearPreferredDeviceRequest CommunicationClearPreferredDeviceRequest) {
            this.communicationClearPreferredDeviceAsync(CommunicationClearPreferredDeviceRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form of communicationClearPreferredDevice; the reply arrives through
        /// communicationClearPreferredDeviceCompleted.
        /// </summary>
        public void communicationClearPreferredDeviceAsync(CommunicationClearPreferredDeviceRequest CommunicationClearPreferredDeviceRequest, object userState) {
            // The delegate is built on first use and kept for later calls.
            if ((this.communicationClearPreferredDeviceOperationCompleted == null)) {
                this.communicationClearPreferredDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationClearPreferredDeviceOperationCompleted);
            }
            // The operation name matches the attributed blocking method.
            this.InvokeAsync("communicationClearPreferredDevice", new object[] {
                        CommunicationClearPreferredDeviceRequest}, this.communicationClearPreferredDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context when the clear call ends.
        /// </summary>
        private void OncommunicationClearPreferredDeviceOperationCompleted(object arg) {
            // Without a subscriber the result is discarded.
            if ((this.communicationClearPreferredDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion values are forwarded as received.
                this.communicationClearPreferredDeviceCompleted(this, new communicationClearPreferredDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is read from the CommunicationConferenceReply element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationConferenceReply")]
        public CommunicationConferenceReply communicationConference(CommunicationConferenceRequest CommunicationConferenceRequest) {
            // Synchronous conference request; the thread waits for the reply.
            object[] results = this.Invoke("communicationConference", new object[] {
                        CommunicationConferenceRequest});
            // Slot 0 holds the conference reply; a null slot gives null.
            return ((CommunicationConferenceReply)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void communicationConferenceAsync(CommunicationConferenceRequest CommunicationConferenceRequest) {
            this.communicationConferenceAsync(CommunicationConferenceRequest, null);
        }
        
        /// <summary>
        /// Starts the conference request asynchronously; its outcome arrives via
        /// communicationConferenceCompleted.
        /// </summary>
        public void communicationConferenceAsync(CommunicationConferenceRequest CommunicationConferenceRequest, object userState) {
            // Created once and reused.
            if ((this.communicationConferenceOperationCompleted == null)) {
                this.communicationConferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationConferenceOperationCompleted);
            }
            // The request is passed as the one wrapped parameter.
            this.InvokeAsync("communicationConference", new object[] {
                        CommunicationConferenceRequest}, this.communicationConferenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion of the conference call to its typed event.
        /// </summary>
        private void OncommunicationConferenceOperationCompleted(object arg) {
            // No handler, no notification.
            if ((this.communicationConferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through for the handler to check.
                this.communicationConferenceCompleted(this, new communicationConferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations, with the attributes in swapped order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationConnectReply")]
        public CommunicationConnectReply communicationConnect(CommunicationConnectRequest CommunicationConnectRequest) {
            // Blocks until the connect request is answered or a SOAP fault is thrown.
            object[] results = this.Invoke("communicationConnect", new object[] {
                        CommunicationConnectRequest});
            // The first result slot is the connect reply; null stays null.
            return ((CommunicationConnectReply)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void communicationConnectAsync(CommunicationConnectRequest CommunicationConnectRequest) {
            this.communicationConnectAsync(CommunicationConnectRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form of communicationConnect; the reply arrives through
        /// communicationConnectCompleted.
        /// </summary>
        public void communicationConnectAsync(CommunicationConnectRequest CommunicationConnectRequest, object userState) {
            // The delegate is built once per client instance.
            if ((this.communicationConnectOperationCompleted == null)) {
                this.communicationConnectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationConnectOperationCompleted);
            }
            // The operation name ties this call to the attributed communicationConnect method.
            this.InvokeAsync("communicationConnect", new object[] {
                        CommunicationConnectRequest}, this.communicationConnectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured synchronization context when the connect call finishes.
        /// </summary>
        private void OncommunicationConnectOperationCompleted(object arg) {
            // A missing handler means the result and any error are dropped.
            if ((this.communicationConnectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and status; the typed reply is the first result.
                this.communicationConnectCompleted(this, new communicationConnectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

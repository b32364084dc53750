namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        #region Methods

        /// <summary>
        /// Returns at once. The reply or error arrives only through
        /// communicationSetPreferredDeviceCompleted, so subscribe before calling.
        /// </summary>
        public void communicationSetPreferredDeviceAsync(CommunicationSetPreferredDeviceRequest CommunicationSetPreferredDeviceRequest, object userState) {
            // The callback delegate is built on first use and then reused by every later call of
            // this operation.
            if ((this.communicationSetPreferredDeviceOperationCompleted == null)) {
                this.communicationSetPreferredDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationSetPreferredDeviceOperationCompleted);
            }
            // A non-null userState must differ from that of every call still pending on this
            // client. It is also the key CancelAsync uses to find the call.
            this.InvokeAsync("communicationSetPreferredDevice", new object[] {
                        CommunicationSetPreferredDeviceRequest}, this.communicationSetPreferredDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this back to the context that started the call, so handlers can touch
        /// UI state there.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OncommunicationSetPreferredDeviceOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including a server fault or transport
            // error.
            if ((this.communicationSetPreferredDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.communicationSetPreferredDeviceCompleted(this, new communicationSetPreferredDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Blocking call. The InOut header sends SoapHeaderAuthenticationValue with the request and
        /// replaces it with the header in the reply, so set it before the first call and expect it
        /// to change after each one.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CommunicationSetPreferredDeviceURIReply")]
        public CommunicationSetPreferredDeviceURIReply communicationSetPreferredDeviceURI(CommunicationSetPreferredDeviceURIRequest CommunicationSetPreferredDeviceURIRequest) {
            // Invoke finds this method's SOAP attributes by this name string, so the string must
            // stay equal to the method name. Faults and transport errors are thrown from here.
            object[] results = this.Invoke("communicationSetPreferredDeviceURI", new object[] {
                        CommunicationSetPreferredDeviceURIRequest});
            // Wrapped style yields a single return value, so the reply is always element zero.
            return ((CommunicationSetPreferredDeviceURIReply)(results[0]));
        }
        
        public void communicationSetPreferredDeviceURIAsync(CommunicationSetPreferredDeviceURIRequest CommunicationSetPreferredDeviceURIRequest) {
            this.communicationSetPreferredDeviceURIAsync(CommunicationSetPreferredDeviceURIRequest, null);
        }
        
        public void communicationSetPreferredDeviceURIAsync(CommunicationSetPreferredDeviceURIRequest CommunicationSetPreferredDeviceURIRequest, object userState) {
            // Created lazily and cached; overlapping calls of this operation share one callback.
            if ((this.communicationSetPreferredDeviceURIOperationCompleted == null)) {
                this.communicationSetPreferredDeviceURIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncommunicationSetPreferredDeviceURIOperationCompleted);
            }
            // Does not block; the results come back through the handler below.
            this.InvokeAsync("communicationSetPreferredDeviceURI", new object[] {
                        CommunicationSetPreferredDeviceURIRequest}, this.communicationSetPreferredDeviceURIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion arguments into the typed event args of this operation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OncommunicationSetPreferredDeviceURIOperationCompleted(object arg) {
            // Skipped silently when nobody subscribed, so a failed call made without a handler
            // goes unseen.
            if ((this.communicationSetPreferredDeviceURICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.communicationSetPreferredDeviceURICompleted(this, new communicationSetPreferredDeviceURICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Carries the authentication header both ways like every operation here; the header field
        /// must be filled before this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceEndpointCreateComSessionReply")]
        public DeviceEndpointCreateComSessionReply deviceEndpointCreateComSession(DeviceEndpointCreateComSessionRequest DeviceEndpointCreateComSessionRequest) {
            // The request travels as the one wrapped parameter. The name string has to match this
            // method.
            object[] results = this.Invoke("deviceEndpointCreateComSession", new object[] {
                        DeviceEndpointCreateComSessionRequest});
            // Invoke throws before this cast on a fault, so element zero is the deserialized
            // reply.
            return ((DeviceEndpointCreateComSessionReply)(results[0]));
        }
        
        public void deviceEndpointCreateComSessionAsync(DeviceEndpointCreateComSessionRequest DeviceEndpointCreateComSessionRequest) {
            this.deviceEndpointCreateComSessionAsync(DeviceEndpointCreateComSessionRequest, null);
        }
        
        /// <summary>
        /// Subscribe to deviceEndpointCreateComSessionCompleted first, or the reply for the created
        /// session is lost.
        /// </summary>
        public void deviceEndpointCreateComSessionAsync(DeviceEndpointCreateComSessionRequest DeviceEndpointCreateComSessionRequest, object userState) {
            if ((this.deviceEndpointCreateComSessionOperationCompleted == null)) {
                this.deviceEndpointCreateComSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointCreateComSessionOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointCreateComSession", new object[] {
                        DeviceEndpointCreateComSessionRequest}, this.deviceEndpointCreateComSessionOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointCreateComSessionOperationCompleted(object arg) {
            // Result, error, cancellation flag and userState are passed on unchanged.
            if ((this.deviceEndpointCreateComSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointCreateComSessionCompleted(this, new deviceEndpointCreateComSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// The request object becomes the body of a wrapped element named after the operation, in
        /// literal encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceEndpointGetBComDeviceReply")]
        public DeviceEndpointGetBComDeviceReply deviceEndpointGetBComDevice(DeviceEndpointGetBComDeviceRequest DeviceEndpointGetBComDeviceRequest) {
            // This string selects the SOAP metadata for the call and must not drift from the
            // method name.
            object[] results = this.Invoke("deviceEndpointGetBComDevice", new object[] {
                        DeviceEndpointGetBComDeviceRequest});
            return ((DeviceEndpointGetBComDeviceReply)(results[0]));
        }
        
        public void deviceEndpointGetBComDeviceAsync(DeviceEndpointGetBComDeviceRequest DeviceEndpointGetBComDeviceRequest) {
            this.deviceEndpointGetBComDeviceAsync(DeviceEndpointGetBComDeviceRequest, null);
        }
        
        /// <summary>
        /// userState tells overlapping calls apart in the completed handler. A value still pending
        /// is rejected.
        /// </summary>
        public void deviceEndpointGetBComDeviceAsync(DeviceEndpointGetBComDeviceRequest DeviceEndpointGetBComDeviceRequest, object userState) {
            if ((this.deviceEndpointGetBComDeviceOperationCompleted == null)) {
                this.deviceEndpointGetBComDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointGetBComDeviceOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointGetBComDevice", new object[] {
                        DeviceEndpointGetBComDeviceRequest}, this.deviceEndpointGetBComDeviceOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointGetBComDeviceOperationCompleted(object arg) {
            // Raised on the starting context; does nothing unless
            // deviceEndpointGetBComDeviceCompleted has a subscriber.
            if ((this.deviceEndpointGetBComDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointGetBComDeviceCompleted(this, new deviceEndpointGetBComDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other operations, the reply has no wrapper object. Each sessionref child of
        /// DeviceEndpointGetComSessionsReply becomes one string, and IsNullable=false means no item
        /// is written as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DeviceEndpointGetComSessionsReply")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("sessionref", IsNullable=false)]
        public string[] deviceEndpointGetComSessions(DeviceEndpointGetComSessionsRequest DeviceEndpointGetComSessionsRequest) {
            object[] results = this.Invoke("deviceEndpointGetComSessions", new object[] {
                        DeviceEndpointGetComSessionsRequest});
            // Cast straight to string[] to match the XmlArray return mapping above.
            return ((string[])(results[0]));
        }
        
        public void deviceEndpointGetComSessionsAsync(DeviceEndpointGetComSessionsRequest DeviceEndpointGetComSessionsRequest) {
            this.deviceEndpointGetComSessionsAsync(DeviceEndpointGetComSessionsRequest, null);
        }
        
        /// <summary>
        /// Outstanding calls are tracked by userState, so give each concurrent call its own
        /// non-null object or none.
        /// </summary>
        public void deviceEndpointGetComSessionsAsync(DeviceEndpointGetComSessionsRequest DeviceEndpointGetComSessionsRequest, object userState) {
            if ((this.deviceEndpointGetComSessionsOperationCompleted == null)) {
                this.deviceEndpointGetComSessionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointGetComSessionsOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointGetComSessions", new object[] {
                        DeviceEndpointGetComSessionsRequest}, this.deviceEndpointGetComSessionsOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointGetComSessionsOperationCompleted(object arg) {
            // Errors reach callers only through this event; without a subscriber they vanish.
            if ((this.deviceEndpointGetComSessionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointGetComSessionsCompleted(this, new deviceEndpointGetComSessionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Same InOut header contract: SoapHeaderAuthenticationValue is sent, then overwritten from
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceEndpointGetEndpointAddressReply")]
        public DeviceEndpointGetEndpointAddressReply deviceEndpointGetEndpointAddress(DeviceEndpointGetEndpointAddressRequest DeviceEndpointGetEndpointAddressRequest) {
            // The method name string and the C# method name must stay identical for the metadata
            // lookup.
            object[] results = this.Invoke("deviceEndpointGetEndpointAddress", new object[] {
                        DeviceEndpointGetEndpointAddressRequest});
            return ((DeviceEndpointGetEndpointAddressReply)(results[0]));
        }
        
        public void deviceEndpointGetEndpointAddressAsync(DeviceEndpointGetEndpointAddressRequest DeviceEndpointGetEndpointAddressRequest) {
            this.deviceEndpointGetEndpointAddressAsync(DeviceEndpointGetEndpointAddressRequest, null);
        }
        
        /// <summary>
        /// The callback field is shared by all pending calls of this operation; it is created only
        /// once.
        /// </summary>
        public void deviceEndpointGetEndpointAddressAsync(DeviceEndpointGetEndpointAddressRequest DeviceEndpointGetEndpointAddressRequest, object userState) {
            if ((this.deviceEndpointGetEndpointAddressOperationCompleted == null)) {
                this.deviceEndpointGetEndpointAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointGetEndpointAddressOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointGetEndpointAddress", new object[] {
                        DeviceEndpointGetEndpointAddressRequest}, this.deviceEndpointGetEndpointAddressOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointGetEndpointAddressOperationCompleted(object arg) {
            // The cast holds because InvokeAsync always completes with InvokeCompletedEventArgs.
            if ((this.deviceEndpointGetEndpointAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointGetEndpointAddressCompleted(this, new deviceEndpointGetEndpointAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Blocking round trip that updates the authentication header from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceEndpointGetLogStringReply")]
        public DeviceEndpointGetLogStringReply deviceEndpointGetLogString(DeviceEndpointGetLogStringRequest DeviceEndpointGetLogStringRequest) {
            // Renaming this method without changing the string breaks the call at run time.
            object[] results = this.Invoke("deviceEndpointGetLogString", new object[] {
                        DeviceEndpointGetLogStringRequest});
            return ((DeviceEndpointGetLogStringReply)(results[0]));
        }
        
        public void deviceEndpointGetLogStringAsync(DeviceEndpointGetLogStringRequest DeviceEndpointGetLogStringRequest) {
            this.deviceEndpointGetLogStringAsync(DeviceEndpointGetLogStringRequest, null);
        }
        
        /// <summary>
        /// Completion is delivered on the caller's synchronization context, not on the network
        /// thread.
        /// </summary>
        public void deviceEndpointGetLogStringAsync(DeviceEndpointGetLogStringRequest DeviceEndpointGetLogStringRequest, object userState) {
            if ((this.deviceEndpointGetLogStringOperationCompleted == null)) {
                this.deviceEndpointGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointGetLogStringOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointGetLogString", new object[] {
                        DeviceEndpointGetLogStringRequest}, this.deviceEndpointGetLogStringOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointGetLogStringOperationCompleted(object arg) {
            // No subscriber means the reply is discarded.
            if ((this.deviceEndpointGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointGetLogStringCompleted(this, new deviceEndpointGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// The lower-case first letter keeps this separate from object.GetType. The header is sent
        /// and refreshed like every other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceEndpointGetTypeReply")]
        public DeviceEndpointGetTypeReply deviceEndpointGetType(DeviceEndpointGetTypeRequest DeviceEndpointGetTypeRequest) {
            // The wrapped request element is named from this string, so it must match the service
            // operation.
            object[] results = this.Invoke("deviceEndpointGetType", new object[] {
                        DeviceEndpointGetTypeRequest});
            return ((DeviceEndpointGetTypeReply)(results[0]));
        }
        
        public void deviceEndpointGetTypeAsync(DeviceEndpointGetTypeRequest DeviceEndpointGetTypeRequest) {
            this.deviceEndpointGetTypeAsync(DeviceEndpointGetTypeRequest, null);
        }
        
        /// <summary>
        /// Results arrive only through deviceEndpointGetTypeCompleted; the call itself returns
        /// nothing.
        /// </summary>
        public void deviceEndpointGetTypeAsync(DeviceEndpointGetTypeRequest DeviceEndpointGetTypeRequest, object userState) {
            if ((this.deviceEndpointGetTypeOperationCompleted == null)) {
                this.deviceEndpointGetTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeviceEndpointGetTypeOperationCompleted);
            }
            this.InvokeAsync("deviceEndpointGetType", new object[] {
                        DeviceEndpointGetTypeRequest}, this.deviceEndpointGetTypeOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OndeviceEndpointGetTypeOperationCompleted(object arg) {
            // userState is handed back untouched so the caller can match this reply to its
            // request.
            if ((this.deviceEndpointGetTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deviceEndpointGetTypeCompleted(this, new deviceEndpointGetTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Reply is the single wrapped EndpointAddressGetDataReply element; the authentication
        /// header flows both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EndpointAddressGetDataReply")]
        public EndpointAddressGetDataReply endpointAddressGetData(EndpointAddressGetDataRequest EndpointAddressGetDataRequest) {
            // The name string locates this method's SOAP attributes and must equal the method
            // name.
            object[] results = this.Invoke("endpointAddressGetData", new object[] {
                        EndpointAddressGetDataRequest});
            return ((EndpointAddressGetDataReply)(results[0]));
        }
        
        public void endpointAddressGetDataAsync(EndpointAddressGetDataRequest EndpointAddressGetDataRequest) {
            this.endpointAddressGetDataAsync(EndpointAddressGetDataRequest, null);
        }
        
        /// <summary>
        /// A non-null userState must be unique among pending calls of this client.
        /// </summary>
        public void endpointAddressGetDataAsync(EndpointAddressGetDataRequest EndpointAddressGetDataRequest, object userState) {
            if ((this.endpointAddressGetDataOperationCompleted == null)) {
                this.endpointAddressGetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendpointAddressGetDataOperationCompleted);
            }
            this.InvokeAsync("endpointAddressGetData", new object[] {
                        EndpointAddressGetDataRequest}, this.endpointAddressGetDataOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnendpointAddressGetDataOperationCompleted(object arg) {
            // Dropped when unsubscribed, including cancellation and failure outcomes.
            if ((this.endpointAddressGetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endpointAddressGetDataCompleted(this, new endpointAddressGetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// The authentication header must be valid before the call and may be replaced afterwards.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EndpointAddressGetLogStringReply")]
        public EndpointAddressGetLogStringReply endpointAddressGetLogString(EndpointAddressGetLogStringRequest EndpointAddressGetLogStringRequest) {
            // Faults surface as exceptions here; no partial reply is returned.
            object[] results = this.Invoke("endpointAddressGetLogString", new object[] {
                        EndpointAddressGetLogStringRequest});
            return ((EndpointAddressGetLogStringReply)(results[0]));
        }
        
        public void endpointAddressGetLogStringAsync(EndpointAddressGetLogStringRequest EndpointAddressGetLogStringRequest) {
            this.endpointAddressGetLogStringAsync(EndpointAddressGetLogStringRequest, null);
        }
        
        /// <summary>
        /// The delegate is cached after the first call, so later calls allocate no new callback.
        /// </summary>
        public void endpointAddressGetLogStringAsync(EndpointAddressGetLogStringRequest EndpointAddressGetLogStringRequest, object userState) {
            if ((this.endpointAddressGetLogStringOperationCompleted == null)) {
                this.endpointAddressGetLogStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendpointAddressGetLogStringOperationCompleted);
            }
            this.InvokeAsync("endpointAddressGetLogString", new object[] {
                        EndpointAddressGetLogStringRequest}, this.endpointAddressGetLogStringOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OnendpointAddressGetLogStringOperationCompleted(object arg) {
            // Raised only if endpointAddressGetLogStringCompleted has handlers.
            if ((this.endpointAddressGetLogStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endpointAddressGetLogStringCompleted(this, new endpointAddressGetLogStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// The InOut header means the server can hand back a new authentication value on every
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBComDelegateReply")]
        public GetBComDelegateReply getBComDelegate(GetBComDelegateRequest GetBComDelegateRequest) {
            // The string must track the method name; the lookup is by name, not by attribute.
            object[] results = this.Invoke("getBComDelegate", new object[] {
                        GetBComDelegateRequest});
            return ((GetBComDelegateReply)(results[0]));
        }
        
        public void getBComDelegateAsync(GetBComDelegateRequest GetBComDelegateRequest) {
            this.getBComDelegateAsync(GetBComDelegateRequest, null);
        }
        
        /// <summary>
        /// Subscribe to getBComDelegateCompleted before starting, or the reply cannot be read.
        /// </summary>
        public void getBComDelegateAsync(GetBComDelegateRequest GetBComDelegateRequest, object userState) {
            if ((this.getBComDelegateOperationCompleted == null)) {
                this.getBComDelegateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBComDelegateOperationCompleted);
            }
            this.InvokeAsync("getBComDelegate", new object[] {
                        GetBComDelegateRequest}, this.getBComDelegateOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OngetBComDelegateOperationCompleted(object arg) {
            // Passes on error and cancellation as well as results, so handlers must check both
            // before using the reply.
            if ((this.getBComDelegateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBComDelegateCompleted(this, new getBComDelegateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Sent with the shared authentication header, which the reply then overwrites.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPerformanceInfoReply")]
        public GetPerformanceInfoReply getPerformanceInfo(GetPerformanceInfoRequest GetPerformanceInfoRequest) {
            // A single wrapped reply element comes back and lands at index zero.
            object[] results = this.Invoke("getPerformanceInfo", new object[] {
                        GetPerformanceInfoRequest});
            return ((GetPerformanceInfoReply)(results[0]));
        }
        
        public void getPerformanceInfoAsync(GetPerformanceInfoRequest GetPerformanceInfoRequest) {
            this.getPerformanceInfoAsync(GetPerformanceInfoRequest, null);
        }
        
        /// <summary>
        /// Overlapping calls need distinct userState objects so CancelAsync and handlers can tell
        /// them apart.
        /// </summary>
        public void getPerformanceInfoAsync(GetPerformanceInfoRequest GetPerformanceInfoRequest, object userState) {
            if ((this.getPerformanceInfoOperationCompleted == null)) {
                this.getPerformanceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPerformanceInfoOperationCompleted);
            }
            this.InvokeAsync("getPerformanceInfo", new object[] {
                        GetPerformanceInfoRequest}, this.getPerformanceInfoOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OngetPerformanceInfoOperationCompleted(object arg) {
            // Nothing happens here without a subscriber.
            if ((this.getPerformanceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPerformanceInfoCompleted(this, new getPerformanceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Full status query; the header contract matches the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusInfoReply")]
        public GetStatusInfoReply getStatusInfo(GetStatusInfoRequest GetStatusInfoRequest) {
            // Keep this string equal to the method name for the SOAP metadata lookup.
            object[] results = this.Invoke("getStatusInfo", new object[] {
                        GetStatusInfoRequest});
            return ((GetStatusInfoReply)(results[0]));
        }
        
        public void getStatusInfoAsync(GetStatusInfoRequest GetStatusInfoRequest) {
            this.getStatusInfoAsync(GetStatusInfoRequest, null);
        }
        
        /// <summary>
        /// Non-blocking; the reply arrives through getStatusInfoCompleted on the caller's context.
        /// </summary>
        public void getStatusInfoAsync(GetStatusInfoRequest GetStatusInfoRequest, object userState) {
            if ((this.getStatusInfoOperationCompleted == null)) {
                this.getStatusInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusInfoOperationCompleted);
            }
            this.InvokeAsync("getStatusInfo", new object[] {
                        GetStatusInfoRequest}, this.getStatusInfoOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OngetStatusInfoOperationCompleted(object arg) {
            // Error and cancellation travel in the event args rather than being thrown.
            if ((this.getStatusInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusInfoCompleted(this, new getStatusInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Separate operation from getStatusInfo with its own reply type; the header still flows
        /// both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusInfoShortReply")]
        public GetStatusInfoShortReply getStatusInfoShort(GetStatusInfoShortRequest GetStatusInfoShortRequest) {
            // The string names the remote operation and must match this method.
            object[] results = this.Invoke("getStatusInfoShort", new object[] {
                        GetStatusInfoShortRequest});
            return ((GetStatusInfoShortReply)(results[0]));
        }
        
        public void getStatusInfoShortAsync(GetStatusInfoShortRequest GetStatusInfoShortRequest) {
            this.getStatusInfoShortAsync(GetStatusInfoShortRequest, null);
        }
        
        /// <summary>
        /// The callback is created once and shared by all pending calls of this operation.
        /// </summary>
        public void getStatusInfoShortAsync(GetStatusInfoShortRequest GetStatusInfoShortRequest, object userState) {
            if ((this.getStatusInfoShortOperationCompleted == null)) {
                this.getStatusInfoShortOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusInfoShortOperationCompleted);
            }
            this.InvokeAsync("getStatusInfoShort", new object[] {
                        GetStatusInfoShortRequest}, this.getStatusInfoShortOperationCompleted, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void OngetStatusInfoShortOperationCompleted(object arg) {
            // With no subscriber the reply and any error are both lost.
            if ((this.getStatusInfoShortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusInfoShortCompleted(this, new getStatusInfoShortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion
    }
}

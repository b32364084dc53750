namespace Siemens.Galvevan.Services.BComApi.BComApiSvc {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BComApi_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationCreateMediaServerAttributeReply")]
        public VoiceCommunicationCreateMediaServerAttributeReply voiceCommunicationCreateMediaServerAttribute(VoiceCommunicationCreateMediaServerAttributeRequest VoiceCommunicationCreateMediaServerAttributeRequest) {
            // Invoke looks up this operation's SOAP settings by the method name string, so the
            // string must match the C# method name exactly. Because the parameter style is
            // Wrapped, that name also becomes the wrapper element sent in the request namespace,
            // so renaming the method changes what goes on the wire. Before sending, the header
            // held in the member named SoapHeaderAuthenticationValue is attached to the request.
            // Since its direction is InOut, a header that comes back in the reply is written into
            // that same member. Every later call on this instance, sync or async, therefore sends
            // whatever the previous reply left there. A SOAP fault from the server is thrown here
            // as a SoapException, so the cast below is only reached for a successful reply.
            object[] results = this.Invoke("voiceCommunicationCreateMediaServerAttribute", new object[] {
                        VoiceCommunicationCreateMediaServerAttributeRequest});
            // Invoke returns the deserialized return value first, followed by any out parameters.
            // This operation has no out parameters, so the array has exactly one entry.
            return ((VoiceCommunicationCreateMediaServerAttributeReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationCreateMediaServerAttributeAsync(VoiceCommunicationCreateMediaServerAttributeRequest VoiceCommunicationCreateMediaServerAttributeRequest) {
            // This overload passes null as userState, and the protocol maps every null to one
            // shared internal token. A second call through this overload, made while the first is
            // still pending, is rejected with an ArgumentException instead of being queued. Use
            // the userState overload with a distinct object per call to run calls side by side.
            this.voiceCommunicationCreateMediaServerAttributeAsync(VoiceCommunicationCreateMediaServerAttributeRequest, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationCreateMediaServerAttributeAsync(VoiceCommunicationCreateMediaServerAttributeRequest VoiceCommunicationCreateMediaServerAttributeRequest, object userState) {
            // The callback delegate is created on the first async call and kept in the field.
            // Later calls for this operation reuse that one instance, and the completion handler
            // stays bound to this client object.
            if ((this.voiceCommunicationCreateMediaServerAttributeOperationCompleted == null)) {
                this.voiceCommunicationCreateMediaServerAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationCreateMediaServerAttributeOperationCompleted);
            }
            // InvokeAsync returns as soon as the request is started, and the reply comes back
            // later through the cached callback. Pending calls are tracked by userState, so each
            // outstanding call needs its own object, and a duplicate is refused at this point. The
            // same object is what CancelAsync takes to cancel this particular call. It also comes
            // back unchanged in the completed event, where it is the only way to tell overlapping
            // calls apart.
            this.InvokeAsync("voiceCommunicationCreateMediaServerAttribute", new object[] {
                        VoiceCommunicationCreateMediaServerAttributeRequest}, this.voiceCommunicationCreateMediaServerAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per async call. It runs on the synchronization context that was current
        /// when InvokeAsync was called, not on a network thread. In a UI application it therefore
        /// arrives on the UI thread, and a handler can update controls without marshalling.
        /// </summary>
        private void OnvoiceCommunicationCreateMediaServerAttributeOperationCompleted(object arg) {
            // If no handler is attached when the reply arrives, the outcome is dropped, including
            // any error or cancellation, and nothing is thrown anywhere. Attach the handler before
            // starting the call, because a reply that lands first is not replayed to a handler
            // added later.
            if ((this.voiceCommunicationCreateMediaServerAttributeCompleted != null)) {
                // The protocol hands its own InvokeCompletedEventArgs to this callback. The cast
                // holds for every call started through the async methods above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set or Cancelled is true, Results does not hold a reply and should not be
                // read as one.
                this.voiceCommunicationCreateMediaServerAttributeCompleted(this, new voiceCommunicationCreateMediaServerAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationGetAttributeReply")]
        public VoiceCommunicationGetAttributeReply voiceCommunicationGetAttribute(VoiceCommunicationGetAttributeRequest VoiceCommunicationGetAttributeRequest) {
            // Works like the create call above. The header in SoapHeaderAuthenticationValue is
            // sent with the request and replaced from the reply, and a fault is thrown as a
            // SoapException before the cast.
            object[] results = this.Invoke("voiceCommunicationGetAttribute", new object[] {
                        VoiceCommunicationGetAttributeRequest});
            return ((VoiceCommunicationGetAttributeReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttributeAsync(VoiceCommunicationGetAttributeRequest VoiceCommunicationGetAttributeRequest) {
            this.voiceCommunicationGetAttributeAsync(VoiceCommunicationGetAttributeRequest, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttributeAsync(VoiceCommunicationGetAttributeRequest VoiceCommunicationGetAttributeRequest, object userState) {
            if ((this.voiceCommunicationGetAttributeOperationCompleted == null)) {
                this.voiceCommunicationGetAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationGetAttributeOperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationGetAttribute", new object[] {
                        VoiceCommunicationGetAttributeRequest}, this.voiceCommunicationGetAttributeOperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationGetAttributeOperationCompleted(object arg) {
            if ((this.voiceCommunicationGetAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationGetAttributeCompleted(this, new voiceCommunicationGetAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationGetAttribute_1_0_54Reply")]
        public VoiceCommunicationGetAttribute_1_0_54Reply voiceCommunicationGetAttribute_1_0_54(VoiceCommunicationGetAttribute_1_0_54Request VoiceCommunicationGetAttribute_1_0_54Request) {
            // This is an operation separate from voiceCommunicationGetAttribute, with its own
            // request and reply types. The suffix is part of the operation name and of the wrapper
            // element on the wire, so the server only handles this request as this form. It never
            // falls back to another form, and a server that lacks this operation returns a fault.
            object[] results = this.Invoke("voiceCommunicationGetAttribute_1_0_54", new object[] {
                        VoiceCommunicationGetAttribute_1_0_54Request});
            return ((VoiceCommunicationGetAttribute_1_0_54Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_54Async(VoiceCommunicationGetAttribute_1_0_54Request VoiceCommunicationGetAttribute_1_0_54Request) {
            this.voiceCommunicationGetAttribute_1_0_54Async(VoiceCommunicationGetAttribute_1_0_54Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_54Async(VoiceCommunicationGetAttribute_1_0_54Request VoiceCommunicationGetAttribute_1_0_54Request, object userState) {
            if ((this.voiceCommunicationGetAttribute_1_0_54OperationCompleted == null)) {
                this.voiceCommunicationGetAttribute_1_0_54OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationGetAttribute_1_0_54OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationGetAttribute_1_0_54", new object[] {
                        VoiceCommunicationGetAttribute_1_0_54Request}, this.voiceCommunicationGetAttribute_1_0_54OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationGetAttribute_1_0_54OperationCompleted(object arg) {
            if ((this.voiceCommunicationGetAttribute_1_0_54Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationGetAttribute_1_0_54Completed(this, new voiceCommunicationGetAttribute_1_0_54CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationGetAttribute_1_0_56Reply")]
        public VoiceCommunicationGetAttribute_1_0_56Reply voiceCommunicationGetAttribute_1_0_56(VoiceCommunicationGetAttribute_1_0_56Request VoiceCommunicationGetAttribute_1_0_56Request) {
            // This is its own operation and type pair, distinct from the other GetAttribute forms.
            // The request is routed by the suffixed name, so a reply type from another form cannot
            // be cast here.
            object[] results = this.Invoke("voiceCommunicationGetAttribute_1_0_56", new object[] {
                        VoiceCommunicationGetAttribute_1_0_56Request});
            return ((VoiceCommunicationGetAttribute_1_0_56Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_56Async(VoiceCommunicationGetAttribute_1_0_56Request VoiceCommunicationGetAttribute_1_0_56Request) {
            this.voiceCommunicationGetAttribute_1_0_56Async(VoiceCommunicationGetAttribute_1_0_56Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_56Async(VoiceCommunicationGetAttribute_1_0_56Request VoiceCommunicationGetAttribute_1_0_56Request, object userState) {
            if ((this.voiceCommunicationGetAttribute_1_0_56OperationCompleted == null)) {
                this.voiceCommunicationGetAttribute_1_0_56OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationGetAttribute_1_0_56OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationGetAttribute_1_0_56", new object[] {
                        VoiceCommunicationGetAttribute_1_0_56Request}, this.voiceCommunicationGetAttribute_1_0_56OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationGetAttribute_1_0_56OperationCompleted(object arg) {
            if ((this.voiceCommunicationGetAttribute_1_0_56Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationGetAttribute_1_0_56Completed(this, new voiceCommunicationGetAttribute_1_0_56CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationGetAttribute_1_0_60Reply")]
        public VoiceCommunicationGetAttribute_1_0_60Reply voiceCommunicationGetAttribute_1_0_60(VoiceCommunicationGetAttribute_1_0_60Request VoiceCommunicationGetAttribute_1_0_60Request) {
            // This is its own operation and type pair, distinct from the other GetAttribute forms.
            // The suffixed name has to match the operation the server exposes, or Invoke throws a
            // SoapException.
            object[] results = this.Invoke("voiceCommunicationGetAttribute_1_0_60", new object[] {
                        VoiceCommunicationGetAttribute_1_0_60Request});
            return ((VoiceCommunicationGetAttribute_1_0_60Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_60Async(VoiceCommunicationGetAttribute_1_0_60Request VoiceCommunicationGetAttribute_1_0_60Request) {
            this.voiceCommunicationGetAttribute_1_0_60Async(VoiceCommunicationGetAttribute_1_0_60Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationGetAttribute_1_0_60Async(VoiceCommunicationGetAttribute_1_0_60Request VoiceCommunicationGetAttribute_1_0_60Request, object userState) {
            if ((this.voiceCommunicationGetAttribute_1_0_60OperationCompleted == null)) {
                this.voiceCommunicationGetAttribute_1_0_60OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationGetAttribute_1_0_60OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationGetAttribute_1_0_60", new object[] {
                        VoiceCommunicationGetAttribute_1_0_60Request}, this.voiceCommunicationGetAttribute_1_0_60OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationGetAttribute_1_0_60OperationCompleted(object arg) {
            if ((this.voiceCommunicationGetAttribute_1_0_60Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationGetAttribute_1_0_60Completed(this, new voiceCommunicationGetAttribute_1_0_60CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationGetServicesPermittedReply")]
        public VoiceCommunicationGetServicesPermittedReply voiceCommunicationGetServicesPermitted(VoiceCommunicationGetServicesPermittedRequest VoiceCommunicationGetServicesPermittedRequest) {
            // The header sent here is whatever the last reply on this instance left in
            // SoapHeaderAuthenticationValue. If another call has replaced it, the next request
            // carries the replaced value.
            object[] results = this.Invoke("voiceCommunicationGetServicesPermitted", new object[] {
                        VoiceCommunicationGetServicesPermittedRequest});
            return ((VoiceCommunicationGetServicesPermittedReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationGetServicesPermittedAsync(VoiceCommunicationGetServicesPermittedRequest VoiceCommunicationGetServicesPermittedRequest) {
            this.voiceCommunicationGetServicesPermittedAsync(VoiceCommunicationGetServicesPermittedRequest, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationGetServicesPermittedAsync(VoiceCommunicationGetServicesPermittedRequest VoiceCommunicationGetServicesPermittedRequest, object userState) {
            if ((this.voiceCommunicationGetServicesPermittedOperationCompleted == null)) {
                this.voiceCommunicationGetServicesPermittedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationGetServicesPermittedOperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationGetServicesPermitted", new object[] {
                        VoiceCommunicationGetServicesPermittedRequest}, this.voiceCommunicationGetServicesPermittedOperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationGetServicesPermittedOperationCompleted(object arg) {
            if ((this.voiceCommunicationGetServicesPermittedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationGetServicesPermittedCompleted(this, new voiceCommunicationGetServicesPermittedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationSetAttributeReply")]
        public VoiceCommunicationSetAttributeReply voiceCommunicationSetAttribute(VoiceCommunicationSetAttributeRequest VoiceCommunicationSetAttributeRequest) {
            // This is the form without a suffix, and its request and reply types differ from every
            // suffixed SetAttribute form. A request object built for one form cannot be passed to
            // another.
            object[] results = this.Invoke("voiceCommunicationSetAttribute", new object[] {
                        VoiceCommunicationSetAttributeRequest});
            return ((VoiceCommunicationSetAttributeReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttributeAsync(VoiceCommunicationSetAttributeRequest VoiceCommunicationSetAttributeRequest) {
            this.voiceCommunicationSetAttributeAsync(VoiceCommunicationSetAttributeRequest, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttributeAsync(VoiceCommunicationSetAttributeRequest VoiceCommunicationSetAttributeRequest, object userState) {
            if ((this.voiceCommunicationSetAttributeOperationCompleted == null)) {
                this.voiceCommunicationSetAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationSetAttributeOperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationSetAttribute", new object[] {
                        VoiceCommunicationSetAttributeRequest}, this.voiceCommunicationSetAttributeOperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationSetAttributeOperationCompleted(object arg) {
            if ((this.voiceCommunicationSetAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationSetAttributeCompleted(this, new voiceCommunicationSetAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationSetAttribute_1_0_54Reply")]
        public VoiceCommunicationSetAttribute_1_0_54Reply voiceCommunicationSetAttribute_1_0_54(VoiceCommunicationSetAttribute_1_0_54Request VoiceCommunicationSetAttribute_1_0_54Request) {
            // This is a separate operation from voiceCommunicationSetAttribute. The suffix is part
            // of the wrapper element name the server routes on, so the server handles this request
            // only as this form.
            object[] results = this.Invoke("voiceCommunicationSetAttribute_1_0_54", new object[] {
                        VoiceCommunicationSetAttribute_1_0_54Request});
            return ((VoiceCommunicationSetAttribute_1_0_54Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_54Async(VoiceCommunicationSetAttribute_1_0_54Request VoiceCommunicationSetAttribute_1_0_54Request) {
            this.voiceCommunicationSetAttribute_1_0_54Async(VoiceCommunicationSetAttribute_1_0_54Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_54Async(VoiceCommunicationSetAttribute_1_0_54Request VoiceCommunicationSetAttribute_1_0_54Request, object userState) {
            if ((this.voiceCommunicationSetAttribute_1_0_54OperationCompleted == null)) {
                this.voiceCommunicationSetAttribute_1_0_54OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationSetAttribute_1_0_54OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationSetAttribute_1_0_54", new object[] {
                        VoiceCommunicationSetAttribute_1_0_54Request}, this.voiceCommunicationSetAttribute_1_0_54OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationSetAttribute_1_0_54OperationCompleted(object arg) {
            if ((this.voiceCommunicationSetAttribute_1_0_54Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationSetAttribute_1_0_54Completed(this, new voiceCommunicationSetAttribute_1_0_54CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationSetAttribute_1_0_56Reply")]
        public VoiceCommunicationSetAttribute_1_0_56Reply voiceCommunicationSetAttribute_1_0_56(VoiceCommunicationSetAttribute_1_0_56Request VoiceCommunicationSetAttribute_1_0_56Request) {
            // This is its own operation and type pair, distinct from the other SetAttribute forms.
            // Keep the string, the method name and the reply element name in step when changing
            // any of them.
            object[] results = this.Invoke("voiceCommunicationSetAttribute_1_0_56", new object[] {
                        VoiceCommunicationSetAttribute_1_0_56Request});
            return ((VoiceCommunicationSetAttribute_1_0_56Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_56Async(VoiceCommunicationSetAttribute_1_0_56Request VoiceCommunicationSetAttribute_1_0_56Request) {
            this.voiceCommunicationSetAttribute_1_0_56Async(VoiceCommunicationSetAttribute_1_0_56Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_56Async(VoiceCommunicationSetAttribute_1_0_56Request VoiceCommunicationSetAttribute_1_0_56Request, object userState) {
            if ((this.voiceCommunicationSetAttribute_1_0_56OperationCompleted == null)) {
                this.voiceCommunicationSetAttribute_1_0_56OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationSetAttribute_1_0_56OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationSetAttribute_1_0_56", new object[] {
                        VoiceCommunicationSetAttribute_1_0_56Request}, this.voiceCommunicationSetAttribute_1_0_56OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationSetAttribute_1_0_56OperationCompleted(object arg) {
            if ((this.voiceCommunicationSetAttribute_1_0_56Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationSetAttribute_1_0_56Completed(this, new voiceCommunicationSetAttribute_1_0_56CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationSetAttribute_1_0_60Reply")]
        public VoiceCommunicationSetAttribute_1_0_60Reply voiceCommunicationSetAttribute_1_0_60(VoiceCommunicationSetAttribute_1_0_60Request VoiceCommunicationSetAttribute_1_0_60Request) {
            // This is its own operation and type pair, distinct from the other SetAttribute forms.
            // A fault for an operation the server does not expose is thrown here as a
            // SoapException.
            object[] results = this.Invoke("voiceCommunicationSetAttribute_1_0_60", new object[] {
                        VoiceCommunicationSetAttribute_1_0_60Request});
            return ((VoiceCommunicationSetAttribute_1_0_60Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_60Async(VoiceCommunicationSetAttribute_1_0_60Request VoiceCommunicationSetAttribute_1_0_60Request) {
            this.voiceCommunicationSetAttribute_1_0_60Async(VoiceCommunicationSetAttribute_1_0_60Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_60Async(VoiceCommunicationSetAttribute_1_0_60Request VoiceCommunicationSetAttribute_1_0_60Request, object userState) {
            if ((this.voiceCommunicationSetAttribute_1_0_60OperationCompleted == null)) {
                this.voiceCommunicationSetAttribute_1_0_60OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationSetAttribute_1_0_60OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationSetAttribute_1_0_60", new object[] {
                        VoiceCommunicationSetAttribute_1_0_60Request}, this.voiceCommunicationSetAttribute_1_0_60OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationSetAttribute_1_0_60OperationCompleted(object arg) {
            if ((this.voiceCommunicationSetAttribute_1_0_60Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationSetAttribute_1_0_60Completed(this, new voiceCommunicationSetAttribute_1_0_60CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationSetAttribute_1_0_62Reply")]
        public VoiceCommunicationSetAttribute_1_0_62Reply voiceCommunicationSetAttribute_1_0_62(VoiceCommunicationSetAttribute_1_0_62Request VoiceCommunicationSetAttribute_1_0_62Request) {
            // This is its own operation and type pair, and it has no GetAttribute counterpart
            // among these methods. Its reply is cast only to its own reply type.
            object[] results = this.Invoke("voiceCommunicationSetAttribute_1_0_62", new object[] {
                        VoiceCommunicationSetAttribute_1_0_62Request});
            return ((VoiceCommunicationSetAttribute_1_0_62Reply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_62Async(VoiceCommunicationSetAttribute_1_0_62Request VoiceCommunicationSetAttribute_1_0_62Request) {
            this.voiceCommunicationSetAttribute_1_0_62Async(VoiceCommunicationSetAttribute_1_0_62Request, null);
        }
        
        /// <remarks/>
        public void voiceCommunicationSetAttribute_1_0_62Async(VoiceCommunicationSetAttribute_1_0_62Request VoiceCommunicationSetAttribute_1_0_62Request, object userState) {
            if ((this.voiceCommunicationSetAttribute_1_0_62OperationCompleted == null)) {
                this.voiceCommunicationSetAttribute_1_0_62OperationCompleted = new System.Threading.SendOrPostCallback(this.OnvoiceCommunicationSetAttribute_1_0_62OperationCompleted);
            }
            this.InvokeAsync("voiceCommunicationSetAttribute_1_0_62", new object[] {
                        VoiceCommunicationSetAttribute_1_0_62Request}, this.voiceCommunicationSetAttribute_1_0_62OperationCompleted, userState);
        }
        
        private void OnvoiceCommunicationSetAttribute_1_0_62OperationCompleted(object arg) {
            if ((this.voiceCommunicationSetAttribute_1_0_62Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.voiceCommunicationSetAttribute_1_0_62Completed(this, new voiceCommunicationSetAttribute_1_0_62CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", ResponseNamespace="http://galvevan.siemens.com/bcom/bcomapisvc/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoiceCommunicationTransferReply")]
        public VoiceCommunicationTransferReply voiceCommunicationTransfer(VoiceCommunicationTransferRequest VoiceCommunicationTransferRequest) {
            // The transfer reply is cast from results[0] like the others. The header in
            // SoapHeaderAuthenticationValue is sent with the request and updated from the reply in
            // the same way.
            object[] results = this.Invoke("voiceCommunicationTransfer", new object[] {
                        VoiceCommunicationTransferRequest});
            return ((VoiceCommunicationTransferReply)(results[0]));
        }
        
        /// <remarks/>
        public void voiceCommunicationTransferAsync(VoiceCommunicationTransferRequest VoiceCommunicationTransferRequest) {
            // This passes null as userState, so the single-pending-call rule described for the
            // other null overloads applies here too. Pass a distinct state object through the
            // two-argument overload to keep overlapping transfers apart.
            this.voiceCommunicationTransferAsync(VoiceCommunicationTransferRequest, null);
        }
    }
}

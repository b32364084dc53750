// Client proxy of the tell-me-when web service, in the style of the generated proxies, with the operations and types its callers use.
namespace Siemens.Galvevan.Services.TellMeWhenWebService {
    
    /// <summary>
    /// Proxy for the tell-me-when SOAP binding. Each of the four operations has a blocking method,
    /// an Async method, a private completion adapter and a public event. All of them share one
    /// endpoint Url and one authentication header property.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TellMeWhenService_Binding", Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class TellMeWhenService_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callback for deleteObservationAsync. It is created on the first async call and reused
        /// after that, so one proxy instance builds this delegate only once.
        /// </summary>
        private System.Threading.SendOrPostCallback deleteObservationOperationCompleted;
        
        /// <summary>
        /// Callback for getObservationsAsync. It is created lazily and reused the same way as the
        /// delete callback.
        /// </summary>
        private System.Threading.SendOrPostCallback getObservationsOperationCompleted;
        
        /// <summary>
        /// Callback for modifyObservationAsync. It is created lazily on the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback modifyObservationOperationCompleted;
        
        /// <summary>
        /// Callback for setObservationAsync. It is created lazily on the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback setObservationOperationCompleted;
        
        /// <summary>
        /// The endpoint is read from the application settings, so it can change through
        /// configuration without a rebuild. Callers may still overwrite Url after construction and
        /// before a call.
        /// </summary>
        public TellMeWhenService_Service() {
            this.Url = global::Siemens.Galvevan.Services.Properties.Settings.Default.Siemens_Galvevan_Services_Service_TellMeWhenWebService_TellMeWhenService_Service;
        }
        
        /// <summary>
        /// Every operation below names this property in its SoapHeader attribute, so its value goes
        /// out as a header on each request. Because the direction is InOut, a header of the same
        /// type in the reply is written back here, so the value can change after any call.
        /// </summary>
        public SoapHeaderAuthentication SoapHeaderAuthenticationValue { get; set; }
        
        /// <summary>
        /// Raised by OndeleteObservationOperationCompleted when a deleteObservationAsync call ends,
        /// whether it succeeded, failed or was cancelled. Subscribe before starting the call, or
        /// the outcome is dropped.
        /// </summary>
        public event deleteObservationCompletedEventHandler deleteObservationCompleted;
        
        public event getObservationsCompletedEventHandler getObservationsCompleted;
        
        public event modifyObservationCompletedEventHandler modifyObservationCompleted;
        
        public event setObservationCompletedEventHandler setObservationCompleted;
        
        /// <summary>
        /// The call is document/literal and wrapped. The request is a single element in the tmw
        /// namespace holding the DeleteObservationReq, and the reply element DeleteObservationReply
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/tmw/generated/interf", ResponseNamespace="http://galvevan.siemens.com/tmw/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteObservationReply")]
        public DeleteObservationReply deleteObservation(DeleteObservationReq DeleteObservationReq) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport error.
            // It returns the deserialized values with the return value first.
            object[] results = this.Invoke("deleteObservation", new object[] {
                        DeleteObservationReq});
            // results[0] holds the return value, already deserialized as the type named by the
            // return's XmlElement attribute.
            return ((DeleteObservationReply)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking. The reply reaches the caller only through the
        /// deleteObservationCompleted event.
        /// </summary>
        public void deleteObservationAsync(DeleteObservationReq DeleteObservationReq) {
            // The check makes the delegate allocation happen once per instance. Later calls reuse
            // the cached field.
            if ((this.deleteObservationOperationCompleted == null)) {
                this.deleteObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteObservationOperationCompleted);
            }
            // The base class runs the cached callback when the call completes and passes it an
            // InvokeCompletedEventArgs. No user state is supplied.
            this.InvokeAsync("deleteObservation", new object[] {
                        DeleteObservationReq}, this.deleteObservationOperationCompleted, null);
        }
        
        /// <summary>
        /// Adapts the untyped base callback to the typed event. With no subscriber, the result and
        /// any error are discarded without notice.
        /// </summary>
        private void OndeleteObservationOperationCompleted(object arg) {
            if ((this.deleteObservationCompleted != null)) {
                // The cast holds because InvokeAsync always reports completion with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed call reaches the handler with Error set instead of as a thrown exception.
                this.deleteObservationCompleted(this, new deleteObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, the reply is an array. The element GetObservationsReply
        /// wraps repeated result elements, and each one becomes an ObservationData.
        /// IsNullable=false means items are never written as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/tmw/generated/interf", ResponseNamespace="http://galvevan.siemens.com/tmw/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("result", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetObservationsReply")]
        public ObservationData[] getObservations(GetObservationsReq GetObservationsReq) {
            // Blocks like the other synchronous calls. A fault surfaces here as an exception.
            object[] results = this.Invoke("getObservations", new object[] {
                        GetObservationsReq});
            // The first result is cast straight to the array type declared by the XmlArray
            // attributes on the return.
            return ((ObservationData[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant. The array arrives through getObservationsCompleted.
        /// </summary>
        public void getObservationsAsync(GetObservationsReq GetObservationsReq) {
            if ((this.getObservationsOperationCompleted == null)) {
                this.getObservationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetObservationsOperationCompleted);
            }
            this.InvokeAsync("getObservations", new object[] {
                        GetObservationsReq}, this.getObservationsOperationCompleted, null);
        }
        
        /// <summary>
        /// Same adapter pattern as the delete operation, typed for the observation array.
        /// </summary>
        private void OngetObservationsOperationCompleted(object arg) {
            if ((this.getObservationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getObservationsCompleted(this, new getObservationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is ModifyObservationReply, which carries an ObservationId back to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/tmw/generated/interf", ResponseNamespace="http://galvevan.siemens.com/tmw/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModifyObservationReply")]
        public ModifyObservationReply modifyObservation(ModifyObservationReq ModifyObservationReq) {
            // Sends the whole ObservationData inside ModifyObservationReq.
            object[] results = this.Invoke("modifyObservation", new object[] {
                        ModifyObservationReq});
            return ((ModifyObservationReply)(results[0]));
        }
        
        /// <summary>
        /// The result is delivered only through modifyObservationCompleted.
        /// </summary>
        public void modifyObservationAsync(ModifyObservationReq ModifyObservationReq) {
            if ((this.modifyObservationOperationCompleted == null)) {
                this.modifyObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyObservationOperationCompleted);
            }
            this.InvokeAsync("modifyObservation", new object[] {
                        ModifyObservationReq}, this.modifyObservationOperationCompleted, null);
        }
        
        /// <summary>
        /// Skips the event when nobody is subscribed, just as the other adapters do.
        /// </summary>
        private void OnmodifyObservationOperationCompleted(object arg) {
            if ((this.modifyObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyObservationCompleted(this, new modifyObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// setObservation sends the same request shape as modifyObservation and also receives an
        /// ObservationId in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAuthenticationValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://galvevan.siemens.com/tmw/generated/interf", ResponseNamespace="http://galvevan.siemens.com/tmw/generated/interf", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetObservationReply")]
        public SetObservationReply setObservation(SetObservationReq SetObservationReq) {
            // Blocking call. Exceptions from the service or the transport propagate to the caller.
            object[] results = this.Invoke("setObservation", new object[] {
                        SetObservationReq});
            return ((SetObservationReply)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant. The reply comes through setObservationCompleted.
        /// </summary>
        public void setObservationAsync(SetObservationReq SetObservationReq) {
            if ((this.setObservationOperationCompleted == null)) {
                this.setObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetObservationOperationCompleted);
            }
            this.InvokeAsync("setObservation", new object[] {
                        SetObservationReq}, this.setObservationOperationCompleted, null);
        }
        
        /// <summary>
        /// Last adapter. It forwards the completion data into setObservationCompletedEventArgs.
        /// </summary>
        private void OnsetObservationOperationCompleted(object arg) {
            if ((this.setObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setObservationCompleted(this, new setObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
    
    /// <summary>
    /// SOAP header type with an anonymous XML type and a root element in the headerelements
    /// namespace. A separate class of the same name exists in the user preferences proxy, and the
    /// two cannot be swapped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// Key and Value serialize as child elements of the header. A null string is left out of
        /// the XML.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    /// <summary>
    /// Wraps the id string in its own element, so in the XML observationId nests inside
    /// observationId.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class ObservationId {
        public string observationId { get; set; }
    }
    
    /// <summary>
    /// Wraps the user string the same way as ObservationId.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class ObservingUser {
        public string observingUser { get; set; }
    }
    
    /// <summary>
    /// Used both for each getObservations result item and inside the modify and set requests.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class ObservationData {
        public ObservationId observationId { get; set; }
        public ObservingUser observingUser { get; set; }
        /// <summary>
        /// Stored as a plain string. No value is checked on the client side.
        /// </summary>
        public string observedUser { get; set; }
        public string observedState { get; set; }
    }
    
    /// <summary>
    /// Identifies the observation to delete by its id alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class DeleteObservationReq {
        public ObservationId observationId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class DeleteObservationReply {
        /// <summary>
        /// The reply's only content is this string, and its values come from the service.
        /// </summary>
        public string result { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class GetObservationsReq {
        /// <summary>
        /// The query names only the observing user.
        /// </summary>
        public ObservingUser observingUser { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class ModifyObservationReq {
        /// <summary>
        /// Carries the complete observation record, not just its id.
        /// </summary>
        public ObservationData observationData { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class ModifyObservationReply {
        /// <summary>
        /// Gives back the id of the observation that was affected.
        /// </summary>
        public ObservationId observationId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class SetObservationReq {
        /// <summary>
        /// Has the same shape as ModifyObservationReq but is sent to setObservation.
        /// </summary>
        public ObservationData observationData { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/tmw/generated/interf")]
    public class SetObservationReply {
        /// <summary>
        /// The id the service reports for the observation that was set.
        /// </summary>
        public ObservationId observationId { get; set; }
    }
    
    /// <summary>
    /// Handler signature for deleteObservationCompleted.
    /// </summary>
    public delegate void deleteObservationCompletedEventHandler(object sender, deleteObservationCompletedEventArgs e);
    
    /// <summary>
    /// The internal constructor lets only code in this assembly, here the proxy's adapter, create
    /// these args. The type argument matches deleteObservation's return type.
    /// </summary>
    public class deleteObservationCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<DeleteObservationReply> {
        internal deleteObservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Handler signature for getObservationsCompleted.
    /// </summary>
    public delegate void getObservationsCompletedEventHandler(object sender, getObservationsCompletedEventArgs e);
    
    /// <summary>
    /// Typed to the array that getObservations returns.
    /// </summary>
    public class getObservationsCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ObservationData[]> {
        internal getObservationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void modifyObservationCompletedEventHandler(object sender, modifyObservationCompletedEventArgs e);
    
    /// <summary>
    /// Typed to ModifyObservationReply, so the async result matches the synchronous one.
    /// </summary>
    public class modifyObservationCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ModifyObservationReply> {
        internal modifyObservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setObservationCompletedEventHandler(object sender, setObservationCompletedEventArgs e);
    
    /// <summary>
    /// Typed to SetObservationReply and built only by OnsetObservationOperationCompleted.
    /// </summary>
    public class setObservationCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<SetObservationReply> {
        internal setObservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

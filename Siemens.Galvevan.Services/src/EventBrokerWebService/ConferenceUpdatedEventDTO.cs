#pragma warning disable 1591

namespace Siemens.Galvevan.Services.EventBrokerWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/virtualconferencecontroller/generated/interf")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ConferenceUpdatedEventDTO {
        
        private VirtualConferenceDTO confDTOField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public VirtualConferenceDTO confDTO {
            get {
                return this.confDTOField;
            }
            set {
                this.confDTOField = value;
            }
        }
    }
}

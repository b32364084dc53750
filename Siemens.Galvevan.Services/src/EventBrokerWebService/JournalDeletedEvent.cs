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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class JournalDeletedEvent : AbstractJournalEvent {
        
        private string[] recordIdsField;
        
        private int scopeField;
        
        [System.Xml.Serialization.XmlElementAttribute("recordIds")]
        public string[] recordIds {
            get {
                return this.recordIdsField;
            }
            set {
                this.recordIdsField = value;
            }
        }
        
        public int scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
    }
}

#pragma warning disable 1591

namespace Siemens.Galvevan.Services.EventBrokerWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Siemens.Galvevan.Services.JournalFacadeWebService;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class JournalAddedEvent : AbstractJournalEvent {
        
        private string objectIdField;
        
        private JFJournalRecord journalRecordField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JFJournalRecord journalRecord {
            get {
                return this.journalRecordField;
            }
            set {
                this.journalRecordField = value;
            }
        }
    }
}

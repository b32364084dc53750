namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeltaInfoDTO {
        
        private long updateIdField;
        
        private DeltaElement[] deltaListField;
        
        public long updateId {
            get {
                return this.updateIdField;
            }
            set {
                this.updateIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("deltaList")]
        public DeltaElement[] deltaList {
            get {
                return this.deltaListField;
            }
            set {
                this.deltaListField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeltaElement {
        
        private ContactId idField;
        
        private bool deletedField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
}

namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddContactReply : AbstractContactserviceReply {
        
        private ContactId idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}

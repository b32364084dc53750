namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddContactGroupReply : AbstractContactserviceReply {
        
        private ContactId groupIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactId groupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
    }
}

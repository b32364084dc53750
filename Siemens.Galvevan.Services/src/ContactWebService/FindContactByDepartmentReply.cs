namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FindContactByDepartmentReply : AbstractContactserviceReply {
        
        private BasicContactDTO[] contactListField;
        
        [System.Xml.Serialization.XmlElementAttribute("contactList")]
        public BasicContactDTO[] contactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }
    }
}

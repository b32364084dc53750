namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetContactGroupListByUpdateIdReply : AbstractContactserviceReply {
        
        private DeltaInfoDTO groupsDeltaInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DeltaInfoDTO groupsDeltaInfo {
            get {
                return this.groupsDeltaInfoField;
            }
            set {
                this.groupsDeltaInfoField = value;
            }
        }
    }
}

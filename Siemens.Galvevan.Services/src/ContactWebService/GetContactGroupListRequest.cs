namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetContactGroupListRequest : AbstractContactserviceRequest {
        
        private ConnectionDTO connectionParameterField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConnectionDTO connectionParameter {
            get {
                return this.connectionParameterField;
            }
            set {
                this.connectionParameterField = value;
            }
        }
    }
}

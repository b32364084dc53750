namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResultInfo {
        
        private string directoryConnectorIdField;
        
        private int recordCountField;
        
        private string errorTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string directoryConnectorId {
            get {
                return this.directoryConnectorIdField;
            }
            set {
                this.directoryConnectorIdField = value;
            }
        }
        
        public int recordCount {
            get {
                return this.recordCountField;
            }
            set {
                this.recordCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string errorText {
            get {
                return this.errorTextField;
            }
            set {
                this.errorTextField = value;
            }
        }
    }
}

namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByEMailAddressRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByNumberRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefreshPrivateContactRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByDepartmentRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByCompanyRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByUpdateIdRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByVanityCodeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactBySymUserRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByNameRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByIdRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetExtendedContactGroupRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupListByUpdateIdRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupListRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AbstractContactserviceRequest {
        
        private int maxResultsField;
        
        public int maxResults {
            get {
                return this.maxResultsField;
            }
            set {
                this.maxResultsField = value;
            }
        }
    }
}

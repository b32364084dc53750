namespace Siemens.Galvevan.Services.ContactWebService {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteContactReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactBySymUserReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupListReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetExtendedContactGroupReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefreshPrivateContactReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyContactReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddContactReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByDepartmentReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByCompanyReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByEMailAddressReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByUpdateIdReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByVanityCodeReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByNumberReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByNameReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindContactByIdReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddContactGroupReply))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/contactservice/generated/interf")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContactGroupListByUpdateIdReply))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteContactGroupReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyContactGroupReply))]
    public class AbstractContactserviceReply {
        
        private ResultInfo[] resultInfosField;
        
        [System.Xml.Serialization.XmlElementAttribute("resultInfos")]
        public ResultInfo[] resultInfos {
            get {
                return this.resultInfosField;
            }
            set {
                this.resultInfosField = value;
            }
        }
    }
}

#pragma warning disable 1591

namespace Siemens.Galvevan.Services.JournalFacadeWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class JFCallDirection {
        
        private string enumValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string enumValue {
            get {
                return this.enumValueField;
            }
            set {
                this.enumValueField = value;
            }
        }
    }
}

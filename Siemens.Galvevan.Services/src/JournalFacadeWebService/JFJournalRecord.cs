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
    public class JFJournalRecord {
        
        private JFCallerInfo[] callerInfoBField;
        
        private JFCallerInfo[] callerInfoCField;
        
        private string callGroupIdField;
        
        private string callIdField;
        
        private JFCallType callTypeField;
        
        private string createdTimeField;
        
        private string deviceAField;
        
        private string deviceBField;
        
        private string deviceCField;
        
        private JFCallDirection directionField;
        
        private string durationField;
        
        private string recordIdField;
        
        private string userIdField;
        
        private string intDevBField;
        
        private string intDevCField;
        
        [System.Xml.Serialization.XmlElementAttribute("callerInfoB")]
        public JFCallerInfo[] callerInfoB {
            get {
                return this.callerInfoBField;
            }
            set {
                this.callerInfoBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("callerInfoC")]
        public JFCallerInfo[] callerInfoC {
            get {
                return this.callerInfoCField;
            }
            set {
                this.callerInfoCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string callGroupId {
            get {
                return this.callGroupIdField;
            }
            set {
                this.callGroupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string callId {
            get {
                return this.callIdField;
            }
            set {
                this.callIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JFCallType callType {
            get {
                return this.callTypeField;
            }
            set {
                this.callTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deviceA {
            get {
                return this.deviceAField;
            }
            set {
                this.deviceAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deviceB {
            get {
                return this.deviceBField;
            }
            set {
                this.deviceBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deviceC {
            get {
                return this.deviceCField;
            }
            set {
                this.deviceCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JFCallDirection direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recordId {
            get {
                return this.recordIdField;
            }
            set {
                this.recordIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string intDevB {
            get {
                return this.intDevBField;
            }
            set {
                this.intDevBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string intDevC {
            get {
                return this.intDevCField;
            }
            set {
                this.intDevCField = value;
            }
        }
    }
}

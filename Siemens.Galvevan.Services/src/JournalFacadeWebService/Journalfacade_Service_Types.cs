namespace Siemens.Galvevan.Services.JournalFacadeWebService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class JFCallType {
        
        private string enumValueField;
        
        /// <remarks/>
        public string enumValue {
            get {
                return this.enumValueField;
            }
            set {
                this.enumValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class JFJournalResponse {
        
        private string statusField;
        
        private int codeField;
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class JFDeleteJournalRecordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class GetJournalRecordListRequest {
        
        private string deviceIDField;
        
        private long ifModifiedSinceField;
        
        private JFJournalFilter journalFilterField;
        
        private int maxResultsField;
        
        private string userIDField;
        
        /// <remarks/>
        public string deviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        /// <remarks/>
        public long ifModifiedSince {
            get {
                return this.ifModifiedSinceField;
            }
            set {
                this.ifModifiedSinceField = value;
            }
        }
        
        /// <remarks/>
        public JFJournalFilter journalFilter {
            get {
                return this.journalFilterField;
            }
            set {
                this.journalFilterField = value;
            }
        }
        
        /// <remarks/>
        public int maxResults {
            get {
                return this.maxResultsField;
            }
            set {
                this.maxResultsField = value;
            }
        }
        
        /// <remarks/>
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class GetJournalRecordListReply {
        
        private JFJournalRecord[] journalRecordListField;
        
        private int statusCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("journalRecordList")]
        public JFJournalRecord[] journalRecordList {
            get {
                return this.journalRecordListField;
            }
            set {
                this.journalRecordListField = value;
            }
        }
        
        /// <remarks/>
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DeleteJournalRecordsRequest {
        
        private string deviceAField;
        
        private string[] recordIdsField;
        
        private string userIdField;
        
        /// <remarks/>
        public string deviceA {
            get {
                return this.deviceAField;
            }
            set {
                this.deviceAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("recordIds")]
        public string[] recordIds {
            get {
                return this.recordIdsField;
            }
            set {
                this.recordIdsField = value;
            }
        }
        
        /// <remarks/>
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DeleteJournalRecordsReply {
        
        private JFDeleteJournalRecordsResponse jfDeleteJournalRecordsResponseField;
        
        /// <remarks/>
        public JFDeleteJournalRecordsResponse jfDeleteJournalRecordsResponse {
            get {
                return this.jfDeleteJournalRecordsResponseField;
            }
            set {
                this.jfDeleteJournalRecordsResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DeleteJournalRecordsByFilterRequest {
        
        private string deviceAField;
        
        private JFJournalFilter journalFilterField;
        
        private string userIdField;
        
        /// <remarks/>
        public string deviceA {
            get {
                return this.deviceAField;
            }
            set {
                this.deviceAField = value;
            }
        }
        
        /// <remarks/>
        public JFJournalFilter journalFilter {
            get {
                return this.journalFilterField;
            }
            set {
                this.journalFilterField = value;
            }
        }
        
        /// <remarks/>
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DeleteJournalRecordsByFilterReply {
        
        private JFDeleteJournalRecordsResponse jfDeleteJournalRecordsByFilterResponseField;
        
        /// <remarks/>
        public JFDeleteJournalRecordsResponse jfDeleteJournalRecordsByFilterResponse {
            get {
                return this.jfDeleteJournalRecordsByFilterResponseField;
            }
            set {
                this.jfDeleteJournalRecordsByFilterResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class EnableEventingRequest {
        
        private string userIDField;
        
        /// <remarks/>
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class EnableEventingReply {
        
        private JFJournalResponse jfJournalResponseField;
        
        /// <remarks/>
        public JFJournalResponse jfJournalResponse {
            get {
                return this.jfJournalResponseField;
            }
            set {
                this.jfJournalResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DisableEventingRequest {
        
        private string userIDField;
        
        /// <remarks/>
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class DisableEventingReply {
        
        private JFJournalResponse jfJournalResponseField;
        
        /// <remarks/>
        public JFJournalResponse jfJournalResponse {
            get {
                return this.jfJournalResponseField;
            }
            set {
                this.jfJournalResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class CreatJournalEntriesRequest {
        
        private string userIDField;
        
        private string deviceIDField;
        
        private bool createEntriesField;
        
        /// <remarks/>
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string deviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        /// <remarks/>
        public bool createEntries {
            get {
                return this.createEntriesField;
            }
            set {
                this.createEntriesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class CreateJournalEntriesReply {
        
        private JFJournalResponse jfJournalResponseField;
        
        /// <remarks/>
        public JFJournalResponse jfJournalResponse {
            get {
                return this.jfJournalResponseField;
            }
            set {
                this.jfJournalResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class GetConferenceParticipants {
        
        private string userIDField;
        
        private string conferenceIDField;
        
        /// <remarks/>
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string conferenceID {
            get {
                return this.conferenceIDField;
            }
            set {
                this.conferenceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/journalfacade/generated/interf")]
    public class GetConferenceParticipantsReply {
        
        private string[] participantsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("participants")]
        public string[] participants {
            get {
                return this.participantsField;
            }
            set {
                this.participantsField = value;
            }
        }
    }
    
}

#pragma warning disable 1591

namespace PridaLor.SDK.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The default instance
        /// </summary>
        private static global::PridaLor.SDK.Properties.Settings defaultInstance = ((global::PridaLor.SDK.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::PridaLor.SDK.Properties.Settings())));
        
        public static global::PridaLor.SDK.Properties.Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The '_00Base_RemoteDiscovery_RemoteDiscovery_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/clientproxy/RemoteDiscovery")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_RemoteDiscovery_RemoteDiscovery_Service {
            get {
                return ((string)(this["_00Base_RemoteDiscovery_RemoteDiscovery_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_AuthenticationAuthority_AuthenticationAuthority_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/authnauthority/generated/interf/Auth" +
            "enticationAuthority")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_AuthenticationAuthority_AuthenticationAuthority_Service {
            get {
                return ((string)(this["_00Base_AuthenticationAuthority_AuthenticationAuthority_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_ContactserviceConfiguration_ContactserviceConfiguration_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/contactservice/generated/interf/Cont" +
            "actserviceConfiguration")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_ContactserviceConfiguration_ContactserviceConfiguration_Service {
            get {
                return ((string)(this["_00Base_ContactserviceConfiguration_ContactserviceConfiguration_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_Presence_Presence_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/presence/generated/interf/Presence")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_Presence_Presence_Service {
            get {
                return ((string)(this["_00Base_Presence_Presence_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_Userservice_UserService_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/userservice/generated/interf/UserSe" +
            "rvice")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_Userservice_UserService_Service {
            get {
                return ((string)(this["_00Base_Userservice_UserService_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_VirtualConferenceController_VirtualConferenceController_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/virtualconferencecontroller/generat" +
            "ed/interf/VirtualConferenceController")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_VirtualConferenceController_VirtualConferenceController_Service {
            get {
                return ((string)(this["_00Base_VirtualConferenceController_VirtualConferenceController_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_TellMeWhenService_TellMeWhenService_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/tmw/generated/interf/TellMeWhenServi" +
            "ce")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_TellMeWhenService_TellMeWhenService_Service {
            get {
                return ((string)(this["_00Base_TellMeWhenService_TellMeWhenService_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_PassphraseLogin_PassphraseLogin_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/passphraselogin/generated/interf/Pa" +
            "ssphraseLogin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_PassphraseLogin_PassphraseLogin_Service {
            get {
                return ((string)(this["_00Base_PassphraseLogin_PassphraseLogin_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_InstantMessage_InstantMessage_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/instantmessage/generated/interf/Ins" +
            "tantMessage")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_InstantMessage_InstantMessage_Service {
            get {
                return ((string)(this["_00Base_InstantMessage_InstantMessage_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_EventBroker_EventBroker_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/eventbroker/generated/interf/Event" +
            "Broker")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_EventBroker_EventBroker_Service {
            get {
                return ((string)(this["_00Base_EventBroker_EventBroker_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_Contactservice_Contactservice_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/contactservice/generated/interf/Co" +
            "ntactservice")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_Contactservice_Contactservice_Service {
            get {
                return ((string)(this["_00Base_Contactservice_Contactservice_Service"]));
            }
        }
        
        /// <summary>
        /// The '_00Base_Conferencing_Conferencing_Service' application scoped setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/conferencing/generated/interf/Confe" +
            "rencing")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string _00Base_Conferencing_Conferencing_Service {
            get {
                return ((string)(this["_00Base_Conferencing_Conferencing_Service"]));
            }
        }
    }
}

namespace PridaLor.SDK.Conferencing {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void remapUserCompletedEventHandler(object sender, remapUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void removeParticipantCompletedEventHandler(object sender, removeParticipantCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void saveNotificationTemplateCompletedEventHandler(object sender, saveNotificationTemplateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void scheduleConferenceCompletedEventHandler(object sender, scheduleConferenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void sendConferenceNotificationCompletedEventHandler(object sender, sendConferenceNotificationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void setParameterCompletedEventHandler(object sender, setParameterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void setWebConnectorUserPropertiesCompletedEventHandler(object sender, setWebConnectorUserPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void startConferenceCompletedEventHandler(object sender, startConferenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void terminateConferenceCompletedEventHandler(object sender, terminateConferenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void updateConferenceCompletedEventHandler(object sender, updateConferenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void updateConferenceUserCompletedEventHandler(object sender, updateConferenceUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void updateOccurrenceCompletedEventHandler(object sender, updateOccurrenceCompletedEventArgs e);
}

#pragma warning restore 1591

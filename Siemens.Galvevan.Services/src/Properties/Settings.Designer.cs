namespace Siemens.Galvevan.Services.Properties {
    
    
    /// <summary>
    /// The default address of each service proxy (one setting per proxy). The path after the host
    /// is the service name that discovery is asked for; the host and port are replaced by the
    /// discovered ones before any call.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/clientproxy/RemoteDiscovery")]
        public string Siemens_Galvevan_Services_Servive_RemoteDiscoveryWebService_Discovery_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Servive_RemoteDiscoveryWebService_Discovery_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/clientproxy/RemoteDiscovery")]
        public string Siemens_Galvevan_Services_Service_RemoteDiscoveryWebService2_RemoteDiscovery_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_RemoteDiscoveryWebService2_RemoteDiscovery_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/passphraselogin/generated/interf/PassphraseLogin")]
        public string Siemens_Galvevan_Services_Service_PassphraseLoginWebService_PassphraseLogin_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_PassphraseLoginWebService_PassphraseLogin_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/logon/generated/interf/Logon")]
        public string Siemens_Galvevan_Services_Service_LogonWebService_Logon_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_LogonWebService_Logon_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/spnegoiae/generated/interf/SpnegoIae")]
        public string Siemens_Galvevan_Services_Service_SpnegoWebService_SpnegoIae_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_SpnegoWebService_SpnegoIae_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/authnauthority/generated/interf/AuthenticationAuthority")]
        public string Siemens_Galvevan_Services_Service_AuthenticationAuthorityWebService_AuthenticationAuthority_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_AuthenticationAuthorityWebService_AuthenticationAuthority_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/addresstranslator/generated/interf/AddressTranslator")]
        public string Siemens_Galvevan_Services_Service_AddressTranslatorWebService_AddressTranslator_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_AddressTranslatorWebService_AddressTranslator_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/contactservice/generated/interf/Contactservice")]
        public string Siemens_Galvevan_Services_Service_ContactWebService_Contactservice_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_ContactWebService_Contactservice_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/contactservice/generated/interf/ContactserviceConfiguration")]
        public string Siemens_Galvevan_Services_Service_ContactConfigurationWebService_ContactserviceConfiguration_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_ContactConfigurationWebService_ContactserviceConfiguration_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/eventbroker/generated/interf/EventBroker")]
        public string Siemens_Galvevan_Services_Service_EventBrokerWebService_EventBroker_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_EventBrokerWebService_EventBroker_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/presence/generated/interf/Presence")]
        public string Siemens_Galvevan_Services_Service_PresenceWebService31_Presence_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_PresenceWebService31_Presence_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/presencetarget/generated/interf/PresenceTarget")]
        public string Siemens_Galvevan_Services_Service_PresenceTargetWebService_PresenceTarget_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_PresenceTargetWebService_PresenceTarget_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/journalfacade/generated/interf/Journalfacade")]
        public string Siemens_Galvevan_Services_Service_JournalFacadeWebService_Journalfacade_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_JournalFacadeWebService_Journalfacade_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/licensegranting/generated/interf/LicenseGranting2")]
        public string Siemens_Galvevan_Services_Service_LicenseGrantingWebService_LicenseGranting2_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_LicenseGrantingWebService_LicenseGranting2_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/domainlicense/generated/interf/DomainSoapWrapper")]
        public string Siemens_Galvevan_Services_Service_DomainLicenseWebService_DomainSoapWrapper_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_DomainLicenseWebService_DomainSoapWrapper_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/rules/generated/interf/RichClientRules")]
        public string Siemens_Galvevan_Services_Service_RulesWebService_RichClientRules_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_RulesWebService_RichClientRules_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/tmw/generated/interf/TellMeWhenService")]
        public string Siemens_Galvevan_Services_Service_TellMeWhenWebService_TellMeWhenService_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_TellMeWhenWebService_TellMeWhenService_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/userpreferences/generated/interf/UserPreferences")]
        public string Siemens_Galvevan_Services_Service_UserPreferencesWebService_UserPreferences_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_UserPreferencesWebService_UserPreferences_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4708/com/siemens/galvevan/userservice/generated/interf/UserService")]
        public string Siemens_Galvevan_Services_Service_UserWebService_UserService_Service {
            get {
                return ((string)(this["Siemens_Galvevan_Services_Service_UserWebService_UserService_Service"]));
            }
        }
    }
}

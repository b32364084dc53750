/*
 * Gives code one shared, thread-synchronized settings object whose only setting is the web service
 * address, read from configuration with a built-in default.
 */
namespace Siemens.Galvevan.Services.BComApi.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so concurrent threads can share it.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope makes this read-only at run time; a configured value overrides the
        /// default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:4708/com/siemens/galvevan/bcom/bcomapisvc/generated/interf/BComApi")]
        public string BcomApi_WebReference_BComApi_Service {
            get {
                // The indexer key must match the setting's name exactly.
                return ((string)(this["BcomApi_WebReference_BComApi_Service"]));
            }
        }
    }
}

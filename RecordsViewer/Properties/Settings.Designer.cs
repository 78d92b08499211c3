namespace RecordsViewer.Properties {
    
    
    /// <summary>
    /// The download folder and the download timeout chosen in the settings window (user-scoped,
    /// saved with Save()) and the banner list address, read from App.config; the defaults below
    /// are the shipped values.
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
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\ZalreVia\\Records")]
        public string FldDownload {
            get {
                return ((string)(this["FldDownload"]));
            }
            set {
                this["FldDownload"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int TimeoutinSecs {
            get {
                return ((int)(this["TimeoutinSecs"]));
            }
            set {
                this["TimeoutinSecs"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://banners.example/updates/banners.xml")]
        public string BannerListUrl {
            get {
                return ((string)(this["BannerListUrl"]));
            }
        }
    }
}

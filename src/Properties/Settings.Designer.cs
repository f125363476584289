namespace StockDownloader.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("local")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string CsvArchivePath {
            get {
                return ((string)(this["CsvArchivePath"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("http://ichart.finance.yahoo.com/table.csv?s=[symbol]&a=[startmonth]&b=[startday]&c=[" +
            "startyear]&d=[endmonth]&e=[endday]&f=[endyear]&g=d")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string UrlPattern {
            get {
                return ((string)(this["UrlPattern"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ichart.finance.yahoo.com/table.csv?s=")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SymboPrefix {
            get {
                return ((string)(this["SymboPrefix"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&a=")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SymboPostfix {
            get {
                return ((string)(this["SymboPostfix"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("stock.txt")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SymbolListFile {
            get {
                return ((string)(this["SymbolListFile"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.brarifen.example")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UrlHome {
            get {
                return ((string)(this["UrlHome"]));
            }
        }
    }
}

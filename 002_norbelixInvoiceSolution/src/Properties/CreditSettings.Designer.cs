namespace norbelix.InvoiceSolution.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerato" +
        "r", "10.0.0.0")]
    internal sealed class CreditSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static CreditSettings defaultInstance = ((CreditSettings)(global::System.Configuration.SettingsBase.Synchronized(new CreditSettings())));
        
        public static CreditSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int ColumnHeaderWidth1 {
            get {
                return ((int)(this["ColumnHeaderWidth1"]));
            }
            set {
                this["ColumnHeaderWidth1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int ColumnHeaderWidth2 {
            get {
                return ((int)(this["ColumnHeaderWidth2"]));
            }
            set {
                this["ColumnHeaderWidth2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnHeaderWidth3 {
            get {
                return ((int)(this["ColumnHeaderWidth3"]));
            }
            set {
                this["ColumnHeaderWidth3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnHeaderWidth4 {
            get {
                return ((int)(this["ColumnHeaderWidth4"]));
            }
            set {
                this["ColumnHeaderWidth4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int ColumnHeaderWidth5 {
            get {
                return ((int)(this["ColumnHeaderWidth5"]));
            }
            set {
                this["ColumnHeaderWidth5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int ColumnHeaderWidth6 {
            get {
                return ((int)(this["ColumnHeaderWidth6"]));
            }
            set {
                this["ColumnHeaderWidth6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int ColumnHeaderWidth7 {
            get {
                return ((int)(this["ColumnHeaderWidth7"]));
            }
            set {
                this["ColumnHeaderWidth7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int ColumnHeaderWidth8 {
            get {
                return ((int)(this["ColumnHeaderWidth8"]));
            }
            set {
                this["ColumnHeaderWidth8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnHeaderWidth9 {
            get {
                return ((int)(this["ColumnHeaderWidth9"]));
            }
            set {
                this["ColumnHeaderWidth9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ColumnHeaderWidth10 {
            get {
                return ((int)(this["ColumnHeaderWidth10"]));
            }
            set {
                this["ColumnHeaderWidth10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int ColumnHeaderWidth11 {
            get {
                return ((int)(this["ColumnHeaderWidth11"]));
            }
            set {
                this["ColumnHeaderWidth11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ColumnHeaderWidth12 {
            get {
                return ((int)(this["ColumnHeaderWidth12"]));
            }
            set {
                this["ColumnHeaderWidth12"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DisplayIndex1 {
            get {
                return ((int)(this["DisplayIndex1"]));
            }
            set {
                this["DisplayIndex1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DisplayIndex2 {
            get {
                return ((int)(this["DisplayIndex2"]));
            }
            set {
                this["DisplayIndex2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int DisplayIndex3 {
            get {
                return ((int)(this["DisplayIndex3"]));
            }
            set {
                this["DisplayIndex3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int DisplayIndex4 {
            get {
                return ((int)(this["DisplayIndex4"]));
            }
            set {
                this["DisplayIndex4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int DisplayIndex5 {
            get {
                return ((int)(this["DisplayIndex5"]));
            }
            set {
                this["DisplayIndex5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int DisplayIndex6 {
            get {
                return ((int)(this["DisplayIndex6"]));
            }
            set {
                this["DisplayIndex6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int DisplayIndex7 {
            get {
                return ((int)(this["DisplayIndex7"]));
            }
            set {
                this["DisplayIndex7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int DisplayIndex8 {
            get {
                return ((int)(this["DisplayIndex8"]));
            }
            set {
                this["DisplayIndex8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int DisplayIndex9 {
            get {
                return ((int)(this["DisplayIndex9"]));
            }
            set {
                this["DisplayIndex9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int DisplayIndex10 {
            get {
                return ((int)(this["DisplayIndex10"]));
            }
            set {
                this["DisplayIndex10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int DisplayIndex11 {
            get {
                return ((int)(this["DisplayIndex11"]));
            }
            set {
                this["DisplayIndex11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11")]
        public int DisplayIndex12 {
            get {
                return ((int)(this["DisplayIndex12"]));
            }
            set {
                this["DisplayIndex12"] = value;
            }
        }
    }
}

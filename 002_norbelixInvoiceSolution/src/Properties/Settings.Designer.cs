namespace norbelix.InvoiceSolution.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerato" +
        "r", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Restart {
            get {
                return ((bool)(this["Restart"]));
            }
            set {
                this["Restart"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LicenceRenewForm {
            get {
                return ((bool)(this["LicenceRenewForm"]));
            }
            set {
                this["LicenceRenewForm"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WelcomeForm {
            get {
                return ((bool)(this["WelcomeForm"]));
            }
            set {
                this["WelcomeForm"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoBackUp {
            get {
                return ((bool)(this["AutoBackUp"]));
            }
            set {
                this["AutoBackUp"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackupFolder {
            get {
                return ((string)(this["BackupFolder"]));
            }
            set {
                this["BackupFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int EventReportZoom {
            get {
                return ((int)(this["EventReportZoom"]));
            }
            set {
                this["EventReportZoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int InvoiceReportZoom {
            get {
                return ((int)(this["InvoiceReportZoom"]));
            }
            set {
                this["InvoiceReportZoom"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerInvoiceSelection {
            get {
                return ((int)(this["InvoicePerInvoiceSelection"]));
            }
            set {
                this["InvoicePerInvoiceSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerInvoiceSortOrder {
            get {
                return ((int)(this["InvoicePerInvoiceSortOrder"]));
            }
            set {
                this["InvoicePerInvoiceSortOrder"] = value;
            }
        }
        
        // Dates serialize as Xml: Mono saves an unset setting as an empty value, which a String
        // setting reads back as DateTime.MinValue.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerInvoiceFromDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerInvoiceFromDate"]));
            }
            set {
                this["InvoicePerInvoiceFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerInvoiceToDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerInvoiceToDate"]));
            }
            set {
                this["InvoicePerInvoiceToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerItemSelection {
            get {
                return ((int)(this["InvoicePerItemSelection"]));
            }
            set {
                this["InvoicePerItemSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerItemSortOrder {
            get {
                return ((int)(this["InvoicePerItemSortOrder"]));
            }
            set {
                this["InvoicePerItemSortOrder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerItemFromDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerItemFromDate"]));
            }
            set {
                this["InvoicePerItemFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerItemToDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerItemToDate"]));
            }
            set {
                this["InvoicePerItemToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerCustomerSelection {
            get {
                return ((int)(this["InvoicePerCustomerSelection"]));
            }
            set {
                this["InvoicePerCustomerSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoicePerCustomerSortOrder {
            get {
                return ((int)(this["InvoicePerCustomerSortOrder"]));
            }
            set {
                this["InvoicePerCustomerSortOrder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerCustomerFromDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerCustomerFromDate"]));
            }
            set {
                this["InvoicePerCustomerFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime InvoicePerCustomerToDate {
            get {
                return ((global::System.DateTime)(this["InvoicePerCustomerToDate"]));
            }
            set {
                this["InvoicePerCustomerToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PeriodSelection {
            get {
                return ((int)(this["PeriodSelection"]));
            }
            set {
                this["PeriodSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodFromDate {
            get {
                return ((global::System.DateTime)(this["PeriodFromDate"]));
            }
            set {
                this["PeriodFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodToDate {
            get {
                return ((global::System.DateTime)(this["PeriodToDate"]));
            }
            set {
                this["PeriodToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PeriodCustomerSelection {
            get {
                return ((int)(this["PeriodCustomerSelection"]));
            }
            set {
                this["PeriodCustomerSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodCustomerFromDate {
            get {
                return ((global::System.DateTime)(this["PeriodCustomerFromDate"]));
            }
            set {
                this["PeriodCustomerFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodCustomerToDate {
            get {
                return ((global::System.DateTime)(this["PeriodCustomerToDate"]));
            }
            set {
                this["PeriodCustomerToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PeriodItemSelection {
            get {
                return ((int)(this["PeriodItemSelection"]));
            }
            set {
                this["PeriodItemSelection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodItemFromDate {
            get {
                return ((global::System.DateTime)(this["PeriodItemFromDate"]));
            }
            set {
                this["PeriodItemFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime PeriodItemToDate {
            get {
                return ((global::System.DateTime)(this["PeriodItemToDate"]));
            }
            set {
                this["PeriodItemToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BookkeepingReportAll {
            get {
                return ((bool)(this["BookkeepingReportAll"]));
            }
            set {
                this["BookkeepingReportAll"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime BookkeepingReportFromDate {
            get {
                return ((global::System.DateTime)(this["BookkeepingReportFromDate"]));
            }
            set {
                this["BookkeepingReportFromDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2011-11-11T00:00:00</dateTime>")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::System.DateTime BookkeepingReportToDate {
            get {
                return ((global::System.DateTime)(this["BookkeepingReportToDate"]));
            }
            set {
                this["BookkeepingReportToDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int InvoiceSearch0 {
            get {
                return ((int)(this["InvoiceSearch0"]));
            }
            set {
                this["InvoiceSearch0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int InvoiceSearch1 {
            get {
                return ((int)(this["InvoiceSearch1"]));
            }
            set {
                this["InvoiceSearch1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int InvoiceOperator0 {
            get {
                return ((int)(this["InvoiceOperator0"]));
            }
            set {
                this["InvoiceOperator0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int InvoiceOperator1 {
            get {
                return ((int)(this["InvoiceOperator1"]));
            }
            set {
                this["InvoiceOperator1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int InvoiceColumnHeaderWidth1 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth1"]));
            }
            set {
                this["InvoiceColumnHeaderWidth1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int InvoiceColumnHeaderWidth2 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth2"]));
            }
            set {
                this["InvoiceColumnHeaderWidth2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoiceColumnHeaderWidth3 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth3"]));
            }
            set {
                this["InvoiceColumnHeaderWidth3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoiceColumnHeaderWidth4 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth4"]));
            }
            set {
                this["InvoiceColumnHeaderWidth4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int InvoiceColumnHeaderWidth5 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth5"]));
            }
            set {
                this["InvoiceColumnHeaderWidth5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int InvoiceColumnHeaderWidth6 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth6"]));
            }
            set {
                this["InvoiceColumnHeaderWidth6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int InvoiceColumnHeaderWidth7 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth7"]));
            }
            set {
                this["InvoiceColumnHeaderWidth7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int InvoiceColumnHeaderWidth8 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth8"]));
            }
            set {
                this["InvoiceColumnHeaderWidth8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int InvoiceColumnHeaderWidth9 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth9"]));
            }
            set {
                this["InvoiceColumnHeaderWidth9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int InvoiceColumnHeaderWidth10 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth10"]));
            }
            set {
                this["InvoiceColumnHeaderWidth10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoiceColumnHeaderWidth11 {
            get {
                return ((int)(this["InvoiceColumnHeaderWidth11"]));
            }
            set {
                this["InvoiceColumnHeaderWidth11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int InvoiceColumnHeaderDisplayIndex1 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex1"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int InvoiceColumnHeaderDisplayIndex2 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex2"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int InvoiceColumnHeaderDisplayIndex3 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex3"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int InvoiceColumnHeaderDisplayIndex4 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex4"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int InvoiceColumnHeaderDisplayIndex5 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex5"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int InvoiceColumnHeaderDisplayIndex6 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex6"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int InvoiceColumnHeaderDisplayIndex7 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex7"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int InvoiceColumnHeaderDisplayIndex8 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex8"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int InvoiceColumnHeaderDisplayIndex9 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex9"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int InvoiceColumnHeaderDisplayIndex10 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex10"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int InvoiceColumnHeaderDisplayIndex11 {
            get {
                return ((int)(this["InvoiceColumnHeaderDisplayIndex11"]));
            }
            set {
                this["InvoiceColumnHeaderDisplayIndex11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CustomerSearch0 {
            get {
                return ((int)(this["CustomerSearch0"]));
            }
            set {
                this["CustomerSearch0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int CustomerSearch1 {
            get {
                return ((int)(this["CustomerSearch1"]));
            }
            set {
                this["CustomerSearch1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CustomerOperator0 {
            get {
                return ((int)(this["CustomerOperator0"]));
            }
            set {
                this["CustomerOperator0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int CustomerOperator1 {
            get {
                return ((int)(this["CustomerOperator1"]));
            }
            set {
                this["CustomerOperator1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int CustomerColumnHeaderWidth1 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth1"]));
            }
            set {
                this["CustomerColumnHeaderWidth1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int CustomerColumnHeaderWidth2 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth2"]));
            }
            set {
                this["CustomerColumnHeaderWidth2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("130")]
        public int CustomerColumnHeaderWidth3 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth3"]));
            }
            set {
                this["CustomerColumnHeaderWidth3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderWidth4 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth4"]));
            }
            set {
                this["CustomerColumnHeaderWidth4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("110")]
        public int CustomerColumnHeaderWidth5 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth5"]));
            }
            set {
                this["CustomerColumnHeaderWidth5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderWidth6 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth6"]));
            }
            set {
                this["CustomerColumnHeaderWidth6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderWidth7 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth7"]));
            }
            set {
                this["CustomerColumnHeaderWidth7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("130")]
        public int CustomerColumnHeaderWidth8 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth8"]));
            }
            set {
                this["CustomerColumnHeaderWidth8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int CustomerColumnHeaderWidth9 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth9"]));
            }
            set {
                this["CustomerColumnHeaderWidth9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderWidth10 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth10"]));
            }
            set {
                this["CustomerColumnHeaderWidth10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderWidth11 {
            get {
                return ((int)(this["CustomerColumnHeaderWidth11"]));
            }
            set {
                this["CustomerColumnHeaderWidth11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CustomerColumnHeaderDisplayIndex1 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex1"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CustomerColumnHeaderDisplayIndex2 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex2"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CustomerColumnHeaderDisplayIndex3 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex3"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CustomerColumnHeaderDisplayIndex4 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex4"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int CustomerColumnHeaderDisplayIndex5 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex5"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int CustomerColumnHeaderDisplayIndex6 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex6"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int CustomerColumnHeaderDisplayIndex7 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex7"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int CustomerColumnHeaderDisplayIndex8 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex8"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int CustomerColumnHeaderDisplayIndex9 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex9"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int CustomerColumnHeaderDisplayIndex10 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex10"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int CustomerColumnHeaderDisplayIndex11 {
            get {
                return ((int)(this["CustomerColumnHeaderDisplayIndex11"]));
            }
            set {
                this["CustomerColumnHeaderDisplayIndex11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ItemSearch0 {
            get {
                return ((int)(this["ItemSearch0"]));
            }
            set {
                this["ItemSearch0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int ItemSearch1 {
            get {
                return ((int)(this["ItemSearch1"]));
            }
            set {
                this["ItemSearch1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ItemOperator0 {
            get {
                return ((int)(this["ItemOperator0"]));
            }
            set {
                this["ItemOperator0"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int ItemOperator1 {
            get {
                return ((int)(this["ItemOperator1"]));
            }
            set {
                this["ItemOperator1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public int ItemColumnHeaderWidth1 {
            get {
                return ((int)(this["ItemColumnHeaderWidth1"]));
            }
            set {
                this["ItemColumnHeaderWidth1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int ItemColumnHeaderWidth2 {
            get {
                return ((int)(this["ItemColumnHeaderWidth2"]));
            }
            set {
                this["ItemColumnHeaderWidth2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int ItemColumnHeaderWidth3 {
            get {
                return ((int)(this["ItemColumnHeaderWidth3"]));
            }
            set {
                this["ItemColumnHeaderWidth3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int ItemColumnHeaderWidth4 {
            get {
                return ((int)(this["ItemColumnHeaderWidth4"]));
            }
            set {
                this["ItemColumnHeaderWidth4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ItemColumnHeaderDisplayIndex1 {
            get {
                return ((int)(this["ItemColumnHeaderDisplayIndex1"]));
            }
            set {
                this["ItemColumnHeaderDisplayIndex1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ItemColumnHeaderDisplayIndex2 {
            get {
                return ((int)(this["ItemColumnHeaderDisplayIndex2"]));
            }
            set {
                this["ItemColumnHeaderDisplayIndex2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int ItemColumnHeaderDisplayIndex3 {
            get {
                return ((int)(this["ItemColumnHeaderDisplayIndex3"]));
            }
            set {
                this["ItemColumnHeaderDisplayIndex3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ItemColumnHeaderDisplayIndex4 {
            get {
                return ((int)(this["ItemColumnHeaderDisplayIndex4"]));
            }
            set {
                this["ItemColumnHeaderDisplayIndex4"] = value;
            }
        }
    }
}

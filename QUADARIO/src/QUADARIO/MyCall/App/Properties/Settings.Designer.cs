//------------------------------------------------------------------------------
// User-scoped application settings of the program (the generated-designer style of a
// Settings.settings file). Every setting the program reads or writes through
// Properties.Settings.Default, with the default its callers imply. Stored by the
// LocalFileSettingsProvider in the per-user user.config; defaults also in App.config.
//------------------------------------------------------------------------------

namespace QUADARIO.MyCall.App.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ADDRESS_MODE {
            get {
                return ((int)(this["ADDRESS_MODE"]));
            }
            set {
                this["ADDRESS_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ADD_ORDER_LIST_DELIVERY {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ADD_ORDER_LIST_DELIVERY"]));
            }
            set {
                this["ADD_ORDER_LIST_DELIVERY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ADD_ORDER_PAPER_START_MARGINE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ADD_ORDER_PAPER_START_MARGINE"]));
            }
            set {
                this["ADD_ORDER_PAPER_START_MARGINE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("version.txt")]
        public string AUTOUPDATE_VERFILE {
            get {
                return ((string)(this["AUTOUPDATE_VERFILE"]));
            }
            set {
                this["AUTOUPDATE_VERFILE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AUTO_SALES_CLOSE_FORCE_PAYMENT_SHOP_ORDER {
            get {
                return ((bool)(this["AUTO_SALES_CLOSE_FORCE_PAYMENT_SHOP_ORDER"]));
            }
            set {
                this["AUTO_SALES_CLOSE_FORCE_PAYMENT_SHOP_ORDER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AUTO_SALES_CLOSE_OPTION {
            get {
                return ((int)(this["AUTO_SALES_CLOSE_OPTION"]));
            }
            set {
                this["AUTO_SALES_CLOSE_OPTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CALC_PAPER_TAIL {
            get {
                return ((bool)(this["CALC_PAPER_TAIL"]));
            }
            set {
                this["CALC_PAPER_TAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int CID_BAUDRATE {
            get {
                return ((int)(this["CID_BAUDRATE"]));
            }
            set {
                this["CID_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CID_KT_CALL_MANAGER {
            get {
                return ((string)(this["CID_KT_CALL_MANAGER"]));
            }
            set {
                this["CID_KT_CALL_MANAGER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CID_LGU_OPENAPI {
            get {
                return ((string)(this["CID_LGU_OPENAPI"]));
            }
            set {
                this["CID_LGU_OPENAPI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CID_MODEL {
            get {
                return ((string)(this["CID_MODEL"]));
            }
            set {
                this["CID_MODEL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CID_PORT {
            get {
                return ((string)(this["CID_PORT"]));
            }
            set {
                this["CID_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public string CLOUD_BACKUP {
            get {
                return ((string)(this["CLOUD_BACKUP"]));
            }
            set {
                this["CLOUD_BACKUP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection CUT_PAPER_ADD_MARGINE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CUT_PAPER_ADD_MARGINE"]));
            }
            set {
                this["CUT_PAPER_ADD_MARGINE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CUT_PAPER_ADD_MARGINE_MIGRATION_FLAG {
            get {
                return ((bool)(this["CUT_PAPER_ADD_MARGINE_MIGRATION_FLAG"]));
            }
            set {
                this["CUT_PAPER_ADD_MARGINE_MIGRATION_FLAG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection CUT_PAPER_DELIVERY_TAIL {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CUT_PAPER_DELIVERY_TAIL"]));
            }
            set {
                this["CUT_PAPER_DELIVERY_TAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection DELIVERTY_PRINT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DELIVERTY_PRINT_SIZE"]));
            }
            set {
                this["DELIVERTY_PRINT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_AGENCY_COMPANY {
            get {
                return ((string)(this["DELIVERY_AGENCY_COMPANY"]));
            }
            set {
                this["DELIVERY_AGENCY_COMPANY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int DELIVERY_AGENCY_COOKING_TIME {
            get {
                return ((int)(this["DELIVERY_AGENCY_COOKING_TIME"]));
            }
            set {
                this["DELIVERY_AGENCY_COOKING_TIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_AGENCY_ID {
            get {
                return ((string)(this["DELIVERY_AGENCY_ID"]));
            }
            set {
                this["DELIVERY_AGENCY_ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_AGENCY_ID_MYBELL {
            get {
                return ((string)(this["DELIVERY_AGENCY_ID_MYBELL"]));
            }
            set {
                this["DELIVERY_AGENCY_ID_MYBELL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_AGENCY_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_AGENCY_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_AGENCY_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE {
            get {
                return ((bool)(this["DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE"]));
            }
            set {
                this["DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_AGENCY_USE {
            get {
                return ((bool)(this["DELIVERY_AGENCY_USE"]));
            }
            set {
                this["DELIVERY_AGENCY_USE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_BAEMIN_IN {
            get {
                return ((string)(this["DELIVERY_APP_BAEMIN_IN"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_BAEMIN_OUT {
            get {
                return ((string)(this["DELIVERY_APP_BAEMIN_OUT"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT {
            get {
                return ((bool)(this["DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT"]));
            }
            set {
                this["DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_COUPANGEATS_IN {
            get {
                return ((string)(this["DELIVERY_APP_COUPANGEATS_IN"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_COUPANGEATS_OUT {
            get {
                return ((string)(this["DELIVERY_APP_COUPANGEATS_OUT"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT {
            get {
                return ((bool)(this["DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT"]));
            }
            set {
                this["DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_DDANGYO_IN {
            get {
                return ((string)(this["DELIVERY_APP_DDANGYO_IN"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_DDANGYO_OUT {
            get {
                return ((string)(this["DELIVERY_APP_DDANGYO_OUT"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT {
            get {
                return ((bool)(this["DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT"]));
            }
            set {
                this["DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_SPECIAL_DELIVERY_IN {
            get {
                return ((string)(this["DELIVERY_APP_SPECIAL_DELIVERY_IN"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2 {
            get {
                return ((bool)(this["DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_SPECIAL_DELIVERY_OUT {
            get {
                return ((string)(this["DELIVERY_APP_SPECIAL_DELIVERY_OUT"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT {
            get {
                return ((bool)(this["DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT"]));
            }
            set {
                this["DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_BAEMIN {
            get {
                return ((bool)(this["DELIVERY_APP_USE_BAEMIN"]));
            }
            set {
                this["DELIVERY_APP_USE_BAEMIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY {
            get {
                return ((bool)(this["DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY"]));
            }
            set {
                this["DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_COUPANGEATS {
            get {
                return ((bool)(this["DELIVERY_APP_USE_COUPANGEATS"]));
            }
            set {
                this["DELIVERY_APP_USE_COUPANGEATS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_DDANGYO {
            get {
                return ((bool)(this["DELIVERY_APP_USE_DDANGYO"]));
            }
            set {
                this["DELIVERY_APP_USE_DDANGYO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_SPECIAL_DELIVERY {
            get {
                return ((bool)(this["DELIVERY_APP_USE_SPECIAL_DELIVERY"]));
            }
            set {
                this["DELIVERY_APP_USE_SPECIAL_DELIVERY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_USE_YOGIYO {
            get {
                return ((bool)(this["DELIVERY_APP_USE_YOGIYO"]));
            }
            set {
                this["DELIVERY_APP_USE_YOGIYO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_WMPO_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_WMPO_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_WMPO_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_WMPO_NOTIFICATION_SOUND_LOOP {
            get {
                return ((bool)(this["DELIVERY_APP_WMPO_NOTIFICATION_SOUND_LOOP"]));
            }
            set {
                this["DELIVERY_APP_WMPO_NOTIFICATION_SOUND_LOOP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_YOGIYO_IN {
            get {
                return ((string)(this["DELIVERY_APP_YOGIYO_IN"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND {
            get {
                return ((bool)(this["DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DELIVERY_APP_YOGIYO_OUT {
            get {
                return ((string)(this["DELIVERY_APP_YOGIYO_OUT"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_YOGIYO_SMS {
            get {
                return ((bool)(this["DELIVERY_APP_YOGIYO_SMS"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_SMS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT {
            get {
                return ((bool)(this["DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT"]));
            }
            set {
                this["DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection DELIVERY_PRINT_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DELIVERY_PRINT_COUNT"]));
            }
            set {
                this["DELIVERY_PRINT_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DORO_CODE_DB_ASK_DOWN_LOAD_VERSION {
            get {
                return ((string)(this["DORO_CODE_DB_ASK_DOWN_LOAD_VERSION"]));
            }
            set {
                this["DORO_CODE_DB_ASK_DOWN_LOAD_VERSION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DORO_CODE_DB_VERSION {
            get {
                return ((string)(this["DORO_CODE_DB_VERSION"]));
            }
            set {
                this["DORO_CODE_DB_VERSION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DORO_CODE_DB_VERSION_SERVER {
            get {
                return ((string)(this["DORO_CODE_DB_VERSION_SERVER"]));
            }
            set {
                this["DORO_CODE_DB_VERSION_SERVER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FORCE_UPDATE_DELIVERY_APP_ORDER_ANALYSIS {
            get {
                return ((bool)(this["FORCE_UPDATE_DELIVERY_APP_ORDER_ANALYSIS"]));
            }
            set {
                this["FORCE_UPDATE_DELIVERY_APP_ORDER_ANALYSIS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection GOODS_OPTION_FONT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["GOODS_OPTION_FONT_SIZE"]));
            }
            set {
                this["GOODS_OPTION_FONT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int HOME_DELIVERY_DBCLKACTION {
            get {
                return ((int)(this["HOME_DELIVERY_DBCLKACTION"]));
            }
            set {
                this["HOME_DELIVERY_DBCLKACTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int IDLE_CHECK_INTERVAL_MIN {
            get {
                return ((int)(this["IDLE_CHECK_INTERVAL_MIN"]));
            }
            set {
                this["IDLE_CHECK_INTERVAL_MIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8090")]
        public int KICC_DEAMON_PORT {
            get {
                return ((int)(this["KICC_DEAMON_PORT"]));
            }
            set {
                this["KICC_DEAMON_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KICC_DEAON_DEVICE_NO {
            get {
                return ((string)(this["KICC_DEAON_DEVICE_NO"]));
            }
            set {
                this["KICC_DEAON_DEVICE_NO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection KIOSK_PAPER_PRINT_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["KIOSK_PAPER_PRINT_COUNT"]));
            }
            set {
                this["KIOSK_PAPER_PRINT_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection KIOSK_PAPER_PRINT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["KIOSK_PAPER_PRINT_SIZE"]));
            }
            set {
                this["KIOSK_PAPER_PRINT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection KIOSK_PRINT_TYPE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["KIOSK_PRINT_TYPE"]));
            }
            set {
                this["KIOSK_PRINT_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KSNET_KSCAT_DEVICE_NO {
            get {
                return ((string)(this["KSNET_KSCAT_DEVICE_NO"]));
            }
            set {
                this["KSNET_KSCAT_DEVICE_NO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LAST_WARNING_SALESCLOSE_DATE {
            get {
                return ((string)(this["LAST_WARNING_SALESCLOSE_DATE"]));
            }
            set {
                this["LAST_WARNING_SALESCLOSE_DATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("M")]
        public string LOCAL_BACKUP {
            get {
                return ((string)(this["LOCAL_BACKUP"]));
            }
            set {
                this["LOCAL_BACKUP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LOCAL_BACKUP_PATH {
            get {
                return ((string)(this["LOCAL_BACKUP_PATH"]));
            }
            set {
                this["LOCAL_BACKUP_PATH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LOCAL_DB_VER {
            get {
                return ((int)(this["LOCAL_DB_VER"]));
            }
            set {
                this["LOCAL_DB_VER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection MEMO_PRINT_POSITION {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MEMO_PRINT_POSITION"]));
            }
            set {
                this["MEMO_PRINT_POSITION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A")]
        public string MYBELL_MODE {
            get {
                return ((string)(this["MYBELL_MODE"]));
            }
            set {
                this["MYBELL_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SMART")]
        public string MYBELL_TYPE {
            get {
                return ((string)(this["MYBELL_TYPE"]));
            }
            set {
                this["MYBELL_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18081")]
        public int MYCALL_TCP_DEAMON_PORT {
            get {
                return ((int)(this["MYCALL_TCP_DEAMON_PORT"]));
            }
            set {
                this["MYCALL_TCP_DEAMON_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NEW_PRINTER_BITRATE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NEW_PRINTER_BITRATE"]));
            }
            set {
                this["NEW_PRINTER_BITRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NEW_PRINTER_NAME {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NEW_PRINTER_NAME"]));
            }
            set {
                this["NEW_PRINTER_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NEW_PRINTER_OUT_NOTE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NEW_PRINTER_OUT_NOTE"]));
            }
            set {
                this["NEW_PRINTER_OUT_NOTE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NEW_PRINTER_PORT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NEW_PRINTER_PORT"]));
            }
            set {
                this["NEW_PRINTER_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NORMAL_SALES_CLOSE_START_TIME {
            get {
                return ((string)(this["NORMAL_SALES_CLOSE_START_TIME"]));
            }
            set {
                this["NORMAL_SALES_CLOSE_START_TIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NOTICE_READ {
            get {
                return ((int)(this["NOTICE_READ"]));
            }
            set {
                this["NOTICE_READ"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NOT_PRINT_ORDER_NO_IN_DELIVERY {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NOT_PRINT_ORDER_NO_IN_DELIVERY"]));
            }
            set {
                this["NOT_PRINT_ORDER_NO_IN_DELIVERY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NOT_PRINT_ORDER_TIME {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NOT_PRINT_ORDER_TIME"]));
            }
            set {
                this["NOT_PRINT_ORDER_TIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection NOT_PRINT_PAYMENT_METHOD {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["NOT_PRINT_PAYMENT_METHOD"]));
            }
            set {
                this["NOT_PRINT_PAYMENT_METHOD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ORDER_APP_ANALYSIS_IN {
            get {
                return ((string)(this["ORDER_APP_ANALYSIS_IN"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_IN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ORDER_APP_ANALYSIS_NAME {
            get {
                return ((string)(this["ORDER_APP_ANALYSIS_NAME"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT {
            get {
                return ((bool)(this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE {
            get {
                return ((int)(this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT {
            get {
                return ((string)(this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ORDER_APP_ANALYSIS_OUT {
            get {
                return ((string)(this["ORDER_APP_ANALYSIS_OUT"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_OUT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ORDER_APP_ANALYSIS_STORE_NAME {
            get {
                return ((string)(this["ORDER_APP_ANALYSIS_STORE_NAME"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_STORE_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ORDER_APP_ANALYSIS_USE {
            get {
                return ((bool)(this["ORDER_APP_ANALYSIS_USE"]));
            }
            set {
                this["ORDER_APP_ANALYSIS_USE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ORDER_CATEGORY_COLCNT {
            get {
                return ((int)(this["ORDER_CATEGORY_COLCNT"]));
            }
            set {
                this["ORDER_CATEGORY_COLCNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ORDER_SHEET_TAIL {
            get {
                return ((bool)(this["ORDER_SHEET_TAIL"]));
            }
            set {
                this["ORDER_SHEET_TAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PAYMENT_DEVICE_COMPANY_INDEX {
            get {
                return ((int)(this["PAYMENT_DEVICE_COMPANY_INDEX"]));
            }
            set {
                this["PAYMENT_DEVICE_COMPANY_INDEX"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PAYMENT_DEVICE_NAME {
            get {
                return ((string)(this["PAYMENT_DEVICE_NAME"]));
            }
            set {
                this["PAYMENT_DEVICE_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PAYMENT_DEVICE_NAME_SUB_INDEX {
            get {
                return ((int)(this["PAYMENT_DEVICE_NAME_SUB_INDEX"]));
            }
            set {
                this["PAYMENT_DEVICE_NAME_SUB_INDEX"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PAYMENT_DEVICE_PORT {
            get {
                return ((int)(this["PAYMENT_DEVICE_PORT"]));
            }
            set {
                this["PAYMENT_DEVICE_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINTER_NO_STRING {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINTER_NO_STRING"]));
            }
            set {
                this["PRINTER_NO_STRING"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINTER_ORDER_INFO_FONT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINTER_ORDER_INFO_FONT_SIZE"]));
            }
            set {
                this["PRINTER_ORDER_INFO_FONT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINTER_ORDER_INFO_PRINT_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINTER_ORDER_INFO_PRINT_COUNT"]));
            }
            set {
                this["PRINTER_ORDER_INFO_PRINT_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINTING_METHOD {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINTING_METHOD"]));
            }
            set {
                this["PRINTING_METHOD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PRINTING_METHOD_PAYMENT {
            get {
                return ((int)(this["PRINTING_METHOD_PAYMENT"]));
            }
            set {
                this["PRINTING_METHOD_PAYMENT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ADDRESS_IN_ORDERPAPER {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ADDRESS_IN_ORDERPAPER"]));
            }
            set {
                this["PRINT_ADDRESS_IN_ORDERPAPER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ADDRESS_UNION_TYPE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ADDRESS_UNION_TYPE"]));
            }
            set {
                this["PRINT_ADDRESS_UNION_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ALL_BOLD {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ALL_BOLD"]));
            }
            set {
                this["PRINT_ALL_BOLD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ALL_FULL_ADDRESS {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ALL_FULL_ADDRESS"]));
            }
            set {
                this["PRINT_ALL_FULL_ADDRESS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_DELIVERY_APP_OPTION {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_DELIVERY_APP_OPTION"]));
            }
            set {
                this["PRINT_DELIVERY_APP_OPTION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_DELIVERY_APP_ORDER_NO {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_DELIVERY_APP_ORDER_NO"]));
            }
            set {
                this["PRINT_DELIVERY_APP_ORDER_NO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_MEMO_IN_DELIVERY {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_MEMO_IN_DELIVERY"]));
            }
            set {
                this["PRINT_MEMO_IN_DELIVERY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_MEMO_IN_ORDERPAPER {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_MEMO_IN_ORDERPAPER"]));
            }
            set {
                this["PRINT_MEMO_IN_ORDERPAPER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ORDERED_STORE_NAME {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ORDERED_STORE_NAME"]));
            }
            set {
                this["PRINT_ORDERED_STORE_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PRINT_ORDER_INFO {
            get {
                return ((bool)(this["PRINT_ORDER_INFO"]));
            }
            set {
                this["PRINT_ORDER_INFO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PRINT_ORDER_INFO_SELECT_PRINTER {
            get {
                return ((int)(this["PRINT_ORDER_INFO_SELECT_PRINTER"]));
            }
            set {
                this["PRINT_ORDER_INFO_SELECT_PRINTER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PRINT_ORDER_INFO_WHEN_CANCEL_ORDER {
            get {
                return ((int)(this["PRINT_ORDER_INFO_WHEN_CANCEL_ORDER"]));
            }
            set {
                this["PRINT_ORDER_INFO_WHEN_CANCEL_ORDER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_ORDER_SEQUENCE_IN_ORDERPAPER {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_ORDER_SEQUENCE_IN_ORDERPAPER"]));
            }
            set {
                this["PRINT_ORDER_SEQUENCE_IN_ORDERPAPER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_PAPER_CUT_TYPE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_PAPER_CUT_TYPE"]));
            }
            set {
                this["PRINT_PAPER_CUT_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_RECEIPT_ORDER_LIST {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_RECEIPT_ORDER_LIST"]));
            }
            set {
                this["PRINT_RECEIPT_ORDER_LIST"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_SHOP_ADDRESS {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_SHOP_ADDRESS"]));
            }
            set {
                this["PRINT_SHOP_ADDRESS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PRINT_SHORT_ORDER_NUMBER {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PRINT_SHORT_ORDER_NUMBER"]));
            }
            set {
                this["PRINT_SHORT_ORDER_NUMBER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PRINT_WHEN_CARD {
            get {
                return ((bool)(this["PRINT_WHEN_CARD"]));
            }
            set {
                this["PRINT_WHEN_CARD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PRINT_WHEN_CASH {
            get {
                return ((bool)(this["PRINT_WHEN_CASH"]));
            }
            set {
                this["PRINT_WHEN_CASH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PRINT_WHEN_PREPAID {
            get {
                return ((bool)(this["PRINT_WHEN_PREPAID"]));
            }
            set {
                this["PRINT_WHEN_PREPAID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public uint RD_REWARD_EXPIRE_MONTH {
            get {
                return ((uint)(this["RD_REWARD_EXPIRE_MONTH"]));
            }
            set {
                this["RD_REWARD_EXPIRE_MONTH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint RD_REWARD_MIN_MONEY {
            get {
                return ((uint)(this["RD_REWARD_MIN_MONEY"]));
            }
            set {
                this["RD_REWARD_MIN_MONEY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint RD_REWARD_MIN_USE_POINT {
            get {
                return ((uint)(this["RD_REWARD_MIN_USE_POINT"]));
            }
            set {
                this["RD_REWARD_MIN_USE_POINT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public double RD_REWARD_RATIO {
            get {
                return ((double)(this["RD_REWARD_RATIO"]));
            }
            set {
                this["RD_REWARD_RATIO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RD_REWARD_TARGET2_CARD {
            get {
                return ((bool)(this["RD_REWARD_TARGET2_CARD"]));
            }
            set {
                this["RD_REWARD_TARGET2_CARD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RD_REWARD_TARGET2_CASH {
            get {
                return ((bool)(this["RD_REWARD_TARGET2_CASH"]));
            }
            set {
                this["RD_REWARD_TARGET2_CASH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RD_REWARD_TARGET2_PRE {
            get {
                return ((bool)(this["RD_REWARD_TARGET2_PRE"]));
            }
            set {
                this["RD_REWARD_TARGET2_PRE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RD_REWARD_TARGET_D {
            get {
                return ((bool)(this["RD_REWARD_TARGET_D"]));
            }
            set {
                this["RD_REWARD_TARGET_D"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RD_REWARD_TARGET_S {
            get {
                return ((bool)(this["RD_REWARD_TARGET_S"]));
            }
            set {
                this["RD_REWARD_TARGET_S"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RD_USE_REWARD_SYSTEM {
            get {
                return ((bool)(this["RD_USE_REWARD_SYSTEM"]));
            }
            set {
                this["RD_USE_REWARD_SYSTEM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection RECEIPT_PRINT_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["RECEIPT_PRINT_COUNT"]));
            }
            set {
                this["RECEIPT_PRINT_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection RECEIPT_PRINT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["RECEIPT_PRINT_SIZE"]));
            }
            set {
                this["RECEIPT_PRINT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RUN_SCREENKEYBOARD {
            get {
                return ((bool)(this["RUN_SCREENKEYBOARD"]));
            }
            set {
                this["RUN_SCREENKEYBOARD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SERIAL_NETWOROK_PRINTER_PORT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SERIAL_NETWOROK_PRINTER_PORT"]));
            }
            set {
                this["SERIAL_NETWOROK_PRINTER_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SERIAL_NETWOROK_PRINTER_SERVER {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SERIAL_NETWOROK_PRINTER_SERVER"]));
            }
            set {
                this["SERIAL_NETWOROK_PRINTER_SERVER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SHOP_CALC_PAPER_PRINT_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SHOP_CALC_PAPER_PRINT_COUNT"]));
            }
            set {
                this["SHOP_CALC_PAPER_PRINT_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SHOP_CALC_PAPER_PRINT_SIZE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SHOP_CALC_PAPER_PRINT_SIZE"]));
            }
            set {
                this["SHOP_CALC_PAPER_PRINT_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHOP_OPEN_CHANGE_TIME {
            get {
                return ((string)(this["SHOP_OPEN_CHANGE_TIME"]));
            }
            set {
                this["SHOP_OPEN_CHANGE_TIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SHOP_ORDER_PAPER_PRINT_TYPE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SHOP_ORDER_PAPER_PRINT_TYPE"]));
            }
            set {
                this["SHOP_ORDER_PAPER_PRINT_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SHOP_PRINT_TYPE {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SHOP_PRINT_TYPE"]));
            }
            set {
                this["SHOP_PRINT_TYPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection SHOW_TOTAL_ORDER_COUNT {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SHOW_TOTAL_ORDER_COUNT"]));
            }
            set {
                this["SHOW_TOTAL_ORDER_COUNT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USEMYBELLRECEIPT {
            get {
                return ((bool)(this["USEMYBELLRECEIPT"]));
            }
            set {
                this["USEMYBELLRECEIPT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USE_CUSTOMER_SCREEN {
            get {
                return ((bool)(this["USE_CUSTOMER_SCREEN"]));
            }
            set {
                this["USE_CUSTOMER_SCREEN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USE_FULLSCREEN_MAXIMAIZE {
            get {
                return ((bool)(this["USE_FULLSCREEN_MAXIMAIZE"]));
            }
            set {
                this["USE_FULLSCREEN_MAXIMAIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public string USE_LAST_MEMO {
            get {
                return ((string)(this["USE_LAST_MEMO"]));
            }
            set {
                this["USE_LAST_MEMO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool USE_MOVE_TO_ORDER_WHEL_CALL {
            get {
                return ((bool)(this["USE_MOVE_TO_ORDER_WHEL_CALL"]));
            }
            set {
                this["USE_MOVE_TO_ORDER_WHEL_CALL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USE_ORDER_CANCEL_REASON {
            get {
                return ((bool)(this["USE_ORDER_CANCEL_REASON"]));
            }
            set {
                this["USE_ORDER_CANCEL_REASON"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USE_ORDER_SERVER {
            get {
                return ((bool)(this["USE_ORDER_SERVER"]));
            }
            set {
                this["USE_ORDER_SERVER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USE_RECEIPT_TAIL {
            get {
                return ((bool)(this["USE_RECEIPT_TAIL"]));
            }
            set {
                this["USE_RECEIPT_TAIL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public string USE_RECOVERY_PLATE {
            get {
                return ((string)(this["USE_RECOVERY_PLATE"]));
            }
            set {
                this["USE_RECOVERY_PLATE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public string USE_RECOVERY_PLATEALWAYS {
            get {
                return ((string)(this["USE_RECOVERY_PLATEALWAYS"]));
            }
            set {
                this["USE_RECOVERY_PLATEALWAYS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FabulaTech")]
        public string VIRTUAL_SERIAL_PORT {
            get {
                return ((string)(this["VIRTUAL_SERIAL_PORT"]));
            }
            set {
                this["VIRTUAL_SERIAL_PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VIRTUAL_SERIAL_PORT_PERMANENT {
            get {
                return ((bool)(this["VIRTUAL_SERIAL_PORT_PERMANENT"]));
            }
            set {
                this["VIRTUAL_SERIAL_PORT_PERMANENT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VIRTUAL_SERIAL_PORT_SUB {
            get {
                return ((string)(this["VIRTUAL_SERIAL_PORT_SUB"]));
            }
            set {
                this["VIRTUAL_SERIAL_PORT_SUB"] = value;
            }
        }
    }
}

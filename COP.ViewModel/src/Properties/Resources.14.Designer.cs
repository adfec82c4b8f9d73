namespace COP.ViewModel.Properties {
    public partial class Resources
     {
        public static string z_Application_TypeName_Connect_Comp_CP_BR_BeCo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(156715), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Comp_DWC_CP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(156808), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Comp_EP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(156913), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Comp_FC_CP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157010), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Comp_FP_CP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157113), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Comp_Weld_BeCo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157216), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_DWC_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157307), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_EP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157396), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_EP_Sp_RHS {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157483), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_FP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157564), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_HP_BeCo_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157651), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Weld_BeCo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157738), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Connect_Weld_Sp {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157819), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_DatabaseSettings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157896), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_FileSettings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(157975), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_BeBe {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158046), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_BeCo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158113), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_KK {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158180), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_KN {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158243), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_Sp {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158306), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_TY {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158369), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_X {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158432), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Joint_XX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158493), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_LanguageSettings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158556), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Loadcase_Combi {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158635), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_PrjData {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158710), resourceCulture);
            }
        }
        
        public static string z_Application_TypeName_Units {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158771), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_admin_required_for_registratio {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158828), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_admin_required_for_update {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(158945), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_cancelled {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159052), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_connection_failed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159127), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_download_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159218), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_downloading_update {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159315), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_downloading_update_info_faile {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159408), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_error {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159523), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_error_restarting_program {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159590), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_install_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159695), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_installing_update {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159790), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_new_version_is_available {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159881), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_no_licence_found {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(159986), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_no_registration_note {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160075), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_no_update_warning_note {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160172), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_register_now_question {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160273), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_show_latest_changes {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160372), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_show_latest_changes_toolti {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160467), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_software_update {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160576), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_cancelled_by_user {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160663), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_failed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160768), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_latest_licensed_versio {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160851), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_requires_exit {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(160966), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_successfully_complete {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161063), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_update_support_expired {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161176), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_using_newest_version {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161277), resourceCulture);
            }
        }
        
        public static string z_Application_UpdateChecker_verificate_now_question {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161374), resourceCulture);
            }
        }
        
        public static string z_Application_Value_False {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161477), resourceCulture);
            }
        }
        
        public static string z_Application_Value_True {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161528), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_back {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161577), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_back_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161628), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_cancel_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161703), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_finish {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161782), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_finish_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161837), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_next {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161916), resourceCulture);
            }
        }
        
        public static string z_Application_Wizard_next_btn_tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(161967), resourceCulture);
            }
        }
        
        public static string z_Beam_ExcentCoordSystem_Enum_Element {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(162042), resourceCulture);
            }
        }
        
        public static string z_Beam_ExcentCoordSystem_Enum_Substructure {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(162117), resourceCulture);
            }
        }
        
        public static string z_Beam_ExcentCoordSystem_Enum_World {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(162202), resourceCulture);
            }
        }
        
        public static string z_Beam_Gui_Coord_system {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(162273), resourceCulture);
            }
        }
    }
}

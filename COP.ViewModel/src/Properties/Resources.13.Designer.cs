namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string z_Application_Gui_Rename {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(141977), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Scientific_partner {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142026), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Select {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142099), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Select_all {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142148), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Software_development_by {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142205), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Technical_assistance_by {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142288), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_This_software_is_provided_by {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142371), resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Your_current_version {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142464), resourceCulture);
            }
        }
        
        public static string z_Application_M_About {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142541), resourceCulture);
            }
        }
        
        public static string z_Application_M_ActivateLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142584), resourceCulture);
            }
        }
        
        public static string z_Application_M_Add_joint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142647), resourceCulture);
            }
        }
        
        public static string z_Application_M_Calculation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142698), resourceCulture);
            }
        }
        
        public static string z_Application_M_Calculation_manager {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142753), resourceCulture);
            }
        }
        
        public static string z_Application_M_Calculation_settings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142824), resourceCulture);
            }
        }
        
        public static string z_Application_M_Cascade {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142897), resourceCulture);
            }
        }
        
        public static string z_Application_M_CoPHomepageLink {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(142944), resourceCulture);
            }
        }
        
        public static string z_Application_M_Copy {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143007), resourceCulture);
            }
        }
        
        public static string z_Application_M_Cut {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143048), resourceCulture);
            }
        }
        
        public static string z_Application_M_DeactivateLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143087), resourceCulture);
            }
        }
        
        public static string z_Application_M_Delete_joint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143154), resourceCulture);
            }
        }
        
        public static string z_Application_M_Design_joint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143211), resourceCulture);
            }
        }
        
        public static string z_Application_M_Design_settings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143268), resourceCulture);
            }
        }
        
        public static string z_Application_M_DSTV_Interface {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143331), resourceCulture);
            }
        }
        
        public static string z_Application_M_Exit {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143392), resourceCulture);
            }
        }
        
        public static string z_Application_M_Export_and_exit {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143433), resourceCulture);
            }
        }
        
        public static string z_Application_M_File {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143496), resourceCulture);
            }
        }
        
        public static string z_Application_M_Help_Contents {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143537), resourceCulture);
            }
        }
        
        public static string z_Application_M_Joint_interface {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143596), resourceCulture);
            }
        }
        
        public static string z_Application_M_JointTs {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143659), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenceServerNotStarted {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143706), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseActWizardTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143785), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseExpiredTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143860), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseInstReceiptWizardTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(143931), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseNotActivatedTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144022), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseNotRegisteredTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144103), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseNotValid {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144186), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseReqUpgradeWizardTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144249), resourceCulture);
            }
        }
        
        public static string z_Application_M_LicenseReqWizardTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144338), resourceCulture);
            }
        }
        
        public static string z_Application_M_Loadcases {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144413), resourceCulture);
            }
        }
        
        public static string z_Application_M_Output_all_joint_configurations {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144464), resourceCulture);
            }
        }
        
        public static string z_Application_M_Paste {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144559), resourceCulture);
            }
        }
        
        public static string z_Application_M_Project {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144602), resourceCulture);
            }
        }
        
        public static string z_Application_M_ReceiptLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144649), resourceCulture);
            }
        }
        
        public static string z_Application_M_Redo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144710), resourceCulture);
            }
        }
        
        public static string z_Application_M_RequestLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144751), resourceCulture);
            }
        }
        
        public static string z_Application_M_RequestLicenseUpgrade {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144812), resourceCulture);
            }
        }
        
        public static string z_Application_M_Reset_to_default_for_composite_construction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(144887), resourceCulture);
            }
        }
        
        public static string z_Application_M_Reset_to_default_for_steel_construction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145006), resourceCulture);
            }
        }
        
        public static string z_Application_M_Search_for_updates {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145117), resourceCulture);
            }
        }
        
        public static string z_Application_M_ShowLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145186), resourceCulture);
            }
        }
        
        public static string z_Application_M_Start_calculation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145241), resourceCulture);
            }
        }
        
        public static string z_Application_M_Start_calculations_all_joint_configurations {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145308), resourceCulture);
            }
        }
        
        public static string z_Application_M_Start_data_check {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145427), resourceCulture);
            }
        }
        
        public static string z_Application_M_Start_data_check_all_joint_configurations {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145492), resourceCulture);
            }
        }
        
        public static string z_Application_M_Start_design {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145607), resourceCulture);
            }
        }
        
        public static string z_Application_M_Statusbar {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145664), resourceCulture);
            }
        }
        
        public static string z_Application_M_Structure {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145715), resourceCulture);
            }
        }
        
        public static string z_Application_M_Tile_horizontal {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145766), resourceCulture);
            }
        }
        
        public static string z_Application_M_Tile_vertical {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145829), resourceCulture);
            }
        }
        
        public static string z_Application_M_Toolbar {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145888), resourceCulture);
            }
        }
        
        public static string z_Application_M_Tools {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145935), resourceCulture);
            }
        }
        
        public static string z_Application_M_Undo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(145978), resourceCulture);
            }
        }
        
        public static string z_Application_M_UpgradeLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146019), resourceCulture);
            }
        }
        
        public static string z_Application_M_UserManual {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146080), resourceCulture);
            }
        }
        
        public static string z_Application_M_View {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146133), resourceCulture);
            }
        }
        
        public static string z_Application_M_Windows {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146174), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_Aborted {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146221), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_AutoSavingFiles {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146272), resourceCulture);
            }
        }
        
        public static string z_Application_Msg_CalculationFailed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(146339), resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string z_EndPlate_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_EndPlate_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_EndPlate_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_EndPlate_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_EndPlate_PropD_Height {
            get {
                return ResourceManager.GetString("z_EndPlate_PropD_Height", resourceCulture);
            }
        }
        
        public static string z_EndPlate_PropD_Material {
            get {
                return ResourceManager.GetString("z_EndPlate_PropD_Material", resourceCulture);
            }
        }
        
        public static string z_EndPlate_PropD_Thickness {
            get {
                return ResourceManager.GetString("z_EndPlate_PropD_Thickness", resourceCulture);
            }
        }
        
        public static string z_EndPlate_PropD_Width {
            get {
                return ResourceManager.GetString("z_EndPlate_PropD_Width", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Auto_save_interval {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Auto_save_interval", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Auto_save_project_file_ {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Auto_save_project_file_", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Number_of_last_files_in_menu {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Number_of_last_files_in_menu", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Path_for_temporary_files {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Path_for_temporary_files", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Path_for_user_files {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Path_for_user_files", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Reset {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Reset", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Use_last_used_path_for_user_files {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Use_last_used_path_for_user_files", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Use_specified_path_for_temporary_file {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Use_specified_path_for_temporary_file", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Use_specified_path_for_user_files {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Use_specified_path_for_user_files", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Gui_Use_system_default_path_for_temporary_file {
            get {
                return ResourceManager.GetString("z_FileSettings_Gui_Use_system_default_path_for_temporary_file", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Msg_AutoSaveIntervalMin {
            get {
                return ResourceManager.GetString("z_FileSettings_Msg_AutoSaveIntervalMin", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Msg_PathNotExists {
            get {
                return ResourceManager.GetString("z_FileSettings_Msg_PathNotExists", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_AutoSaveInterval {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_AutoSaveInterval", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_FixTempPath {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_FixTempPath", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_FixUserPath {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_FixUserPath", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_IsAutoSaveFile {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_IsAutoSaveFile", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_NoLastFileInFileMenu {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_NoLastFileInFileMenu", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_UseFixTempPath {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_UseFixTempPath", resourceCulture);
            }
        }
        
        public static string z_FileSettings_PropD_UseFixUserPath {
            get {
                return ResourceManager.GetString("z_FileSettings_PropD_UseFixUserPath", resourceCulture);
            }
        }
        
        public static string z_FileSettings_Text_HintAutosave {
            get {
                return ResourceManager.GetString("z_FileSettings_Text_HintAutosave", resourceCulture);
            }
        }
        
        public static string z_FinPlate_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_FinPlate_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_FinPlate_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_FinPlate_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_FinPlate_PropD_Height {
            get {
                return ResourceManager.GetString("z_FinPlate_PropD_Height", resourceCulture);
            }
        }
        
        public static string z_FinPlate_PropD_Length {
            get {
                return ResourceManager.GetString("z_FinPlate_PropD_Length", resourceCulture);
            }
        }
        
        public static string z_FinPlate_PropD_Material {
            get {
                return ResourceManager.GetString("z_FinPlate_PropD_Material", resourceCulture);
            }
        }
        
        public static string z_FinPlate_PropD_Thickness {
            get {
                return ResourceManager.GetString("z_FinPlate_PropD_Thickness", resourceCulture);
            }
        }
        
        public static string z_FlangePlates_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_FlangePlates_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Password {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Password", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Port {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Port", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Proxy_server_options {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Proxy_server_options", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Server_address {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Server_address", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Show_warning_if_the_check_for_updates_fail {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Show_warning_if_the_check_for_updates_fail", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Show_warning_in_case_of_portable_execution_on_program_star {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Show_warning_in_case_of_portable_execution_on_program_star" +
                        "", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Gui_Username {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Gui_Username", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_GeneralSettings_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_CurrentUserPath {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_CurrentUserPath", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_LastActiveFile {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_LastActiveFile", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_LastFiles {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_LastFiles", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyAddress {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyAddress", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyAuth {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyAuth", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyPassword {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyPassword", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyPort {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyPort", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyUsage {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyUsage", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ProxyUsername {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ProxyUsername", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ShowDisclaimer {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ShowDisclaimer", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ShowPortableWarning {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ShowPortableWarning", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_ShowWarningsOnUpdateCheck {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_ShowWarningsOnUpdateCheck", resourceCulture);
            }
        }
        
        public static string z_GeneralSettings_PropD_StartMaximised {
            get {
                return ResourceManager.GetString("z_GeneralSettings_PropD_StartMaximised", resourceCulture);
            }
        }
        
        public static string z_Geometry_Msg_MaterialNotAvaliable {
            get {
                return ResourceManager.GetString("z_Geometry_Msg_MaterialNotAvaliable", resourceCulture);
            }
        }
        
        public static string z_Geometry_PropD_AvailMaterials {
            get {
                return ResourceManager.GetString("z_Geometry_PropD_AvailMaterials", resourceCulture);
            }
        }
        
        public static string z_Gui_Msg_DisabledOptionNotAvailable {
            get {
                return ResourceManager.GetString("z_Gui_Msg_DisabledOptionNotAvailable", resourceCulture);
            }
        }
        
        public static string z_Gui_Msg_LockedOptionNotAvailable {
            get {
                return ResourceManager.GetString("z_Gui_Msg_LockedOptionNotAvailable", resourceCulture);
            }
        }
        
        public static string z_Gui_ToolTip_CompConstr {
            get {
                return ResourceManager.GetString("z_Gui_ToolTip_CompConstr", resourceCulture);
            }
        }
        
        public static string z_Gui_ToolTip_SteelConstr {
            get {
                return ResourceManager.GetString("z_Gui_ToolTip_SteelConstr", resourceCulture);
            }
        }
        
        public static string z_Haunch_Gui_Properties {
            get {
                return ResourceManager.GetString("z_Haunch_Gui_Properties", resourceCulture);
            }
        }
        
        public static string z_Haunch_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Haunch_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Haunch_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_Haunch_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_Haunch_PropD_FlangeThickness {
            get {
                return ResourceManager.GetString("z_Haunch_PropD_FlangeThickness", resourceCulture);
            }
        }
        
        public static string z_Haunch_PropD_FlangeWeldSize {
            get {
                return ResourceManager.GetString("z_Haunch_PropD_FlangeWeldSize", resourceCulture);
            }
        }
        
        public static string z_Haunch_PropD_Height {
            get {
                return ResourceManager.GetString("z_Haunch_PropD_Height", resourceCulture);
            }
        }
        
        public static string z_Haunch_PropD_Length {
            get {
                return ResourceManager.GetString("z_Haunch_PropD_Length", resourceCulture);
            }
        }
    }
}

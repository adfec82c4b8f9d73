namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        public static string Button_EditConnection_ToolTip {
            get {
                return ResourceManager.GetString("Button_EditConnection_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_EditCrossSection_ToolTip {
            get {
                return ResourceManager.GetString("Button_EditCrossSection_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_EditJoints {
            get {
                return ResourceManager.GetString("Button_EditJoints", resourceCulture);
            }
        }
        
        public static string Button_English {
            get {
                return ResourceManager.GetString("Button_English", resourceCulture);
            }
        }
        
        public static string Button_English_ToolTip {
            get {
                return ResourceManager.GetString("Button_English_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_Export {
            get {
                return ResourceManager.GetString("Button_Export", resourceCulture);
            }
        }
        
        public static string Button_ExportDatabase_Tooltip {
            get {
                return ResourceManager.GetString("Button_ExportDatabase_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_FontSizeDecrease {
            get {
                return ResourceManager.GetString("Button_FontSizeDecrease", resourceCulture);
            }
        }
        
        public static string Button_FontSizeDecrease_Tooltip {
            get {
                return ResourceManager.GetString("Button_FontSizeDecrease_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_FontSizeDefault {
            get {
                return ResourceManager.GetString("Button_FontSizeDefault", resourceCulture);
            }
        }
        
        public static string Button_FontSizeDefault_Tooltip {
            get {
                return ResourceManager.GetString("Button_FontSizeDefault_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_FontSizeIncrease {
            get {
                return ResourceManager.GetString("Button_FontSizeIncrease", resourceCulture);
            }
        }
        
        public static string Button_FontSizeIncrease_Tooltip {
            get {
                return ResourceManager.GetString("Button_FontSizeIncrease_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_French {
            get {
                return ResourceManager.GetString("Button_French", resourceCulture);
            }
        }
        
        public static string Button_French_ToolTip {
            get {
                return ResourceManager.GetString("Button_French_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_German {
            get {
                return ResourceManager.GetString("Button_German", resourceCulture);
            }
        }
        
        public static string Button_German_ToolTip {
            get {
                return ResourceManager.GetString("Button_German_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_Hide {
            get {
                return ResourceManager.GetString("Button_Hide", resourceCulture);
            }
        }
        
        public static string Button_Hide_NewVersion_ToolTip {
            get {
                return ResourceManager.GetString("Button_Hide_NewVersion_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_HideAllHelpPages {
            get {
                return ResourceManager.GetString("Button_HideAllHelpPages", resourceCulture);
            }
        }
        
        public static string Button_HidePermanently {
            get {
                return ResourceManager.GetString("Button_HidePermanently", resourceCulture);
            }
        }
        
        public static string Button_HideTemporarily {
            get {
                return ResourceManager.GetString("Button_HideTemporarily", resourceCulture);
            }
        }
        
        public static string Button_HideThisHelpPage {
            get {
                return ResourceManager.GetString("Button_HideThisHelpPage", resourceCulture);
            }
        }
        
        public static string Button_I_Agree {
            get {
                return ResourceManager.GetString("Button_I_Agree", resourceCulture);
            }
        }
        
        public static string Button_I_Do_Not_Agree {
            get {
                return ResourceManager.GetString("Button_I_Do_Not_Agree", resourceCulture);
            }
        }
        
        public static string Button_Import {
            get {
                return ResourceManager.GetString("Button_Import", resourceCulture);
            }
        }
        
        public static string Button_ImportDatabase_Add {
            get {
                return ResourceManager.GetString("Button_ImportDatabase_Add", resourceCulture);
            }
        }
        
        public static string Button_ImportDatabase_Replace {
            get {
                return ResourceManager.GetString("Button_ImportDatabase_Replace", resourceCulture);
            }
        }
        
        public static string Button_ImportDatabase_ToolTip {
            get {
                return ResourceManager.GetString("Button_ImportDatabase_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_InstallAndUpdate {
            get {
                return ResourceManager.GetString("Button_InstallAndUpdate", resourceCulture);
            }
        }
        
        public static string Button_Joints {
            get {
                return ResourceManager.GetString("Button_Joints", resourceCulture);
            }
        }
        
        public static string Button_LicenseActivation {
            get {
                return ResourceManager.GetString("Button_LicenseActivation", resourceCulture);
            }
        }
        
        public static string Button_LicenseRequest {
            get {
                return ResourceManager.GetString("Button_LicenseRequest", resourceCulture);
            }
        }
        
        public static string Button_Loads {
            get {
                return ResourceManager.GetString("Button_Loads", resourceCulture);
            }
        }
        
        public static string Button_Manage {
            get {
                return ResourceManager.GetString("Button_Manage", resourceCulture);
            }
        }
        
        public static string Button_ManageConnections_ToolTip {
            get {
                return ResourceManager.GetString("Button_ManageConnections_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_ManageJointConfigurations_ToolTip {
            get {
                return ResourceManager.GetString("Button_ManageJointConfigurations_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_ManageLoadCases_ToolTip {
            get {
                return ResourceManager.GetString("Button_ManageLoadCases_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_ManageMyAccount {
            get {
                return ResourceManager.GetString("Button_ManageMyAccount", resourceCulture);
            }
        }
        
        public static string Button_ManageStiffenerGroups_ToolTip {
            get {
                return ResourceManager.GetString("Button_ManageStiffenerGroups_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_NavigateToGeneralOptions_ToolTip {
            get {
                return ResourceManager.GetString("Button_NavigateToGeneralOptions_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_New {
            get {
                return ResourceManager.GetString("Button_New", resourceCulture);
            }
        }
        
        public static string Button_NewConnection {
            get {
                return ResourceManager.GetString("Button_NewConnection", resourceCulture);
            }
        }
        
        public static string Button_NewConnection_ToolTip {
            get {
                return ResourceManager.GetString("Button_NewConnection_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_NewConnectionAndSelect_ToolTip {
            get {
                return ResourceManager.GetString("Button_NewConnectionAndSelect_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_NewJointConfiguration {
            get {
                return ResourceManager.GetString("Button_NewJointConfiguration", resourceCulture);
            }
        }
        
        public static string Button_NewJointConfiguration_Tooltip {
            get {
                return ResourceManager.GetString("Button_NewJointConfiguration_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_NewLoadCase_ToolTip {
            get {
                return ResourceManager.GetString("Button_NewLoadCase_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_NewStiffenerGroup_ToolTip {
            get {
                return ResourceManager.GetString("Button_NewStiffenerGroup_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_No {
            get {
                return ResourceManager.GetString("Button_No", resourceCulture);
            }
        }
        
        public static string Button_OK {
            get {
                return ResourceManager.GetString("Button_OK", resourceCulture);
            }
        }
        
        public static string Button_OpenCodeMeter {
            get {
                return ResourceManager.GetString("Button_OpenCodeMeter", resourceCulture);
            }
        }
        
        public static string Button_PanelSizesDefault {
            get {
                return ResourceManager.GetString("Button_PanelSizesDefault", resourceCulture);
            }
        }
        
        public static string Button_PanelSizesDefault_ToolTip {
            get {
                return ResourceManager.GetString("Button_PanelSizesDefault_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_Project {
            get {
                return ResourceManager.GetString("Button_Project", resourceCulture);
            }
        }
        
        public static string Button_ProjectSettings_ToolTip {
            get {
                return ResourceManager.GetString("Button_ProjectSettings_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_RebuildJointConfigImages {
            get {
                return ResourceManager.GetString("Button_RebuildJointConfigImages", resourceCulture);
            }
        }
        
        public static string Button_RebuildJointConfigImages_ToolTip {
            get {
                return ResourceManager.GetString("Button_RebuildJointConfigImages_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_Redo {
            get {
                return ResourceManager.GetString("Button_Redo", resourceCulture);
            }
        }
        
        public static string Button_Redo_Tooltip {
            get {
                return ResourceManager.GetString("Button_Redo_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_ReloadProjectTemplates {
            get {
                return ResourceManager.GetString("Button_ReloadProjectTemplates", resourceCulture);
            }
        }
        
        public static string Button_ReloadProjectTemplates_ToolTip {
            get {
                return ResourceManager.GetString("Button_ReloadProjectTemplates_ToolTip", resourceCulture);
            }
        }
        
        public static string Button_Results {
            get {
                return ResourceManager.GetString("Button_Results", resourceCulture);
            }
        }
        
        public static string Button_Save {
            get {
                return ResourceManager.GetString("Button_Save", resourceCulture);
            }
        }
        
        public static string Button_Save_Tooltip {
            get {
                return ResourceManager.GetString("Button_Save_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_SaveAs {
            get {
                return ResourceManager.GetString("Button_SaveAs", resourceCulture);
            }
        }
        
        public static string Button_SaveAs_Tooltip {
            get {
                return ResourceManager.GetString("Button_SaveAs_Tooltip", resourceCulture);
            }
        }
        
        public static string Button_SaveAsProjectTemplate {
            get {
                return ResourceManager.GetString("Button_SaveAsProjectTemplate", resourceCulture);
            }
        }
        
        public static string Button_SaveAsProjectTemplate_ToolTip {
            get {
                return ResourceManager.GetString("Button_SaveAsProjectTemplate_ToolTip", resourceCulture);
            }
        }
    }
}

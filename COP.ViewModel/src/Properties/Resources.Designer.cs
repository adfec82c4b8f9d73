namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string Backstage_Options_ShowGettingStartedInfo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87344), resourceCulture);
            }
        }
        
        public static string Backstage_Options_ShowNewVersionInfo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87425), resourceCulture);
            }
        }
        
        public static string Backstage_Options_Tab_GeneralSettings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87498), resourceCulture);
            }
        }
        
        public static string Backstage_Options_Tab_ProjectDefaults {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87573), resourceCulture);
            }
        }
        
        public static string Backstage_Options_UserInterface {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87648), resourceCulture);
            }
        }
        
        public static string Backstage_Options_WebsiteAccount {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87711), resourceCulture);
            }
        }
        
        public static string Backstage_Print {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87776), resourceCulture);
            }
        }
        
        public static string Backstage_Print_Header {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87807), resourceCulture);
            }
        }
        
        public static string Backstage_SaveAs_Header {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87852), resourceCulture);
            }
        }
        
        public static string Backstage_SaveAs_InfoTextLastFolders {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87899), resourceCulture);
            }
        }
        
        public static string Backstage_SaveAs_SaveAsProjectTemplateInfo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(87972), resourceCulture);
            }
        }
        
        public static string Backstage_SaveAs_SubHeader_CurrentFolder {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88057), resourceCulture);
            }
        }
        
        public static string Backstage_SaveAs_SubHeader_SaveAsProjectTemplate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88138), resourceCulture);
            }
        }
        
        public static string Backstage_Testor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88235), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_Button_SelectFolder {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88268), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_Button_SelectFolder_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88341), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_CancelTests {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88430), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_Folder {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88487), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_FolderBrowserDescription {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88534), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_Projects {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88617), resourceCulture);
            }
        }
        
        public static string Backstage_Testor_RunTests {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88668), resourceCulture);
            }
        }
        
        public static string BrowseDialog_ChooseFolder {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88719), resourceCulture);
            }
        }
        
        public static string Button_AccountInformation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88770), resourceCulture);
            }
        }
        
        public static string Button_ActivateLicense {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88821), resourceCulture);
            }
        }
        
        public static string Button_Add {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88866), resourceCulture);
            }
        }
        
        public static string Button_AddBasedOnSelection_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88887), resourceCulture);
            }
        }
        
        public static string Button_AddStiffener_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(88956), resourceCulture);
            }
        }
        
        public static string Button_Adopt {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89011), resourceCulture);
            }
        }
        
        public static string Button_Apply {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89036), resourceCulture);
            }
        }
        
        public static string Button_Browse {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89061), resourceCulture);
            }
        }
        
        public static string Button_Calculate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89088), resourceCulture);
            }
        }
        
        public static string Button_CalculateJointConfiguration_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89121), resourceCulture);
            }
        }
        
        public static string Button_Cancel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89206), resourceCulture);
            }
        }
        
        public static string Button_CheckForUpdates {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89233), resourceCulture);
            }
        }
        
        public static string Button_CheckForUpdates_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89278), resourceCulture);
            }
        }
        
        public static string Button_CheckModel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89339), resourceCulture);
            }
        }
        
        public static string Button_CheckModel_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89374), resourceCulture);
            }
        }
        
        public static string Button_CleanUpList {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89425), resourceCulture);
            }
        }
        
        public static string Button_CleanUpList_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89462), resourceCulture);
            }
        }
        
        public static string Button_ClickToSetValue_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89515), resourceCulture);
            }
        }
        
        public static string Button_Close {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89576), resourceCulture);
            }
        }
        
        public static string Button_Close_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89601), resourceCulture);
            }
        }
        
        public static string Button_CloseAll {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89642), resourceCulture);
            }
        }
        
        public static string Button_CloseAll_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89673), resourceCulture);
            }
        }
        
        public static string Button_CloseAndSaveLater {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89720), resourceCulture);
            }
        }
        
        public static string Button_CreateCrossSectionAndSelect_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89769), resourceCulture);
            }
        }
        
        public static string Button_CreateRequestFile {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89854), resourceCulture);
            }
        }
        
        public static string Button_CurrentProjectFolder {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89903), resourceCulture);
            }
        }
        
        public static string Button_Database {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89958), resourceCulture);
            }
        }
        
        public static string Button_Database_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(89989), resourceCulture);
            }
        }
        
        public static string Button_Delete {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90036), resourceCulture);
            }
        }
        
        public static string Button_Delete_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90063), resourceCulture);
            }
        }
        
        public static string Button_DeleteConnection_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90106), resourceCulture);
            }
        }
        
        public static string Button_DeleteJointConfiguration_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90169), resourceCulture);
            }
        }
        
        public static string Button_DeleteLoadCase_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90248), resourceCulture);
            }
        }
        
        public static string Button_DeleteStiffener_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90307), resourceCulture);
            }
        }
        
        public static string Button_DeleteStiffenerGroup_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90368), resourceCulture);
            }
        }
        
        public static string Button_DeleteTemplate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90439), resourceCulture);
            }
        }
        
        public static string Button_Duplicate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90482), resourceCulture);
            }
        }
        
        public static string Button_Duplicate_Tooltip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90515), resourceCulture);
            }
        }
        
        public static string Button_DuplicateConnection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90564), resourceCulture);
            }
        }
        
        public static string Button_DuplicateConnection_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90617), resourceCulture);
            }
        }
        
        public static string Button_DuplicateConnectionAndSelect_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90686), resourceCulture);
            }
        }
        
        public static string Button_DuplicateJointConfiguration_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90773), resourceCulture);
            }
        }
        
        public static string Button_DuplicateLoadCase_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90858), resourceCulture);
            }
        }
        
        public static string Button_DuplicateStiffener_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90923), resourceCulture);
            }
        }
        
        public static string Button_DuplicateStiffenerGroup_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(90990), resourceCulture);
            }
        }
        
        public static string Button_Edit {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(91067), resourceCulture);
            }
        }
        
        public static string Button_Edit_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(91090), resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string Ribbon_Start {
            get {
                return ResourceManager.GetString("Ribbon_Start", resourceCulture);
            }
        }
        
        public static string Ribbon_Start_Edit {
            get {
                return ResourceManager.GetString("Ribbon_Start_Edit", resourceCulture);
            }
        }
        
        public static string Ribbon_Start_Language {
            get {
                return ResourceManager.GetString("Ribbon_Start_Language", resourceCulture);
            }
        }
        
        public static string Ribbon_Start_Project {
            get {
                return ResourceManager.GetString("Ribbon_Start_Project", resourceCulture);
            }
        }
        
        public static string Ribbon_View {
            get {
                return ResourceManager.GetString("Ribbon_View", resourceCulture);
            }
        }
        
        public static string Ribbon_View_3DGraphic {
            get {
                return ResourceManager.GetString("Ribbon_View_3DGraphic", resourceCulture);
            }
        }
        
        public static string Ribbon_View_Font {
            get {
                return ResourceManager.GetString("Ribbon_View_Font", resourceCulture);
            }
        }
        
        public static string Ribbon_View_Graphic {
            get {
                return ResourceManager.GetString("Ribbon_View_Graphic", resourceCulture);
            }
        }
        
        public static string Ribbon_View_Panels {
            get {
                return ResourceManager.GetString("Ribbon_View_Panels", resourceCulture);
            }
        }
        
        public static string Standard_AT_EN_199x {
            get {
                return ResourceManager.GetString("Standard_AT_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_BE_EN_199x {
            get {
                return ResourceManager.GetString("Standard_BE_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_CEN_EN_199x {
            get {
                return ResourceManager.GetString("Standard_CEN_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_DE_EN_199x {
            get {
                return ResourceManager.GetString("Standard_DE_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_FR_EN_199x {
            get {
                return ResourceManager.GetString("Standard_FR_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_NL_EN_199x {
            get {
                return ResourceManager.GetString("Standard_NL_EN_199x", resourceCulture);
            }
        }
        
        public static string Standard_UK_EN_199x {
            get {
                return ResourceManager.GetString("Standard_UK_EN_199x", resourceCulture);
            }
        }
        
        public static string TemplateCategory_LatticeGirders {
            get {
                return ResourceManager.GetString("TemplateCategory_LatticeGirders", resourceCulture);
            }
        }
        
        public static string TemplateCategory_MomentJoints {
            get {
                return ResourceManager.GetString("TemplateCategory_MomentJoints", resourceCulture);
            }
        }
        
        public static string TemplateCategory_MyTemplates {
            get {
                return ResourceManager.GetString("TemplateCategory_MyTemplates", resourceCulture);
            }
        }
        
        public static string TemplateCategory_SimpleJoints {
            get {
                return ResourceManager.GetString("TemplateCategory_SimpleJoints", resourceCulture);
            }
        }
        
        public static string Txt_Changed_Multiple_number {
            get {
                return ResourceManager.GetString("Txt_Changed_Multiple_number", resourceCulture);
            }
        }
        
        public static string Txt_Changed_Single_number {
            get {
                return ResourceManager.GetString("Txt_Changed_Single_number", resourceCulture);
            }
        }
        
        public static string z_Application_Def_DefaultPrjCaption {
            get {
                return ResourceManager.GetString("z_Application_Def_DefaultPrjCaption", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_AllFiles {
            get {
                return ResourceManager.GetString("z_Application_Dialog_AllFiles", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_DatabaseFileDescription {
            get {
                return ResourceManager.GetString("z_Application_Dialog_DatabaseFileDescription", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_DSTVFileDescription {
            get {
                return ResourceManager.GetString("z_Application_Dialog_DSTVFileDescription", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_FileExists {
            get {
                return ResourceManager.GetString("z_Application_Dialog_FileExists", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_IniFile {
            get {
                return ResourceManager.GetString("z_Application_Dialog_IniFile", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_OpenProject {
            get {
                return ResourceManager.GetString("z_Application_Dialog_OpenProject", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_PortableWarning {
            get {
                return ResourceManager.GetString("z_Application_Dialog_PortableWarning", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_ProjectDataModified {
            get {
                return ResourceManager.GetString("z_Application_Dialog_ProjectDataModified", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_ProjectFileDescription {
            get {
                return ResourceManager.GetString("z_Application_Dialog_ProjectFileDescription", resourceCulture);
            }
        }
        
        public static string z_Application_Dialog_SaveProject {
            get {
                return ResourceManager.GetString("z_Application_Dialog_SaveProject", resourceCulture);
            }
        }
        
        public static string z_Application_DialogText_SaveSettings {
            get {
                return ResourceManager.GetString("z_Application_DialogText_SaveSettings", resourceCulture);
            }
        }
        
        public static string z_Application_DialogText_SaveSettingsCaption {
            get {
                return ResourceManager.GetString("z_Application_DialogText_SaveSettingsCaption", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_CalculationManager {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_CalculationManager", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_CalculationSettings {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_CalculationSettings", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_ConversionFile {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_ConversionFile", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_DesignSettings {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_DesignSettings", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_DstvImport {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_DstvImport", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_JointExport {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_JointExport", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_JointImport {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_JointImport", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_Loadcases {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_Loadcases", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_ProjectInfo {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_ProjectInfo", resourceCulture);
            }
        }
        
        public static string z_Application_DialogTitel_Structure {
            get {
                return ResourceManager.GetString("z_Application_DialogTitel_Structure", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Activate {
            get {
                return ResourceManager.GetString("z_Application_Gui_Activate", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Active {
            get {
                return ResourceManager.GetString("z_Application_Gui_Active", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Active_joint_configuration {
            get {
                return ResourceManager.GetString("z_Application_Gui_Active_joint_configuration", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Add {
            get {
                return ResourceManager.GetString("z_Application_Gui_Add", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_All_selected_joint_configurations {
            get {
                return ResourceManager.GetString("z_Application_Gui_All_selected_joint_configurations", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Calculation {
            get {
                return ResourceManager.GetString("z_Application_Gui_Calculation", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Check_data {
            get {
                return ResourceManager.GetString("z_Application_Gui_Check_data", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Copy {
            get {
                return ResourceManager.GetString("z_Application_Gui_Copy", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Cut {
            get {
                return ResourceManager.GetString("z_Application_Gui_Cut", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Data_check {
            get {
                return ResourceManager.GetString("z_Application_Gui_Data_check", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Default {
            get {
                return ResourceManager.GetString("z_Application_Gui_Default", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Delete {
            get {
                return ResourceManager.GetString("z_Application_Gui_Delete", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Detailed_results {
            get {
                return ResourceManager.GetString("z_Application_Gui_Detailed_results", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Install_now {
            get {
                return ResourceManager.GetString("z_Application_Gui_Install_now", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Joint_name {
            get {
                return ResourceManager.GetString("z_Application_Gui_Joint_name", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Later {
            get {
                return ResourceManager.GetString("z_Application_Gui_Later", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Latest_licenced_version {
            get {
                return ResourceManager.GetString("z_Application_Gui_Latest_licenced_version", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Messages {
            get {
                return ResourceManager.GetString("z_Application_Gui_Messages", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Mode {
            get {
                return ResourceManager.GetString("z_Application_Gui_Mode", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Name {
            get {
                return ResourceManager.GetString("z_Application_Gui_Name", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_New_version_available {
            get {
                return ResourceManager.GetString("z_Application_Gui_New_version_available", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Next_joint {
            get {
                return ResourceManager.GetString("z_Application_Gui_Next_joint", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Paste {
            get {
                return ResourceManager.GetString("z_Application_Gui_Paste", resourceCulture);
            }
        }
        
        public static string z_Application_Gui_Previous_joint {
            get {
                return ResourceManager.GetString("z_Application_Gui_Previous_joint", resourceCulture);
            }
        }
    }
}

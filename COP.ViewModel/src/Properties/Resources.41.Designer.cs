#pragma warning disable 1591

namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string z_Output_Dialog_FitWidthToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_FitWidthToolTip", resourceCulture);
            }
        }
        
        public static string z_Output_Dialog_GotoPageToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_GotoPageToolTip", resourceCulture);
            }
        }
        
        public static string z_Output_Dialog_LastPageToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_LastPageToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_NextPageToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_NextPageToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_OfPage {
            get {
                return ResourceManager.GetString("z_Output_Dialog_OfPage", resourceCulture);
            }
        }
        
        public static string z_Output_Dialog_PrevPageToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_PrevPageToolTip", resourceCulture);
            }
        }
        
        public static string z_Output_Dialog_PrintPdfToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_PrintPdfToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_Save {
            get {
                return ResourceManager.GetString("z_Output_Dialog_Save", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ShowBookmarks {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ShowBookmarks", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ShowBookmarksToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ShowBookmarksToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_TotalPagesToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_TotalPagesToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ZoomIn {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ZoomIn", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ZoomInToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ZoomInToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ZoomOut {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ZoomOut", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ZoomOutToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ZoomOutToolTip", resourceCulture);
            }
        }

        public static string z_Output_Dialog_ZoomToolTip {
            get {
                return ResourceManager.GetString("z_Output_Dialog_ZoomToolTip", resourceCulture);
            }
        }

        public static string z_Output_Gui_Output_settings {
            get {
                return ResourceManager.GetString("z_Output_Gui_Output_settings", resourceCulture);
            }
        }
        
        public static string z_Output_Header_Page {
            get {
                return ResourceManager.GetString("z_Output_Header_Page", resourceCulture);
            }
        }
        
        public static string z_Output_Note_Note5 {
            get {
                return ResourceManager.GetString("z_Output_Note_Note5", resourceCulture);
            }
        }

        public static string z_Output_Settings_SubFormTitel {
            get {
                return ResourceManager.GetString("z_Output_Settings_SubFormTitel", resourceCulture);
            }
        }
        
        public static string z_Output_Text_Part {
            get {
                return ResourceManager.GetString("z_Output_Text_Part", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_Gui_Page_numbering {
            get {
                return ResourceManager.GetString("z_OutputSettings_Gui_Page_numbering", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_Gui_Start_with_page_no {
            get {
                return ResourceManager.GetString("z_OutputSettings_Gui_Start_with_page_no", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_Gui_Start_with_paragraph_no {
            get {
                return ResourceManager.GetString("z_OutputSettings_Gui_Start_with_paragraph_no", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_Gui_Text_black_and_white_only {
            get {
                return ResourceManager.GetString("z_OutputSettings_Gui_Text_black_and_white_only", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_Gui_User_defined_paragraph_numbering {
            get {
                return ResourceManager.GetString("z_OutputSettings_Gui_User_defined_paragraph_numbering", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_PropD_FirstPageNumber {
            get {
                return ResourceManager.GetString("z_OutputSettings_PropD_FirstPageNumber", resourceCulture);
            }
        }

        public static string z_OutputSettings_PropD_FirstParagraphNumber {
            get {
                return ResourceManager.GetString("z_OutputSettings_PropD_FirstParagraphNumber", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_PropD_NoTextColor {
            get {
                return ResourceManager.GetString("z_OutputSettings_PropD_NoTextColor", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_PropD_UsePageNumbering {
            get {
                return ResourceManager.GetString("z_OutputSettings_PropD_UsePageNumbering", resourceCulture);
            }
        }
        
        public static string z_OutputSettings_PropD_UserDefinedParagraphNumbering {
            get {
                return ResourceManager.GetString("z_OutputSettings_PropD_UserDefinedParagraphNumbering", resourceCulture);
            }
        }
        
        public static string z_Plate_Gui_Dimensions_Material {
            get {
                return ResourceManager.GetString("z_Plate_Gui_Dimensions_Material", resourceCulture);
            }
        }
        
        public static string z_Plate_Gui_Steel {
            get {
                return ResourceManager.GetString("z_Plate_Gui_Steel", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_DstvImportFileName {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_DstvImportFileName", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_DstvInterface_DBConvFile {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_DstvInterface_DBConvFile", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_ExportFullPath {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_ExportFullPath", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_ImportLoadcases {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_ImportLoadcases", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_ImportResults {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_ImportResults", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_JointCrtlJointNames {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_JointCrtlJointNames", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_JointExportJointNames {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_JointExportJointNames", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_JointExportPath {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_JointExportPath", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_JointImportFileNames {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_JointImportFileNames", resourceCulture);
            }
        }
        
        public static string z_PrjSettings_PropD_JointInterface_DBConvFile {
            get {
                return ResourceManager.GetString("z_PrjSettings_PropD_JointInterface_DBConvFile", resourceCulture);
            }
        }
        
        public static string z_Profile_Gui_Available_materials {
            get {
                return ResourceManager.GetString("z_Profile_Gui_Available_materials", resourceCulture);
            }
        }
        
        public static string z_Profile_Gui_Dimensions {
            get {
                return ResourceManager.GetString("z_Profile_Gui_Dimensions", resourceCulture);
            }
        }
        
        public static string z_Profile_Gui_Name {
            get {
                return ResourceManager.GetString("z_Profile_Gui_Name", resourceCulture);
            }
        }
        
        public static string z_Profile_Gui_Production_type {
            get {
                return ResourceManager.GetString("z_Profile_Gui_Production_type", resourceCulture);
            }
        }
        
        public static string z_Profile_Gui_Series {
            get {
                return ResourceManager.GetString("z_Profile_Gui_Series", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_CHSMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_CHSMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_HollowProfileMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_HollowProfileMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_IHMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_IHMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_IHMsg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_IHMsg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_IHtaperMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_IHtaperMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_IHtaperMsg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_IHtaperMsg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_LMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_LMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_LMsg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_LMsg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_LMsg3 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_LMsg3", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_RHS_B_Msg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_RHS_B_Msg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_RHS_B_Msg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_RHS_B_Msg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_RHS_H_Msg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_RHS_H_Msg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_RHS_H_Msg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_RHS_H_Msg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_UCMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_UCMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_UCMsg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_UCMsg2", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_UCtaperMsg1 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_UCtaperMsg1", resourceCulture);
            }
        }
        
        public static string z_Profile_Msg_UCtaperMsg2 {
            get {
                return ResourceManager.GetString("z_Profile_Msg_UCtaperMsg2", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_a {
            get {
                return ResourceManager.GetString("z_Profile_PropD_a", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_b {
            get {
                return ResourceManager.GetString("z_Profile_PropD_b", resourceCulture);
            }
        }
    }
}

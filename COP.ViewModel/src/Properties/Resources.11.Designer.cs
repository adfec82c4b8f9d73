namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string Msg_FileNotFound_WithName {
            get {
                return ResourceManager.GetString("Msg_FileNotFound_WithName", resourceCulture);
            }
        }
        
        public static string Msg_GenerateProjectTemplates {
            get {
                return ResourceManager.GetString("Msg_GenerateProjectTemplates", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted {
            get {
                return ResourceManager.GetString("Msg_GettingStarted", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_00 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_00", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_00_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_00_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_01 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_01", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_01_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_01_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_02 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_02", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_02_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_02_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_03 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_03", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_03_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_03_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_04 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_04", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_04_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_04_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Hide_Note {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Hide_Note", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Hide_Option1_Info {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Hide_Option1_Info", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Hide_Option2_Info {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Hide_Option2_Info", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Hide_Question {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Hide_Question", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Joint_00 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Joint_00", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Joint_01 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Joint_01", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Joint_01_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Joint_01_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Joint_02 {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Joint_02", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_Joint_02_Text {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_Joint_02_Text", resourceCulture);
            }
        }
        
        public static string Msg_GettingStarted_ThanksForUsingCOP {
            get {
                return ResourceManager.GetString("Msg_GettingStarted_ThanksForUsingCOP", resourceCulture);
            }
        }
        
        public static string Msg_Hint {
            get {
                return ResourceManager.GetString("Msg_Hint", resourceCulture);
            }
        }
        
        public static string Msg_Hints {
            get {
                return ResourceManager.GetString("Msg_Hints", resourceCulture);
            }
        }
        
        public static string Msg_HowTo {
            get {
                return ResourceManager.GetString("Msg_HowTo", resourceCulture);
            }
        }
        
        public static string Msg_HowTo_AboutProjectTemplates {
            get {
                return ResourceManager.GetString("Msg_HowTo_AboutProjectTemplates", resourceCulture);
            }
        }
        
        public static string Msg_HowTo_CreateNewLoadCase {
            get {
                return ResourceManager.GetString("Msg_HowTo_CreateNewLoadCase", resourceCulture);
            }
        }
        
        public static string Msg_HowTo_ManageStiffenerGroups {
            get {
                return ResourceManager.GetString("Msg_HowTo_ManageStiffenerGroups", resourceCulture);
            }
        }
        
        public static string Msg_HowToGetIndividualConnection {
            get {
                return ResourceManager.GetString("Msg_HowToGetIndividualConnection", resourceCulture);
            }
        }
        
        public static string Msg_ImportDatabase_Message {
            get {
                return ResourceManager.GetString("Msg_ImportDatabase_Message", resourceCulture);
            }
        }
        
        public static string Msg_ImportDatabase_Option1_Info {
            get {
                return ResourceManager.GetString("Msg_ImportDatabase_Option1_Info", resourceCulture);
            }
        }
        
        public static string Msg_ImportDatabase_Option2_Info {
            get {
                return ResourceManager.GetString("Msg_ImportDatabase_Option2_Info", resourceCulture);
            }
        }
        
        public static string Msg_ImportDatabase_Question {
            get {
                return ResourceManager.GetString("Msg_ImportDatabase_Question", resourceCulture);
            }
        }
        
        public static string Msg_InfoTextStayUpToDate {
            get {
                return ResourceManager.GetString("Msg_InfoTextStayUpToDate", resourceCulture);
            }
        }
        
        public static string Msg_InitialisingApplication {
            get {
                return ResourceManager.GetString("Msg_InitialisingApplication", resourceCulture);
            }
        }
        
        public static string Msg_InitializingProjectTemplates {
            get {
                return ResourceManager.GetString("Msg_InitializingProjectTemplates", resourceCulture);
            }
        }
        
        public static string Msg_InternalError {
            get {
                return ResourceManager.GetString("Msg_InternalError", resourceCulture);
            }
        }
        
        public static string Msg_InvalidCulture {
            get {
                return ResourceManager.GetString("Msg_InvalidCulture", resourceCulture);
            }
        }
        
        public static string Msg_InvalidDatabaseItem {
            get {
                return ResourceManager.GetString("Msg_InvalidDatabaseItem", resourceCulture);
            }
        }
        
        public static string Msg_LicenseServerStarted {
            get {
                return ResourceManager.GetString("Msg_LicenseServerStarted", resourceCulture);
            }
        }
        
        public static string Msg_Loading_xxx {
            get {
                return ResourceManager.GetString("Msg_Loading_xxx", resourceCulture);
            }
        }
        
        public static string Msg_LoadingApplication {
            get {
                return ResourceManager.GetString("Msg_LoadingApplication", resourceCulture);
            }
        }
        
        public static string Msg_LoadingApplicationWindow {
            get {
                return ResourceManager.GetString("Msg_LoadingApplicationWindow", resourceCulture);
            }
        }
        
        public static string Msg_LoadingDatabase {
            get {
                return ResourceManager.GetString("Msg_LoadingDatabase", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Bottom {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Bottom", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Center {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Center", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Header {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Header", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Note {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Note", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Text {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Text", resourceCulture);
            }
        }
        
        public static string Msg_MemberVerticalAlignment_ToolTip_Top {
            get {
                return ResourceManager.GetString("Msg_MemberVerticalAlignment_ToolTip_Top", resourceCulture);
            }
        }
        
        public static string Msg_ModellingForStiffness_ToolTip_Header {
            get {
                return ResourceManager.GetString("Msg_ModellingForStiffness_ToolTip_Header", resourceCulture);
            }
        }
        
        public static string Msg_ModellingForStiffness_ToolTip_Pinned {
            get {
                return ResourceManager.GetString("Msg_ModellingForStiffness_ToolTip_Pinned", resourceCulture);
            }
        }
        
        public static string Msg_ModellingForStiffness_ToolTip_Rigid {
            get {
                return ResourceManager.GetString("Msg_ModellingForStiffness_ToolTip_Rigid", resourceCulture);
            }
        }
        
        public static string Msg_ModellingForStiffness_ToolTip_SemiRigid {
            get {
                return ResourceManager.GetString("Msg_ModellingForStiffness_ToolTip_SemiRigid", resourceCulture);
            }
        }
        
        public static string Msg_NewVersion_Hide_Note {
            get {
                return ResourceManager.GetString("Msg_NewVersion_Hide_Note", resourceCulture);
            }
        }
        
        public static string Msg_NewVersion_Hide_OptionParma {
            get {
                return ResourceManager.GetString("Msg_NewVersion_Hide_OptionParma", resourceCulture);
            }
        }
        
        public static string Msg_NewVersion_Hide_OptionTemp {
            get {
                return ResourceManager.GetString("Msg_NewVersion_Hide_OptionTemp", resourceCulture);
            }
        }
        
        public static string Msg_NewVersion_Hide_Question {
            get {
                return ResourceManager.GetString("Msg_NewVersion_Hide_Question", resourceCulture);
            }
        }
        
        public static string Msg_NoConfigurationsYetDefined {
            get {
                return ResourceManager.GetString("Msg_NoConfigurationsYetDefined", resourceCulture);
            }
        }
        
        public static string Msg_NoConnectionSelected {
            get {
                return ResourceManager.GetString("Msg_NoConnectionSelected", resourceCulture);
            }
        }
        
        public static string Msg_NoConnectionsYetDefined {
            get {
                return ResourceManager.GetString("Msg_NoConnectionsYetDefined", resourceCulture);
            }
        }
        
        public static string Msg_NoJointConfigurationSelected {
            get {
                return ResourceManager.GetString("Msg_NoJointConfigurationSelected", resourceCulture);
            }
        }
        
        public static string Msg_Note {
            get {
                return ResourceManager.GetString("Msg_Note", resourceCulture);
            }
        }
        
        public static string Msg_NoteAxialForce {
            get {
                return ResourceManager.GetString("Msg_NoteAxialForce", resourceCulture);
            }
        }
        
        public static string Msg_Notes {
            get {
                return ResourceManager.GetString("Msg_Notes", resourceCulture);
            }
        }
        
        public static string Msg_NoteSignConventionFrames1 {
            get {
                return ResourceManager.GetString("Msg_NoteSignConventionFrames1", resourceCulture);
            }
        }
        
        public static string Msg_NoteSignConventionFrames2 {
            get {
                return ResourceManager.GetString("Msg_NoteSignConventionFrames2", resourceCulture);
            }
        }
    }
}

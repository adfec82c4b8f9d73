namespace COP.ViewModel.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Please click on &apos;Empty Project&apos; or select a project template first.
        /// </summary>
        public static string Msg_NoUserDefinedProjectTemplatesDefined {
            get {
                // The key passed to GetString must match the resource entry name exactly,
                // including case. Renaming the property is harmless, but changing this literal
                // without renaming the entry makes the lookup find nothing. In that case the
                // caller receives null rather than an exception.
                return ResourceManager.GetString("Msg_NoUserDefinedProjectTemplatesDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}
        ///
        ///=================
        ///Debug Information
        ///=================
        ///
        ///{1}.
        /// </summary>
        public static string Msg_NullReferenceException {
            get {
                // The text has two placeholders: {0} for the user-facing message and {1} for the
                // debug details. Pass it to string.Format with at least two arguments, or the call
                // throws a FormatException. A translation that drops either placeholder silently
                // loses that part of the output.
                return ResourceManager.GetString("Msg_NullReferenceException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait!.
        /// </summary>
        public static string Msg_PleaseWait {
            get {
                // Each lookup is made again on every access and is never cached here, so a change
                // of resourceCulture takes effect on the next read.
                return ResourceManager.GetString("Msg_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the connection config you want to duplicate..
        /// </summary>
        public static string Msg_Project_SelectConnectionBeforeDuplicate {
            get {
                // Every translation of this entry should keep the same meaning, because it is
                // shown when no connection config is selected for duplication.
                return ResourceManager.GetString("Msg_Project_SelectConnectionBeforeDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the joint configuration that should be deleted..
        /// </summary>
        public static string Msg_Project_SelectJointConfigurationToBeDeleted {
            get {
                // The delete and duplicate prompts are separate keys, so each can be translated on
                // its own. Keep both entries present in every language file.
                return ResourceManager.GetString("Msg_Project_SelectJointConfigurationToBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the joint configuration that should be duplicated..
        /// </summary>
        public static string Msg_Project_SelectJointConfigurationToBeDuplicated {
            get {
                return ResourceManager.GetString("Msg_Project_SelectJointConfigurationToBeDuplicated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Project Templates.
        /// </summary>
        public static string Msg_ProjectTemplatesLoadingInfo {
            get {
                // This status text is looked up under the current resourceCulture. When a language
                // has no entry, ResourceManager falls back to the neutral resources.
                return ResourceManager.GetString("Msg_ProjectTemplatesLoadingInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready.
        /// </summary>
        public static string Msg_Ready {
            get {
                // This short status word may be compared or displayed in several places. Changing
                // the key literal affects every binding that reads this property.
                return ResourceManager.GetString("Msg_Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more project templates will be imported after restart!.
        /// </summary>
        public static string Msg_SaveProjectAndRestart {
            get {
                // The property name does not describe the text it returns. Go by the key string
                // when searching the resource files.
                return ResourceManager.GetString("Msg_SaveProjectAndRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching for licenses....
        /// </summary>
        public static string Msg_SearchingForLicenses {
            get {
                // The value ends with an ellipsis that is part of the text itself. Translators
                // should keep it so the text still reads as ongoing work.
                return ResourceManager.GetString("Msg_SearchingForLicenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a connection type first!.
        /// </summary>
        public static string Msg_SelectConnectionType {
            get {
                return ResourceManager.GetString("Msg_SelectConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a joint configuration first!.
        /// </summary>
        public static string Msg_SelectJointConfigurationType {
            get {
                return ResourceManager.GetString("Msg_SelectJointConfigurationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the stiffener that should be deleted..
        /// </summary>
        public static string Msg_SelectStiffenerToDelete {
            get {
                return ResourceManager.GetString("Msg_SelectStiffenerToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the stiffener that should be duplicated..
        /// </summary>
        public static string Msg_SelectStiffenerToDuplicate {
            get {
                return ResourceManager.GetString("Msg_SelectStiffenerToDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of stiffeners can not be larger than the number of bolt rows including edges. Please update the stiffener configuration first..
        /// </summary>
        public static string Msg_ShowDesignNoteNotPossible {
            get {
                // The property name does not describe this text, which explains why the stiffener
                // count is invalid. Search by the key, not by the displayed wording.
                return ResourceManager.GetString("Msg_ShowDesignNoteNotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to stay in the update review page (otherwise only available in the general settings page)?.
        /// </summary>
        public static string Msg_StayUpdate_Hide_Question {
            get {
                // The value is a yes/no question, so the caller is expected to show it in a dialog
                // that offers both answers.
                return ResourceManager.GetString("Msg_StayUpdate_Hide_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error has occurred:.
        /// </summary>
        public static string Msg_UnexpectedError {
            get {
                // The value ends with a colon, so callers are expected to append the error details
                // after it.
                return ResourceManager.GetString("Msg_UnexpectedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Msg_Warning {
            get {
                return ResourceManager.GetString("Msg_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings.
        /// </summary>
        public static string Msg_Warnings {
            get {
                // Msg_Warning and Msg_Warnings are separate keys for the singular and plural
                // forms. Each language file needs both entries.
                return ResourceManager.GetString("Msg_Warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} example project(s) and/or {1} project template(s) imported.
        /// </summary>
        public static string Msg_xxx_imported {
            get {
                // The text has two placeholders: {0} for the number of example projects and {1}
                // for the number of templates. For example, string.Format(text, 2, 3) reads "2
                // example project(s) and/or 3 project template(s) imported". Passing fewer than
                // two arguments throws a FormatException.
                return ResourceManager.GetString("Msg_xxx_imported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; leer &gt;.
        /// </summary>
        public static string NullText {
            get {
                // The displayed value includes angle brackets, which the resource file stores
                // escaped. Keep the escaping when editing the entry by hand.
                return ResourceManager.GetString("NullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to license server to procure a floating license.
        /// </summary>
        public static string Options_GeneralSettings_SearchForNetworcLic {
            get {
                // The key literal must stay spelled exactly as it appears in the resource files,
                // even where it differs from ordinary spelling. Otherwise the lookup returns null.
                return ResourceManager.GetString("Options_GeneralSettings_SearchForNetworcLic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open a local license file manually.
        /// </summary>
        public static string Options_GeneralSettings_SelectLicenseManually {
            get {
                return ResourceManager.GetString("Options_GeneralSettings_SelectLicenseManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available licenses.
        /// </summary>
        public static string Options_License_AvailableLicenses {
            get {
                return ResourceManager.GetString("Options_License_AvailableLicenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edition.
        /// </summary>
        public static string Options_License_Edition {
            get {
                return ResourceManager.GetString("Options_License_Edition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expiration time.
        /// </summary>
        public static string Options_License_ExpirationTime {
            get {
                return ResourceManager.GetString("Options_License_ExpirationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Found license.
        /// </summary>
        public static string Options_License_FoundLicense {
            get {
                return ResourceManager.GetString("Options_License_FoundLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COP is running in Free Mode!.
        /// </summary>
        public static string Options_License_free {
            get {
                // The value contains the product name, so translations should keep that name
                // unchanged.
                return ResourceManager.GetString("Options_License_free", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP in case of network license.
        /// </summary>
        public static string Options_License_IPAdress {
            get {
                // The key literal keeps its existing spelling. Editing it without editing the
                // resource entry breaks the lookup.
                return ResourceManager.GetString("Options_License_IPAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensee.
        /// </summary>
        public static string Options_License_Licensee {
            get {
                return ResourceManager.GetString("Options_License_Licensee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License file.
        /// </summary>
        public static string Options_License_LicenseFile {
            get {
                return ResourceManager.GetString("Options_License_LicenseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License type.
        /// </summary>
        public static string Options_License_LicenseType {
            get {
                return ResourceManager.GetString("Options_License_LicenseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network user.
        /// </summary>
        public static string Options_License_Network {
            get {
                return ResourceManager.GetString("Options_License_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string Options_License_Options {
            get {
                return ResourceManager.GetString("Options_License_Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        public static string Options_License_SerialNumber {
            get {
                return ResourceManager.GetString("Options_License_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servername in case of network license.
        /// </summary>
        public static string Options_License_ServerName {
            get {
                return ResourceManager.GetString("Options_License_ServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single user.
        /// </summary>
        public static string Options_License_SingleUser {
            get {
                return ResourceManager.GetString("Options_License_SingleUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support expiration time.
        /// </summary>
        public static string Options_License_SupportExpirationTime {
            get {
                return ResourceManager.GetString("Options_License_SupportExpirationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB stick in case of network license.
        /// </summary>
        public static string Options_License_USBStick {
            get {
                return ResourceManager.GetString("Options_License_USBStick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show information text at the top of the results page (e.g. logo, …).
        /// </summary>
        public static string Options_ProjectDefaults_InfoText {
            get {
                // The value contains a non-ASCII ellipsis character. The resource file's encoding
                // must preserve it.
                return ResourceManager.GetString("Options_ProjectDefaults_InfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed results.
        /// </summary>
        public static string Output_Level_DetailedResults {
            get {
                // The three Output_Level keys are the captions for the output levels. All three
                // should exist in every language so the captions stay consistent.
                return ResourceManager.GetString("Output_Level_DetailedResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        public static string Output_Level_Results {
            get {
                return ResourceManager.GetString("Output_Level_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System overview.
        /// </summary>
        public static string Output_Level_System {
            get {
                return ResourceManager.GetString("Output_Level_System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string ProjectPage_Address {
            get {
                return ResourceManager.GetString("ProjectPage_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available products.
        /// </summary>
        public static string ProjectPage_AvailableProducts {
            get {
                return ResourceManager.GetString("ProjectPage_AvailableProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation parameters.
        /// </summary>
        public static string ProjectPage_CalculationParameters {
            get {
                return ResourceManager.GetString("ProjectPage_CalculationParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checked by.
        /// </summary>
        public static string ProjectPage_CheckedBy {
            get {
                return ResourceManager.GetString("ProjectPage_CheckedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editor.
        /// </summary>
        public static string ProjectPage_Editor {
            get {
                return ResourceManager.GetString("ProjectPage_Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string ProjectPage_General {
            get {
                return ResourceManager.GetString("ProjectPage_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new config.
        /// </summary>
        public static string ProjectPage_JointConfigs_ContextMenuItem1 {
            get {
                // The menu item and its tooltip are separate keys that share a prefix. The
                // _ToolTip entry is meant to be the longer description of the same action.
                return ResourceManager.GetString("ProjectPage_JointConfigs_ContextMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new custom connection configuration.
        /// </summary>
        public static string ProjectPage_JointConfigs_ContextMenuItem1_ToolTip {
            get {
                return ResourceManager.GetString("ProjectPage_JointConfigs_ContextMenuItem1_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy config.
        /// </summary>
        public static string ProjectPage_JointConfigs_ContextMenuItem2 {
            get {
                return ResourceManager.GetString("ProjectPage_JointConfigs_ContextMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy selected config.
        /// </summary>
        public static string ProjectPage_JointConfigs_ContextMenuItem2_ToolTip {
            get {
                return ResourceManager.GetString("ProjectPage_JointConfigs_ContextMenuItem2_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double-Click on an item in the left list to edit the configuration..
        /// </summary>
        public static string ProjectPage_JointConfigs_DoubleClickOnItem_ToolTip {
            get {
                return ResourceManager.GetString("ProjectPage_JointConfigs_DoubleClickOnItem_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string ProjectPage_Name {
            get {
                return ResourceManager.GetString("ProjectPage_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        public static string ProjectPage_Project {
            get {
                return ResourceManager.GetString("ProjectPage_Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project status.
        /// </summary>
        public static string ProjectPage_ProjectStatus {
            get {
                return ResourceManager.GetString("ProjectPage_ProjectStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snow.
        /// </summary>
        public static string ProjectPage_Schnee {
            get {
                // The key is a German word while the value in the default resources is English.
                // Look up by the key literal as it stands.
                return ResourceManager.GetString("ProjectPage_Schnee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short name.
        /// </summary>
        public static string ProjectPage_ShortName {
            get {
                return ResourceManager.GetString("ProjectPage_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter an acronym that will characterize your joint configuration (no empty chars or dots or strings that contains forbidden chars).
        ///Warning: The number of avaiable joint configurations is limited to 100.
        ///In case you have to design many similar connections you can save the configuration as a template.
        ///In the future more flexibility will be added and this restriction will be removed)..
        /// </summary>
        public static string ProjectPage_ShortName_Tooltip {
            get {
                // The value spans several lines, and those line breaks are part of the text.
                // Wrapping controls that show it should allow multiple lines.
                return ResourceManager.GetString("ProjectPage_ShortName_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string ProjectPage_Temperatur {
            get {
                // The key literal keeps its own spelling, which differs from the English value.
                // Both must stay in step with the resource entry name.
                return ResourceManager.GetString("ProjectPage_Temperatur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wind.
        /// </summary>
        public static string ProjectPage_Wind {
            get {
                return ResourceManager.GetString("ProjectPage_Wind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; Empty &gt;.
        /// </summary>
        public static string ProjectTemplate_Empty {
            get {
                // The value includes escaped angle brackets, like NullText, and is meant as a
                // placeholder caption for an empty template choice.
                return ResourceManager.GetString("ProjectTemplate_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extra.
        /// </summary>
        public static string Ribbon_Extra {
            get {
                return ResourceManager.GetString("Ribbon_Extra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet.
        /// </summary>
        public static string Ribbon_Extra_Internet {
            get {
                return ResourceManager.GetString("Ribbon_Extra_Internet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string Ribbon_File {
            get {
                return ResourceManager.GetString("Ribbon_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Views.
        /// </summary>
        public static string Ribbon_Group_View {
            get {
                return ResourceManager.GetString("Ribbon_Group_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF.
        /// </summary>
        public static string Ribbon_PDF {
            get {
                // Ribbon_PDF and Ribbon_PDF_File currently return the same text but are separate
                // keys. They can be translated differently without affecting each other.
                return ResourceManager.GetString("Ribbon_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF.
        /// </summary>
        public static string Ribbon_PDF_File {
            get {
                // This returns null if no resource set, including the neutral one, holds this key.
                return ResourceManager.GetString("Ribbon_PDF_File", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string z_License_Message_CreatingLicenseInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_CreatingLicenseInfoLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_CreatingLicReceiptHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_CreatingLicReceiptHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_CreatingLicReceiptInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_CreatingLicReceiptInfoLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivateLicenseInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_DeactivateLicenseInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivateLicenseInfoLabel2 {
            get {
                return ResourceManager.GetString("License_Message_DeactivateLicenseInfoLabel2", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivateLicenseInfoLabel3 {
            get {
                return ResourceManager.GetString("License_Message_DeactivateLicenseInfoLabel3", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivateLicenseWarningCap {
            get {
                return ResourceManager.GetString("License_Message_DeactivateLicenseWarningCap", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivateLicenseWarningText {
            get {
                return ResourceManager.GetString("License_Message_DeactivateLicenseWarningText", resourceCulture);
            }
        }
        
        public static string z_License_Message_DeactivatingLicenseInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_DeactivatingLicenseInfoLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_Deleting_license {
            get {
                return ResourceManager.GetString("License_Message_Deleting_license", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFailBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActFailBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFailHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActFailHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFailLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActFailLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFinishedBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActFinishedBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFinishedHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActFinishedHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFinishedInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_LicActFinishedInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActFinishedInfoLabel2 {
            get {
                return ResourceManager.GetString("License_Message_LicActFinishedInfoLabel2", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicActHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_LicActInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActInfoLabel2 {
            get {
                return ResourceManager.GetString("License_Message_LicActInfoLabel2", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicActInfoLabel3 {
            get {
                return ResourceManager.GetString("License_Message_LicActInfoLabel3", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicDeactErrorLabel {
            get {
                return ResourceManager.GetString("License_Message_LicDeactErrorLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicDeactivatedHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicDeactivatedHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicDeactivatedInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_LicDeactivatedInfoLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseDeactWizardTitle {
            get {
                return ResourceManager.GetString("License_Message_LicenseDeactWizardTitle", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseReqFinishedBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_LicenseReqFinishedBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseReqFinishedHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicenseReqFinishedHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseReqFinishedInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_LicenseReqFinishedInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseReqFinishedInfoLabel2 {
            get {
                return ResourceManager.GetString("License_Message_LicenseReqFinishedInfoLabel2", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicenseReqFinishedInfoLabel3 {
            get {
                return ResourceManager.GetString("License_Message_LicenseReqFinishedInfoLabel3", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicReceiptFinishedBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_LicReceiptFinishedBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicReceiptFinishedHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_LicReceiptFinishedHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicReceiptFinishedInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_LicReceiptFinishedInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_LicReceiptFinishedLinkLabel {
            get {
                return ResourceManager.GetString("License_Message_LicReceiptFinishedLinkLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseFileFilter {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseFileFilter", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel1 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel1", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel10 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel10", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel11 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel11", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel2 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel2", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel3 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel3", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel4 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel4", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel5 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel5", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel6 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel6", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel7 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel7", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel8 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel8", resourceCulture);
            }
        }
        
        public static string z_License_Message_LoadLicenseInfoLabel9 {
            get {
                return ResourceManager.GetString("License_Message_LoadLicenseInfoLabel9", resourceCulture);
            }
        }
        
        public static string z_License_Message_OrderIdExplLabel {
            get {
                return ResourceManager.GetString("License_Message_OrderIdExplLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_OrderIdTextBoxLabel {
            get {
                return ResourceManager.GetString("License_Message_OrderIdTextBoxLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_OrderIdTextBoxToolTip {
            get {
                return ResourceManager.GetString("License_Message_OrderIdTextBoxToolTip", resourceCulture);
            }
        }
        
        public static string z_License_Message_SendLicenseBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_SendLicenseBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_SendLicenseHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_SendLicenseHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_SendLicenseInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_SendLicenseInfoLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_VerifyEmailFailBtnLabel {
            get {
                return ResourceManager.GetString("License_Message_VerifyEmailFailBtnLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_VerifyEmailFailHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_VerifyEmailFailHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_VerifyingEmailHeaderLabel {
            get {
                return ResourceManager.GetString("License_Message_VerifyingEmailHeaderLabel", resourceCulture);
            }
        }
        
        public static string z_License_Message_VerifyingEmailInfoLabel {
            get {
                return ResourceManager.GetString("License_Message_VerifyingEmailInfoLabel", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Additional_info {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Additional_info", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_End_of_support {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_End_of_support", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Expiration_date {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Expiration_date", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Inform_on_end_of_support {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Inform_on_end_of_support", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Licence_file_activated {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Licence_file_activated", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Licence_file_requested {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Licence_file_requested", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Licence_information {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Licence_information", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Licence_type {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Licence_type", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_Licencee {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_Licencee", resourceCulture);
            }
        }
        
        public static string z_LicenseSettings_Gui_LicenseDongleMedium {
            get {
                return ResourceManager.GetString("LicenseSettings_Gui_LicenseDongleMedium", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    using Singletons;
    
    
    public partial class Resources {

        public static string Licensing_LicenseRequestAssistant_SuccessLicenseFile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(117648), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_SuccessNewLicenseFile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(117753), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_Title {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(117864), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_Welcome {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(117943), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_What {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118026), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_WhatTitle {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118103), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_Why {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118190), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestAssistant_WhyTitle {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118265), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseRequestInfoText {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118350), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseServiceStarted {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118415), resourceCulture);
            }
        }
        
        public static string Licensing_LicenseServiceStopped {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118478), resourceCulture);
            }
        }
        
        public static string Licensing_NoLicenseFoundHelp {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118541), resourceCulture);
            }
        }
        
        public static string Licensing_OpenCodemeterCC_Error {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118598), resourceCulture);
            }
        }
        
        public static string Licensing_ReleaseDateOutOfMaintenancePeriod {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118661), resourceCulture);
            }
        }
        
        public static string Licensing_SupportExpired {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118748), resourceCulture);
            }
        }
        
        public static string Licensing_ThisVersionIsNotCoveredByYourLicense {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118797), resourceCulture);
            }
        }
        
        public static string Licensing_YourLicenseHasExpired {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118890), resourceCulture);
            }
        }
        
        public static string Licensing_YourSupportHasExpired {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(118953), resourceCulture);
            }
        }
        
        public static string Message_CannotUseHaunches {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119016), resourceCulture);
            }
        }
        
        public static string Message_CannotUseNotches {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119067), resourceCulture);
            }
        }
        
        public static string Message_ConnectionOverlapsLowerNotch {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119116), resourceCulture);
            }
        }

        public static string Message_ConnectionOverlapsUpperNotch {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119189), resourceCulture);
            }
        }

        public static string Message_FinPlate_Msg11 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119262), resourceCulture);
            }
        }

        public static string Message_FinPlate_Msg12 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119307), resourceCulture);
            }
        }

        public static string Message_IngoreHaunches {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119352), resourceCulture);
            }
        }

        public static string Message_IngoreNotches {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119397), resourceCulture);
            }
        }

        public static string Message_Plate_Msg3 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119440), resourceCulture);
            }
        }

        public static string Message_ResistanceInLoadcaseNotVerified {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119477), resourceCulture);
            }
        }

        public static string Message_WebCleats_Msg11 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119556), resourceCulture);
            }
        }

        public static string Message_WebCleats_Msg12 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119603), resourceCulture);
            }
        }

        public static string Message_WebCleats_Msg13 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119650), resourceCulture);
            }
        }

        public static string Message_xxx_NotGiven {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119697), resourceCulture);
            }
        }

        public static string MessageBox_AdoptingDatabaseChanges {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119738), resourceCulture);
            }
        }

        public static string MessageBox_AskDeleteJointConfiguration {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119807), resourceCulture);
            }
        }

        public static string MessageBox_AskDeleteLoadCase {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119884), resourceCulture);
            }
        }

        public static string MessageBox_AskDuplicateJointConfiguration {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(119941), resourceCulture);
            }
        }

        public static string MessageBox_AskSaveConvertedFile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120024), resourceCulture);
            }
        }

        public static string MessageBox_CannotDeleteLoadCase {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120087), resourceCulture);
            }
        }

        public static string MessageBox_CleanUpList_LastFiles {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120150), resourceCulture);
            }
        }

        public static string MessageBox_CreatingNewConnection {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120215), resourceCulture);
            }
        }

        public static string MessageBox_CreatingNewJointConfig {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120280), resourceCulture);
            }
        }

        public static string MessageBox_CreatingNewLoadCase {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120347), resourceCulture);
            }
        }

        public static string MessageBox_DeleteSection {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120408), resourceCulture);
            }
        }

        public static string MessageBox_DeleteTemplate {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120457), resourceCulture);
            }
        }

        public static string MessageBox_DownloadAndInstallNewVersion {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120508), resourceCulture);
            }
        }

        public static string MessageBox_DuplicatingConnection {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120587), resourceCulture);
            }
        }

        public static string MessageBox_ErrorCreatingOutputfile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120652), resourceCulture);
            }
        }

        public static string MessageBox_ErrorDeletingTemplate {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120721), resourceCulture);
            }
        }

        public static string MessageBox_ErrorSavingDatabase {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120786), resourceCulture);
            }
        }

        public static string MessageBox_ErrorSavingProject {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120847), resourceCulture);
            }
        }

        public static string MessageBox_ErrorSavingTemplate {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120906), resourceCulture);
            }
        }

        public static string MessageBox_ProjectTempleteSaved {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(120967), resourceCulture);
            }
        }

        public static string MessageBox_SaveDatabaseChangings {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121030), resourceCulture);
            }
        }

        public static string MessageBox_SaveProjectChangings {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121095), resourceCulture);
            }
        }

        public static string Messages_AngleTooSmall {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121158), resourceCulture);
            }
        }

        public static string Messages_BeamInclinationTooLarge {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121203), resourceCulture);
            }
        }

        public static string Messages_BeamSectionTooWide {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121268), resourceCulture);
            }
        }

        public static string Messages_Calc_Haunch_Msg_Msg1a {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121323), resourceCulture);
            }
        }

        public static string Messages_Calc_Haunch_Msg_Msg1b {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121384), resourceCulture);
            }
        }

        public static string Messages_Calc_Weld_Msg_Msg1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121445), resourceCulture);
            }
        }

        public static string Messages_CannotUseStiffeners {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121500), resourceCulture);
            }
        }

        public static string Messages_CannotUseWebPlates {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121557), resourceCulture);
            }
        }

        public static string Messages_ChordReinforcementSteelGradeTooLow {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121612), resourceCulture);
            }
        }

        public static string Messages_ColumnStiffenerLengthTooSmall {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121699), resourceCulture);
            }
        }

        public static string Messages_ColumnStiffenerNo {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121776), resourceCulture);
            }
        }

        public static string Messages_ColumnStiffenerNoDiagonalCenter {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121829), resourceCulture);
            }
        }

        public static string Messages_ColumnStiffenerWidthTooSmall {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121910), resourceCulture);
            }
        }

        public static string Messages_ColumnStiffernesOnlyOneDiagonalPossible {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(121985), resourceCulture);
            }
        }
    }
}

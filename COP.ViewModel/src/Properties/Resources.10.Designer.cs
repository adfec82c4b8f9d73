namespace COP.ViewModel.Properties {
    public partial class Resources {

        public static string Messages_SidePlateOnlyPossibleForChordSectionType {
            get {
                return ResourceManager.GetString("Messages_SidePlateOnlyPossibleForChordSectionType", resourceCulture);
            }
        }
        public static string Messages_SNodeDifferent {
            get {
                return ResourceManager.GetString("Messages_SNodeDifferent", resourceCulture);
            }
        }
        public static string Messages_UpperBeamFlangeNotInsideMainBeam {
            get {
                return ResourceManager.GetString("Messages_UpperBeamFlangeNotInsideMainBeam", resourceCulture);
            }
        }
        public static string Messages_UpperBeamNotchNotInsideMainBeam {
            get {
                return ResourceManager.GetString("Messages_UpperBeamNotchNotInsideMainBeam", resourceCulture);
            }
        }
        public static string Messages_ValueOutOfRange {
            get {
                return ResourceManager.GetString("Messages_ValueOutOfRange", resourceCulture);
            }
        }
        public static string Messages_VisitWebsiteForMoreInfoAboutEditions {
            get {
                return ResourceManager.GetString("Messages_VisitWebsiteForMoreInfoAboutEditions", resourceCulture);
            }
        }
        public static string Messages_WebPlateMustHaveMinStrength {
            get {
                return ResourceManager.GetString("Messages_WebPlateMustHaveMinStrength", resourceCulture);
            }
        }
        public static string Messages_xxx_are_different {
            get {
                return ResourceManager.GetString("Messages_xxx_are_different", resourceCulture);
            }
        }
        public static string Messages_xxx_ConnectionsDefined {
            get {
                return ResourceManager.GetString("Messages_xxx_ConnectionsDefined", resourceCulture);
            }
        }
        public static string Messages_xxx_is_different {
            get {
                return ResourceManager.GetString("Messages_xxx_is_different", resourceCulture);
            }
        }
        public static string Messages_xxx_ItemNotFoundInDatabase {
            get {
                return ResourceManager.GetString("Messages_xxx_ItemNotFoundInDatabase", resourceCulture);
            }
        }
        public static string Messages_xxx_JointConfigurationsDefined {
            get {
                return ResourceManager.GetString("Messages_xxx_JointConfigurationsDefined", resourceCulture);
            }
        }
        public static string Messages_xxx_LoadCasesDefined {
            get {
                return ResourceManager.GetString("Messages_xxx_LoadCasesDefined", resourceCulture);
            }
        }
        public static string Messages_xxx_not_available {
            get {
                return ResourceManager.GetString("Messages_xxx_not_available", resourceCulture);
            }
        }
        public static string Messages_xxx_not_defined {
            get {
                return ResourceManager.GetString("Messages_xxx_not_defined", resourceCulture);
            }
        }
        public static string Messages_xxx_StructuralModelsDefined {
            get {
                return ResourceManager.GetString("Messages_xxx_StructuralModelsDefined", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_DataOutOfRange {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_DataOutOfRange", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_LoadingIgnored {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_LoadingIgnored", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_LoadingNotInEquilibrium {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_LoadingNotInEquilibrium", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_NoEquilibriumForces {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_NoEquilibriumForces", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_NoEquilibriumMoments {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_NoEquilibriumMoments", resourceCulture);
            }
        }
        public static string Messages_xxx_yyy_not_available {
            get {
                return ResourceManager.GetString("Messages_xxx_yyy_not_available", resourceCulture);
            }
        }
        public static string Msg_AlmostReady {
            get {
                return ResourceManager.GetString("Msg_AlmostReady", resourceCulture);
            }
        }
        public static string Msg_ArgumentNullException {
            get {
                return ResourceManager.GetString("Msg_ArgumentNullException", resourceCulture);
            }
        }
        public static string Msg_Attention {
            get {
                return ResourceManager.GetString("Msg_Attention", resourceCulture);
            }
        }
        public static string Msg_CalcuationEndedWithMessages {
            get {
                return ResourceManager.GetString("Msg_CalcuationEndedWithMessages", resourceCulture);
            }
        }
        public static string Msg_CalcuationNotPossible {
            get {
                return ResourceManager.GetString("Msg_CalcuationNotPossible", resourceCulture);
            }
        }
        public static string Msg_CannotCloseWindow_NoteMessages {
            get {
                return ResourceManager.GetString("Msg_CannotCloseWindow_NoteMessages", resourceCulture);
            }
        }
        public static string Msg_CannotEndSuspendDataCheck {
            get {
                return ResourceManager.GetString("Msg_CannotEndSuspendDataCheck", resourceCulture);
            }
        }
        public static string Msg_CannotExportDatabase {
            get {
                return ResourceManager.GetString("Msg_CannotExportDatabase", resourceCulture);
            }
        }
        public static string Msg_CannotFindCodeMeterExePath {
            get {
                return ResourceManager.GetString("Msg_CannotFindCodeMeterExePath", resourceCulture);
            }
        }
        public static string Msg_CannotImportDatabase {
            get {
                return ResourceManager.GetString("Msg_CannotImportDatabase", resourceCulture);
            }
        }
        public static string Msg_CannotLoadDatabase {
            get {
                return ResourceManager.GetString("Msg_CannotLoadDatabase", resourceCulture);
            }
        }
        public static string Msg_CannotOpenWebsite {
            get {
                return ResourceManager.GetString("Msg_CannotOpenWebsite", resourceCulture);
            }
        }
        public static string Msg_CheckAndCalculateProject {
            get {
                return ResourceManager.GetString("Msg_CheckAndCalculateProject", resourceCulture);
            }
        }
        public static string Msg_CheckNotRelevantBecauseNoCompressionForceGiven {
            get {
                return ResourceManager.GetString("Msg_CheckNotRelevantBecauseNoCompressionForceGiven", resourceCulture);
            }
        }
        public static string Msg_CheckNotRelevantBecauseNoLoadGiven {
            get {
                return ResourceManager.GetString("Msg_CheckNotRelevantBecauseNoLoadGiven", resourceCulture);
            }
        }
        public static string Msg_CheckNotRelevantBecauseNoMomentGiven {
            get {
                return ResourceManager.GetString("Msg_CheckNotRelevantBecauseNoMomentGiven", resourceCulture);
            }
        }
        public static string Msg_CheckNotRelevantBecauseNoShearLoadGiven {
            get {
                return ResourceManager.GetString("Msg_CheckNotRelevantBecauseNoShearLoadGiven", resourceCulture);
            }
        }
        public static string Msg_CheckNotRelevantBecauseNoTensionForceGiven {
            get {
                return ResourceManager.GetString("Msg_CheckNotRelevantBecauseNoTensionForceGiven", resourceCulture);
            }
        }
        public static string Msg_ChecksNotPossibleBecauseNoActionsGiven {
            get {
                return ResourceManager.GetString("Msg_ChecksNotPossibleBecauseNoActionsGiven", resourceCulture);
            }
        }
        public static string Msg_ConceptGlobalConnections {
            get {
                return ResourceManager.GetString("Msg_ConceptGlobalConnections", resourceCulture);
            }
        }
        public static string Msg_ConceptJointConfigurationTypes {
            get {
                return ResourceManager.GetString("Msg_ConceptJointConfigurationTypes", resourceCulture);
            }
        }
        public static string Msg_ConnectionIsUsed {
            get {
                return ResourceManager.GetString("Msg_ConnectionIsUsed", resourceCulture);
            }
        }
        public static string Msg_ConnectionIsUsedLong {
            get {
                return ResourceManager.GetString("Msg_ConnectionIsUsedLong", resourceCulture);
            }
        }
        public static string Msg_ConnectionsAreUsedLong {
            get {
                return ResourceManager.GetString("Msg_ConnectionsAreUsedLong", resourceCulture);
            }
        }
        public static string Msg_ContactSupport {
            get {
                return ResourceManager.GetString("Msg_ContactSupport", resourceCulture);
            }
        }
        public static string Msg_ContactSupportInCaseRepeating {
            get {
                return ResourceManager.GetString("Msg_ContactSupportInCaseRepeating", resourceCulture);
            }
        }
        public static string Msg_COPFilesCannotBeLoaded {
            get {
                return ResourceManager.GetString("Msg_COPFilesCannotBeLoaded", resourceCulture);
            }
        }
        public static string Msg_CreateNewLoadCaseInfo {
            get {
                return ResourceManager.GetString("Msg_CreateNewLoadCaseInfo", resourceCulture);
            }
        }
        public static string Msg_Database_AddUserDefElement_NotYetSupported {
            get {
                return ResourceManager.GetString("Msg_Database_AddUserDefElement_NotYetSupported", resourceCulture);
            }
        }
        public static string Msg_Database_SelectSectionBeforeAdd {
            get {
                return ResourceManager.GetString("Msg_Database_SelectSectionBeforeAdd", resourceCulture);
            }
        }
        public static string Msg_DatabaseNotFound {
            get {
                return ResourceManager.GetString("Msg_DatabaseNotFound", resourceCulture);
            }
        }
        public static string Msg_DataInputNotPossible {
            get {
                return ResourceManager.GetString("Msg_DataInputNotPossible", resourceCulture);
            }
        }
        public static string Msg_DeleteNamedItem {
            get {
                return ResourceManager.GetString("Msg_DeleteNamedItem", resourceCulture);
            }
        }
        public static string Msg_DoNotRunCOP {
            get {
                return ResourceManager.GetString("Msg_DoNotRunCOP", resourceCulture);
            }
        }
        public static string Msg_EditingLocked {
            get {
                return ResourceManager.GetString("Msg_EditingLocked", resourceCulture);
            }
        }
        public static string Msg_EditingsLocked {
            get {
                return ResourceManager.GetString("Msg_EditingsLocked", resourceCulture);
            }
        }
        public static string Msg_Error {
            get {
                return ResourceManager.GetString("Msg_Error", resourceCulture);
            }
        }
        public static string Msg_Error_CantConnectToInternet {
            get {
                return ResourceManager.GetString("Msg_Error_CantConnectToInternet", resourceCulture);
            }
        }
        public static string Msg_Error_NetworkNotAvailable {
            get {
                return ResourceManager.GetString("Msg_Error_NetworkNotAvailable", resourceCulture);
            }
        }
        public static string Msg_Error_WithNo {
            get {
                return ResourceManager.GetString("Msg_Error_WithNo", resourceCulture);
            }
        }
        public static string Msg_ErrorImportOldFileFormat {
            get {
                return ResourceManager.GetString("Msg_ErrorImportOldFileFormat", resourceCulture);
            }
        }
        public static string Msg_Errors {
            get {
                return ResourceManager.GetString("Msg_Errors", resourceCulture);
            }
        }
        public static string Msg_FatalError {
            get {
                return ResourceManager.GetString("Msg_FatalError", resourceCulture);
            }
        }
        public static string Msg_FatalError_WithNo {
            get {
                return ResourceManager.GetString("Msg_FatalError_WithNo", resourceCulture);
            }
        }
        public static string Msg_FeatureNotYetAvailable {
            get {
                return ResourceManager.GetString("Msg_FeatureNotYetAvailable", resourceCulture);
            }
        }
        public static string Msg_FileNotFound {
            get {
                return ResourceManager.GetString("Msg_FileNotFound", resourceCulture);
            }
        }
    }
}

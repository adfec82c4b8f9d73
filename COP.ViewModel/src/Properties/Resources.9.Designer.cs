namespace COP.ViewModel.Properties {
    using Singletons;
    
    
    public partial class Resources {

        public static string Messages_ConfigurationNotLicensed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122082), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122149), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg2a {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122216), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg3a {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122285), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg3b {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122354), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg4 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122423), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg5 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122490), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg6 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122557), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Comp_EP_Msg_Msg7 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122624), resourceCulture);
            }
        }
        
        public static string Messages_Connect_DWC_Msg_Msg10 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122691), resourceCulture);
            }
        }
        
        public static string Messages_Connect_DWC_Msg_Msg14 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122752), resourceCulture);
            }
        }
        
        public static string Messages_Connect_DWC_Msg_Msg8 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122813), resourceCulture);
            }
        }
        
        public static string Messages_Connect_DWC_Msg_Msg9 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122872), resourceCulture);
            }
        }
        
        public static string Messages_Connect_HP_Msg_Msg11 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122931), resourceCulture);
            }
        }
        
        public static string Messages_Connect_InvalidBoltPattern2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(122990), resourceCulture);
            }
        }
        
        public static string Messages_Connect_Msg_InvalidBoltPattern {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123063), resourceCulture);
            }
        }
        
        public static string Messages_ConnectionNotLicensed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123142), resourceCulture);
            }
        }
        
        public static string Messages_DisplayName_xxx_NotUnique {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123203), resourceCulture);
            }
        }
        
        public static string Messages_DoubleClickToNavigateToInput {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123272), resourceCulture);
            }
        }
        
        public static string Messages_DoubleSided_BoltPatternNotEqual {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123347), resourceCulture);
            }
        }
        
        public static string Messages_DoubleSidedNotLicensed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123428), resourceCulture);
            }
        }
        
        public static string Messages_Element_Value_not_defined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123491), resourceCulture);
            }
        }
        
        public static string Messages_ErrorCreatingOutputfile {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123560), resourceCulture);
            }
        }
        
        public static string Messages_FlangePlateOnlyPossibleForChordSectionType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123625), resourceCulture);
            }
        }
        
        public static string Messages_Haunch_BeamStiffenersNotEffective {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123728), resourceCulture);
            }
        }
        
        public static string Messages_IdenticalConnectionsRequired {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123813), resourceCulture);
            }
        }
        
        public static string Messages_IgnoreWebPlates {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123888), resourceCulture);
            }
        }
        
        public static string Messages_IHStiffernesPositionError {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(123937), resourceCulture);
            }
        }
        
        public static string Messages_InfoNewConnectionType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124006), resourceCulture);
            }
        }
        
        public static string Messages_IngoreStiffeners {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124067), resourceCulture);
            }
        }
        
        public static string Messages_InvalidBeamSectionType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124118), resourceCulture);
            }
        }
        
        public static string Messages_InvalidBraceCombination {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124181), resourceCulture);
            }
        }
        
        public static string Messages_InvalidChordProfile {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124246), resourceCulture);
            }
        }
        
        public static string Messages_InvalidCombinationOfValues {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124303), resourceCulture);
            }
        }
        
        public static string Messages_InvalidConfiguration {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124374), resourceCulture);
            }
        }
        
        public static string Messages_InvalidConnectionCategory {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124433), resourceCulture);
            }
        }
        
        public static string Messages_InvalidConnectionSideAtColumn {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124502), resourceCulture);
            }
        }
        
        public static string Messages_InvalidConnectionStiffClass {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124579), resourceCulture);
            }
        }
        
        public static string Messages_InvalidProfileRotation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124652), resourceCulture);
            }
        }
        
        public static string Messages_InvalidSectionCombination {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124715), resourceCulture);
            }
        }
        
        public static string Messages_InvalidStiffClassForModelling {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124784), resourceCulture);
            }
        }
        
        public static string Messages_LatticeKN_NoResistanceValueForIPMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124861), resourceCulture);
            }
        }
        
        public static string Messages_LicenseNotFoundTitle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(124956), resourceCulture);
            }
        }
        
        public static string Messages_LowerBeamFlangeNotInsideMainBeam {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125015), resourceCulture);
            }
        }
        
        public static string Messages_LowerBeamNotchNotInsideMainBeam {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125098), resourceCulture);
            }
        }
        
        public static string Messages_Name_xxx_NotUnique {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125179), resourceCulture);
            }
        }
        
        public static string Messages_NoConnectionsDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125234), resourceCulture);
            }
        }
        
        public static string Messages_NoErrorsOrWarnings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125293), resourceCulture);
            }
        }
        
        public static string Messages_NoJointConfigurationsDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125348), resourceCulture);
            }
        }
        
        public static string Messages_NoJointConfigurationSelected {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125423), resourceCulture);
            }
        }
        
        public static string Messages_NoLoadCasesDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125498), resourceCulture);
            }
        }
        
        public static string Messages_NoMessages {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125553), resourceCulture);
            }
        }
        
        public static string Messages_NoStructuralModelsDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125592), resourceCulture);
            }
        }
        
        public static string Messages_Notches_Msg1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125661), resourceCulture);
            }
        }
        
        public static string Messages_Notches_Msg2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125704), resourceCulture);
            }
        }
        
        public static string Messages_Notches_Msg3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125747), resourceCulture);
            }
        }
        
        public static string Messages_Notches_Msg4 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125790), resourceCulture);
            }
        }
        
        public static string Messages_Notches_Msg5 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125833), resourceCulture);
            }
        }
        
        public static string Messages_OneConnectionDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125876), resourceCulture);
            }
        }
        
        public static string Messages_OneJointConfigurationDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(125935), resourceCulture);
            }
        }
        
        public static string Messages_OneLoadCaseDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126010), resourceCulture);
            }
        }
        
        public static string Messages_OneStructuralModelDefined {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126065), resourceCulture);
            }
        }
        
        public static string Messages_PossibleConnectionCategories {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126134), resourceCulture);
            }
        }
        
        public static string Messages_PossibleConnectionCategory {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126209), resourceCulture);
            }
        }
        
        public static string Messages_SectionName_xxx_NotUnique {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126280), resourceCulture);
            }
        }
        
        public static string Messages_SectionNotAnAvailableSection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126349), resourceCulture);
            }
        }
        
        public static string Messages_SelectedItemNotAnAvailableItem {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(126424), resourceCulture);
            }
        }
    }
}

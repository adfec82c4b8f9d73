namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string Caption_JointConfigurations_BeamToBeamDouble {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(100674), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_BeamToBeamSingle {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(100763), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_BeamToColumnDouble {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(100852), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_BeamToColumnDoubleTop {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(100945), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_BeamToColumnSingle {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101044), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_BeamToColumnSingleTop {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101137), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_KK {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101236), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_KN {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101297), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_X {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101358), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_XX {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101417), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations_YT {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101478), resourceCulture);
            }
        }
        
        public static string Caption_JointDesignNote {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101539), resourceCulture);
            }
        }
        
        public static string Caption_Joints {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101586), resourceCulture);
            }
        }
        
        public static string Caption_L_Sections {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101615), resourceCulture);
            }
        }
        
        public static string Caption_Language {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101652), resourceCulture);
            }
        }
        
        public static string Caption_LayerAxes {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101685), resourceCulture);
            }
        }
        
        public static string Caption_LayerBeams {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101720), resourceCulture);
            }
        }
        
        public static string Caption_LayerBolts {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101757), resourceCulture);
            }
        }
        
        public static string Caption_LayerDimLines {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101794), resourceCulture);
            }
        }
        
        public static string Caption_LayerDimLinesYZ {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101837), resourceCulture);
            }
        }
        
        public static string Caption_LayerDimLinesZX {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101884), resourceCulture);
            }
        }
        
        public static string Caption_LayerNodes {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101931), resourceCulture);
            }
        }
        
        public static string Caption_LayerPlates {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(101968), resourceCulture);
            }
        }
        
        public static string Caption_Layers {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102007), resourceCulture);
            }
        }
        
        public static string Caption_LayerWelds {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102036), resourceCulture);
            }
        }
        
        public static string Caption_LC {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102073), resourceCulture);
            }
        }
        
        public static string Caption_Left {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102094), resourceCulture);
            }
        }
        
        public static string Caption_LegAtBeam {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102119), resourceCulture);
            }
        }
        
        public static string Caption_LegAtSupportingMember {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102154), resourceCulture);
            }
        }
        
        public static string Caption_Length {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102213), resourceCulture);
            }
        }
        
        public static string Caption_Linear {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102242), resourceCulture);
            }
        }
        
        public static string Caption_LoadCase {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102271), resourceCulture);
            }
        }
        
        public static string Caption_LoadCases {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102304), resourceCulture);
            }
        }
        
        public static string Caption_LowerHaunch {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102339), resourceCulture);
            }
        }
        
        public static string Caption_MainBeam {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102378), resourceCulture);
            }
        }
        
        public static string Caption_Member {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102411), resourceCulture);
            }
        }
        
        public static string Caption_MemberEccentricities {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102440), resourceCulture);
            }
        }
        
        public static string Caption_MemberRestraints {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102497), resourceCulture);
            }
        }
        
        public static string Caption_Members {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102546), resourceCulture);
            }
        }
        
        public static string Caption_Messages {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102577), resourceCulture);
            }
        }
        
        public static string Caption_Modelling {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102610), resourceCulture);
            }
        }
        
        public static string Caption_MomentComponents {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102645), resourceCulture);
            }
        }
        
        public static string Caption_Name {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102694), resourceCulture);
            }
        }
        
        public static string Caption_NBoltCols {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102719), resourceCulture);
            }
        }
        
        public static string Caption_NBoltRows {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102754), resourceCulture);
            }
        }
        
        public static string Caption_Node {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102789), resourceCulture);
            }
        }
        
        public static string Caption_Nodes {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102814), resourceCulture);
            }
        }
        
        public static string Caption_NoImageAvailable {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102841), resourceCulture);
            }
        }
        
        public static string Caption_NoInformationAvailable {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102890), resourceCulture);
            }
        }
        
        public static string Caption_Nonlinear {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102951), resourceCulture);
            }
        }
        
        public static string Caption_NoOfColumns {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(102986), resourceCulture);
            }
        }
        
        public static string Caption_NoOfRows {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103025), resourceCulture);
            }
        }
        
        public static string Caption_Notch {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103058), resourceCulture);
            }
        }
        
        public static string Caption_Notches {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103085), resourceCulture);
            }
        }
        
        public static string Caption_NotchHeightLower {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103116), resourceCulture);
            }
        }
        
        public static string Caption_NotchHeightLower_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103165), resourceCulture);
            }
        }
        
        public static string Caption_NotchHeightUpper {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103230), resourceCulture);
            }
        }
        
        public static string Caption_NotchHeightUpper_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103279), resourceCulture);
            }
        }
        
        public static string Caption_NotchLength_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103344), resourceCulture);
            }
        }
        
        public static string Caption_NotchRadius_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103399), resourceCulture);
            }
        }
        
        public static string Caption_NotchType {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103454), resourceCulture);
            }
        }
        
        public static string Caption_NotDefined {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103489), resourceCulture);
            }
        }
        
        public static string Caption_NotDefined_Short {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103526), resourceCulture);
            }
        }
        
        public static string Caption_NotLicensed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103575), resourceCulture);
            }
        }
        
        public static string Caption_NotRelevant {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103614), resourceCulture);
            }
        }
        
        public static string Caption_Offset {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103653), resourceCulture);
            }
        }
        
        public static string Caption_Offset_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103682), resourceCulture);
            }
        }
        
        public static string Caption_OffsetDirection_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103727), resourceCulture);
            }
        }
        
        public static string Caption_OffsetDirectionWithAuto_ToolTip {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103790), resourceCulture);
            }
        }
        
        public static string Caption_Options {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(103869), resourceCulture);
            }
        }
    }
}

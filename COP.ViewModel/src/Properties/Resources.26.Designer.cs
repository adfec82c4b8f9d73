using Singletons;

namespace COP.ViewModel.Properties {
    public partial class Resources {
        public static string z_Calc_HP_Msg_Msg1 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212214), resourceCulture);
            }
        }
        public static string z_Calc_HP_Msg_Msg2 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212251), resourceCulture);
            }
        }
        public static string z_Calc_HP_Msg_Msg3 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212288), resourceCulture);
            }
        }
        public static string z_Calc_HP_Msg_Msg4 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212325), resourceCulture);
            }
        }
        public static string z_Calc_HP_Msg_Msg5a {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212362), resourceCulture);
            }
        }
        public static string z_Calc_HP_Msg_Msg5b {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212401), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Check_Check_a {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212440), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Check_Check_l {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212515), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_D_Brace1ov {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212590), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_D_Brace2ov {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212659), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_D_Eccentricity {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212728), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_FlangePlateWidth {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212805), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg1Brace {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212894), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg1Chord {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(212969), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg2 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213044), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg3 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213109), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg4 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213174), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg5 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213239), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg6 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213304), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_KN_Msg_Msg7 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213369), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_TYX_Msg_FlangePlateWidth {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213434), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_TYX_Msg_Msg1 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213525), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirder_TYX_Msg_Msg2 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213592), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Check_ValidityCriteriaCheck {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213659), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_D_Brace1Profile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213766), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_D_Brace2Profile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213849), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_D_ChordProfile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(213932), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_beta_p {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214013), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Brace1Profile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214086), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Brace2Profile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214173), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_ChordProfile {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214260), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_FlangePlateLength {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214345), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_FlangePlateThickness {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214440), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Msg1 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214541), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Msg2 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214610), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Msg3 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214679), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Msg4 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214748), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_Msg5 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214817), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_MsgClass12 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214886), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_SidePlateLength {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(214967), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Msg_SidePlateThickness {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215058), resourceCulture);
            }
        }
        public static string z_Calc_LatticeGirderJoint_Note_ReductionDueToYieldStressAboveS355 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215155), resourceCulture);
            }
        }
        public static string z_Calc_Msg_CalculatingJoint {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215287), resourceCulture);
            }
        }
        public static string z_Calc_Msg_CheckForNMInteraction {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215342), resourceCulture);
            }
        }
        public static string z_Calc_Msg_DefinitionofKappa {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215407), resourceCulture);
            }
        }
        public static string z_Calc_Msg_InvalidLoadingDefined {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215464), resourceCulture);
            }
        }
        public static string z_Calc_Msg_MNInteractionTypeAdvanced {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215529), resourceCulture);
            }
        }
        public static string z_Calc_Msg_MNInteractionTypeEC3Linear {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215602), resourceCulture);
            }
        }
        public static string z_Calc_Msg_MNInteractionTypeEC3Simple {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215677), resourceCulture);
            }
        }
        public static string z_Calc_Msg_Msg_min_a_DE {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215752), resourceCulture);
            }
        }
        public static string z_Calc_Msg_NMInteractionObsolete {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215799), resourceCulture);
            }
        }
        public static string z_Calc_Msg_NMInteractionRequired {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215864), resourceCulture);
            }
        }
        public static string z_Calc_Msg_PreparingJoint {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215929), resourceCulture);
            }
        }
        public static string z_Calc_Msg_ProcessCalculation {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(215980), resourceCulture);
            }
        }
        public static string z_Calc_Msg_ProcessJoint {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216039), resourceCulture);
            }
        }
        public static string z_Calc_Msg_ProcessJoints {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216086), resourceCulture);
            }
        }
        public static string z_Calc_Msg_RotCapInfoText {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216135), resourceCulture);
            }
        }
        public static string z_Calc_Output_Name {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216186), resourceCulture);
            }
        }
        public static string z_Calc_Output_Remark {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216223), resourceCulture);
            }
        }
        public static string z_Calc_Weld_Msg_Msg2 {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216264), resourceCulture);
            }
        }
        public static string z_CalcResult_Gui_Beam {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216305), resourceCulture);
            }
        }
        public static string z_CalcResult_PropD_Beam {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216348), resourceCulture);
            }
        }
        public static string z_CalcResult_PropD_M_x {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216395), resourceCulture);
            }
        }
        public static string z_CalcResult_PropD_M_y {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216440), resourceCulture);
            }
        }
        public static string z_CalcResult_PropD_M_z {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216485), resourceCulture);
            }
        }
        public static string z_CalcResult_PropD_N_x {
            get {
                return SingletonHolder077.GetString(
                KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(216530), resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    public partial class Resources {

        public static string z_Joint_Gui_Refer_to_members_in_global_structur {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259085), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Results {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259180), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Rotation_center {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259219), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Section_type {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259274), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Select_loadcase {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259323), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Show_output {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259378), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Start_calculation {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259425), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Start_design {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259484), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Stiffeners {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259533), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Structure {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259578), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Structure_references {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259621), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Supporting_beam {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259686), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Upper_haunch {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259741), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Vert_offset {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259790), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Vertical_beam_alignment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259837), resourceCulture);
            }
        }

        public static string z_Joint_Gui_Web_plates {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259908), resourceCulture);
            }
        }

        public static string z_Joint_JointModel_Enum_MomentResistant {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(259953), resourceCulture);
            }
        }

        public static string z_Joint_JointModel_Enum_Simple {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260032), resourceCulture);
            }
        }

        public static string z_Joint_JointVerification_Enum_Elastic {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260093), resourceCulture);
            }
        }

        public static string z_Joint_JointVerification_Enum_Plastic {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260170), resourceCulture);
            }
        }

        public static string z_Joint_Msg_CutAngleMustBe0 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260247), resourceCulture);
            }
        }

        public static string z_Joint_Msg_InvalidAngle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260302), resourceCulture);
            }
        }

        public static string z_Joint_Msg_InvalidEnhancement {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260351), resourceCulture);
            }
        }

        public static string z_Joint_Msg_InvalidMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260412), resourceCulture);
            }
        }

        public static string z_Joint_Msg_InvalidMomentShearForceCombination {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260463), resourceCulture);
            }
        }

        public static string z_Joint_Msg_InvalidShearForce {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260556), resourceCulture);
            }
        }

        public static string z_Joint_Msg_MemberNotConnToNode {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260615), resourceCulture);
            }
        }

        public static string z_Joint_Msg_MInSuppBeamOutOfScope {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260678), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg10 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260745), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg12 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260780), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260815), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg6 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260848), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg7 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260881), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg8 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260914), resourceCulture);
            }
        }

        public static string z_Joint_Msg_Msg9 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260947), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NationalAnnexNotLicensed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(260980), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NoLoadcase {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261053), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NoLoading {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261098), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NoMember {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261141), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NxInBeamOutOfScope {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261182), resourceCulture);
            }
        }

        public static string z_Joint_Msg_NxInSuppBeamOutOfScope {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261243), resourceCulture);
            }
        }

        public static string z_Joint_Msg_VInColumnOutOfScope {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261312), resourceCulture);
            }
        }

        public static string z_Joint_Msg_VInSuppBeamOutOfScope {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261375), resourceCulture);
            }
        }

        public static string z_Joint_Output_ConnectionDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261442), resourceCulture);
            }
        }

        public static string z_Joint_Output_Dimensions {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261507), resourceCulture);
            }
        }

        public static string z_Joint_Output_DrawingNotAvailable {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261558), resourceCulture);
            }
        }

        public static string z_Joint_PropD_ConnFace {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261627), resourceCulture);
            }
        }

        public static string z_Joint_PropD_e_c {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261672), resourceCulture);
            }
        }

        public static string z_Joint_PropD_GlobalConnect {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261707), resourceCulture);
            }
        }

        public static string z_Joint_PropD_GlobalDesignProcedure {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261762), resourceCulture);
            }
        }

        public static string z_Joint_PropD_GlobalMember {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261833), resourceCulture);
            }
        }

        public static string z_Joint_PropD_GlobalNode {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261886), resourceCulture);
            }
        }

        public static string z_Joint_PropD_JointVerification {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261935), resourceCulture);
            }
        }

        public static string z_Joint_PropD_KRatioGreater01 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(261998), resourceCulture);
            }
        }

        public static string z_Joint_PropD_Length {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262057), resourceCulture);
            }
        }

        public static string z_Joint_PropD_Length_1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262098), resourceCulture);
            }
        }

        public static string z_Joint_PropD_Length_2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262143), resourceCulture);
            }
        }

        public static string z_Joint_PropD_Rotated {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262188), resourceCulture);
            }
        }

        public static string z_Joint_PropD_RotCenter {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262231), resourceCulture);
            }
        }

        public static string z_Joint_PropD_RotX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262278), resourceCulture);
            }
        }

        public static string z_Joint_PropD_RotY {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262315), resourceCulture);
            }
        }

        public static string z_Joint_PropD_RotZ {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262352), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseDivisionPlate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262389), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseFlangePlate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262450), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseGlobalConnect {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262507), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseGlobalMembers {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262568), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseLowerHaunch {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262629), resourceCulture);
            }
        }

        public static string z_Joint_PropD_UseNotches {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(262686), resourceCulture);
            }
        }
    }
}

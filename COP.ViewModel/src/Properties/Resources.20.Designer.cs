namespace COP.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string z_Calc_D_ElasticMomentResistance {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192292), resourceCulture);
            }
        }
        
        public static string z_Calc_D_ElasticSectionModulus {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192357), resourceCulture);
            }
        }
        
        public static string z_Calc_D_EquivalentLeverArm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192418), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Eta {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192473), resourceCulture);
            }
        }
        
        public static string z_Calc_D_f_b_c {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192498), resourceCulture);
            }
        }
        
        public static string z_Calc_D_f_b_t {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192527), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Factors {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192556), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Failed {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192589), resourceCulture);
            }
        }
        
        public static string z_Calc_D_FinalState {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192620), resourceCulture);
            }
        }
        
        public static string z_Calc_D_FlangeWeldSize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192659), resourceCulture);
            }
        }
        
        public static string z_Calc_D_FullTensionResistance {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192706), resourceCulture);
            }
        }
        
        public static string z_Calc_D_FurtherChecks {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192767), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Gamma {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192812), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Gamma_M0 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192841), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Gamma_p {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192876), resourceCulture);
            }
        }
        
        public static string z_Calc_D_GeometricRatios {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192909), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Global {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192958), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchAngle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(192989), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchFlangeThickness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193030), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchFlangeWeldsize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193091), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchHeight {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193150), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193193), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchWebThickness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193236), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchWebWeldsize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193291), resourceCulture);
            }
        }
        
        public static string z_Calc_D_HaunchWidth {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193344), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Hogging {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193385), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InitialStiffness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193418), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InPlaneBending {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193469), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InPlaneMoment_Brace_i {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193516), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InternalLeverArm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193577), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InterpolationPointAdvanced {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193628), resourceCulture);
            }
        }
        
        public static string z_Calc_D_InterpolationPointEC3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193699), resourceCulture);
            }
        }
        
        public static string z_Calc_D_JointCharacteristics {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193760), resourceCulture);
            }
        }
        
        public static string z_Calc_D_JointChecks {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193819), resourceCulture);
            }
        }
        
        public static string z_Calc_D_JointProperties {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193860), resourceCulture);
            }
        }
        
        public static string z_Calc_D_k_g {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193909), resourceCulture);
            }
        }
        
        public static string z_Calc_D_k_m {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193934), resourceCulture);
            }
        }
        
        public static string z_Calc_D_k_n {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193959), resourceCulture);
            }
        }
        
        public static string z_Calc_D_k_n_M {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(193984), resourceCulture);
            }
        }
        
        public static string z_Calc_D_k_p {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194013), resourceCulture);
            }
        }
        
        public static string z_Calc_D_l_eff_min {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194038), resourceCulture);
            }
        }
        
        public static string z_Calc_D_l_p {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194075), resourceCulture);
            }
        }
        
        public static string z_Calc_D_LeverArm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194100), resourceCulture);
            }
        }
        
        public static string z_Calc_D_LoadIntroductionLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194135), resourceCulture);
            }
        }
        
        public static string z_Calc_D_LoadsForShear_golbal {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194198), resourceCulture);
            }
        }
        
        public static string z_Calc_D_LoadsOnBeam_global {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194257), resourceCulture);
            }
        }
        
        public static string z_Calc_D_LoadsOnBeam_local {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194312), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MN_Interaktion_diagram {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194365), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MN_Resistances {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194428), resourceCulture);
            }
        }
        
        public static string z_Calc_D_Moment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194475), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentCheck {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194506), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentResistance {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194547), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentResistanceForHoggingMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194598), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentResistanceForSaggingMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194681), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentResistanceStiffness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194764), resourceCulture);
            }
        }
        
        public static string z_Calc_D_MomentsNormalForces {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194833), resourceCulture);
            }
        }
        
        public static string z_Calc_D_mu {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194890), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NegativeMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194913), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NetAreaInShear {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(194960), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NetAreaInTension {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195007), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NetSection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195058), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NMInteraction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195097), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NMInteractionCheck {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195142), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NormalForce {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195197), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NormalForce_Brace_i {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195238), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NormalForce_Chord {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195295), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NotRequired {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195348), resourceCulture);
            }
        }
        
        public static string z_Calc_D_NoUseUnderSaggingMoment {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(195389), resourceCulture);
            }
        }
    }
}

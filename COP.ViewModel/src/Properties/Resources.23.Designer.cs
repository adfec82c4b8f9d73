using Singletons;

namespace COP.ViewModel.Properties {
    
    
    public partial class Resources {
        public static string z_Calc_DWC_D_Horizontal => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202265), resourceCulture);
        public static string z_Calc_DWC_D_k1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202312), resourceCulture);
        public static string z_Calc_DWC_D_lambda_LT => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202343), resourceCulture);
        public static string z_Calc_DWC_D_n_b => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202388), resourceCulture);
        public static string z_Calc_DWC_D_n_s => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202421), resourceCulture);
        public static string z_Calc_DWC_D_n_total => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202454), resourceCulture);
        public static string z_Calc_DWC_D_NotchedBeamInBendingAndShear => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202495), resourceCulture);
        public static string z_Calc_DWC_D_p1b => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202578), resourceCulture);
        public static string z_Calc_DWC_D_PhiAvailable => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202611), resourceCulture);
        public static string z_Calc_DWC_D_RequirementsRotCap => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202662), resourceCulture);
        public static string z_Calc_DWC_D_SafetyFactors => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202725), resourceCulture);
        public static string z_Calc_DWC_D_ShearResistanceOfBolt => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202778), resourceCulture);
        public static string z_Calc_DWC_D_sigma => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202847), resourceCulture);
        public static string z_Calc_DWC_D_SuppBeamWebInBearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202884), resourceCulture);
        public static string z_Calc_DWC_D_SupportingMemberInBearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(202951), resourceCulture);
        public static string z_Calc_DWC_D_t_fc => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203028), resourceCulture);
        public static string z_Calc_DWC_D_t_wc => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203063), resourceCulture);
        public static string z_Calc_DWC_D_t_wsb => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203098), resourceCulture);
        public static string z_Calc_DWC_D_Vertical => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203135), resourceCulture);
        public static string z_Calc_DWC_D_W_el => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203178), resourceCulture);
        public static string z_Calc_DWC_D_WebCleatConnection => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203213), resourceCulture);
        public static string z_Calc_DWC_D_Width1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203276), resourceCulture);
        public static string z_Calc_DWC_D_Width2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203315), resourceCulture);
        public static string z_Calc_DWC_D_z => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203354), resourceCulture);
        public static string z_Calc_DWC_D_z_p => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203383), resourceCulture);
        public static string z_Calc_DWC_Msg_Msg1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203416), resourceCulture);
        public static string z_Calc_DWC_Msg_Msg2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203455), resourceCulture);
        public static string z_Calc_DWC_Msg_Msg20 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203494), resourceCulture);
        public static string z_Calc_DWC_Msg_Msg3 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203535), resourceCulture);
        public static string z_Calc_EP_Check_Check6a => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203574), resourceCulture);
        public static string z_Calc_EP_Check_Check6b => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203621), resourceCulture);
        public static string z_Calc_EP_D_A_v => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203668), resourceCulture);
        public static string z_Calc_EP_D_BeamWebHeight => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203699), resourceCulture);
        public static string z_Calc_EP_D_BeamWebThickness => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203750), resourceCulture);
        public static string z_Calc_EP_D_BeamWebUltimateStrength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203807), resourceCulture);
        public static string z_Calc_EP_D_BeamWebYieldStress => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203878), resourceCulture);
        public static string z_Calc_EP_D_beta_w => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203939), resourceCulture);
        public static string z_Calc_EP_D_BoltRowInExtension => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(203976), resourceCulture);
        public static string z_Calc_EP_D_BoltUltimateStrength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204037), resourceCulture);
        public static string z_Calc_EP_D_Bottom => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204102), resourceCulture);
        public static string z_Calc_EP_D_ColumnFlangeInBearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204139), resourceCulture);
        public static string z_Calc_EP_D_ColumnFlangeInBlockTearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204206), resourceCulture);
        public static string z_Calc_EP_D_ColumnWebYieldStress => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204283), resourceCulture);
        public static string z_Calc_EP_D_EndPlateConnection => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204348), resourceCulture);
        public static string z_Calc_EP_D_EndPlateHeight => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204409), resourceCulture);
        public static string z_Calc_EP_D_EndPlateInBearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204462), resourceCulture);
        public static string z_Calc_EP_D_EndPlateInBlockTearing => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204521), resourceCulture);
        public static string z_Calc_EP_D_EndPlateThickness => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204590), resourceCulture);
        public static string z_Calc_EP_D_EndPlateWidth => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204649), resourceCulture);
        public static string z_Calc_EP_D_EndPlateYieldStress => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204700), resourceCulture);
        public static string z_Calc_EP_D_GroupFromTo => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204763), resourceCulture);
        public static string z_Calc_EP_D_NoOfBoltRowsInTension => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204810), resourceCulture);
        public static string z_Calc_EP_D_phi_required => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204877), resourceCulture);
        public static string z_Calc_EP_D_RequiredFlangeWeld => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204926), resourceCulture);
        public static string z_Calc_EP_D_RequiredWebWeld => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(204987), resourceCulture);
        public static string z_Calc_EP_D_ResidualCompressionForce => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205042), resourceCulture);
        public static string z_Calc_EP_D_ShearResistance => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205115), resourceCulture);
        public static string z_Calc_EP_D_ShearResistanceOfBoltRow => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205170), resourceCulture);
        public static string z_Calc_EP_D_ShearResistanceResidualBoltRows => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205243), resourceCulture);
        public static string z_Calc_EP_D_Total => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205330), resourceCulture);
        public static string z_Calc_EP_D_WebWeld => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205365), resourceCulture);
        public static string z_Calc_EP_D_WeldSizeOfLowerHaunch => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205404), resourceCulture);
        public static string z_Calc_EP_D_WeldSizeOfLowerHaunch2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205471), resourceCulture);
        public static string z_Calc_EP_D_WeldSizeOfUpperHaunch => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205540), resourceCulture);
        public static string z_Calc_EP_D_WeldSizeOfUpperHaunch2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205607), resourceCulture);
        public static string z_Calc_EP_D_WeldsOfBeam1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205676), resourceCulture);
        public static string z_Calc_EP_D_WeldsOfBeam2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(205725), resourceCulture);
    }
}

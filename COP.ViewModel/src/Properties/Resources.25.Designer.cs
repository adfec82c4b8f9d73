namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        
        public static string z_Calc_FP_D_k1 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_k1", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_lambda_LT {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_lambda_LT", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_n {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_n", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_PhiAvailable {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_PhiAvailable", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_RequiredWeldSize {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_RequiredWeldSize", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_SafetyFactors {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_SafetyFactors", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_ShearResistanceOfBolt {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_ShearResistanceOfBolt", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_T_c {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_T_c", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_Vertical {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_Vertical", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_VerticalBearingResistanceOfBolt {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_VerticalBearingResistanceOfBolt", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_W_el {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_W_el", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_WeldSize {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_WeldSize", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_z {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_z", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_D_z_p {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_D_z_p", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg10 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg10", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg11 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg11", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg12 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg12", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg13 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg13", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg14 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg14", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg15 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg15", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg16 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg16", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg3 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg4 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg4", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg5 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg5", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg6 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg6", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg7 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg7", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg8 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg8", resourceCulture);
            }
        }
        
        public static string z_Calc_FP_Msg_Msg9 {
            get {
                return ResourceManager.GetString("COP.ViewModel.FP.Calculation.z_Calc_FP_Msg_Msg9", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check1 {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check1", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check2 {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check2", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check3 {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check3", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check4 {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check4", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check5a {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check5a", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_Check_Check5b {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_Check_Check5b", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_BeamWebHeight {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_BeamWebHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_BeamWebThickness {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_BeamWebThickness", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_BeamWebUltimateStrength {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_BeamWebUltimateStrength", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_BeamWebYieldStress {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_BeamWebYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_beta_w {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_beta_w", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_BoltUltimateStrength {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_BoltUltimateStrength", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_Bottom {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_Bottom", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_ColumnFlangeInBearing {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_ColumnFlangeInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_ColumnFlangeInBlockTearing {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_ColumnFlangeInBlockTearing", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_ColumnWebYieldStress {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_ColumnWebYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_EndBolts {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_EndBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_FullStrengthFlangeWeld {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_FullStrengthFlangeWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_FullStrengthWebWeld {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_FullStrengthWebWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_FullStrengthWelds {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_FullStrengthWelds", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_h_e {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_h_e", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_HeaderPlateHeight {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_HeaderPlateHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_HeaderPlateThickness {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_HeaderPlateThickness", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_HeaderPlateWidth {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_HeaderPlateWidth", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_HeaderPlateYieldStress {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_HeaderPlateYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_InnerBolts {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_InnerBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_NoOfBolts {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_NoOfBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_NotchedBeamInBendingAndShear {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_NotchedBeamInBendingAndShear", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_phi_required {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_phi_required", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_PhiAvailable {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_PhiAvailable", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_ShearDownwards {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_ShearDownwards", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_ShearUpwards {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_ShearUpwards", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_SupportingBeamWebInBearing {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_SupportingBeamWebInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_Total {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_Total", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_w {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_w", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_WeldLength {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_WeldLength", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_Welds {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_Welds", resourceCulture);
            }
        }
        
        public static string z_Calc_HP_D_WeldSizeChecks {
            get {
                return ResourceManager.GetString("COP.ViewModel.HP.Calculation.z_Calc_HP_D_WeldSizeChecks", resourceCulture);
            }
        }
    }
}

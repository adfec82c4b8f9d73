namespace COP.ViewModel.Properties {
    
    
    public partial class Resources {
        
        public static string z_BoltPattern_PropD_BoltGrade {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_BoltGrade", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_BoltPitchesX {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_BoltPitchesX", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_BoltPitchesY {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_BoltPitchesY", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_BoltPitchX {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_BoltPitchX", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_BoltPitchY {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_BoltPitchY", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_IsExposed {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_IsExposed", resourceCulture);
            }
        }
        
        public static string z_BoltPattern_PropD_IsSimplifiedPattern {
            get {
                return ResourceManager.GetString("z_BoltPattern_PropD_IsSimplifiedPattern", resourceCulture);
            }
        }
        
        public static string z_BoltPatternForm_Enum_FourSided {
            get {
                return ResourceManager.GetString("z_BoltPatternForm_Enum_FourSided", resourceCulture);
            }
        }
        
        public static string z_BoltPatternForm_Enum_TwoSided {
            get {
                return ResourceManager.GetString("z_BoltPatternForm_Enum_TwoSided", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_InvalidBoltForBoltType {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_InvalidBoltForBoltType", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_InvalidBoltGrade {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_InvalidBoltGrade", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_Msg3 {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_Msg4 {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_Msg4", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_ShearPlaneForFitBolts {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_ShearPlaneForFitBolts", resourceCulture);
            }
        }
        
        public static string z_BoltPatternSimple_Msg_UnusualBoltGrade {
            get {
                return ResourceManager.GetString("z_BoltPatternSimple_Msg_UnusualBoltGrade", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Gui_Dimensions {
            get {
                return ResourceManager.GetString("z_BoltSet_Gui_Dimensions", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Gui_Grade {
            get {
                return ResourceManager.GetString("z_BoltSet_Gui_Grade", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Gui_Name {
            get {
                return ResourceManager.GetString("z_BoltSet_Gui_Name", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Gui_Nut {
            get {
                return ResourceManager.GetString("z_BoltSet_Gui_Nut", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Gui_Washer {
            get {
                return ResourceManager.GetString("z_BoltSet_Gui_Washer", resourceCulture);
            }
        }
        
        public static string z_BoltSet_Msg_InvalidBoltType {
            get {
                return ResourceManager.GetString("z_BoltSet_Msg_InvalidBoltType", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_A {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_A", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_A_s {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_A_s", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_AvailMaterials {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_AvailMaterials", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_BoltName {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_BoltName", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_BoltSize {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_BoltSize", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_BoltStandard {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_BoltStandard", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_d_1 {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_d_1", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_d_2 {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_d_2", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_d_h {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_d_h", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_d_s {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_d_s", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_e {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_e", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_e_n {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_e_n", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_h {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_h", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_k {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_k", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_m {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_m", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_NutStandard {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_NutStandard", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_NutStrength {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_NutStrength", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_s {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_s", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_s_n {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_s_n", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_WasherStandard {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_WasherStandard", resourceCulture);
            }
        }
        
        public static string z_BoltSet_PropD_WasherStrength {
            get {
                return ResourceManager.GetString("z_BoltSet_PropD_WasherStrength", resourceCulture);
            }
        }
        
        public static string z_BoltsInTension_D_A_s {
            get {
                return ResourceManager.GetString("z_BoltsInTension_D_A_s", resourceCulture);
            }
        }
        
        public static string z_BoltsInTension_D_L_b {
            get {
                return ResourceManager.GetString("z_BoltsInTension_D_L_b", resourceCulture);
            }
        }
        
        public static string z_BoltsInTension_D_StiffnessPerRow {
            get {
                return ResourceManager.GetString("z_BoltsInTension_D_StiffnessPerRow", resourceCulture);
            }
        }
        
        public static string z_Bracket_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Bracket_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Bracket_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_Bracket_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_Bracket_PropD_Height {
            get {
                return ResourceManager.GetString("z_Bracket_PropD_Height", resourceCulture);
            }
        }
        
        public static string z_Bracket_PropD_Material {
            get {
                return ResourceManager.GetString("z_Bracket_PropD_Material", resourceCulture);
            }
        }
        
        public static string z_Bracket_PropD_Thickness {
            get {
                return ResourceManager.GetString("z_Bracket_PropD_Thickness", resourceCulture);
            }
        }
        
        public static string z_Bracket_PropD_Width {
            get {
                return ResourceManager.GetString("z_Bracket_PropD_Width", resourceCulture);
            }
        }
        
        public static string z_Bracket_w_nose_Gui_Bracket_material {
            get {
                return ResourceManager.GetString("z_Bracket_w_nose_Gui_Bracket_material", resourceCulture);
            }
        }
        
        public static string z_Bracket_w_nose_Gui_Steel {
            get {
                return ResourceManager.GetString("z_Bracket_w_nose_Gui_Steel", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_Check_Check5a {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_Check_Check5a", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_Check_Check5b {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_Check_Check5b", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_Check_Check5c {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_Check_Check5c", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_A_v_sp {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_A_v_sp", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_BeamWebHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_BeamWebHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_BeamWebThickness {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_BeamWebThickness", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_BeamWebUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_BeamWebUltimateStrength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_BeamWebYieldStress {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_BeamWebYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_beta_w {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_beta_w", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_ContactPlate {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_ContactPlate", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_ContactPlateInCompression {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_ContactPlateInCompression", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_BR_EP_D_ContactPressureOfSupportPieces {
            get {
                return ResourceManager.GetString("z_Calc_Comp_BR_EP_D_ContactPressureOfSupportPieces", resourceCulture);
            }
        }
    }
}

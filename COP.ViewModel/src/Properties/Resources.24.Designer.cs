using System;

namespace COP.ViewModel.Properties {
    
    
    public partial class Resources {
        
        public static String z_Calc_EP_D_WeldsOfLowerHaunch {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_D_WeldsOfLowerHaunch", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_D_WeldsOfUpperHaunch {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_D_WeldsOfUpperHaunch", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_D_YieldStressOfEndPlate {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_D_YieldStressOfEndPlate", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Info_ElasticDistributionOfForces {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Info_ElasticDistributionOfForces", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg1 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg10 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg10", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg11 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg11", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg12 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg12", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg13 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg13", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg14a {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg14a", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg14b {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg14b", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg15 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg15", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg2 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg2", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg3 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg3", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg4 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg4", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg5a {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg5a", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg5b {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg5b", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg6a {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg6a", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg6b {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg6b", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg7 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg7", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg8 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg8", resourceCulture);
            }
        }
        
        public static String z_Calc_EP_Msg_Msg9 {
            get {
                return ResourceManager.GetString(@"z_Calc_EP_Msg_Msg9", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_Check_Check1 {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_Check_Check1", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_Check_Check3 {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_Check_Check3", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_bv {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_bv", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_bv_net {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_bv_net", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_nt {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_nt", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_nv {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_nv", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_v {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_v", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_A_v_net {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_A_v_net", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_alpha {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_alpha", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_alpha_b {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_alpha_b", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_alpha_v {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_alpha_v", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_B_c {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_B_c", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BeamWebClearDepth {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BeamWebClearDepth", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BeamWebThickness {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BeamWebThickness", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BeamWebUltimateStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BeamWebUltimateStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BeamWebYieldStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BeamWebYieldStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BearingResistanceOfBeamWeb {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BearingResistanceOfBeamWeb", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_beta {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_beta", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BoltArea {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BoltArea", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BoltPattern {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BoltPattern", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BoltShearArea {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BoltShearArea", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_BoltUltimateStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_BoltUltimateStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_ColumnUltimateStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_ColumnUltimateStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_ColumnYieldStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_ColumnYieldStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_ContactPlate {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_ContactPlate", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_ContactPlateInCompression {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_ContactPlateInCompression", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_D_c {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_D_c", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_e1 {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_e1", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_e1b {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_e1b", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_e2 {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_e2", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_e2b {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_e2b", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_f_pLT {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_f_pLT", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlate {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlate", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateHeight {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateHeight", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateInBearing {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateInBearing", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateInBending {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateInBending", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateInBlockTearing {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateInBlockTearing", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateInShear_GrossSection {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateInShear_GrossSection", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateInShear_NetSection {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateInShear_NetSection", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateThickness {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateThickness", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateUltimateStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateUltimateStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_FinPlateYieldStrength {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_FinPlateYieldStrength", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_HoleDiameter {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_HoleDiameter", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_Horizontal {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_Horizontal", resourceCulture);
            }
        }
        
        public static String z_Calc_FP_D_HorizontalBearingResistanceOfBolt {
            get {
                return ResourceManager.GetString(@"z_Calc_FP_D_HorizontalBearingResistanceOfBolt", resourceCulture);
            }
        }
    }
}

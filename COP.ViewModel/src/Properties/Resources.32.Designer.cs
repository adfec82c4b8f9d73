namespace COP.ViewModel.Properties {
    public partial class Resources {
        public static string z_DstvInterface_Msg_BeamsImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_BeamsImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_CrossSectionsImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_CrossSectionsImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_Done {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_Done", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ExcentricitiesImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ExcentricitiesImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_FileNotExists {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_FileNotExists", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingBeams {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingBeams", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingCrossSections {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingCrossSections", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingError {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingError", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingExcentricities {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingExcentricities", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingLoadcases {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingLoadcases", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingNodes {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingNodes", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportingResults {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportingResults", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ImportStart {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ImportStart", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_LoadcasesImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_LoadcasesImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_LoadcasesSkipped {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_LoadcasesSkipped", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_MaterialNotFoundInDB {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_MaterialNotFoundInDB", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_NodesImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_NodesImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ProfileNotFoundInDB {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ProfileNotFoundInDB", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ResultsImported {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ResultsImported", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_ResultsSkipped {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_ResultsSkipped", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_SourceFile {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_SourceFile", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_SourcePath {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_SourcePath", resourceCulture);
            }
        }
        
        public static string z_DstvInterface_Msg_UserMaterialAddedToDB {
            get {
                return ResourceManager.GetString("z_DstvInterface_Msg_UserMaterialAddedToDB", resourceCulture);
            }
        }
        
        public static string EN199318DACs {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_a_cs", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Alpha {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Alpha", resourceCulture);
            }
        }
        
        public static string EN199318DBPRd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_B_p_Rd", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_beta_Lf {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_beta_Lf", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Chk_e_1_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Chk_e_1_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Chk_e_2_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Chk_e_2_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Chk_p_1_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Chk_p_1_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Chk_p_2_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Chk_p_2_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Description {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Description", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Diameter {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Diameter", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_1_max {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_1_max", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_1_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_1_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_2_max {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_2_max", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_2_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_2_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_34_max {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_34_max", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_e_34_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_e_34_min", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_EdgeToFirstBoltRow {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_EdgeToFirstBoltRow", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_EdgeToLastBoltRow {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_EdgeToLastBoltRow", resourceCulture);
            }
        }
        
        public static string EN199318DFBRd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_b_Rd", resourceCulture);
            }
        }
        
        public static string EN199318DFT1Rd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_T_1_Rd", resourceCulture);
            }
        }
        
        public static string EN199318DFT2Rd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_T_2_Rd", resourceCulture);
            }
        }
        
        public static string EN199318DFT3Rd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_T_3_Rd", resourceCulture);
            }
        }
        
        public static string EN199318DFtRd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_t_Rd", resourceCulture);
            }
        }
        
        public static string EN199318Dfub {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_f_ub", resourceCulture);
            }
        }
        
        public static string EN199318DFvRd {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_F_v_Rd", resourceCulture);
            }
        }
        
        public static string EN199318Dfyb {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_f_yb", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Factor {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Factor", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M2 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M2", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M3 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M3", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M3_ser {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M3_ser", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M4 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M4", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M5 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M5", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M6_ser {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M6_ser", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_Gamma_M7 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Gamma_M7", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_HoleDiameter {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_HoleDiameter", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_InnerRadius {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_InnerRadius", resourceCulture);
            }
        }
        
        public static string EN199318DKb {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_k_b", resourceCulture);
            }
        }
        
        public static string EN199318DLb {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_b", resourceCulture);
            }
        }
        
        public static string z_EN1993_1_8_D_L_b_star {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_b_star", resourceCulture);
            }
        }
        
        public static string EN199318DLEff {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff", resourceCulture);
            }
        }
        
        public static string EN199318DLEff1 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_1", resourceCulture);
            }
        }
        
        public static string EN199318DLEff2 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_2", resourceCulture);
            }
        }
        
        public static string EN199318DLEffCp1 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_cp_1", resourceCulture);
            }
        }
        
        public static string EN199318DLEffCp2 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_cp_2", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    public partial class Resources {

    public static string z_Calc_DWC_Check_Check20 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_Check_Check20", resourceCulture);
            }
        }

        public static string z_Calc_DWC_D_A_bv {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_bv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_bv;
        /// </summary>
        public static string z_Calc_DWC_D_A_bv_net {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_bv_net", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A&lt;sub&gt;nt&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_A_nt {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_nt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A&lt;sub&gt;nv&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_A_nv {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_nv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_v;
        /// </summary>
        public static string z_Calc_DWC_D_A_v {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_v", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_v;
        /// </summary>
        public static string z_Calc_DWC_D_A_v_net {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_A_v_net", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alpha;
        /// </summary>
        public static string z_Calc_DWC_D_alpha {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_alpha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alpha&lt;sub&gt;b&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_alpha_b {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_alpha_b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alpha&lt;sub&gt;v&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_alpha_v {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_alpha_v", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to b&lt;sub&gt;eff&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_b_eff {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_b_eff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web clear depth b&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BeamWebClearDepth {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BeamWebClearDepth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web in bearing F&lt;sub&gt;w,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BeamWebInBearing {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BeamWebInBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web thickness t&lt;sub&gt;wb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BeamWebThickness {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BeamWebThickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web F&lt;sub&gt;u,wb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BeamWebUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BeamWebUltimateStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beam web F&lt;sub&gt;y,wb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BeamWebYieldStrength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BeamWebYieldStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing resistance of cleat (1);
        /// </summary>
        public static string z_Calc_DWC_D_BearingResistanceOfCleat1 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BearingResistanceOfCleat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing resistance of cleat (2);
        /// </summary>
        public static string z_Calc_DWC_D_BearingResistanceOfCleat2 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BearingResistanceOfCleat2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to beta;
        /// </summary>
        public static string z_Calc_DWC_D_beta {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_beta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to beta&lt;sub&gt;w&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_beta_w {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_beta_w", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt area A&lt;sub&gt;b&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BoltArea {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BoltArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt pattern (1);
        /// </summary>
        public static string z_Calc_DWC_D_BoltPattern1 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BoltPattern1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt pattern (2);
        /// </summary>
        public static string z_Calc_DWC_D_BoltPattern2 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BoltPattern2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts in shear F&lt;sub&gt;v,Rd&lt;/sub&gt; (1);
        /// </summary>
        public static string z_Calc_DWC_D_Bolts1InShear {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Bolts1InShear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts in shear F&lt;sub&gt;v,Rd&lt;/sub&gt; (2);
        /// </summary>
        public static string z_Calc_DWC_D_Bolts2InShear {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Bolts2InShear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts in shear area A&lt;sub&gt;sb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BoltShearArea {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BoltShearArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolts ultimate stress F&lt;sub&gt;ub&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_BoltUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_BoltUltimateStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 in bearing (1);
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1InBearing {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1InBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 in bending M&lt;sub&gt;c,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1InBending {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1InBending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 in shear at gross section F&lt;sub&gt;v,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1InShear_GrossSection {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1InShear_GrossSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 in shear at net section F&lt;sub&gt;v,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1InShear_NetSection {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1InShear_NetSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 in shear F&lt;sub&gt;v,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1InShear_ShearBlock {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1InShear_ShearBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 1 thickness t&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat1Thickness {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat1Thickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in bearing;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InBearing {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in bending (2);
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InBending {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InBending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in bending;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InBuckling {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InBuckling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in shear at gross section;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InShear_GrossSection {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InShear_GrossSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in shear at net section;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InShear_NetSection {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InShear_NetSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 in shear;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2InShear_ShearBlock {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2InShear_ShearBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat 2 thickness t&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_Cleat2Thickness {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_Cleat2Thickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat height h&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_CleatHeight {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to l&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_CleatLength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat ultimate strength F&lt;sub&gt;u,p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_CleatUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatUltimateStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View;
        /// </summary>
        public static string z_Calc_DWC_D_CleatView1 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatView1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View;
        /// </summary>
        public static string z_Calc_DWC_D_CleatView2 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatView2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleat yield strength F&lt;sub&gt;y,p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_CleatYieldStrength {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_CleatYieldStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column flange in bearing F&lt;sub&gt;fc,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_ColumnFlangeInBearing {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_ColumnFlangeInBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column web in bearing F&lt;sub&gt;w,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_ColumnWebInBearing {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_ColumnWebInBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact plate;
        /// </summary>
        public static string z_Calc_DWC_D_ContactPlate {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_ContactPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact plate in compression F&lt;sub&gt;pLT,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_ContactPlateInCompression {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_ContactPlateInCompression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d&lt;sub&gt;p&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_D {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;1,b&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e1b {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e1b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;1,bb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e1bb {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e1bb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;1,s&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e1s {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e1s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;2,b&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e22s {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e22s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;2,b&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e2b {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e2b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e&lt;sub&gt;2,s&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_e2s {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_e2s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;b,Rd,hori&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_F_b_Rd_hori {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_F_b_Rd_hori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;h,max&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_F_h_max {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_F_h_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;pLT,Rd&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_f_pLT {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_f_pLT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;u,fc&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_f_ucf {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_f_ucf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;u,w&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_f_ucw {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_f_ucw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;u,wb&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_f_usbw {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_f_usbw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to F&lt;sub&gt;v,Ed&lt;/sub&gt; (kN);
        /// </summary>
        public static string z_Calc_DWC_D_F_v_Ed {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_F_v_Ed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h&lt;sub&gt;eff&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_h_eff {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_h_eff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is assumed that the column is appropriately braced and de-signed to provide rotational restraint to the beam end;
        /// </summary>
        public static string z_Calc_DWC_D_HintHorizontalForces {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_HintHorizontalForces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d&lt;sub&gt;0&lt;/sub&gt;;
        /// </summary>
        public static string z_Calc_DWC_D_HoleDiameter {
            get {
                return ResourceManager.GetString("z_Calc_DWC_D_HoleDiameter", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to L_eff = min(B_1, B_2) = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_L_eff_cp_3 = L_eff = min(B_1, B_2) =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3EffectiveLengthCp3 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_cp_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L_eff = 4·m + 1.25·e = 4·*p_max* + 1.25·*e* = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_L_eff_nc_1 = L_eff = 4·m + 1.25·e = 4·*p_max* + 1.25·*e* =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3EffectiveLengthNc1 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_nc_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L_eff = π·m = π·*p_max* = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_L_eff_nc_2 = L_eff = π·m = π·*p_max* =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3EffectiveLengthNc2 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_nc_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L_eff = π·*e* = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_L_eff_nc_3 = L_eff = π·*e* =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3EffectiveLengthNc3 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_nc_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L_eff = (2·`e_1´ + `p_max´)·sqrt(`p_min´/(2·`p_2´)) =.
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_L_eff_nc_4 = L_eff = (2·`e_1´ + `p_max´)·sqrt(`p_min´/(2·`p_2´)) =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3EffectiveLengthNc4 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_L_eff_nc_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *n* = MIN(`e´, 1.25·`p_max´)  = MIN(*e*, 1.25·*p_max*) =.
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_n = *n* = MIN(`e´, 1.25·`p_max´)  = MIN(*e*, 1.25·*p_max*) =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3ParameterN {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determining the maximum design force for CBFA .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_Name = Determining the maximum design force for CBFA <br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_Name {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of bolt columns = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_NoOfCols = Number of bolt columns =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_NoOfCols {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_NoOfCols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of bolt rows = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_NoOfRows = Number of bolt rows =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_NoOfRows {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_NoOfRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max force in flange = E_d = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_NormalForce = Max force in flange = E_d =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_NormalForce {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_NormalForce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notch length = R_o - (h/2 + 40).
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_NotchLength = Notch length = R_o - (h/2 + 40)<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_NotchLength {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_NotchLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outer Radius = R_o = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_OuterRadius = Outer Radius = R_o =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_OuterRadius {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_OuterRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *p_max* = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_p_max = *p_max* =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_p_max {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_p_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *p_min* = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_p_min = *p_min* =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_p_min {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_p_min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pitch between bolt columns = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_PitchBetweenBoltColumns = Pitch between bolt columns =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_PitchBetweenBoltColumns {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_PitchBetweenBoltColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pitch between bolt rows = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_PitchBetweenBoltRows = Pitch between bolt rows =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_PitchBetweenBoltRows {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_PitchBetweenBoltRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to x_coordinate of bolt = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_PosX = x_coordinate of bolt =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_PosX {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_PosX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile area = A = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_ProfileArea = Profile area = A =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_ProfileArea {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_ProfileArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile shear area = A_v = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_ProfileShearArea = Profile shear area = A_v =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_ProfileShearArea {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_ProfileShearArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relevant moment = M_Ed = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_RelevantMoment = Relevant moment = M_Ed =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_RelevantMoment {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_RelevantMoment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rotation angle mu = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_RotationAngle = Rotation angle mu =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_RotationAngle {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_RotationAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit S_j,Cd = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_S_j_Lim1 = Limit S_j,Cd =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3SjLimit1 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_S_j_Lim1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit S_j,Cd = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_S_j_Lim2 = Limit S_j,Cd =<br/>
        ///```<br/>
        /// </remarks>
        public static string Ec3SjLimit2 {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_S_j_Lim2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to H = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_SectionHeight = H =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_SectionHeight {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_SectionHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to W = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_SectionWidth = W =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_SectionWidth {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_SectionWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shank diameter = d = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_ShankDiameter = Shank diameter = d =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_ShankDiameter {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_ShankDiameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max shear in flange V_Ed = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_ShearForce = Max shear in flange V_Ed =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_ShearForce {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_ShearForce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheeting height H_sh = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_SheetingHeight = Sheeting height H_sh =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_SheetingHeight {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_SheetingHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thickness = t = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_Thickness = Thickness = t =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_Thickness {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Thickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ultimate strength = f_u = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_UltimateStrength = Ultimate strength = f_u =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_UltimateStrength {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_UltimateStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ultimate strength = f_u,fl = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_UltimateStrengthFlange = Ultimate strength = f_u,fl =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_UltimateStrengthFlange {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_UltimateStrengthFlange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ultimate strength = f_u,w = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_UltimateStrengthWeb = Ultimate strength = f_u,w =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_UltimateStrengthWeb {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_UltimateStrengthWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Util_F_t = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_Util_F_t = Util_F_t =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_Util_F_t {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Util_F_t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Util_F_v = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_Util_F_v = Util_F_v =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_Util_F_v {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Util_F_v", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Util_F_v_F_t = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_Util_F_v_F_t = Util_F_v_F_t =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_Util_F_v_F_t {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_Util_F_v_F_t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web height h_w = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_WebHeight = Web height h_w =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_WebHeight {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_WebHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld fillet width, a = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_WeldSize = Weld fillet width, a =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_WeldSize {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_WeldSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weld type = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_WeldType = Weld type =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_WeldType {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_WeldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield strength f_y = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_YieldStrength = Yield strength f_y =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_YieldStrength {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_YieldStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield strength f_y,fl = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_YieldStrengthFlange = Yield strength f_y,fl =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_YieldStrengthFlange {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_YieldStrengthFlange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield strength f_y,w = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_D_YieldStrengthWeb = Yield strength f_y,w =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_D_YieldStrengthWeb {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_D_YieldStrengthWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt material has not yet selected.
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_Msg_BoltMaterialNotSpecified = Bolt material has not yet selected.<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_Msg_BoltMaterialNotSpecified {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_Msg_BoltMaterialNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Values: [1.2 d0, 3.0 d0].
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_Msg_InvalidBoltEdgeDistance = Valid Values: [1.2 d0, 3.0 d0]<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_Msg_InvalidBoltEdgeDistance {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_Msg_InvalidBoltEdgeDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Values: [2.2 d0, 4.0 d0].
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_Msg_InvalidBoltEndDistance = Valid Values: [2.2 d0, 4.0 d0]<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_Msg_InvalidBoltEndDistance {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_Msg_InvalidBoltEndDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Values: [2.4 d0, 14.0 d0].
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_Msg_InvalidBoltSpacing = Valid Values: [2.4 d0, 14.0 d0]<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_Msg_InvalidBoltSpacing {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_Msg_InvalidBoltSpacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel material has not yet selected.
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1993_1_8_Msg_SteelNotSpecified = Steel material has not yet selected.<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1993_1_8_Msg_SteelNotSpecified {
            get {
                return ResourceManager.GetString("z_EN1993_1_8_Msg_SteelNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a_0 = min(A_v·f_y/γ_Mo / (√3·V_Ed), A_t·f_y/γ_Mo / (N_Ed) , 1) = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_a_0 = a_0 = min(A_v·f_y/γ_Mo / (√3·V_Ed), A_t·f_y/γ_Mo / (N_Ed) , 1) =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_a_0 {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_a_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_c_eff_1 = b_eff·H_sh = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_A_c_eff1 = A_c_eff_1 = b_eff·H_sh =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_A_c_eff1 {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_A_c_eff1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_c_eff_2 = 2·e_T·b_eff - 2·e_T² + e_L·b_eff - e_L² = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_A_c_eff2 = A_c_eff_2 = 2·e_T·b_eff - 2·e_T² + e_L·b_eff - e_L² =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_A_c_eff2 {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_A_c_eff2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a_cs  = A_c_eff / A_c = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_a_cs = a_cs  = A_c_eff / A_c =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_a_cs {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_a_cs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A_s = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_A_s = A_s =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_A_s {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_A_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transversal reinforcement A_s  = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_A_s_transversal = Transversal reinforcement A_s  =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_A_s_transversal {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_A_s_transversal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to b_eff = (2·e_L + (N_studs - 2)·t_n ≤ d_eff) = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_b_eff = b_eff = (2·e_L + (N_studs - 2)·t_n ≤ d_eff) =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_b_eff {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_b_eff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to β_Lf = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_beta_Lf = β_Lf =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_beta_Lf {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_beta_Lf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e_L = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_e_L = e_L =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_e_L {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_e_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e_T = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_e_T = e_T =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_e_T {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_e_T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f_ck = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_f_ck = f_ck =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_f_ck {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_f_ck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f_y,s = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_f_y_s = f_y,s =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_f_y_s {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_f_y_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area moment of inertia, y = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_I_yy_b = Area moment of inertia, y =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_I_yy_b {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_I_yy_b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to k_sc = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_k_sc = k_sc =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_k_sc {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_k_sc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective length L_eff = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_L_eff = Effective length L_eff =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_L_eff {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_L_eff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_n = n =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_n {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinforcement layers = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_N_studs = Reinforcement layers =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_N_studs {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_N_studs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile partially encased = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_ProfileEncased = Profile partially encased =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_ProfileEncased {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_ProfileEncased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section height H = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_SectionHeight = Section height H =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_SectionHeight {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_SectionHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height of the concrete slab's upper half = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_SheetingHeight = Height of the concrete slab's upper half =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_SheetingHeight {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_SheetingHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinforcement height = .
        /// </summary>
        /// <remarks>
        ///   ↧<br/>
        ///```txt<br/>
        ///z_EN1994_App_D_z_s = Reinforcement height =<br/>
        ///```<br/>
        /// </remarks>
        public static string z_EN1994_App_D_z_s {
            get {
                return ResourceManager.GetString("z_EN1994_App_D_z_s", resourceCulture);
            }
        }
    }
}

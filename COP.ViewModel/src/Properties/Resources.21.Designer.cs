namespace COP.ViewModel.Properties {
    public partial class Resources {
        public static string z_Calc_D_OnlyFinalStateLcs {
            get {
                return ResourceManager.GetString("z_Calc_D_OnlyFinalStateLcs", resourceCulture);
            }
        }
        public static string z_Calc_D_OutOfPlaneBending {
            get {
                return ResourceManager.GetString("z_Calc_D_OutOfPlaneBending", resourceCulture);
            }
        }
        public static string z_Calc_D_OutOfPlaneMoment_Brace_i {
            get {
                return ResourceManager.GetString("z_Calc_D_OutOfPlaneMoment_Brace_i", resourceCulture);
            }
        }
        public static string z_Calc_D_p_eff {
            get {
                return ResourceManager.GetString("z_Calc_D_p_eff", resourceCulture);
            }
        }
        public static string z_Calc_D_Parameters {
            get {
                return ResourceManager.GetString("z_Calc_D_Parameters", resourceCulture);
            }
        }
        public static string z_Calc_D_phi {
            get {
                return ResourceManager.GetString("z_Calc_D_phi", resourceCulture);
            }
        }
        public static string z_Calc_D_PlasticMomentResistance {
            get {
                return ResourceManager.GetString("z_Calc_D_PlasticMomentResistance", resourceCulture);
            }
        }
        public static string z_Calc_D_PositiveMoment {
            get {
                return ResourceManager.GetString("z_Calc_D_PositiveMoment", resourceCulture);
            }
        }
        public static string z_Calc_D_PSF {
            get {
                return ResourceManager.GetString("z_Calc_D_PSF", resourceCulture);
            }
        }
        public static string z_Calc_D_Remark_EffectiveTensionResistance {
            get {
                return ResourceManager.GetString("z_Calc_D_Remark_EffectiveTensionResistance", resourceCulture);
            }
        }
        public static string z_Calc_D_RemarkBeamWebinShear {
            get {
                return ResourceManager.GetString("z_Calc_D_RemarkBeamWebinShear", resourceCulture);
            }
        }
        public static string z_Calc_D_RemarkBetaAssumedAs1 {
            get {
                return ResourceManager.GetString("z_Calc_D_RemarkBetaAssumedAs1", resourceCulture);
            }
        }
        public static string z_Calc_D_Required {
            get {
                return ResourceManager.GetString("z_Calc_D_Required", resourceCulture);
            }
        }
        public static string z_Calc_D_RequiredWeldSize {
            get {
                return ResourceManager.GetString("z_Calc_D_RequiredWeldSize", resourceCulture);
            }
        }
        public static string z_Calc_D_Requirements {
            get {
                return ResourceManager.GetString("z_Calc_D_Requirements", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsPlasticRedistribution {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsPlasticRedistribution", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsPlateThickness {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsPlateThickness", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsPremWeldFail {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsPremWeldFail", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsRotCap {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsRotCap", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsSlendernessCHS {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsSlendernessCHS", resourceCulture);
            }
        }
        public static string z_Calc_D_RequirementsSlendernessRHS {
            get {
                return ResourceManager.GetString("z_Calc_D_RequirementsSlendernessRHS", resourceCulture);
            }
        }
        public static string z_Calc_D_ResistanceNormalToWeb {
            get {
                return ResourceManager.GetString("z_Calc_D_ResistanceNormalToWeb", resourceCulture);
            }
        }
        public static string z_Calc_D_ResistanceShape_i {
            get {
                return ResourceManager.GetString("z_Calc_D_ResistanceShape_i", resourceCulture);
            }
        }
        public static string z_Calc_D_ResistanceShape1 {
            get {
                return ResourceManager.GetString("z_Calc_D_ResistanceShape1", resourceCulture);
            }
        }
        public static string z_Calc_D_ResistanceShape2 {
            get {
                return ResourceManager.GetString("z_Calc_D_ResistanceShape2", resourceCulture);
            }
        }
        public static string z_Calc_D_ResistanceShape3 {
            get {
                return ResourceManager.GetString("z_Calc_D_ResistanceShape3", resourceCulture);
            }
        }
        public static string z_Calc_D_Sagging {
            get {
                return ResourceManager.GetString("z_Calc_D_Sagging", resourceCulture);
            }
        }
        public static string z_Calc_D_SeeShearDownwards {
            get {
                return ResourceManager.GetString("z_Calc_D_SeeShearDownwards", resourceCulture);
            }
        }
        public static string z_Calc_D_Shear {
            get {
                return ResourceManager.GetString("z_Calc_D_Shear", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearAreaOfBeam {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearAreaOfBeam", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearCheck {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearCheck", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearDownwards {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearDownwards", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearResistance {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearResistance", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearResistanceForHoggingMoment {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearResistanceForHoggingMoment", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearResistanceForSaggingMoment {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearResistanceForSaggingMoment", resourceCulture);
            }
        }
        public static string z_Calc_D_ShearUpwards {
            get {
                return ResourceManager.GetString("z_Calc_D_ShearUpwards", resourceCulture);
            }
        }
        public static string z_Calc_D_Slab {
            get {
                return ResourceManager.GetString("z_Calc_D_Slab", resourceCulture);
            }
        }
        public static string z_Calc_D_SlabInCompression {
            get {
                return ResourceManager.GetString("z_Calc_D_SlabInCompression", resourceCulture);
            }
        }
        public static string z_Calc_D_SlabReinforcement {
            get {
                return ResourceManager.GetString("z_Calc_D_SlabReinforcement", resourceCulture);
            }
        }
        public static string z_Calc_D_Spring {
            get {
                return ResourceManager.GetString("z_Calc_D_Spring", resourceCulture);
            }
        }
        public static string z_Calc_D_Stiffness {
            get {
                return ResourceManager.GetString("z_Calc_D_Stiffness", resourceCulture);
            }
        }
        public static string z_Calc_D_StiffnessCoefficient {
            get {
                return ResourceManager.GetString("z_Calc_D_StiffnessCoefficient", resourceCulture);
            }
        }
        public static string z_Calc_D_StiffnessForHoggingMoment {
            get {
                return ResourceManager.GetString("z_Calc_D_StiffnessForHoggingMoment", resourceCulture);
            }
        }
        public static string z_Calc_D_StiffnessForSaggingMoment {
            get {
                return ResourceManager.GetString("z_Calc_D_StiffnessForSaggingMoment", resourceCulture);
            }
        }
        public static string z_Calc_D_Summary {
            get {
                return ResourceManager.GetString("z_Calc_D_Summary", resourceCulture);
            }
        }
        public static string z_Calc_D_t_p {
            get {
                return ResourceManager.GetString("z_Calc_D_t_p", resourceCulture);
            }
        }
        public static string z_Calc_D_Tension {
            get {
                return ResourceManager.GetString("z_Calc_D_Tension", resourceCulture);
            }
        }
        public static string z_Calc_D_TensionResistance {
            get {
                return ResourceManager.GetString("z_Calc_D_TensionResistance", resourceCulture);
            }
        }
        public static string z_Calc_D_Theta {
            get {
                return ResourceManager.GetString("z_Calc_D_Theta", resourceCulture);
            }
        }
        public static string z_Calc_D_Thickness {
            get {
                return ResourceManager.GetString("z_Calc_D_Thickness", resourceCulture);
            }
        }
        public static string z_Calc_D_Total {
            get {
                return ResourceManager.GetString("z_Calc_D_Total", resourceCulture);
            }
        }
        public static string z_Calc_D_TotalShearResistance {
            get {
                return ResourceManager.GetString("z_Calc_D_TotalShearResistance", resourceCulture);
            }
        }
        public static string z_Calc_D_UltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_D_UltimateStrength", resourceCulture);
            }
        }
        public static string z_Calc_D_UltimateStressOfChord {
            get {
                return ResourceManager.GetString("z_Calc_D_UltimateStressOfChord", resourceCulture);
            }
        }
        public static string z_Calc_D_UltimateStressOfColumn {
            get {
                return ResourceManager.GetString("z_Calc_D_UltimateStressOfColumn", resourceCulture);
            }
        }
        public static string z_Calc_D_Utilization {
            get {
                return ResourceManager.GetString("z_Calc_D_Utilization", resourceCulture);
            }
        }
        public static string z_Calc_D_WebWeldInShear {
            get {
                return ResourceManager.GetString("z_Calc_D_WebWeldInShear", resourceCulture);
            }
        }
        public static string z_Calc_D_WebWeldSize {
            get {
                return ResourceManager.GetString("z_Calc_D_WebWeldSize", resourceCulture);
            }
        }
        public static string z_Calc_D_WeldLength {
            get {
                return ResourceManager.GetString("z_Calc_D_WeldLength", resourceCulture);
            }
        }
        public static string z_Calc_D_WeldLength2 {
            get {
                return ResourceManager.GetString("z_Calc_D_WeldLength2", resourceCulture);
            }
        }
        public static string z_Calc_D_Welds {
            get {
                return ResourceManager.GetString("z_Calc_D_Welds", resourceCulture);
            }
        }
        public static string z_Calc_D_WeldSize {
            get {
                return ResourceManager.GetString("z_Calc_D_WeldSize", resourceCulture);
            }
        }
        public static string z_Calc_D_WeldSize2 {
            get {
                return ResourceManager.GetString("z_Calc_D_WeldSize2", resourceCulture);
            }
        }
        public static string z_Calc_D_YieldStrength {
            get {
                return ResourceManager.GetString("z_Calc_D_YieldStrength", resourceCulture);
            }
        }
        public static string z_Calc_D_YieldStressOfChord {
            get {
                return ResourceManager.GetString("z_Calc_D_YieldStressOfChord", resourceCulture);
            }
        }
        public static string z_Calc_D_YieldStressOfColumn {
            get {
                return ResourceManager.GetString("z_Calc_D_YieldStressOfColumn", resourceCulture);
            }
        }
        public static string z_Calc_DWC_Check_Check1 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_Check_Check1", resourceCulture);
            }
        }
        public static string z_Calc_DWC_Check_Check2 {
            get {
                return ResourceManager.GetString("z_Calc_DWC_Check_Check2", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string z_Calc_Comp_EP_D_beta_w {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_beta_w", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltGroup01 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltGroup01", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltGroup12 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltGroup12", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltRow0 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltRow0", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltRow1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltRow1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltRow2 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltRow2", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltRowInExtension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltRowInExtension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_BoltUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_BoltUltimateStrength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_Bottom {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_Bottom", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ColumnFlangeInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ColumnFlangeInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ColumnWebYieldStress {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ColumnWebYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_CompressionZoneHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_CompressionZoneHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndBolts {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlate {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlate", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateInBlockTearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateInBlockTearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateNetSectionInShear {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateNetSectionInShear", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateThickness {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateThickness", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateWidth {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateWidth", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_EndPlateYieldStress {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_EndPlateYieldStress", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ForStiffnessCalculation {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ForStiffnessCalculation", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_FullStrengthFlangeWeld {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_FullStrengthFlangeWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_FullStrengthWebWeld {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_FullStrengthWebWeld", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_FullStrengthWelds {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_FullStrengthWelds", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_h_e {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_h_e", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_InnerBolts {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_InnerBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_LowerInnerBoltRow {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_LowerInnerBoltRow", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_NoOfBoltRowsInTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_NoOfBoltRowsInTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_NoOfBolts {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_NoOfBolts", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_p2_strich {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_p2_strich", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_phi_required {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_phi_required", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_RecalcWithRealCompressionZoneHeight {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_RecalcWithRealCompressionZoneHeight", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ReductionDueToTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ReductionDueToTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ResidualCompressionForce {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ResidualCompressionForce", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearDownwards {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearDownwards", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearResistanceResidualBoltRows {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearResistanceResidualBoltRows", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearResistanceRow0 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearResistanceRow0", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearResistanceRow1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearResistanceRow1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearResistanceRow2 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearResistanceRow2", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_ShearUpwards {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_ShearUpwards", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_StiffnessPerBoltRow {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_StiffnessPerBoltRow", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_SupportingBeamWebInBearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_SupportingBeamWebInBearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_Total {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_Total", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_UpperInnerBoltRow {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_UpperInnerBoltRow", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_WeldLength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_WeldLength", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_Welds {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_Welds", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_D_WeldSizeChecks {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_D_WeldSizeChecks", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg3 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg4 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg4", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg5a {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg5a", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_EP_Msg_Msg5b {
            get {
                return ResourceManager.GetString("z_Calc_Comp_EP_Msg_Msg5b", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_Check_Check1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_Check_Check1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BeamFlangeAndWebInCompression {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BeamFlangeAndWebInCompression", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BeamFlangeInBlockTearing {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BeamFlangeInBlockTearing", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BearingResistanceOfCleat {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BearingResistanceOfCleat", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltArea {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltArea", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltPattern1 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltPattern1", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltPattern2 {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltPattern2", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltRowsInTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltRowsInTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltRowsWithoutTension {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltRowsWithoutTension", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltShearArea {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltShearArea", resourceCulture);
            }
        }
        
        public static string z_Calc_Comp_FC_CP_D_BoltUltimateStrength {
            get {
                return ResourceManager.GetString("z_Calc_Comp_FC_CP_D_BoltUltimateStrength", resourceCulture);
            }
        }
    }
}

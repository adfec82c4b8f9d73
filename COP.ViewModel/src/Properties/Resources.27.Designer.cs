namespace COP.ViewModel.Properties {
    
    
    /// <summary>
    ///   Estrutura de recursos fortemente tipados para pesquisar cadeias de caracteres localizadas, etc.
    /// </summary>
    public partial class Resources {

        public static string z_CalcResult_PropD_SubMember {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216575), resourceCulture);
            }
        }
        
        public static string z_CalcResult_PropD_V_y {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216632), resourceCulture);
            }
        }
        
        public static string z_CalcResult_PropD_V_z {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216677), resourceCulture);
            }
        }
        
        public static string z_CalcResult_TransName_Res_S {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216722), resourceCulture);
            }
        }
        
        public static string z_Calculation_Dialog_CalculationAborted {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216779), resourceCulture);
            }
        }
        
        public static string z_Calculation_Dialog_DataCheckAborted {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216858), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_Aborted {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216933), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_CalculationFailed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(216984), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_CalculationPassed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217055), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_DataCheckFailed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217126), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_DataCheckPassed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217193), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_Done {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217260), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_RunningCalculation {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217305), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_RunningDataCheck {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217378), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_StartingCalculation {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217447), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_StartingDataCheck {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217522), resourceCulture);
            }
        }
        
        public static string z_Calculation_Msg_Summary {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217593), resourceCulture);
            }
        }
        
        public static string z_Calculation_Output_Calculation {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217644), resourceCulture);
            }
        }
        
        public static string z_Calculation_Output_DataCheck {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217709), resourceCulture);
            }
        }
        
        public static string z_Calculation_Output_Failed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217770), resourceCulture);
            }
        }
        
        public static string z_Calculation_Output_Passed {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217825), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_Gui_Advanced_method_for_M_N_interaction {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(217880), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_Gui_Advanced_method_for_M_N_interaction_by_defaul {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218003), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_Gui_Default_National_annex {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218147), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_Gui_End_plate_connection_moment_resistant {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218244), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_Gui_National_annex {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218371), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_PropD_NationalAnnex {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218452), resourceCulture);
            }
        }
        
        public static string z_CalculationSettings_PropD_UseAdvancedMN {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218535), resourceCulture);
            }
        }
        
        public static string z_Cleat_Gui_Dimensions {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218618), resourceCulture);
            }
        }
        
        public static string z_Cleat_Gui_Steel {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218663), resourceCulture);
            }
        }
        
        public static string z_Cleat_Msg_Msg1 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218698), resourceCulture);
            }
        }
        
        public static string z_Cleat_Msg_Msg2 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218731), resourceCulture);
            }
        }
        
        public static string z_Cleat_Msg_Msg3 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218764), resourceCulture);
            }
        }
        
        public static string z_Cleat_PropD_Length {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218797), resourceCulture);
            }
        }
        
        public static string z_Cleat_PropD_Material {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218838), resourceCulture);
            }
        }
        
        public static string z_Cleat_PropD_Profile {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218883), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_Check_Check1 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(218926), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_Check_Check2 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219001), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_Check_Check3 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219076), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_Check_Check4 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219151), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_Check_Check5 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219226), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_a_w_st {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219301), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_BeamFlangeThickness {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219368), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_BeamWidth {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219461), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_BeamYieldStress {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219534), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_BucklingResistancOfWeb {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219619), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ColumnProfileShearArea {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219718), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_CompressionResistance {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219817), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_CompressionResistancOfConcreteInfill {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(219914), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_CompressionResistancOfWeb {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220041), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ConcreteInfill {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220146), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ConcreteYoungsModulus {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220229), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_CrushingResistancOfWeb {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220326), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_EffectiveWebThickness {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220425), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_EffectiveWidth {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220522), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_k_wc_a {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220605), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_k_wc_c {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220672), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_lambda_p {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220739), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_LoadedLength {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220810), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_omega {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220889), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_omega1 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(220954), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_omega2 {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221021), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ReqStiffenerHeight {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221088), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ReqStiffenerThickness {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221179), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ReqStiffenerWeldSize {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221276), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_RequirementsForStiffeners {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221371), resourceCulture);
            }
        }
        
        public static string z_ColumnWebInCompression_D_ResistanceConstructionState {
            get {
                return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(221476), resourceCulture);
            }
        }
    }
}

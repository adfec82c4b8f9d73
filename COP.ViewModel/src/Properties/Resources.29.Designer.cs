namespace COP.ViewModel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string z_Connect_Comp_BR_EP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_Msg_Msg3 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_PropD_e_s {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_PropD_e_s", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_PropD_Material {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_PropD_Material", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_PropD_t_s {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_PropD_t_s", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_BR_EP_TransName_Bracket {
            get {
                return ResourceManager.GetString("z_Connect_Comp_BR_EP_TransName_Bracket", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_EP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_EP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_FP_CP_Msg_Msg1 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_FP_CP_Msg_Msg1", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_FP_CP_Msg_Msg2 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_FP_CP_Msg_Msg2", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_FP_CP_Msg_Msg3 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_FP_CP_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_Connect_Comp_FP_CP_Msg_Msg4 {
            get {
                return ResourceManager.GetString("z_Connect_Comp_FP_CP_Msg_Msg4", resourceCulture);
            }
        }
        
        public static string z_Connect_D_FlangeWeldPattern {
            get {
                return ResourceManager.GetString("z_Connect_D_FlangeWeldPattern", resourceCulture);
            }
        }
        
        public static string z_Connect_D_WebWeldPattern {
            get {
                return ResourceManager.GetString("z_Connect_D_WebWeldPattern", resourceCulture);
            }
        }
        
        public static string z_Connect_D_WeldPattern {
            get {
                return ResourceManager.GetString("z_Connect_D_WeldPattern", resourceCulture);
            }
        }
        
        public static string z_Connect_DWC_Msg_atSupportedBeamSide {
            get {
                return ResourceManager.GetString("z_Connect_DWC_Msg_atSupportedBeamSide", resourceCulture);
            }
        }
        
        public static string z_Connect_DWC_Msg_atSupportingElementSide {
            get {
                return ResourceManager.GetString("z_Connect_DWC_Msg_atSupportingElementSide", resourceCulture);
            }
        }
        
        public static string z_Connect_DWC_Msg_Msg12 {
            get {
                return ResourceManager.GetString("z_Connect_DWC_Msg_Msg12", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_BoltSizeNotSelected {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_BoltSizeNotSelected", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_InvalidConnectionType {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_InvalidConnectionType", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_InvalidProfilType {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_InvalidProfilType", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg10 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg10", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg11 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg11", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg1a {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg1a", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg1b {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg1b", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg2a {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg2a", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg2b {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg2b", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg3 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg3", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg4 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg4", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg5a {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg5a", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg5b {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg5b", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg6 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg6", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg7 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg7", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg8 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg8", resourceCulture);
            }
        }
        
        public static string z_Connect_EP_SP_RHS_Msg_Msg9 {
            get {
                return ResourceManager.GetString("z_Connect_EP_SP_RHS_Msg_Msg9", resourceCulture);
            }
        }
        
        public static string z_Connect_FP_Msg_Msg12 {
            get {
                return ResourceManager.GetString("z_Connect_FP_Msg_Msg12", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bolts_Beam {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bolts_Beam", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bolts_beam_flange {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bolts_beam_flange", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bolts_beam_web {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bolts_beam_web", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bolts_Column {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bolts_Column", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bolts_supporting_member {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bolts_supporting_member", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bracket {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bracket", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Bracket_End_plate {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Bracket_End_plate", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Cleat {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Cleat", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Contact_plate {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Contact_plate", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Continuous {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Continuous", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Copy_connection_properties {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Copy_connection_properties", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Edge_distance {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Edge_distance", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_End_plate {
            get {
                return ResourceManager.GetString("z_Connect_Gui_End_plate", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Fin_plate {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Fin_plate", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Flange_cleat {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Flange_cleat", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Flange_welds {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Flange_welds", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Force_simple_modeling {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Force_simple_modeling", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Gap {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Gap", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Geometry {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Geometry", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Header_plate {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Header_plate", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Hogging {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Hogging", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Horizontal_position {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Horizontal_position", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Left_sided {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Left_sided", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Modeling_in_construction_state {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Modeling_in_construction_state", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Modeling_in_final_state {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Modeling_in_final_state", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Option {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Option", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Paste_connection_properties {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Paste_connection_properties", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Pattern_type {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Pattern_type", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Sagging {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Sagging", resourceCulture);
            }
        }
        
        public static string z_Connect_Gui_Set_as_connection_default_values {
            get {
                return ResourceManager.GetString("z_Connect_Gui_Set_as_connection_default_values", resourceCulture);
            }
        }
    }
}

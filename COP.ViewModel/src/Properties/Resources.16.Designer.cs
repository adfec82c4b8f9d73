namespace COP.ViewModel.Properties {
    using Singletons;
    
    
    public partial class Resources {
        
        public static string z_BeamSection_CompositeSlab_PropD_Concrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167232), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_h {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167317), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_h_precast {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167388), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_L_eff {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167475), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_NoOfStudRows {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167554), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167647), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_ProfileEncased {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167730), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_Rebar {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167827), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_RebarSteel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167906), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_Sheeting {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167995), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_SlabType {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168080), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168165), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_PropD_Stud {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168244), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_SlabType_Enum_Precast_Longitudinal {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168321), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_SlabType_Enum_Precast_Transversal {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168446), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_SlabType_Enum_Sheeting_Longitudinal {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168569), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_SlabType_Enum_Sheeting_Transversal {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168696), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_SlabType_Enum_SolidSlab {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168821), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_StudRows_Enum_SR1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(168924), resourceCulture);
            }

        }

        public static string z_BeamSection_CompositeSlab_StudRows_Enum_SR2 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169015), resourceCulture);
            }

        }

        public static string z_BeamSection_ConnFace_Enum_IH_F_1 {

            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169106), resourceCulture);
            }

        }

        public static string z_BeamSection_ConnFace_Enum_IH_F_2 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169175), resourceCulture);
            }

        }

        public static string z_BeamSection_ConnFace_Enum_IH_W_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169244), resourceCulture);
            }

        }

        public static string z_BeamSection_ConnFace_Enum_IH_W_2 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169313), resourceCulture);
            }

        }

        public static string z_BeamSection_Gui_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169382), resourceCulture);
            }

        }

        public static string z_BeamSection_Gui_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169433), resourceCulture);
            }

        }

        public static string z_BeamSection_Gui_Steel_profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169480), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Gui_Concrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169543), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Gui_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169620), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Gui_Properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169695), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Gui_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169776), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Msg_NoConcrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169847), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Msg_NoProfile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(169928), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_Msg_NoSteel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170007), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_PropD_Concrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170082), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_PropD_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170163), resourceCulture);
            }

        }

        public static string z_BeamSection_PartEncased_PropD_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170242), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_Gui_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170317), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_Gui_Properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170380), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_Gui_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170449), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_Msg_NoProfile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170508), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_Msg_NoSteel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170575), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_PropD_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170638), resourceCulture);
            }

        }

        public static string z_BeamSection_Steel_PropD_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170705), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_A {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170768), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_A_s {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170803), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_BoltPositions {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170842), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_BoltProperties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170901), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_Caption {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(170962), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_h_w {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171009), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_IsExposed {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171048), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_k_b {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171099), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_m_n {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171138), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_p_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171177), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_p_2 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171216), resourceCulture);
            }

        }

        public static string z_BoltPattern_D_UltimateStrength {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171255), resourceCulture);
            }
        }

        public static string z_BoltPattern_D_YieldStrength {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171320), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_at_least_one {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171379), resourceCulture);
            }

        }

        public static string z_BoltPattern_Gui_Bolt_pattern {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171440), resourceCulture);
            }

        }

        public static string z_BoltPattern_Gui_Columns {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171501), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Grade {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171552), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Shear_plane_in_thread {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171599), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Simplified_pitches {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171678), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Size {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171751), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Washer_under_bolt_head {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171796), resourceCulture);
            }
        }

        public static string z_BoltPattern_Gui_Washer_under_nut {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(171877), resourceCulture);
            }
        }
    }
}

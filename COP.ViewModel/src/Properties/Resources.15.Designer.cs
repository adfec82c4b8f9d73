namespace COP.ViewModel.Properties {
    using Singletons;
    
    
    /// <summary>
    ///   Ein stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder erstellen Sie Ihr VS-Projekt neu.
    public partial class Resources {

        public static string z_Beam_Gui_Eccentricity_at_node_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162320), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Eccentricity_at_node_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162387), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Loading {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162454), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Loadings {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162491), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Location {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162530), resourceCulture);
            }
        }

        public static string z_Beam_Gui_No_loading_available {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162569), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Node_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162632), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Node_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162667), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162702), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Rot_X {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162745), resourceCulture);
            }
        }

        public static string z_Beam_Gui_Section_properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162778), resourceCulture);
            }
        }

        public static string z_Beam_Msgs_BeamLength {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162837), resourceCulture);
            }
        }

        public static string z_Beam_Msgs_NotAtNode {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162882), resourceCulture);
            }
        }

        public static string z_Beam_Msgs_SameNodeLocation {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162925), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_X_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(162982), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_X_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163041), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_Y_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163100), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_Y_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163159), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_Z_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163218), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Excentricity_Z_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163277), resourceCulture);
            }
        }

        public static string z_Beam_PropD_ExcentricityCoordSystem_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163336), resourceCulture);
            }
        }

        public static string z_Beam_PropD_ExcentricityCoordSystem_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163413), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Length {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163490), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Node_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163529), resourceCulture);
            }
        }

        public static string z_Beam_PropD_Node_1 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163568), resourceCulture);
            }
        }

        public static string z_Beam_PropD_RotX {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163607), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_BeamFlangeResistance {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163642), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_EffectiveSectionModulus {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163761), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_ElasticSectionModulus {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(163886), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_MomentCapacityOfBeamFlanges {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164007), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_PlasticSectionModulus {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164141), resourceCulture);
            }
        }

        public static string z_BeamFlangeAndWebInCompression_Cpnt_D_SectionClassY {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164262), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Concrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164367), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Concrete_section {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164448), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_For_information_about_equivalent_area_consult_manual_annex {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164545), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_No_of_rows {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164727), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164812), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Profile_encased {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164891), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Rebar_properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(164986), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Rebar_steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165083), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Rebars {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165170), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Remark {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165247), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Sheeting {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165324), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Sheeting_precast {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165405), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Slab_type {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165502), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Steel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165585), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Steel_profile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165660), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Stud {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165751), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Gui_Studs_properties {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165824), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg10 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165921), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg11 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(165996), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg12 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166071), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg6 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166146), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg7 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166219), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg8 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166292), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_Msg9 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166365), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_NoConcrete {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166438), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_NoProfile {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166523), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_Msg_NoSteel {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166606), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_a {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166685), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_a_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166756), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_a_cs {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166831), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_A_s_transversal {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(166908), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_b {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167007), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_b_0 {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167078), resourceCulture);
            }
        }

        public static string z_BeamSection_CompositeSlab_PropD_b_eff {
            get {
                return SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(167153), resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    using System;
    
    
    /// <summary>
    ///   une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Concrete_f_ctm.
        /// </summary>
        public static string z_Material_PropD_Conc_f_ctm {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281402), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concrete_n.
        /// </summary>
        public static string z_Material_PropD_Conc_n {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281457), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EC3Name.
        /// </summary>
        public static string z_Material_PropD_EC3Name {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281504), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebar_Class.
        /// </summary>
        public static string z_Material_PropD_Rebar_Class {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281553), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebar_epsilon_uk.
        /// </summary>
        public static string z_Material_PropD_Rebar_epsilon_uk {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281610), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebar_f_t.
        /// </summary>
        public static string z_Material_PropD_Rebar_f_t {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281677), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebar_f_yk.
        /// </summary>
        public static string z_Material_PropD_Rebar_f_yk {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281730), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebar_Manufacturer.
        /// </summary>
        public static string z_Material_PropD_Rebar_Manufacturer {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281785), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_alpha_T.
        /// </summary>
        public static string z_Material_PropD_Steel_alpha_T {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281856), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_E.
        /// </summary>
        public static string z_Material_PropD_Steel_E {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281917), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_f_u.
        /// </summary>
        public static string z_Material_PropD_Steel_f_u {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(281966), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_f_y.
        /// </summary>
        public static string z_Material_PropD_Steel_f_y {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282019), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_G.
        /// </summary>
        public static string z_Material_PropD_Steel_G {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282072), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_Gamma.
        /// </summary>
        public static string z_Material_PropD_Steel_Gamma {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282121), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_MaterialNo.
        /// </summary>
        public static string z_Material_PropD_Steel_MaterialNo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282178), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_nu.
        /// </summary>
        public static string z_Material_PropD_Steel_nu {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282245), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_R_eH.
        /// </summary>
        public static string z_Material_PropD_Steel_R_eH {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282296), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steel_R_m.
        /// </summary>
        public static string z_Material_PropD_Steel_R_m {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282351), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string z_Messages_Gui_Level {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282404), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messages.
        /// </summary>
        public static string z_Messages_Gui_Log_Messages {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282445), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string z_Messages_Gui_No {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282500), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not be used here.
        /// </summary>
        public static string z_Messages_Msg_CanNotBeUsedHere {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282535), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contains errors.
        /// </summary>
        public static string z_Messages_Msg_ContainsErrors {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282598), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contains hints.
        /// </summary>
        public static string z_Messages_Msg_ContainsHints {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282657), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contains warnings.
        /// </summary>
        public static string z_Messages_Msg_ContainsWarnings {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282714), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not specified.
        /// </summary>
        public static string z_Messages_Msg_NotSpecified {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282777), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abort.
        /// </summary>
        public static string z_Messages_Questor_Abort {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282832), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        public static string z_Messages_Questor_Ignore {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282881), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string z_Messages_Questor_OK {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282932), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string z_Messages_Questor_Question {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(282975), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retry.
        /// </summary>
        public static string z_Messages_Questor_Retry {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283030), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data messages.
        /// </summary>
        public static string z_Messages_Tab_DataMessages {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283079), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log messages.
        /// </summary>
        public static string z_Messages_Tab_LogMessages {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283134), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error messages.
        /// </summary>
        public static string z_Messages_Tip_ErrorsBtn {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283187), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hints.
        /// </summary>
        public static string z_Messages_Tip_HintsBtn {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283236), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings.
        /// </summary>
        public static string z_Messages_Tip_WarningsBtn {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283283), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string z_ModelData_TransName_Members {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283336), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Knoten.
        /// </summary>
        public static string z_ModelData_TransName_Nodes {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283395), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Austria.
        /// </summary>
        public static string z_NationalAnnex_Enum_AT {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283450), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belgium.
        /// </summary>
        public static string z_NationalAnnex_Enum_BE {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283497), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CENSTANDARD (only for testing).
        /// </summary>
        public static string z_NationalAnnex_Enum_CEN {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283544), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Germany.
        /// </summary>
        public static string z_NationalAnnex_Enum_DE {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283593), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to France.
        /// </summary>
        public static string z_NationalAnnex_Enum_FR {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283640), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netherlands.
        /// </summary>
        public static string z_NationalAnnex_Enum_NL {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283687), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to United Kingdom.
        /// </summary>
        public static string z_NationalAnnex_Enum_UK {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283734), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coordinates.
        /// </summary>
        public static string z_Node_Gui_Node_coordinates {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283781), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos_X.
        /// </summary>
        public static string z_Node_PropD_PosX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283836), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos_Y.
        /// </summary>
        public static string z_Node_PropD_PosY {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283871), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos_Z.
        /// </summary>
        public static string z_Node_PropD_PosZ {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283906), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LowerHeight.
        /// </summary>
        public static string z_Notch_PropD_LowerHeight {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283941), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius.
        /// </summary>
        public static string z_Notch_PropD_Radius {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(283992), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string z_Notch_PropD_Type {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284033), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpperHeight.
        /// </summary>
        public static string z_Notch_PropD_UpperHeight {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284070), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depth of the notch (mm).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_a {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284121), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second moment of area of the gross section of the notched portion (mm4).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_I_yy {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284204), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum elastic moment resistance of the notched cross-section (kNm).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_M_el_notched {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284293), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moment resistance of the remaining cross section (kNm).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_V_NotBWB_Rd {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284398), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum shear force resistance of the notched cross-section (kN).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_V_Rd1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284501), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear resistance of the members without weld at x (kN).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_V_Rd2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284592), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear resistance of the members for the notch at the beam end (kN).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_V_Rd3 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284683), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum elastic bending resistance of the notched cross-section (cm3).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_W_el_notched {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284774), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance between centroid of tension flange and symmetry axis of the gross cross-section (mm).
        /// </summary>
        public static string z_NotchedBeamSectionInBendingAndShear_D_z_s {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284879), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notch properties.
        /// </summary>
        public static string z_Notches_Gui_Properties {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(284966), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Access Error.
        /// </summary>
        public static string z_Output_Dialog_FileAccessError {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(285015), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Page (Ctrl+Home).
        /// </summary>
        public static string z_Output_Dialog_FirstPageToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(285078), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit Page (Ctrl+0).
        /// </summary>
        public static string z_Output_Dialog_FitPage {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(285143), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit Page (Ctrl+P).
        /// </summary>
        public static string z_Output_Dialog_FitPageToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(285190), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit Width (Ctrl+W).
        /// </summary>
        public static string z_Output_Dialog_FitWidth {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(285251), resourceCulture);
            }
        }
    }
}

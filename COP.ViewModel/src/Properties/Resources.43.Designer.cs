namespace COP.ViewModel.Properties
{
    using Singletons;

    public partial class Resources
    {
        #region Directs

        public static string z_Stiffener_TopBottomType_Enum_RightShort => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(297755), resourceCulture);
        public static string z_Stiffeners_Gui_Bottom_stiffener => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(297838), resourceCulture);
        public static string z_Stiffeners_Gui_Determine_values => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(297905), resourceCulture);
        public static string z_Stiffeners_Gui_Diagonal_stiffener => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(297972), resourceCulture);
        public static string z_Stiffeners_Gui_Dimensions => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298043), resourceCulture);
        public static string z_Stiffeners_Gui_Properties => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298098), resourceCulture);
        public static string z_Stiffeners_Gui_Top_stiffener => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298153), resourceCulture);
        public static string z_Stiffeners_Msg_CouldNotDetermineDimensions => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298214), resourceCulture);
        public static string z_Stud_PropD_HeadDiameter => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298303), resourceCulture);
        public static string z_Stud_PropD_HeadThickness => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298354), resourceCulture);
        public static string z_Stud_PropD_Height => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298407), resourceCulture);
        public static string z_Stud_PropD_StemDiameter => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298446), resourceCulture);
        public static string z_Stud_PropD_UltimateStrength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298497), resourceCulture);
        public static string z_Stud_PropD_YieldStrength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298556), resourceCulture);
        public static string z_SubBeam_Msg_InvalidNotches => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298609), resourceCulture);
        public static string z_SubBeam_Msg_Msg1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298666), resourceCulture);
        public static string z_SubBeam_Msg_Msg2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298703), resourceCulture);
        public static string z_SubBeam_Msg_MsgHaunch1 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298740), resourceCulture);
        public static string z_SubBeam_Msg_MsgHaunch2 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298789), resourceCulture);
        public static string z_SubBeam_Msg_MsgHaunch3 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298838), resourceCulture);
        public static string z_SubBeam_Msg_NMInteractionObsolete => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298887), resourceCulture);
        public static string z_SubBeam_Msg_NMInteractionRequired => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(298958), resourceCulture);
        public static string z_SubBeam_Msg_VertOffsetMustBe0 => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299029), resourceCulture);
        public static string z_Unit_Error_ExampleError => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299092), resourceCulture);
        public static string z_Unit_Format_Exponential => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299143), resourceCulture);
        public static string z_Unit_Format_Fixed => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299194), resourceCulture);
        public static string z_Unit_Gui_Building_dimensions => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299233), resourceCulture);
        public static string z_Unit_Gui_Cross_section_values => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299294), resourceCulture);
        public static string z_Unit_Gui_Example => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299357), resourceCulture);
        public static string z_Unit_Gui_Forces_and_Moments => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299394), resourceCulture);
        public static string z_Unit_Gui_Format => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299453), resourceCulture);
        public static string z_Unit_Gui_Format_specifier => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299488), resourceCulture);
        public static string z_Unit_Gui_Others => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299543), resourceCulture);
        public static string z_Unit_Gui_Precision => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299578), resourceCulture);
        public static string z_Unit_Gui_Stiffness_values => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299619), resourceCulture);
        public static string z_Unit_Gui_Strains => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299674), resourceCulture);
        public static string z_Unit_Gui_Stresses => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299711), resourceCulture);
        public static string z_Unit_Gui_Unit_format => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299750), resourceCulture);
        public static string z_Unit_Gui_Utilisation_factors => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299795), resourceCulture);
        public static string z_Unit_Gui_Values_without_unit => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299856), resourceCulture);
        public static string z_Unit_Gui_Weight => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299917), resourceCulture);
        public static string z_Unit_Info_Exponential => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299952), resourceCulture);
        public static string z_Unit_Info_Fixed => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(299999), resourceCulture);
        public static string z_Unit_Info_General => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300034), resourceCulture);
        public static string z_Unit_Msg_Examples => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300073), resourceCulture);
        public static string z_Unit_Msg_Format => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300112), resourceCulture);
        public static string z_Unit_PropD_Format_Angle => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300147), resourceCulture);
        public static string z_Unit_PropD_Format_Cross => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300198), resourceCulture);
        public static string z_Unit_PropD_Format_Dim => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300249), resourceCulture);
        public static string z_Unit_PropD_Format_Force => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300296), resourceCulture);
        public static string z_Unit_PropD_Format_None => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300347), resourceCulture);
        public static string z_Unit_PropD_Format_Other => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300396), resourceCulture);
        public static string z_Unit_PropD_Format_Stiff => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300447), resourceCulture);
        public static string z_Unit_PropD_Format_Strain => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300498), resourceCulture);
        public static string z_Unit_PropD_Format_Stress => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300551), resourceCulture);
        public static string z_Unit_PropD_Format_Util => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300604), resourceCulture);
        public static string z_Unit_PropD_Format_Weight => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300653), resourceCulture);
        public static string z_Unit_PropD_Unit_Angle_Angle => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300706), resourceCulture);
        public static string z_Unit_PropD_Unit_Cross_Length => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300765), resourceCulture);
        public static string z_Unit_PropD_Unit_Cross_PerLength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300826), resourceCulture);
        public static string z_Unit_PropD_Unit_Dim_Length => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300893), resourceCulture);
        public static string z_Unit_PropD_Unit_Force_Force => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(300950), resourceCulture);
        public static string z_Unit_PropD_Unit_Force_Length => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301009), resourceCulture);
        public static string z_Unit_PropD_Unit_Force_PerLength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301070), resourceCulture);
        public static string z_Unit_PropD_Unit_None => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301137), resourceCulture);
        public static string z_Unit_PropD_Unit_Other_Force => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301182), resourceCulture);
        public static string z_Unit_PropD_Unit_Other_Length => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301241), resourceCulture);
        public static string z_Unit_PropD_Unit_Other_PerLength => SingletonHolder077.GetString(KelpLantern.GetResourceManager(), ResourceKeys.GetKeyById(301302), resourceCulture);

        #endregion Directs
    }
}

namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string z_Unit_PropD_Unit_Stiff_Angle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301369), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Stiff_Force {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301428), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Stiff_Length {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301487), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Stiff_PerLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301548), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Strain_Strain {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301615), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Stress_Force {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301678), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Stress_PerLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301739), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Util_Util {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301808), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Weight_Force {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301863), resourceCulture);
            }
        }
        
        public static string z_Unit_PropD_Unit_Weight_PerLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301924), resourceCulture);
            }
        }
        
        public static string z_View3d_DialogTitel_AppOptions {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(301993), resourceCulture);
            }
        }
        
        public static string z_View3d_DialogTitel_PrjOptions {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302056), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_Application_options {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302119), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_Center {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302184), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_Project_options {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302223), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_Show_background {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302280), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302337), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_negXY {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302372), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_negYZ {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302419), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_negZX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302466), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_posXY {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302513), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_posYZ {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302560), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_View_posZX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302607), resourceCulture);
            }
        }
        
        public static string z_View3d_Tip_Zoom_all {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302654), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_X_Neg {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302697), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_X_Pos {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302768), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_Y_Neg {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302839), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_Y_Pos {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302910), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_Z_Neg {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(302981), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_AxisDir_Enum_Z_Pos {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303052), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Background {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303123), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Background_object {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303186), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Colors {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303263), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Concrete {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303318), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Details {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303377), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Flip_move_weel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303434), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Flip_zoom_weel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303505), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Length_factor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303576), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Max_length {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303645), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Max_member_details {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303708), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Max_node_details {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303787), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Member {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303862), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Member_layer {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303917), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Member_layer_width {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(303984), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Member_triad_size {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304063), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Members {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304140), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Min_length {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304197), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Mouse {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304260), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Move_step {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304313), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Node {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304374), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Nodes {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304425), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Selection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304478), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Show_member_reference_layer {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304539), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Show_member_triad {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304636), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Show_rotation_center {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304713), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Show_world_triad {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304796), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Size {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304871), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Transparent_concrete {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(304922), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_Welds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305005), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Gui_World_triad {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305058), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_MemberDetails_Enum_FullSection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305123), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_MemberDetails_Enum_Line {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305218), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_MemberDetails_Enum_SectionInCenter {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305299), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_Msg_RestrictedByApplication {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305402), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_NodeDetails_Enum_Box {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305491), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_NodeDetails_Enum_None {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305566), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_NodeDetails_Enum_Point {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305643), resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    
    
    public partial class Resources {
        
		public static string z_Haunch_PropD_Type {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255433), resourceCulture);
			}
		}
		
		public static string z_Haunch_PropD_WebThickness {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255472), resourceCulture);
			}
		}
		
		public static string z_Haunch_PropD_WebWeldSize {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255527), resourceCulture);
			}
		}
		
		public static string z_Haunch_PropD_Width {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255580), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_b {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255621), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_b_eff {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255694), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_epsilon {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255775), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_f_y {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255860), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_h {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(255937), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_HaunchFlangeResistance {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256010), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_HaunchGeometry {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256125), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_L {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256224), resourceCulture);
			}
		}
		
		public static string z_HaunchFlangeInCompression_Cpnt_D_t_f {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256297), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_Msg_Msg1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256374), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_Msg_Msg2 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256419), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_PropD_Height {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256464), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_PropD_Material {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256517), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_PropD_Thickness {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256574), resourceCulture);
			}
		}
		
		public static string z_HeaderPlate_PropD_Width {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256633), resourceCulture);
			}
		}
		
		public static string z_IHProfile_ProductionType_Enum_Rolled {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256684), resourceCulture);
			}
		}
		
		public static string z_Joint_Btn_Add {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256761), resourceCulture);
			}
		}
		
		public static string z_Joint_Btn_Remove {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256792), resourceCulture);
			}
		}
		
		public static string z_Joint_D_Configuration {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256829), resourceCulture);
			}
		}
		
		public static string z_Joint_D_Joint {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256876), resourceCulture);
			}
		}
		
		public static string z_Joint_D_JointGeometry {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256907), resourceCulture);
			}
		}
		
		public static string z_Joint_D_JointProperties {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(256954), resourceCulture);
			}
		}
		
		public static string z_Joint_D_LoadingOnJoint {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257005), resourceCulture);
			}
		}
		
		public static string z_Joint_D_Name {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257054), resourceCulture);
			}
		}
		
		public static string z_Joint_D_NotAvailable {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257083), resourceCulture);
			}
		}
		
		public static string z_Joint_Dialog_ResetUndoRedo {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257128), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Adjust {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257185), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Adopt_data_from_beam_1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257222), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Adopt_data_from_conn_1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257291), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Axial_rot {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257360), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Beam {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257403), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Beam_1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257436), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Beam_2 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257473), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Beam_options {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257510), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Beam_position {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257559), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Brace_position {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257610), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Check_data {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257663), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Chord_position {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257708), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Chord_reinforcements {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257761), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Column {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257826), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Column_loads_on_top_from_equilibrium {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257863), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Column_options {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(257960), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Connection_1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258013), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Connection_2 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258062), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Connection_face {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258111), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Design_procedure {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258166), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Details {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258223), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Division_plate {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258262), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Eccentricity_e {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258315), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Global_analysis {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258368), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Horizontal_rot {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258423), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Joint_node {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258476), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Joint_position {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258521), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Joint_verification {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258574), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Loadcases {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258635), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Loading {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258678), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Lower_haunch {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258717), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Member {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258766), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Member_1 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258803), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Member_2 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258844), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Members {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258885), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Modify {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258924), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Profile_rotated_90 {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(258961), resourceCulture);
			}
		}
		
		public static string z_Joint_Gui_Project_information {
			get {
				return global::Singletons.SingletonHolder077.GetString(global::Singletons.KelpLantern.GetResourceManager(), global::Singletons.ResourceKeys.GetKeyById(259022), resourceCulture);
			}
		}
    }
}

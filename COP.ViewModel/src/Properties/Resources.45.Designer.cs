namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string z_View3dSettings_PropD_BackColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305722), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_BackObjColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305787), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_BoltColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305858), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ConcreteColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305923), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_DetailColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(305996), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_FlipMoveWheel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306065), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_FlipZoomWheel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306138), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MaxMemberDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306211), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MaxNodeDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306290), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MemberColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306365), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MemberDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306434), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MemberLayerColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306507), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MemberLayerWidth {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306586), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MemberTriadSize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306665), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_MoveStep {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306742), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_NodeColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306805), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_NodeDetails {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306870), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_NodeSize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(306939), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_PickedColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307002), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_SelectionColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307071), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ShowBackground {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307146), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ShowMemberLayer {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307221), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ShowMemberTriad {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307298), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ShowRotCenter {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307375), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_ShowWorldTriad {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307448), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_TransparentConcrete {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307523), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_WeldColor {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307608), resourceCulture);
            }
        }
        
        public static string z_View3dSettings_PropD_WorldTriadSize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307673), resourceCulture);
            }
        }
        
        public static string z_WebPlates_Gui_Configuration {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307748), resourceCulture);
            }
        }
        
        public static string z_WebPlates_Gui_Properties {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307807), resourceCulture);
            }
        }
        
        public static string z_WebPlates_Gui_Weld_type {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307860), resourceCulture);
            }
        }
        
        public static string z_WebPlates_Msg_Msg1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307911), resourceCulture);
            }
        }
        
        public static string z_WebPlates_Msg_Msg5 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307952), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_Configuration {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(307993), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_Height {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308056), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_Offset {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308105), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_Thickness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308154), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_WebPlateWeldType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308209), resourceCulture);
            }
        }
        
        public static string z_WebPlates_PropD_WeldSize {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308278), resourceCulture);
            }
        }
        
        public static string z_WebPlates_WebPlateWeldType_Enum_FilletWelds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308331), resourceCulture);
            }
        }
        
        public static string z_WebPlates_WebPlateWeldType_Enum_FullPenetrationWelds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308422), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Flange_welds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308531), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Web_welds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308592), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Weld_Brace_1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308647), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Weld_Brace_2 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308708), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Weld_size {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308769), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Gui_Welds {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308824), resourceCulture);
            }
        }
        
        public static string z_WeldPattern_Msg_Msg1 {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(308871), resourceCulture);
            }
        }
    }
}

#pragma warning disable 1591

namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string z_Profile_PropD_D {
            get {
                return ResourceManager.GetString("z_Profile_PropD_D", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_h {
            get {
                return ResourceManager.GetString("z_Profile_PropD_h", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_HollowFinishingType {
            get {
                return ResourceManager.GetString("z_Profile_PropD_HollowFinishingType", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_incl {
            get {
                return ResourceManager.GetString("z_Profile_PropD_incl", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_r {
            get {
                return ResourceManager.GetString("z_Profile_PropD_r", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_r1 {
            get {
                return ResourceManager.GetString("z_Profile_PropD_r1", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_r2 {
            get {
                return ResourceManager.GetString("z_Profile_PropD_r2", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_Series {
            get {
                return ResourceManager.GetString("z_Profile_PropD_Series", resourceCulture);
            }
        }
        
        public static string z_Profile_PropD_t {
            get {
                return ResourceManager.GetString("z_Profile_PropD_t", resourceCulture);
            }
        }
        
        public static string z_Program_Msg_TerminateCoP {
            get {
                return ResourceManager.GetString("z_Program_Msg_TerminateCoP", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Address {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Address", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Clear {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Clear", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Client {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Client", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Client_information {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Client_information", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Company {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Company", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Company_information {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Company_information", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Copy_from_active_project {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Copy_from_active_project", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Default_company_information {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Default_company_information", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Name {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Name", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_No {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_No", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Project {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Project", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Project_created {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Project_created", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Project_information {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Project_information", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_Gui_Project_modified {
            get {
                return ResourceManager.GetString("z_ProjectInfo_Gui_Project_modified", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ClientAddress {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ClientAddress", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ClientName {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ClientName", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_CompanyAddress {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_CompanyAddress", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_CompanyDesigner {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_CompanyDesigner", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_CompanyName {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_CompanyName", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ProjectCreated {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ProjectCreated", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ProjectModified {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ProjectModified", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ProjectName {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ProjectName", resourceCulture);
            }
        }
        
        public static string z_ProjectInfo_PropD_ProjectNo {
            get {
                return ResourceManager.GetString("z_ProjectInfo_PropD_ProjectNo", resourceCulture);
            }
        }
        
        public static string z_ProxyAuthType_Enum_IntegratedWindows {
            get {
                return ResourceManager.GetString("z_ProxyAuthType_Enum_IntegratedWindows", resourceCulture);
            }
        }
        
        public static string z_ProxyAuthType_Enum_Manual {
            get {
                return ResourceManager.GetString("z_ProxyAuthType_Enum_Manual", resourceCulture);
            }
        }
        
        public static string z_ProxyUsage_Enum_Auto {
            get {
                return ResourceManager.GetString("z_ProxyUsage_Enum_Auto", resourceCulture);
            }
        }
        
        public static string z_ProxyUsage_Enum_Manual {
            get {
                return ResourceManager.GetString("z_ProxyUsage_Enum_Manual", resourceCulture);
            }
        }
        
        public static string z_ProxyUsage_Enum_None {
            get {
                return ResourceManager.GetString("z_ProxyUsage_Enum_None", resourceCulture);
            }
        }
        
        public static string z_ProxyUsage_Enum_System {
            get {
                return ResourceManager.GetString("z_ProxyUsage_Enum_System", resourceCulture);
            }
        }
        
        public static string z_Rebar_Gui_Available_materials {
            get {
                return ResourceManager.GetString("z_Rebar_Gui_Available_materials", resourceCulture);
            }
        }
        
        public static string z_Rebar_Gui_Name {
            get {
                return ResourceManager.GetString("z_Rebar_Gui_Name", resourceCulture);
            }
        }
        
        public static string z_Rebar_PropD_D {
            get {
                return ResourceManager.GetString("z_Rebar_PropD_D", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Actual {
            get {
                return ResourceManager.GetString("z_Results_Gui_Actual", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Advanced {
            get {
                return ResourceManager.GetString("z_Results_Gui_Advanced", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_BelowPressurePoint {
            get {
                return ResourceManager.GetString("z_Results_Gui_BelowPressurePoint", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Calculation_results {
            get {
                return ResourceManager.GetString("z_Results_Gui_Calculation_results", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_ComponentResistancesCriterion {
            get {
                return ResourceManager.GetString("z_Results_Gui_ComponentResistancesCriterion", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Compression {
            get {
                return ResourceManager.GetString("z_Results_Gui_Compression", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_CWS {
            get {
                return ResourceManager.GetString("z_Results_Gui_CWS", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_DeveloperMode {
            get {
                return ResourceManager.GetString("z_Results_Gui_DeveloperMode", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Ductile {
            get {
                return ResourceManager.GetString("z_Results_Gui_Ductile", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_FixedBeta_curves {
            get {
                return ResourceManager.GetString("z_Results_Gui_FixedBeta_curves", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Hogging {
            get {
                return ResourceManager.GetString("z_Results_Gui_Hogging", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Joint {
            get {
                return ResourceManager.GetString("z_Results_Gui_Joint", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_M_phi_curves {
            get {
                return ResourceManager.GetString("z_Results_Gui_M_phi_curves", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_MN_interaction_curves {
            get {
                return ResourceManager.GetString("z_Results_Gui_MN_interaction_curves", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_MPhi_Hogg {
            get {
                return ResourceManager.GetString("z_Results_Gui_MPhi_Hogg", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_MPhi_Sagg {
            get {
                return ResourceManager.GetString("z_Results_Gui_MPhi_Sagg", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_MPHiCurve {
            get {
                return ResourceManager.GetString("z_Results_Gui_MPHiCurve", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_No_results_available {
            get {
                return ResourceManager.GetString("z_Results_Gui_No_results_available", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_NonDuctile {
            get {
                return ResourceManager.GetString("z_Results_Gui_NonDuctile", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_PinnedBound {
            get {
                return ResourceManager.GetString("z_Results_Gui_PinnedBound", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_positive {
            get {
                return ResourceManager.GetString("z_Results_Gui_positive", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_RemarkRigidZone {
            get {
                return ResourceManager.GetString("z_Results_Gui_RemarkRigidZone", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_RigidBound {
            get {
                return ResourceManager.GetString("z_Results_Gui_RigidBound", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Sagging {
            get {
                return ResourceManager.GetString("z_Results_Gui_Sagging", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Show_loadcase {
            get {
                return ResourceManager.GetString("z_Results_Gui_Show_loadcase", resourceCulture);
            }
        }
        
        public static string z_Results_Gui_Show_nodes {
            get {
                return ResourceManager.GetString("z_Results_Gui_Show_nodes", resourceCulture);
            }
        }
    }
}

namespace COP.ViewModel.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    public partial class Resources {
        
        public static string Caption_Company {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97362), resourceCulture);
            }
        }
        
        public static string Caption_Components {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97393), resourceCulture);
            }
        }
        
        public static string Caption_Configuration {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97430), resourceCulture);
            }
        }
        
        public static string Caption_Connection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97473), resourceCulture);
            }
        }
        
        public static string Caption_ConnectionOf {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97510), resourceCulture);
            }
        }
        
        public static string Caption_ConnectionOfTo {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97551), resourceCulture);
            }
        }
        
        public static string Caption_Connections {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97596), resourceCulture);
            }
        }
        
        public static string Caption_ConnectionType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97635), resourceCulture);
            }
        }
        
        public static string Caption_ConstructionState {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97680), resourceCulture);
            }
        }
        
        public static string Caption_Contact {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97731), resourceCulture);
            }
        }
        
        public static string Caption_CurveMphiBilinear {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97762), resourceCulture);
            }
        }
        
        public static string Caption_CurveMphiNonlinear {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97813), resourceCulture);
            }
        }
        
        public static string Caption_CurveMphiTrilinear {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97866), resourceCulture);
            }
        }
        
        public static string Caption_CutAngle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97919), resourceCulture);
            }
        }
        
        public static string Caption_DatabaseAddItem {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97952), resourceCulture);
            }
        }
        
        public static string Caption_DatabaseEditItem {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(97999), resourceCulture);
            }
        }
        
        public static string Caption_DefaultValues {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98048), resourceCulture);
            }
        }
        
        public static string Caption_DetailedJointResults {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98091), resourceCulture);
            }
        }
        
        public static string Caption_Diameter {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98148), resourceCulture);
            }
        }
        
        public static string Caption_Direction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98181), resourceCulture);
            }
        }
        
        public static string Caption_DirectionPosZ {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98216), resourceCulture);
            }
        }
        
        public static string Caption_DirectionPosZ_ToolTip {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98259), resourceCulture);
            }
        }
        
        public static string Caption_DisplayName {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98318), resourceCulture);
            }
        }
        
        public static string Caption_Eccentricities {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98357), resourceCulture);
            }
        }
        
        public static string Caption_Eccentricity {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98402), resourceCulture);
            }
        }
        
        public static string Caption_EdgeCutLength {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98443), resourceCulture);
            }
        }
        
        public static string Caption_Elastic {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98486), resourceCulture);
            }
        }
        
        public static string Caption_FailureMode {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98517), resourceCulture);
            }
        }
        
        public static string Caption_Figure {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98556), resourceCulture);
            }
        }
        
        public static string Caption_FinishingType {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98585), resourceCulture);
            }
        }
        
        public static string Caption_Flange {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98628), resourceCulture);
            }
        }
        
        public static string Caption_FlangePlate {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98657), resourceCulture);
            }
        }
        
        public static string Caption_FlangeThickness {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98696), resourceCulture);
            }
        }
        
        public static string Caption_Gap {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98743), resourceCulture);
            }
        }
        
        public static string Caption_General {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98766), resourceCulture);
            }
        }
        
        public static string Caption_GeneralData {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98797), resourceCulture);
            }
        }
        
        public static string Caption_Haunches {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98836), resourceCulture);
            }
        }
        public static string Caption_HaunchSizeMidFlange {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98869), resourceCulture);
            }
        }
        
        public static string Caption_Height {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98924), resourceCulture);
            }
        }
        
        public static string Caption_HoleDiameter {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98953), resourceCulture);
            }
        }
        
        public static string Caption_HollowSection {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(98994), resourceCulture);
            }
        }
        
        public static string Caption_HollowSections {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99037), resourceCulture);
            }
        }
        
        public static string Caption_HorizontalEdge {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99082), resourceCulture);
            }
        }
        
        public static string Caption_IH {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99127), resourceCulture);
            }
        }
        
        public static string Caption_IH_Section {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99148), resourceCulture);
            }
        }
        
        public static string Caption_IH_Sections {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99185), resourceCulture);
            }
        }
        
        public static string Caption_IHStiffenerCutEdgeParallel {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99224), resourceCulture);
            }
        }
        
        public static string Caption_Inclination {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99293), resourceCulture);
            }
        }
        
        public static string Caption_Info {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99332), resourceCulture);
            }
        }
        
        public static string Caption_Information {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99357), resourceCulture);
            }
        }
        
        public static string Caption_Interaction {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99396), resourceCulture);
            }
        }
        
        public static string Caption_IsShearPlaneInThread {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99435), resourceCulture);
            }
        }
        
        public static string Caption_Item {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99492), resourceCulture);
            }
        }
        
        public static string Caption_Items {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99517), resourceCulture);
            }
        }
        
        public static string Caption_Joint {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99544), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99571), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamSplice {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99624), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToBeamDouble {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99699), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToBeamSingle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99786), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToColumnDouble {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99873), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToColumnDoubleTop {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(99964), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToColumnSingle {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100061), resourceCulture);
            }
        }
        public static string Caption_JointConfiguration_BeamToColumnSingleTop {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100152), resourceCulture);
            }
        }
        
        public static string Caption_JointConfiguration_KK {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100249), resourceCulture);
            }
        }
        
        public static string Caption_JointConfiguration_KN {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100308), resourceCulture);
            }
        }
        
        public static string Caption_JointConfiguration_X {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100367), resourceCulture);
            }
        }
        
        public static string Caption_JointConfiguration_XX {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100424), resourceCulture);
            }
        }
        
        public static string Caption_JointConfiguration_YT {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100483), resourceCulture);
            }
        }
        
        public static string Caption_JointConfigurations {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100542), resourceCulture);
            }
        }
        public static string Caption_JointConfigurations_BeamSplice {
            get {
                return Singletons.SingletonHolder077.GetString(Singletons.KelpLantern.GetResourceManager(), Singletons.ResourceKeys.GetKeyById(100597), resourceCulture);
            }
        }
    }
}

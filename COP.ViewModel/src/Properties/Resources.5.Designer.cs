namespace COP.ViewModel.Properties {
    public partial class Resources {
        
        public static string Caption_Orientation {
            get {
                return ResourceManager.GetString("Caption_Orientation", resourceCulture);
            }
        }
        
        public static string Caption_Output {
            get {
                return ResourceManager.GetString("Caption_Output", resourceCulture);
            }
        }
        
        public static string Caption_Output_Level {
            get {
                return ResourceManager.GetString("Caption_Output_Level", resourceCulture);
            }
        }
        
        public static string Caption_OutputOptions {
            get {
                return ResourceManager.GetString("Caption_OutputOptions", resourceCulture);
            }
        }
        
        public static string Caption_Overlap {
            get {
                return ResourceManager.GetString("Caption_Overlap", resourceCulture);
            }
        }
        
        public static string Caption_Pitch {
            get {
                return ResourceManager.GetString("Caption_Pitch", resourceCulture);
            }
        }
        
        public static string Caption_Pitches {
            get {
                return ResourceManager.GetString("Caption_Pitches", resourceCulture);
            }
        }
        
        public static string Caption_PitchHoriz {
            get {
                return ResourceManager.GetString("Caption_PitchHoriz", resourceCulture);
            }
        }
        
        public static string Caption_PitchInner {
            get {
                return ResourceManager.GetString("Caption_PitchInner", resourceCulture);
            }
        }
        
        public static string Caption_PitchOuter {
            get {
                return ResourceManager.GetString("Caption_PitchOuter", resourceCulture);
            }
        }
        
        public static string Caption_PitchVertic {
            get {
                return ResourceManager.GetString("Caption_PitchVertic", resourceCulture);
            }
        }
        
        public static string Caption_Plate {
            get {
                return ResourceManager.GetString("Caption_Plate", resourceCulture);
            }
        }
        
        public static string Caption_Plates {
            get {
                return ResourceManager.GetString("Caption_Plates", resourceCulture);
            }
        }
        
        public static string Caption_PlateThickness {
            get {
                return ResourceManager.GetString("Caption_PlateThickness", resourceCulture);
            }
        }
        
        public static string Caption_PleaseSelect {
            get {
                return ResourceManager.GetString("Caption_PleaseSelect", resourceCulture);
            }
        }
        
        public static string Caption_Position {
            get {
                return ResourceManager.GetString("Caption_Position", resourceCulture);
            }
        }
        
        public static string Caption_PositionName {
            get {
                return ResourceManager.GetString("Caption_PositionName", resourceCulture);
            }
        }
        
        public static string Caption_PositionNo {
            get {
                return ResourceManager.GetString("Caption_PositionNo", resourceCulture);
            }
        }
        
        public static string Caption_Profile {
            get {
                return ResourceManager.GetString("Caption_Profile", resourceCulture);
            }
        }
        
        public static string Caption_Profiles {
            get {
                return ResourceManager.GetString("Caption_Profiles", resourceCulture);
            }
        }
        
        public static string Caption_Project {
            get {
                return ResourceManager.GetString("Caption_Project", resourceCulture);
            }
        }
        
        public static string Caption_ProjectFile_Current {
            get {
                return ResourceManager.GetString("Caption_ProjectFile_Current", resourceCulture);
            }
        }
        
        public static string Caption_ProjectName {
            get {
                return ResourceManager.GetString("Caption_ProjectName", resourceCulture);
            }
        }
        
        public static string Caption_ProjectNo {
            get {
                return ResourceManager.GetString("Caption_ProjectNo", resourceCulture);
            }
        }
        
        public static string Caption_ProjectPreview {
            get {
                return ResourceManager.GetString("Caption_ProjectPreview", resourceCulture);
            }
        }
        
        public static string Caption_Properties {
            get {
                return ResourceManager.GetString("Caption_Properties", resourceCulture);
            }
        }
        
        public static string Caption_Radius {
            get {
                return ResourceManager.GetString("Caption_Radius", resourceCulture);
            }
        }
        
        public static string Caption_RelevantLC {
            get {
                return ResourceManager.GetString("Caption_RelevantLC", resourceCulture);
            }
        }
        
        public static string Caption_Resistance {
            get {
                return ResourceManager.GetString("Caption_Resistance", resourceCulture);
            }
        }
        
        public static string Caption_Resistances {
            get {
                return ResourceManager.GetString("Caption_Resistances", resourceCulture);
            }
        }
        
        public static string Caption_RHS {
            get {
                return ResourceManager.GetString("Caption_RHS", resourceCulture);
            }
        }
        
        public static string Caption_RHS_Sections {
            get {
                return ResourceManager.GetString("Caption_RHS_Sections", resourceCulture);
            }
        }
        
        public static string Caption_Right {
            get {
                return ResourceManager.GetString("Caption_Right", resourceCulture);
            }
        }
        
        public static string Caption_RotationCapacity {
            get {
                return ResourceManager.GetString("Caption_RotationCapacity", resourceCulture);
            }
        }
        
        public static string Caption_Row {
            get {
                return ResourceManager.GetString("Caption_Row", resourceCulture);
            }
        }
        
        public static string Caption_Rows {
            get {
                return ResourceManager.GetString("Caption_Rows", resourceCulture);
            }
        }
        
        public static string Caption_SafeMode {
            get {
                return ResourceManager.GetString("Caption_SafeMode", resourceCulture);
            }
        }
        
        public static string Caption_Section {
            get {
                return ResourceManager.GetString("Caption_Section", resourceCulture);
            }
        }
        
        public static string Caption_SectionArea {
            get {
                return ResourceManager.GetString("Caption_SectionArea", resourceCulture);
            }
        }
        
        public static string Caption_SectionData {
            get {
                return ResourceManager.GetString("Caption_SectionData", resourceCulture);
            }
        }
        
        public static string Caption_Sections {
            get {
                return ResourceManager.GetString("Caption_Sections", resourceCulture);
            }
        }
        
        public static string Caption_See {
            get {
                return ResourceManager.GetString("Caption_See", resourceCulture);
            }
        }
        
        public static string Caption_SelectAll {
            get {
                return ResourceManager.GetString("Caption_SelectAll", resourceCulture);
            }
        }
        
        public static string Caption_SelectedTemplate {
            get {
                return ResourceManager.GetString("Caption_SelectedTemplate", resourceCulture);
            }
        }
        
        public static string Caption_Series {
            get {
                return ResourceManager.GetString("Caption_Series", resourceCulture);
            }
        }
        
        public static string Caption_ShearComponents {
            get {
                return ResourceManager.GetString("Caption_ShearComponents", resourceCulture);
            }
        }
        
        public static string Caption_SidePlates {
            get {
                return ResourceManager.GetString("Caption_SidePlates", resourceCulture);
            }
        }
        
        public static string Caption_Size {
            get {
                return ResourceManager.GetString("Caption_Size", resourceCulture);
            }
        }
        
        public static string Caption_Sizes {
            get {
                return ResourceManager.GetString("Caption_Sizes", resourceCulture);
            }
        }
        
        public static string Caption_Source {
            get {
                return ResourceManager.GetString("Caption_Source", resourceCulture);
            }
        }
        
        public static string Caption_Standard {
            get {
                return ResourceManager.GetString("Caption_Standard", resourceCulture);
            }
        }
        
        public static string Caption_StandardCrossSections {
            get {
                return ResourceManager.GetString("Caption_StandardCrossSections", resourceCulture);
            }
        }
        
        public static string Caption_Standards {
            get {
                return ResourceManager.GetString("Caption_Standards", resourceCulture);
            }
        }
        
        public static string Caption_SteelGrade {
            get {
                return ResourceManager.GetString("Caption_SteelGrade", resourceCulture);
            }
        }
        
        public static string Caption_SteelGrades {
            get {
                return ResourceManager.GetString("Caption_SteelGrades", resourceCulture);
            }
        }
        
        public static string Caption_SteelMaterial {
            get {
                return ResourceManager.GetString("Caption_SteelMaterial", resourceCulture);
            }
        }
        
        public static string Caption_StiffenerAtBeam {
            get {
                return ResourceManager.GetString("Caption_StiffenerAtBeam", resourceCulture);
            }
        }
        
        public static string Caption_StiffenerGroup {
            get {
                return ResourceManager.GetString("Caption_StiffenerGroup", resourceCulture);
            }
        }
        
        public static string Caption_StiffenerGroups {
            get {
                return ResourceManager.GetString("Caption_StiffenerGroups", resourceCulture);
            }
        }
        
        public static string Caption_StiffenerLength_ToolTip {
            get {
                return ResourceManager.GetString("Caption_StiffenerLength_ToolTip", resourceCulture);
            }
        }
        
        public static string Caption_Stiffness {
            get {
                return ResourceManager.GetString("Caption_Stiffness", resourceCulture);
            }
        }
        
        public static string Caption_StiffnessClassification {
            get {
                return ResourceManager.GetString("Caption_StiffnessClassification", resourceCulture);
            }
        }
        
        public static string Caption_StrengthClassification {
            get {
                return ResourceManager.GetString("Caption_StrengthClassification", resourceCulture);
            }
        }
        
        public static string Caption_StructuralEngineering {
            get {
                return ResourceManager.GetString("Caption_StructuralEngineering", resourceCulture);
            }
        }
        
        public static string Caption_StructuralModel {
            get {
                return ResourceManager.GetString("Caption_StructuralModel", resourceCulture);
            }
        }
        
        public static string Caption_StructuralNode {
            get {
                return ResourceManager.GetString("Caption_StructuralNode", resourceCulture);
            }
        }
        
        public static string Caption_StructuralNode_short {
            get {
                return ResourceManager.GetString("Caption_StructuralNode_short", resourceCulture);
            }
        }
        
        public static string Caption_StructuralNodes {
            get {
                return ResourceManager.GetString("Caption_StructuralNodes", resourceCulture);
            }
        }
        
        public static string Caption_StructuralNodes_short {
            get {
                return ResourceManager.GetString("Caption_StructuralNodes_short", resourceCulture);
            }
        }
        
        public static string Caption_StructureIsBraced {
            get {
                return ResourceManager.GetString("Caption_StructureIsBraced", resourceCulture);
            }
        }
        
        public static string Caption_StructureIsBraced_ToolTip {
            get {
                return ResourceManager.GetString("Caption_StructureIsBraced_ToolTip", resourceCulture);
            }
        }
    }
}

using System;

namespace COP.Model
{
    /// <summary>
    /// Default values of the joint configurations. No readable line shows them (they sit in the absent
    /// resources, see CONVENTIONS.md): each is read through a table delegate that nothing assigns.
    /// </summary>
    public static class JointConfigDefaultValues
    {
        internal static Func<string, int> GetInt;
        internal static Func<string, double> GetDouble;

        public static int Clone_Angle_Decimals => GetInt(nameof(Clone_Angle_Decimals));
        public static int Clone_Length_Decimals => GetInt(nameof(Clone_Length_Decimals));
        public static int Ctor_ColumnWebPlate_EWeldType => GetInt(nameof(Ctor_ColumnWebPlate_EWeldType));
        public static double Ctor_ColumnWebPlate_a_Max => GetDouble(nameof(Ctor_ColumnWebPlate_a_Max));
        public static double Ctor_ColumnWebPlate_a_Min => GetDouble(nameof(Ctor_ColumnWebPlate_a_Min));
        public static int Ctor_ColumnWebPlate_t => GetInt(nameof(Ctor_ColumnWebPlate_t));
        public static double Ctor_ColumnWebPlate_t_Max => GetDouble(nameof(Ctor_ColumnWebPlate_t_Max));
        public static double Ctor_ColumnWebPlate_t_Min => GetDouble(nameof(Ctor_ColumnWebPlate_t_Min));
        public static double Ctor_HStiffener_ls => GetDouble(nameof(Ctor_HStiffener_ls));
        public static double Ctor_HStiffener_rs => GetDouble(nameof(Ctor_HStiffener_rs));
        public static double Ctor_HStiffener_t => GetDouble(nameof(Ctor_HStiffener_t));
        public static double Ctor_JointCfg_BeamLength => GetDouble(nameof(Ctor_JointCfg_BeamLength));
        public static double Ctor_JointCfg_BeamLength_Max => GetDouble(nameof(Ctor_JointCfg_BeamLength_Max));
        public static double Ctor_JointCfg_BeamLength_Min => GetDouble(nameof(Ctor_JointCfg_BeamLength_Min));
        public static double Ctor_JointCfg_Beta => GetDouble(nameof(Ctor_JointCfg_Beta));
        public static double Ctor_JointCfg_CheckBeta_Max => GetDouble(nameof(Ctor_JointCfg_CheckBeta_Max));
        public static double Ctor_JointCfg_CheckBeta_Min => GetDouble(nameof(Ctor_JointCfg_CheckBeta_Min));
        public static double Ctor_JointCfg_CheckCutAngle_Max => GetDouble(nameof(Ctor_JointCfg_CheckCutAngle_Max));
        public static double Ctor_JointCfg_CheckCutAngle_Min => GetDouble(nameof(Ctor_JointCfg_CheckCutAngle_Min));
        public static int Ctor_JointCfg_EHaunchPostion => GetInt(nameof(Ctor_JointCfg_EHaunchPostion));
        public static int Ctor_JointCfg_HaunchThickness => GetInt(nameof(Ctor_JointCfg_HaunchThickness));
        public static int Ctor_JointCfg_HaunchUpperExtension => GetInt(nameof(Ctor_JointCfg_HaunchUpperExtension));
        public static int Ctor_JointCfg_IsBraced => GetInt(nameof(Ctor_JointCfg_IsBraced));
        public static int Ctor_JointCfg_IsHaunches1Active => GetInt(nameof(Ctor_JointCfg_IsHaunches1Active));
        public static int Ctor_JointCfg_IsHaunches2Active => GetInt(nameof(Ctor_JointCfg_IsHaunches2Active));
        public static int Ctor_JointCfg_IsKRatioGreater01 => GetInt(nameof(Ctor_JointCfg_IsKRatioGreater01));
        public static int Ctor_JointCfg_IsWebStiffenersActive => GetInt(nameof(Ctor_JointCfg_IsWebStiffenersActive));
        public static double Ctor_JointCfg_MemberOffset1 => GetDouble(nameof(Ctor_JointCfg_MemberOffset1));
        public static int Ctor_JointCfg_SelectedStiffenerGroupID => GetInt(nameof(Ctor_JointCfg_SelectedStiffenerGroupID));
        public static int Ctor_JointCfg_UseStiffenerGroups => GetInt(nameof(Ctor_JointCfg_UseStiffenerGroups));
        public static int Ctor_JointCfg_VertOffsetDir => GetInt(nameof(Ctor_JointCfg_VertOffsetDir));
        public static int Ctor_Notches_Tc => GetInt(nameof(Ctor_Notches_Tc));
        public static int Ctor_Stiffeners_ID => GetInt(nameof(Ctor_Stiffeners_ID));
        public static double StiffenerGroup_Plate1_BP_b_supp => GetDouble(nameof(StiffenerGroup_Plate1_BP_b_supp));
        public static int StiffenerGroup_Plate1_EAlign => GetInt(nameof(StiffenerGroup_Plate1_EAlign));
        public static int StiffenerGroup_Plate1_EStiffenerType => GetInt(nameof(StiffenerGroup_Plate1_EStiffenerType));
        public static int StiffenerGroup_Plate1_IsActive => GetInt(nameof(StiffenerGroup_Plate1_IsActive));
        public static int StiffenerGroup_Plate1_IsAsymmetric => GetInt(nameof(StiffenerGroup_Plate1_IsAsymmetric));
        public static double StiffenerGroup_Plate1_Offset => GetDouble(nameof(StiffenerGroup_Plate1_Offset));
        public static int StiffenerGroup_Plate1_State => GetInt(nameof(StiffenerGroup_Plate1_State));
        public static double StiffenerGroup_Plate2_BP_b_supp => GetDouble(nameof(StiffenerGroup_Plate2_BP_b_supp));
        public static int StiffenerGroup_Plate2_EAlign => GetInt(nameof(StiffenerGroup_Plate2_EAlign));
        public static int StiffenerGroup_Plate2_EStiffenerType => GetInt(nameof(StiffenerGroup_Plate2_EStiffenerType));
        public static int StiffenerGroup_Plate2_IsActive => GetInt(nameof(StiffenerGroup_Plate2_IsActive));
        public static int StiffenerGroup_Plate2_IsAsymmetric => GetInt(nameof(StiffenerGroup_Plate2_IsAsymmetric));
        public static double StiffenerGroup_Plate2_Offset => GetDouble(nameof(StiffenerGroup_Plate2_Offset));
        public static int StiffenerGroup_Plate2_State => GetInt(nameof(StiffenerGroup_Plate2_State));
        public static double StiffenerGroup_Plate3_BP_b_supp => GetDouble(nameof(StiffenerGroup_Plate3_BP_b_supp));
        public static int StiffenerGroup_Plate3_EAlign => GetInt(nameof(StiffenerGroup_Plate3_EAlign));
        public static int StiffenerGroup_Plate3_EStiffenerType => GetInt(nameof(StiffenerGroup_Plate3_EStiffenerType));
        public static int StiffenerGroup_Plate3_IsActive => GetInt(nameof(StiffenerGroup_Plate3_IsActive));
        public static int StiffenerGroup_Plate3_IsAsymmetric => GetInt(nameof(StiffenerGroup_Plate3_IsAsymmetric));
        public static double StiffenerGroup_Plate3_Offset => GetDouble(nameof(StiffenerGroup_Plate3_Offset));
        public static int StiffenerGroup_Plate3_State => GetInt(nameof(StiffenerGroup_Plate3_State));
    }
}

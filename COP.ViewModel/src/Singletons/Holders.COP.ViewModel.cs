// Hidden texts and settings of the COP.ViewModel namespace (see CONVENTIONS.md): the language
// table the joint-configuration jobs read their messages from, and the project settings the new
// joint's defaults come from, are not in the sources; each is declared with only the members its
// callers use and nothing assigns it. A job that reaches one stops there.
using System;

namespace COP.ViewModel
{
    internal static class Language
    {
        internal static Func<string> ActionUndoRedoStackNotSetText; internal static string ActionUndoRedoStackNotSet => ActionUndoRedoStackNotSetText();
        internal static Func<string> CConditionText; internal static string CCondition => CConditionText();
        internal static Func<string> UndoRedo_Stack_Is_NullText; internal static string UndoRedo_Stack_Is_Null => UndoRedo_Stack_Is_NullText();
        internal static Func<string> METHODText; internal static string METHOD => METHODText();
        internal static Func<string> Value_Is_Not_ValidText; internal static string Value_Is_Not_Valid => Value_Is_Not_ValidText();
        internal static Func<string> This_JointConfigText; internal static string This_JointConfig => This_JointConfigText();
        internal static Func<string> Is_Currently_Not_SupportedText; internal static string Is_Currently_Not_Supported => Is_Currently_Not_SupportedText();
        internal static Func<string> Please_Contact_DeveloperText; internal static string Please_Contact_Developer => Please_Contact_DeveloperText();
        internal static Func<string> H_StiffenersText; internal static string H_Stiffeners => H_StiffenersText();
        internal static Func<string> RIGHT_C_MText; internal static string RIGHT_C_M => RIGHT_C_MText();
        internal static Func<string> UndoRedo_addJointConfigParamsText; internal static string UndoRedo_addJointConfigParams => UndoRedo_addJointConfigParamsText();
        internal static Func<string> UndoRedo_addJointConfigParams_NameText; internal static string UndoRedo_addJointConfigParams_Name => UndoRedo_addJointConfigParams_NameText();
    }

    internal static class ProjectSetting
    {
        internal static Func<bool> UseProjectMaterialValue; internal static bool UseProjectMaterial => UseProjectMaterialValue();
        internal static Func<double> ColumnDepthValue; internal static double ColumnDepth => ColumnDepthValue();
        internal static Func<double> FloorThicknessValue; internal static double FloorThickness => FloorThicknessValue();
    }

    internal static class ValueSetter { internal static Func<double, double> Setter; }
}

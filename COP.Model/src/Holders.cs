using System;
using System.Collections.Generic;

namespace COP.Model
{
    // Constants of COP.Model whose values no readable line shows (they sit in the absent resources, see
    // CONVENTIONS.md): each is read through a delegate that nothing assigns, so a job that reaches one stops there.

    public static class PrecisionCalc
    {
        internal static Func<int> NoIDValue;
        internal static Func<double> RotXBaseValue;
        internal static Func<COP.Calculation.EGlobalDesignProcedure> DefaultGlobalResistanceReductionValue;
        internal static Func<COP.Calculation.EJointVerification> DefaultJointVerificationValue;

        public static int NoID => NoIDValue();
        public static double RotXBase => RotXBaseValue();
        public static COP.Calculation.EGlobalDesignProcedure DefaultGlobalResistanceReduction => DefaultGlobalResistanceReductionValue();
        public static COP.Calculation.EJointVerification DefaultJointVerification => DefaultJointVerificationValue();
    }

    public static class ELoadCaseGroupID
    {
        internal static Func<int> UltimateValue;

        public static int Ultimate => UltimateValue();
    }

    public static class ECommon
    {
        internal static Func<int> UndefinedValue;

        public static int Undefined => UndefinedValue();

        /// <summary>A new empty list each time, so containers built from it never share one list.</summary>
        public static List<string> EmptyStringList => new List<string>();
    }

    internal static class Data
    {
        internal static Func<int> SNodeIdValue;
        internal static Func<int> LoadCaseIdValue;

        internal static int sNodeId => SNodeIdValue();
        internal static int loadCaseId => LoadCaseIdValue();
    }

    internal static class ParseHelper
    {
        internal static Func<string> ListOfLoadCases;
    }

    /// <summary>Program settings read by key; the store behind Get is not in the sources.</summary>
    internal static class Settings
    {
        internal static Func<string, int> Get;

        internal const string EK3_ModelZPositive = nameof(EK3_ModelZPositive);
        internal const string EK3_OutputLevel = nameof(EK3_OutputLevel);
        internal const string VAR_OutputLanguage = nameof(VAR_OutputLanguage);
        internal const string VAR_UsePageNumbering = nameof(VAR_UsePageNumbering);
        internal const string VAR_FirstPageNumber = nameof(VAR_FirstPageNumber);
        internal const string VAR_UserDefinedParNumbering = nameof(VAR_UserDefinedParNumbering);
        internal const string VAR_FirstParagraphNumber = nameof(VAR_FirstParagraphNumber);
        internal const string VAR_NoTextColor = nameof(VAR_NoTextColor);
        internal const string MODEL_SelModelID = nameof(MODEL_SelModelID);
    }

    /// <summary>Product categories asked of the online product data.</summary>
    public enum ECategory { ISO39_3 }

    /// <summary>Online product data (default steel grades per category); its source is not in the sources.</summary>
    internal class OnlineProductData
    {
        internal static OnlineProductData Instance;

        internal Func<ECategory, string> GetDefaultSteelGrade;
    }

    internal static class StringListHolder
    {
        internal static Func<List<string>> LabelsValue;

        internal static List<string> Labels => LabelsValue();
    }

    internal static class Constants
    {
        internal static Func<string> DefaultSteelGradePlateValue;
        internal static Func<EWeldType> DefaultEWeldTypeValue;

        internal static string DefaultSteelGradePlate => DefaultSteelGradePlateValue();
        internal static EWeldType DefaultEWeldType => DefaultEWeldTypeValue();
    }

    /// <summary>Localized words of COP.Model (resource absent).</summary>
    internal static class Strings
    {
        internal static Func<string, string> Get;

        internal static string ID => Get(nameof(ID));
        internal static string Haunch => Get(nameof(Haunch));
        internal static string JOINT_XX_CONFIG => Get(nameof(JOINT_XX_CONFIG));
    }

    /// <summary>Joint captions and name formats of COP.Model (resource absent).</summary>
    internal static class Resources
    {
        internal static Func<string, string> Get;

        internal static string cop1001 => Get(nameof(cop1001));
        internal static string jointPrefix => Get(nameof(jointPrefix));
        internal static string jointTopBoltFormat => Get(nameof(jointTopBoltFormat));
        internal static string jointTopNodeAFormat => Get(nameof(jointTopNodeAFormat));
        internal static string jointTopNodeBFormat => Get(nameof(jointTopNodeBFormat));
        internal static string jointTopNodeCFormat => Get(nameof(jointTopNodeCFormat));
        internal static string jointTopPlate1Format => Get(nameof(jointTopPlate1Format));
        internal static string jointTopPlate2Format => Get(nameof(jointTopPlate2Format));
    }

    /// <summary>The material library that Haunch asks for the EC3 grade; not in the sources.</summary>
    internal class Models
    {
        internal static Models Instance;
        internal static Func<int> MatSteelValue;

        internal static int MAT_STEEL => MatSteelValue();

        internal Func<string, ModelMaterial> GetMaterial;
    }

    internal class ModelMaterial
    {
        internal Func<int, bool, string> GetPointedEC3Material;
    }

    /// <summary>Localized message formats of the database import and export (resource absent).</summary>
    internal static class Lang
    {
        internal static class Language
        {
            internal static Func<string, string> Get;

            internal static string FwDatabaseSectionInvalidSize => Get(nameof(FwDatabaseSectionInvalidSize));
            internal static string FwDbCouldNotFindDbFile => Get(nameof(FwDbCouldNotFindDbFile));
            internal static string FwDbCouldNotImportLine => Get(nameof(FwDbCouldNotImportLine));
            internal static string FwDbErrorUpdatingDbFile => Get(nameof(FwDbErrorUpdatingDbFile));
            internal static string FwDbImportObjectsIntoCopDb => Get(nameof(FwDbImportObjectsIntoCopDb));
        }
    }

    /// <summary>Separator and size format of section names (values not in the sources).</summary>
    internal static class FwConstants
    {
        internal static Func<string, string> Get;

        internal static string Splitter => Get(nameof(Splitter));
        internal static string Format2digit2digit => Get(nameof(Format2digit2digit));
    }

    /// <summary>Z sign of the single beam-to-column joint's default beam vector (value not in the sources).</summary>
    internal static class C
    {
        internal static Func<double> HeightValue;

        internal static double HEIGHT => HeightValue();
    }

    /// <summary>Length factor of the double beam-to-column joint's default beam vectors (value not in the sources).</summary>
    internal static class UnitConv
    {
        internal static Func<double> kMM2MValue;

        internal static double kMM2M => kMM2MValue();
    }

    /// <summary>Member ids of the double beam-to-column joint (values not in the sources).</summary>
    internal static class BeamColumnDouble_JointSElem
    {
        internal static Func<string, int> Get;

        internal static int TOP_COLUMN => Get(nameof(TOP_COLUMN));
        internal static int BOTTOM_COLUMN => Get(nameof(BOTTOM_COLUMN));
        internal static int TOP_BEAM => Get(nameof(TOP_BEAM));
        internal static int BOTTOM_BEAM => Get(nameof(BOTTOM_BEAM));
    }

    /// <summary>Keys of the KN joint's chord vectors (values not in the sources).</summary>
    internal static class Const
    {
        internal static Func<string, int> Get;

        internal static int ID_TopChord_Ichi => Get(nameof(ID_TopChord_Ichi));
        internal static int ID_BottomChord_Ichi => Get(nameof(ID_BottomChord_Ichi));
    }

    /// <summary>Calls of the joint configurations' default vectors whose targets no readable line shows.</summary>
    internal static class JointVectorTables
    {
        internal static Func<object, int> IsReducedBeam;
        internal static Func<object, bool> ECCToNegative;
        internal static double[] PITT_Normal;
        internal static double[] PITT_Normal_Op;
        internal static Func<int> Conf_NodeIDValue;
        internal static int Conf_NodeID => Conf_NodeIDValue();
        internal static Func<devDept.Geometry.Vector3D, double, bool, devDept.Geometry.Vector3D> GetCenterPoint;
    }

    public static partial class VectorHelper
    {
        internal static Func<devDept.Geometry.Vector3D, devDept.Geometry.Vector3D, double, bool, devDept.Geometry.Vector3D> GetProjectionHorizontal;
        internal static Func<double, bool, double, bool, devDept.Geometry.Vector3D> AngleToVectorYZ;
        internal static Func<devDept.Geometry.Vector3D, devDept.Geometry.Vector3D, double, devDept.Geometry.Vector3D> GetRotatedAboutXYZVector3D;
        internal static Func<devDept.Geometry.Vector3D, devDept.Geometry.Vector3D, devDept.Geometry.Vector3D, bool, devDept.Geometry.Vector3D> RotateAboutXYZAxisFromCoordinates;
        internal static Func<devDept.Geometry.Vector3D, devDept.Geometry.Vector3D, RALDATIA.ModelBase.DoubleContainer, devDept.Geometry.Vector3D> GetAdjustedVector;
    }
}

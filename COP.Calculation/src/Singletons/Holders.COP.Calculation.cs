using System;
using System.Collections.Generic;

// Hidden tables and proxies of COP.Calculation (see CONVENTIONS.md): declared with the types their
// call sites need; the data that fills them is not in the sources and nothing assigns them.

// The lattice-girder joints
namespace COP.Calculation
{
    internal static partial class AngleReductionFactor
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class BitmapCaptionProvider
    {
        internal static Func<object, object> Call;
    }
    internal static partial class ChsDepthReader
    {
        internal static Func<object, double> Get;
    }
    internal static partial class ChsDiameterReader
    {
        internal static Func<object, double> Get;
        internal static Func<object, double> Read;
    }
    internal static partial class ConditionCheck
    {
        internal static Func<object, bool> Call;
        internal static Func<object, bool> Invoke;
    }
    internal static partial class DefaultOutput
    {
        internal static Action<object, object, object> Call;
    }
    internal static partial class ForceProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class HollowSlot
    {
        internal static Func<object, double> Call;
    }
    internal static partial class HollowToken
    {
        internal static Func<object, double> Call;
    }
    internal static partial class IhWidthReader
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder0162
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder0242
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder032
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder038
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class InstanceHolder0522
    {
        internal static Func<object, System.Exception> Invoke;
    }
    internal static partial class InstanceHolder059
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class InstanceHolder063
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder094
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder096
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder1052
    {
        internal static Func<object, int> Invoke;
    }
    internal static partial class InstanceHolder115
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class InstanceHolder1282
    {
        internal static Func<object, bool> Call;
    }
    internal static partial class IsegC
    {
        internal static Func<object, bool> IsNullOrEqual;
    }
    internal static partial class Language_Output
    {
        private static Func<string> BracketsSpaceSource; internal static string BracketsSpace => BracketsSpaceSource();
        private static Func<string> Math_mmSource; internal static string Math_mm => Math_mmSource();
    }
    internal static partial class LimitedValueProvider
    {
        internal static Func<object, double> Call;
    }
    internal static partial class MemberLengthProvider
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Invoke;
    }
    internal static partial class MutedToken
    {
        internal static Func<object, double> Call;
    }
    internal static partial class NetworkResolver
    {
        internal static Func<object, double> Read;
    }
    internal static partial class NeutralPlaceholder
    {
        internal static Func<object, object, object, object, object, object, RALDATIA.Library.Messages.CMsg> Invoke;
    }
    internal static partial class NeutralProbe
    {
        internal static Func<object, double> Get;
    }
    internal static partial class PitchSetter
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class PlateWidthSetter
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class RenderBuilder
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Invoke;
    }
    internal static partial class RhsHeightReader
    {
        internal static Func<object, double> Get;
        internal static Func<object, double> Read;
    }
    internal static partial class SecondDimensionProvider
    {
        internal static Func<object, double> Call;
    }
    internal static partial class ShearForceCalc
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class Sin
    {
        internal static Func<object, double> RadFromDeg;
    }
    internal static partial class SingletonHolder0082
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder01
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder019
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder023
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder054
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder065
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder0942
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder11
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder124
    {
        internal static Func<object, double> Read;
    }
    internal static partial class SingletonHolder1262
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder13
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder134
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder1363
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder14
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder149
    {
        internal static Func<object, bool> Call;
    }
    internal static partial class SingletonHolder302
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder46
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class SingletonHolder472
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder58
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder702
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder762
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder91
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ThicknessReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class VacantStub
    {
        internal static Func<object, double> Call;
    }
    internal static partial class WeldThroatReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class _S
    {
        private static Func<string> Nbsp_10ptSource; internal static string Nbsp_10pt => Nbsp_10ptSource();
        private static Func<string> _NbspSource; internal static string _Nbsp => _NbspSource();
    }
    // The texts and values that the K/N joint's report reads (hidden).
    public partial class CCalc_LatticeGirder_KN
    {
        private static IReadOnlyList<string> _L;
        private static Func<Dictionary<int, double>, double> GetNsrValue;
        private static Func<double, string> Math_ToHtml;
        private static Func<Dictionary<int, double>, int, string> Math_Round;
        private static Func<Dictionary<int, double>, int, bool> Math_IsNonZero;
        private static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, RALDATIA.Eurocode.Components.EOutputSection> ThrowIfCanceled;
        private static Func<CCalc_LatticeGirder_KN, int> ResultDigitsSource; private int ResultDigits => ResultDigitsSource(this);
        private static Func<CCalc_LatticeGirder_KN, double> CurrentOutputSectionSource; private double CurrentOutputSection => CurrentOutputSectionSource(this);
        private static Func<CCalc_LatticeGirder_KN, string> IntersectionNumberSource; private string IntersectionNumber => IntersectionNumberSource(this);
        private static Func<CCalc_LatticeGirder_KN, bool> bShowResistanceHeaderSource; private bool bShowResistanceHeader => bShowResistanceHeaderSource(this);
        private static Func<CCalc_LatticeGirder_KN, double> ngCSource; private double ngC => ngCSource(this);
        private static Func<CCalc_LatticeGirder_KN, double> t_1_effSource; private double t_1_eff => t_1_effSource(this);
        private static Func<CCalc_LatticeGirder_KN, double> t_2_effSource; private double t_2_eff => t_2_effSource(this);
        private static Func<CCalc_LatticeGirder_KN, string> Graphic_Brace_Col_1Source; private string Graphic_Brace_Col_1 => Graphic_Brace_Col_1Source(this);
        private static Func<CCalc_LatticeGirder_KN, string> Graphic_Brace_Row_1Source; private string Graphic_Brace_Row_1 => Graphic_Brace_Row_1Source(this);
        private static Func<CCalc_LatticeGirder_KN, string> Graphic_Brace_Col_2Source; private string Graphic_Brace_Col_2 => Graphic_Brace_Col_2Source(this);
        private static Func<CCalc_LatticeGirder_KN, string> Graphic_Brace_Row_2Source; private string Graphic_Brace_Row_2 => Graphic_Brace_Row_2Source(this);
    }
    // Whether the T/Y/X joint sits on the bottom chord (hidden; Get_NBraces reads it).
    public partial class CCalc_LatticeGirder_TYX
    {
        private static Func<CCalc_LatticeGirder_TYX, bool> IsBottomChordSource; private bool IsBottomChord() => IsBottomChordSource(this);
    }
}
// Proxies of Calc_JointConfig_MN_Helper (hidden; nothing assigns them)
namespace COP.Calculation
{
    internal static partial class FrameJointCaster { internal static Func<CCalc_Joint, CCalc_FrameJoint> Cast; }
    internal static partial class FrameJointCalcHolder { internal static CCalc_FrameJoint FrameJointCalc; }
    internal static partial class InstanceHolder104 { internal static Func<object, int> Invoke; }
    internal static partial class InstanceHolder1262 { internal static Func<object, int, object> Invoke; }
    internal static partial class PlainFlag { internal static Func<object, bool> Invoke; }
    internal static partial class WebPanelForceAccessor { internal static Func<object, int, double, double> Invoke; }
    internal static partial class SceneTracker { internal static Func<object, Dictionary<int, double>> Call; }
    internal static partial class SingletonHolder0612 { internal static Func<object, Dictionary<int, double>> Call; }
    internal static partial class InstanceHolder117 { internal static Func<object, bool> Call; }
    internal static partial class UtilityHolder1 { internal static Func<object, int, double> Call; }
    internal static partial class InstanceHolder0582 { internal static Func<object, int, double> Call; }
    internal static partial class InstanceHolder145 { internal static Func<object, int, double> Call; }
    internal static partial class UtilityHolder4 { internal static Func<object, int, double> Call; }
    internal static partial class UtilityHolder5 { internal static Func<object, int, double> Call; }
}

// Hidden table and helpers read by the frame joint and the end-plate family.
namespace COP.Calculation
{
    internal static partial class table
    {
        internal static Func<string, double> GetDouble;
    }
    internal static partial class CCalc_FrameJoint_JointCheck
    {
        internal static Action<CCalc_FrameJoint, Dictionary<int, double>> PrepareData;
    }
    internal static partial class CommCalc_StiffnessCheck
    {
        internal static Action<CCalc_FrameJoint, int> Check;
    }
    internal static partial class AudioHolder
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class ComponentNameProvider
    {
        internal static Func<CCalc_EPJoint, object> Get;
    }
    internal static partial class ConfigCache
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class EdgeDistanceReader
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class EventResolver
    {
        internal static Func<CCalc_EPJoint, object> Get;
    }
    internal static partial class FrameReaderA
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class FrameReaderB
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class FrameReaderC
    {
        internal static Func<CCalc_EPJoint, object> Get;
    }
    internal static partial class FrameReaderD
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class FrameReaderE
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class HollowMarker
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class HollowSlot
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder0532
    {
        internal static Func<object, int[]> Invoke;
    }
    internal static partial class InstanceHolder0742
    {
        internal static Func<CCalc_FrameJoint, RALDATIA.Eurocode.Components.EJointConfig2> Get;
    }
    internal static partial class InstanceHolder0842
    {
        internal static Func<double, double, double, double, double[], double[]> Get;
    }
    internal static partial class InstanceHolder089
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class InstanceHolder090
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class IntArrayLength
    {
        internal static Func<int[], int> GetLength;
    }
    internal static partial class PhysicsMonitor
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class PhysicsTracker
    {
        internal static Func<double, double, double, int[], double[]> Get;
    }
    internal static partial class SingletonHolder016
    {
        internal static Func<CCalc_FrameJoint, bool> Get;
    }
    internal static partial class SingletonHolder027
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder0272
    {
        internal static Func<CCalc_EPJoint, int> Get;
    }
    internal static partial class SingletonHolder0552
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder0722
    {
        internal static Func<CCalc_EPJoint, object> Get;
    }
    internal static partial class SingletonHolder073
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder078
    {
        internal static Func<CCalc_EPJoint, double[]> Get;
    }
    internal static partial class SingletonHolder0852
    {
        internal static Func<CCalc_EPJoint, object> Get;
    }
    internal static partial class SingletonHolder0942
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder0962
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder1303
    {
        internal static Func<CCalc_EPJoint, bool> Get;
    }
    internal static partial class SingletonHolder1392
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder141
    {
        internal static Func<int[], int> Get;
    }
    internal static partial class SingletonHolder192
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder41
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder422
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder632
    {
        internal static Func<CCalc_FrameJoint, double> Get;
    }
    internal static partial class SingletonHolder652
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class SingletonHolder79
    {
        internal static Func<CCalc_EPJoint, double[]> Get;
    }
    internal static partial class SpacingProvider
    {
        internal static Func<CCalc_EPJoint, double> Get;
    }
    internal static partial class StorageLoader
    {
        internal static Func<CCalc_FrameJoint, double> Get;
    }
}

namespace COP.Calculation
{
    internal static partial class AudioHolder
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class BitmapCaptionProvider
    {
        internal static Func<object, object> Create;
        internal static Func<object, object> Get;
    }
    internal static partial class EdgeDistanceReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder0742
    {
        internal static Func<object, RALDATIA.Eurocode.Components.EJointConfig2> Invoke;
    }
    internal static partial class SingletonHolder016
    {
        internal static Func<object, bool> Invoke;
    }
    internal static partial class SingletonHolder0942
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder1303
    {
        internal static Func<object, bool> Create;
        internal static Func<object, bool> Invoke;
    }
    internal static partial class SingletonHolder1392
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder632
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder652
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class StorageLoader
    {
        internal static Func<object, double> Invoke;
    }
}

namespace COP.Calculation
{
    internal static partial class AudioHolder
    {
    }
    internal static partial class InstanceHolder089
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class InstanceHolder090
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder016
    {
    }
    internal static partial class SingletonHolder027
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder0272
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder078
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder1392
    {
    }
    internal static partial class SingletonHolder41
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder632
    {
    }
    internal static partial class SingletonHolder652
    {
    }
    internal static partial class SingletonHolder79
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SpacingProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class StorageLoader
    {
    }
}
// eprhs begin: proxies of the frame-joint output (COP.Calculation.cs) and the end-plate joints CCalc_EP_RHS, CCalc_EP_Advanced (hidden; nothing assigns them)
namespace COP.Calculation
{
    using RALDATIA.DocumentOutputLib;
    using RALDATIA.Eurocode;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;
    internal sealed partial class ColumnStiffenerFilters
    {
        internal static ColumnStiffenerFilters Instance;
        internal Func<KeyValuePair<int, double>, bool> IsEntryFilterOne, IsEntryFilterTwo, IsEntryFilterThree, IsEntryFilterFour, IsEntryFilterFive, IsEntryFilterSix, IsEntryFilterSeven, IsEntryFilterEight;
    }
    internal static partial class AssetHolder
    {
        internal delegate void InvokeHandler(object a0, ref double[] a1, ref double[] a2, ref double[] a3, ref System.Collections.Generic.List<double>[] a4, ref System.Collections.Generic.List<double>[] a5, ref double[] a6, ref double[] a7);
        internal static InvokeHandler Invoke;
    }
    internal static partial class BaseValueReader
    {
        internal static Func<object, double> Get;
    }
    internal static partial class BoltCalcFactory
    {
        internal static Func<string, string, object, RALDATIA.Eurocode.Components.CBoltsInTension_Cpnt> Invoke;
    }
    internal static partial class BoltCalcInitializer
    {
        internal static Action<object, object, object, object, object, int> Call;
    }
    internal static partial class BoltRowArrayHolder
    {
        internal static RALDATIA.Eurocode.ECModel.CBoltRow[] Value;
    }
    internal static partial class BoltRowBuilder
    {
        internal static Func<object, object, object, object, object, object, object, object, object, object, object, object, RALDATIA.Eurocode.ECModel.CBoltRow[]> Invoke;
    }
    internal static partial class BoolArrayFactory
    {
        internal static Func<object, bool[]> Create;
    }
    internal static partial class BoolListHolder
    {
        internal static object Value;
    }
    internal static partial class CPlateInBendingArrayFactory
    {
        internal static Func<object, RALDATIA.Eurocode.Components.CPlateInBending_Cpnt[]> Create;
    }
    internal static partial class ColumnCountSource
    {
        internal static Func<object, int> Apply;
        internal static Func<object, int> Invoke;
    }
    internal static partial class CountConverter
    {
        internal static Func<object, object> Call;
    }
    internal static partial class DoubleArrayHolder
    {
        internal static double[] Value;
    }
    internal static partial class ElasticModulusSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class FailureModeArrayFactory
    {
        internal static Func<object, EFailureMode[]> CreateArray;
    }
    internal static partial class FailureModeStore
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class HaunchWidthReader
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InputProvider
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder019
    {
        internal static Func<object, IDocumentOutput, bool> Invoke;
    }
    internal static partial class InstanceHolder055
    {
        internal static Func<object, object, RALDATIA.Eurocode.CCalcRess> Invoke;
    }
    internal static partial class InstanceHolder0722
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder0922
    {
        internal static Func<object, int> Invoke;
    }
    internal static partial class InstanceHolder097
    {
        internal static Func<object, object> Apply;
    }
    internal static partial class InstanceHolder118
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, double>> Invoke;
    }
    internal static partial class InstanceHolder128
    {
        internal static Func<object, bool> Get;
    }
    internal static partial class InstanceHolder134
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class LeverArmSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class ListCPlateArrayFactory
    {
        internal static Func<object, System.Collections.Generic.List<RALDATIA.Eurocode.Components.CPlateInBending_Cpnt>[]> Create;
    }
    internal static partial class ListMaxFinder
    {
        internal static Func<object, double> Call;
    }
    internal static partial class MomentAccessor
    {
        internal static Func<object, object, double> Get;
    }
    internal static partial class NeutralHandle
    {
        internal static Action<object, IDocumentOutput, object, object, object, object, object> Get;
    }
    internal static partial class NeutralToken
    {
        internal static Func<object, double> Get;
    }
    internal static partial class PlainFlag
    {
        internal static Func<object, double> Get;
    }
    internal static partial class PlateBendingCalculator
    {
        internal delegate object InvokeHandler(object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9, object a10, object a11, object a12, object a13, object a14, ref RALDATIA.Eurocode.Components.CPlateInBending_Cpnt a15, ref System.Collections.Generic.List<RALDATIA.Eurocode.Components.CPlateInBending_Cpnt> a16, object a17, object a18);
        internal static InvokeHandler Invoke;
    }
    internal static partial class PlateWidthSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class RenderResolver
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder0132
    {
        internal static Func<object, RALDATIA.Eurocode.EN1993_1_8.EJointDesignMethod> Invoke;
    }
    internal static partial class SingletonHolder015
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder0182
    {
        internal static Action<object, IDocumentOutput> Invoke;
    }
    internal static partial class SingletonHolder0462
    {
        internal static Func<object, object> Call;
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder0492
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder058
    {
        internal static Func<object, double> Apply;
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1013
    {
        internal static Func<object, int> Invoke;
    }
    internal static partial class SingletonHolder1023
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1032
    {
        internal static Func<object, bool> Get;
    }
    internal static partial class SingletonHolder113
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1163
    {
        internal static Func<object, int> Apply;
        internal static Func<object, int> Invoke;
    }
    internal static partial class SingletonHolder142
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1432
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder43
    {
        internal static Func<object, bool> Get;
    }
    internal static partial class SingletonHolder432
    {
        internal static Func<object, bool> Get;
    }
    internal static partial class SingletonHolder522
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder75
    {
        internal static Func<object, object, double> Get;
    }
    internal static partial class SingletonHolder802
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SpliceFlagReader
    {
        internal static Func<object, bool> Get;
    }
    internal static partial class StiffnessClassReader
    {
        internal static Func<object, object, object> Get;
    }
    internal static partial class StorageHolder
    {
        internal static Func<object, object> Apply;
    }
    internal static partial class UltimateStrengthSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class UtilizationSource
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class VacantBeacon
    {
        internal static Func<object, bool> Apply;
        internal static Func<object, bool> Invoke;
    }

}
// eprhs end
// 002ep begin: the end-plate joint CCalc_EP and the data check of CCalc_EPJoint (hidden; nothing assigns them)
namespace COP.Calculation
{
    internal static partial class EndPlateValues
    {
        internal static Func<object, int> BoltRow2;
        internal static Func<object, int[]> Np_t;
        internal static Func<object, double> GetLCharacteristic;
        internal static Func<object, double> GetHCharacteristic;
        internal static Func<object, double> e_2;
        internal static Func<object, object> Column2;
    }
    internal static partial class LanguageHelper
    {
        internal static Func<int, string> Translate;
    }
    /// <summary>Limits of the end-plate data check, read by name from a table not in the sources.</summary>
    internal static partial class Consts
    {
        internal static Func<string, double> Get;
        internal static double t2D => Get(nameof(t2D));
        internal static double fux2 => Get(nameof(fux2));
        internal static double gamma1 => Get(nameof(gamma1));
        internal static double gamma2 => Get(nameof(gamma2));
        internal static double gamma_tl1 => Get(nameof(gamma_tl1));
        internal static double h_c2_max => Get(nameof(h_c2_max));
        internal static double e2_min => Get(nameof(e2_min));
        internal static double L_Haunch_min => Get(nameof(L_Haunch_min));
        internal static double h_UpperGusset__1_min => Get(nameof(h_UpperGusset__1_min));
        internal static double h_LowerGusset__1_min => Get(nameof(h_LowerGusset__1_min));
        internal static double h_UpperGusset__2_min => Get(nameof(h_UpperGusset__2_min));
        internal static double h_LowerGusset__2_min => Get(nameof(h_LowerGusset__2_min));
    }
    /// <summary>The linear-geometry operations the end-plate data check reads (CLinOps).</summary>
    internal static partial class CLinOps
    {
        internal delegate double DHandler(params object[] a);
        internal static DHandler d;
        internal static Func<double, double> u;
        internal static Func<double, double> un;
        internal static Func<object, double> a;
        internal static Func<object, object> dCenter;
        internal static Func<object, object> LExposedWidth;
        internal static Func<object, double> ExposedWidthLessBeam;
        internal static Func<object, bool> AngleD;
    }
    internal static partial class ToColumnInclLTB1 { internal static Func<object> GetTubeT; }
    internal static partial class ToColumnInclLTB2 { internal static Func<object> GetTubeT; }
    internal static partial class ToColumnInclLTB3 { internal static Func<object> GetTubeT; }
    /// <summary>The joint geometry the end-plate data check and lever arm read.</summary>
    internal static partial class Joint
    {
        internal static partial class Geom
        {
            internal static Func<string, double> Get;
            internal static double n_Rows_Outside => Get(nameof(n_Rows_Outside));
            internal static double dif_z_eq_k => Get(nameof(dif_z_eq_k));
            internal static double dif_z_eq_k_Pos => Get(nameof(dif_z_eq_k_Pos));
        }
    }
    /// <summary>Message texts of the bolt-row check (resource Res, not in the sources).</summary>
    internal static partial class Res
    {
        internal static Func<string, string> Get;
        internal static Func<string, string> C2Regex;
        internal static string FW_InvalidStiffenerConfig => Get(nameof(FW_InvalidStiffenerConfig));
        internal static string FW_BoltDiameterMustBeM20 => Get(nameof(FW_BoltDiameterMustBeM20));
        internal static string FW_NoBoltRowsInWeb => Get(nameof(FW_NoBoltRowsInWeb));
    }
}
// 002ep end
// adv begin: hidden proxies and texts of CCalc_EP_Advanced (nothing assigns them)
namespace COP.Calculation
{
    /// <summary> Titles of the component tables of the end-plate joints (hidden texts). </summary>
    internal static partial class EPTitles
    {
        internal static string[] TitlesForTables__EP;
        internal static string TitleForColumnWebInTension;
    }
    internal static partial class InstanceHolder0742 { internal static Func<object, RALDATIA.Eurocode.Components.EJointConfig2> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder0132 { internal static Func<object, RALDATIA.Eurocode.EN1993_1_8.EJointDesignMethod> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder016 { internal static Func<object, bool> c283b5baba80840766773ca39747f4854; }
    internal static partial class InstanceHolder0322 { internal static Func<object, object> c283b5baba80840766773ca39747f4854; }
    internal static partial class InstanceHolder0972 { internal static Func<object, object> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder0972 { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder1372 { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854; }
    internal static partial class ResistanceSourceReader { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder742 { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854, Invoke; }
    internal static partial class EventHolder { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854, Invoke; }
    internal static partial class SingletonHolder202 { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854, Invoke; }
    internal static partial class InstanceHolder0962 { internal static Func<object, Dictionary<int, double>> c283b5baba80840766773ca39747f4854, Invoke; }
    internal static partial class ResistanceAccessor { internal static Func<object, Dictionary<int, double>> Invoke; }
    internal static partial class CalculationFinisher { internal static Action<object> c283b5baba80840766773ca39747f4854; }
    internal static partial class ComponentsAccessor { internal static Func<object, object> Invoke; }
    internal static partial class ConfigBuffer { internal static Func<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>, int, bool> Apply; }
}
// adv end

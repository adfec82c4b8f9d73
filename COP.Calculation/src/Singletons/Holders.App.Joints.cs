using System;
using System.Collections.Generic;

// Hidden tables and proxies of COP.Calculation (see CONVENTIONS.md): declared with the types their
// call sites need; the data that fills them is not in the sources and nothing assigns them.
namespace App.Joints
{
    internal static partial class AssetFactory
    {
        internal static Action<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>, int, RALDATIA.Eurocode.Components.ColumnWebInCompression> Invoke;
    }
    internal static partial class AssetProvider
    {
        internal delegate double InvokeHandler(ref int a0, double[] a1); internal static InvokeHandler Invoke;
    }
    internal static partial class AudioRegistry
    {
        internal static Func<double, double, double, double, object, object, double> Invoke;
    }
    internal static partial class BareAnchor
    {
        internal static Func<object, int, int> Apply;
        internal static Func<object, int, int> Run;
    }
    internal static partial class BlankBeacon
    {
        internal static Func<string, string, string, string, string, string, object> Invoke;
    }
    internal static partial class BlankPlaceholder
    {
        internal static Func<double, int, double> Invoke;
    }
    internal static partial class BlockWrapper
    {
        internal static Func<object, object, object> Invoke;
    }
    internal static partial class BoltRowLayout
    {
        internal static Func<double, double, int, double[], double, double, double, double, double, bool, bool, object> Invoke;
    }
    internal static partial class CalcHelpers
    {
        internal static partial class ConstantTable
        {
            internal static Func<int, double> GetDouble;
            internal static Func<int, int> GetInt;
            internal static Func<int, int> Value;
        }
        internal static partial class DoubleArrayFactory
        {
            internal static Func<int, double[]> Create;
        }
        internal static partial class EventCache
        {
            internal static Func<RALDATIA.Eurocode.ECModel.CSteelSection, double> Get;
        }
        internal static partial class IdleAnchor
        {
            internal static Action<RALDATIA.Eurocode.CCalcRess[,], int, int, object> Invoke;
        }
        internal static partial class InstanceHolder073
        {
            internal static Func<object, int, object> Invoke;
        }
        internal static partial class InstanceHolder074
        {
            internal static Func<object, object> Invoke;
        }
        internal static partial class InstanceHolder0872
        {
            internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, int, object, RALDATIA.DocumentOutputLib.ITable> Invoke;
        }
        internal static partial class InstanceHolder1162
        {
            internal static Func<double, double, RALDATIA.Eurocode.EN1993_1_8.EBoltClass, double, double, double, double, double, double, double, object, object> Invoke;
        }
        internal static partial class LanguageText
        {
            internal static Func<RALDATIA.Library.Language.CLng.EDest, object, object> Get;
        }
        internal static partial class LineWriter
        {
            internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, object> Invoke;
        }
        internal static partial class NetworkHolder
        {
            internal static Func<RALDATIA.Eurocode.ECModel.CSteelSection, double> Get;
        }
        internal static partial class ObjectArrayFactory
        {
            internal static Func<int, object[]> Create;
        }
        internal static partial class ResistanceFormatter
        {
            internal static Func<object, int, double> Invoke;
        }
        internal static partial class SessionLoader
        {
            internal static Func<RALDATIA.Library.Units.EUnit, double, object> Get;
        }
        internal static partial class SingletonHolder014
        {
            internal static Func<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMessages, object> Invoke;
        }
        internal static partial class SingletonHolder0252
        {
            internal static Func<int, int, double[,]> Invoke;
        }
        internal static partial class SingletonHolder1042
        {
            internal static Action<double[,], int, int, object> Invoke;
        }
        internal static partial class SingletonHolder49
        {
            internal static Func<RALDATIA.Eurocode.CCalcRess[,], int, int, object> Invoke;
        }
        internal static partial class StringTable
        {
            internal static Func<int, object> Text;
        }
        internal static partial class TableRowWriter
        {
            internal static Action<RALDATIA.DocumentOutputLib.ITable, object[]> Invoke;
        }
        internal static partial class TableStyler
        {
            internal static Action<RALDATIA.DocumentOutputLib.ITable, int> Invoke;
        }
        internal static partial class VoidAnchor
        {
            internal static Func<int, int, RALDATIA.Eurocode.CCalcRess[,]> Invoke;
        }
    }
    internal static partial class CalcResultStore
    {
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> Apply;
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> Call;
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> Invoke;
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> Run;
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class CheckResultWriter
    {
        internal static Action<Dictionary<int, RALDATIA.Eurocode.CCheckRes>, int, RALDATIA.Eurocode.CCheckRes> Invoke;
    }
    internal static partial class CheckTextFactory
    {
        internal static Func<string, string, bool, string, string, string, RALDATIA.Eurocode.CCheckRes> Invoke;
    }
    internal static partial class ColumnWebInCompressionAccess
    {
        internal static Func<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>, Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator> Call;
        internal static Func<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>, Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator> Invoke;
    }
    internal static partial class ComponentListAdder
    {
        internal static Action<List<RALDATIA.Eurocode.Components.ComponentBase>, RALDATIA.Eurocode.Components.ComponentBase> Invoke;
    }
    internal static partial class ComponentReset
    {
        internal static Action<object> Run;
    }
    internal static partial class ConfigLoader
    {
        internal static Func<string, string, bool> Apply;
    }
    internal static partial class ConstantTable
    {
        internal static Func<int, double> GetDecimal;
        internal static Func<int, double> GetDouble;
        internal static Func<int, int> GetInt;
        internal static Func<int, double> GetReal;
        internal static Func<int, int> GetValue;
        internal static Func<int, int> c2c834c06557f977a433adf66f8e6bc7b;
        internal static Func<int, double> c3104266abb744d75f7cc0677a909f23d;
    }
    internal static partial class ContainsKeyCheck
    {
        internal static Func<object, int, bool> Call;
    }
    internal static partial class ContentFactory
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, string, string, RALDATIA.Eurocode.CCheckRes> Invoke;
    }
    internal static partial class DictionaryWriter
    {
        internal static Action<Dictionary<int, double>, int, double> Apply;
        internal static Action<Dictionary<int, double>, int, double> Call;
        internal static Action<Dictionary<int, double>, int, double> Invoke;
        internal static Action<Dictionary<int, double>, int, double> Run;
        internal static Action<Dictionary<int, double>, int, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class DoubleArrayFactory
    {
        internal static Func<int, double[]> Create;
    }
    internal static partial class DoubleLengthReader
    {
        internal static Func<double[], int> GetLength;
    }
    internal static partial class DoubleMath
    {
        internal static Func<double, double, double> Call;
        internal static Func<double, double, double> Invoke;
    }
    internal static partial class EmptyElementFactory
    {
        internal static Func<object> Call;
        internal static Func<object> Create;
        internal static Func<object> Get;
    }
    internal static partial class EventGateway
    {
        internal static Func<double, double, object> Invoke;
    }
    internal static partial class EventLoader
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Invoke;
    }
    internal static partial class EventRegistry
    {
        internal static Func<RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3, RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes.ENationalAnnex, double> Invoke;
    }
    internal static partial class FailureModeWriter
    {
        internal static Action<object, int, COP.Calculation.EFailureMode> Call;
    }
    internal static partial class GraphicFactory
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, System.Drawing.Bitmap, object, double> Invoke;
    }
    internal static partial class HeadingTextBuilder
    {
        internal static Func<string, object, string, object> Call;
        internal static Func<string, string, string, string> Get;
        internal static Func<object, object, object, string> Invoke;
    }
    internal static partial class HeadingWriter
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string, RALDATIA.DocumentOutputLib.IHeading> Apply;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, object> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, object> Invoke;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Run;
    }
    internal static partial class HollowPlaceholder
    {
        internal static Action<RALDATIA.Eurocode.CCalcRess, string> Apply;
        internal static Action<RALDATIA.Eurocode.CCalcRess, string> Call;
        internal static Action<RALDATIA.Eurocode.CCalcRess, string> Invoke;
        internal static Action<RALDATIA.Eurocode.CCalcRess, string> Run;
        internal static Action<RALDATIA.Eurocode.CCalcRess, string> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class IndexedTextFormatter
    {
        internal static Func<string, string, string, string, string> Invoke;
    }
    internal static partial class InertiaScale
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InputBuilder
    {
        internal static Func<object, object> Apply;
        internal static Func<object, object> Run;
        internal static Func<object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder0012
    {
        internal static Func<string, string, string, bool, string, string, string, RALDATIA.Eurocode.CCheckRes> Call;
        internal static Func<string, string, object, bool, string, string, string, RALDATIA.Eurocode.CCheckRes> Invoke;
    }
    internal static partial class InstanceHolder0042
    {
        internal static Func<object, int, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder0072
    {
        internal static Func<double, double> Invoke;
    }
    internal static partial class InstanceHolder0102
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder011
    {
        internal static Func<double, bool> Invoke;
    }
    internal static partial class InstanceHolder015
    {
        internal static Func<List<double>, int, double> Apply;
        internal static Func<List<double>, int, double> Call;
    }
    internal static partial class InstanceHolder0192
    {
        internal static Func<IEnumerator<int>, int> Call;
        internal static Func<IEnumerator<int>, int> Invoke;
        internal static Func<IEnumerator<int>, int> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder021
    {
        internal static Func<double, object, double> Invoke;
    }
    internal static partial class InstanceHolder025
    {
        internal static Func<double, double, double, double, double, double, double> Invoke;
        internal static Func<double, double, double, double, double, double, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder0262
    {
        internal static Func<string, string, double, object, string, string, string, object> Invoke;
        internal static Func<string, string, double, object, string, string, string, object> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder030
    {
        internal static Func<double, double> Invoke;
    }
    internal static partial class InstanceHolder0382
    {
        internal static Func<RALDATIA.Library.Units.CUnit, double, string> Call;
        internal static Func<RALDATIA.Library.Units.CUnit, double, string> Invoke;
    }
    internal static partial class InstanceHolder042
    {
        internal static Func<string, string, string> Call;
        internal static Func<string, string, string> Get;
        internal static Func<string, string, string> Invoke;
    }
    internal static partial class InstanceHolder0422
    {
        internal static Func<string, object, string> Invoke;
    }
    internal static partial class InstanceHolder043
    {
        internal static Func<double, double> Invoke;
        internal static Func<double, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder0492
    {
        internal static Func<double, bool> Call;
        internal static Func<double, bool> Execute;
        internal static Func<double, bool> Invoke;
        internal static Func<double, bool> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder0662
    {
        internal delegate RALDATIA.Eurocode.Components.ComponentBase CallHandler(ref KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> a0); internal static CallHandler Call;
        internal delegate RALDATIA.Eurocode.Components.ComponentBase RunHandler(ref KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> a0); internal static RunHandler Run;
    }
    internal static partial class InstanceHolder0702
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string, object> Call;
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, object, object> Invoke;
    }
    internal static partial class InstanceHolder078
    {
        internal static Func<double, double> Get;
        internal static Func<double, double> Invoke;
    }
    internal static partial class InstanceHolder0872
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, int, string, RALDATIA.DocumentOutputLib.ITable> Call;
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, int, object, RALDATIA.DocumentOutputLib.ITable> Invoke;
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, int, string, RALDATIA.DocumentOutputLib.ITable> Run;
    }
    internal static partial class InstanceHolder0932
    {
        internal static Func<List<string>, object[]> Call;
        internal static Func<List<string>, object[]> Invoke;
    }
    internal static partial class InstanceHolder1062
    {
        internal static Func<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>, int, RALDATIA.Eurocode.Components.ColumnWebInCompression> Call;
    }
    internal static partial class InstanceHolder1082
    {
        internal static Action<object, int, COP.Calculation.EFailureMode> Call;
    }
    internal static partial class InstanceHolder1152
    {
        internal static Action<List<string>, string> Call;
        internal static Action<List<string>, string> Invoke;
    }
    internal static partial class InstanceHolder116
    {
        internal static Func<COP.Calculation.CComponentRow, double> Apply;
    }
    internal static partial class InstanceHolder1162
    {
        internal static Func<double, double, object, double, double, double, double, double, double, double, RALDATIA.Eurocode.CCalcRess, double> Call;
        internal static Func<double, double, object, object, object, double, double, double, double, double, RALDATIA.Eurocode.CCalcRess, double> Invoke;
    }
    internal static partial class InstanceHolder1192
    {
        internal static Func<object, int, object> Apply;
    }
    internal static partial class InstanceHolder130
    {
        internal static Func<object, int, double> Invoke;
    }
    internal static partial class InstanceHolder138
    {
        internal delegate bool CallHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static CallHandler Call;
        internal delegate bool InvokeHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static InvokeHandler Invoke;
        internal delegate bool RunHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static RunHandler Run;
    }
    internal static partial class InstanceHolder141
    {
        internal static Func<List<RALDATIA.Eurocode.Components.ComponentBase>, RALDATIA.Eurocode.Components.ComponentBase[]> Invoke;
    }
    internal static partial class IntArrayFactory
    {
        internal static Func<int, int[]> Create;
    }
    internal static partial class IterationSolver
    {
        internal static Func<double, RALDATIA.Helper.MathHelper.Iteration.Func, double, double> Invoke;
    }
    internal static partial class LanguageText
    {
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> Call;
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, object> Create;
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> Get;
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> Invoke;
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class LineWriter
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Invoke;
    }
    internal static partial class ListAdder
    {
        internal static Action<List<RALDATIA.Eurocode.Components.ComponentBase>, RALDATIA.Eurocode.Components.ComponentBase> Invoke;
    }
    internal static partial class ListClearer
    {
        internal static Action<List<string>> Call;
        internal static Action<List<string>> Invoke;
    }
    internal static partial class ListCounter
    {
        internal static Func<List<string>, int> Call;
        internal static Func<List<string>, int> Invoke;
    }
    internal static partial class ListDoubleArrayFactory
    {
        internal static Func<int, List<double>[]> Create;
    }
    internal static partial class ListItemWriter
    {
        internal static Action<List<double>, int, double> Apply;
    }
    internal static partial class MaxValueFinder
    {
        internal static Func<double[], double> Call;
        internal static Func<double[], double> Invoke;
    }
    internal static partial class MutedSentinel
    {
        internal static Func<object, List<COP.Calculation.CComponentRow>.Enumerator> Apply;
    }
    internal static partial class NetworkCache
    {
        internal static Func<IEnumerator<int>, bool> Call;
        internal static Func<IEnumerator<int>, bool> Invoke;
        internal static Func<IEnumerator<int>, bool> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class NetworkHolder
    {
        internal static Func<object, double> Get;
    }
    internal static partial class NetworkLoader
    {
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> Apply;
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> Call;
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> Invoke;
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> Run;
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class NetworkProvider
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Invoke;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Run;
    }
    internal static partial class NeutralSentinel
    {
        internal static Func<List<double>> Invoke;
    }
    internal static partial class ObjectArrayFactory
    {
        internal static Func<int, object[]> Create;
    }
    internal static partial class OutputTabsWriter
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, IEnumerable<double>> Apply;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, IEnumerable<double>> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, IEnumerable<double>> Invoke;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, IEnumerable<double>> Run;
    }
    internal static partial class OverlapHelper
    {
        internal static Func<double, double, double, double, double, double, double> Invoke;
    }
    internal static partial class PageBreaker
    {
        internal static Action<object, RALDATIA.DocumentOutputLib.IDocumentOutput> Invoke;
    }
    internal static partial class PhysicsGateway
    {
        internal delegate object CallHandler(ref int a0); internal static CallHandler Call;
        internal delegate string GetHandler(ref int a0); internal static GetHandler Get;
        internal delegate string InvokeHandler(ref int a0); internal static InvokeHandler Invoke;
    }
    internal static partial class PlainAnchor
    {
        internal static Func<IEnumerable<double>, List<double>> Invoke;
    }
    internal static partial class PlainBeacon
    {
        internal static Func<double, double, double, double, double, object, double> Invoke;
    }
    internal static partial class PlateFactorCalculator
    {
        internal static Func<double, double, double, double, double, double> Invoke;
    }
    internal static partial class PowerProvider
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static partial class PreTextFactory
    {
        internal static Func<string, RALDATIA.Library.Messages.CMsg.CMsgPreTxt> Invoke;
    }
    internal static partial class QuietProbe
    {
        internal static Action<RALDATIA.Eurocode.Components.ComponentBase, RALDATIA.DocumentOutputLib.IDocumentOutput, RALDATIA.Eurocode.Components.EOutputSection> Call;
    }
    internal static partial class QuietToken
    {
        internal static Func<object> Invoke;
    }
    internal static partial class RenderBuffer
    {
        internal static Func<string, string, RALDATIA.Library.Messages.CMessages, RALDATIA.Eurocode.Components.ColumnWebInCompression> Call;
    }
    internal static partial class ResistanceFormatter
    {
        internal static Func<Dictionary<int, double>, int, double> Apply;
        internal static Func<Dictionary<int, double>, int, double> Call;
        internal static Func<Dictionary<int, double>, int, double> Invoke;
        internal static Func<Dictionary<int, double>, int, double> Run;
        internal static Func<Dictionary<int, double>, int, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class RowCurrent
    {
        internal delegate COP.Calculation.CComponentRow InvokeHandler(ref List<COP.Calculation.CComponentRow>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class RowEnumerator
    {
        internal delegate bool InvokeHandler(ref List<COP.Calculation.CComponentRow>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class RowLabelFormatter
    {
        internal static Func<string, object, object, string> Invoke;
    }
    internal static partial class SceneBuilder
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SessionHolder
    {
        internal static Func<double[,], int, int, double> Invoke;
    }
    internal static partial class SessionLoader
    {
        internal static Func<RALDATIA.Library.Units.EUnit, double, object> Call;
        internal static Func<RALDATIA.Library.Units.EUnit, double, object> Create;
        internal static Func<RALDATIA.Library.Units.EUnit, double, string> Get;
        internal static Func<RALDATIA.Library.Units.EUnit, double, string> Invoke;
    }
    internal static partial class SingletonHolder0122
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder014
    {
        internal static Func<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMessages, RALDATIA.Eurocode.CCalcRess> Call;
        internal static Func<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMessages, RALDATIA.Eurocode.CCalcRess> Invoke;
        internal static Func<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMessages, RALDATIA.Eurocode.CCalcRess> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0192
    {
        internal static Action<RALDATIA.Eurocode.Components.ComponentBase> Apply;
        internal static Action<RALDATIA.Eurocode.Components.ComponentBase> Call;
        internal static Action<RALDATIA.Eurocode.Components.ComponentBase> Invoke;
        internal static Action<RALDATIA.Eurocode.Components.ComponentBase> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder0202
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, object, RALDATIA.Eurocode.CCalcRes> Apply;
        internal static Action<RALDATIA.Eurocode.CCalcRess, object> Call;
        internal static Action<RALDATIA.Eurocode.CCalcRess, object> Run;
        internal static Action<RALDATIA.Eurocode.CCalcRess, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder0222
    {
        internal static Func<Dictionary<int, double>> Invoke;
        internal static Func<Dictionary<int, double>> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0252
    {
        internal static Func<int, int, double[,]> Invoke;
    }
    internal static partial class SingletonHolder0262
    {
        internal static Func<object, object, double, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0312
    {
        internal static Func<double, double, double> Invoke;
        internal static Func<double, double, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0362
    {
        internal static Func<RALDATIA.Eurocode.Components.ColumnWebInCompression, object> Call;
    }
    internal static partial class SingletonHolder0382
    {
        internal static Func<double, double, double, double, double, double, double, object, double> Invoke;
    }
    internal static partial class SingletonHolder047
    {
        internal static Action<List<double>, double> Apply;
        internal static Action<List<double>, double> Run;
    }
    internal static partial class SingletonHolder048
    {
        internal static Action<object> Run;
    }
    internal static partial class SingletonHolder050
    {
        internal static Action<object, double> Invoke;
    }
    internal static partial class SingletonHolder056
    {
        internal static Func<double, double, double, double, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder064
    {
        internal delegate void InvokeHandler(double a0, List<double> a1, double a2, double a3, double a4, bool a5, double a6, double a7, bool a8, double a9, double a10, double a11, double a12, ref double a13, ref List<double> a14, ref double a15, bool a16); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder0652
    {
        internal static Func<List<RALDATIA.Eurocode.Components.ComponentBase>> Call;
        internal static Func<List<RALDATIA.Eurocode.Components.ComponentBase>> Run;
    }
    internal static partial class SingletonHolder068
    {
        internal static Action<Dictionary<int, double>, int, double> Apply;
        internal static Action<Dictionary<int, double>, int, double> Call;
        internal static Action<Dictionary<int, double>, int, double> Invoke;
        internal static Action<Dictionary<int, double>, int, double> Run;
        internal static Action<Dictionary<int, double>, int, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder074
    {
        internal static Func<object, COP.Calculation.CComponentRow, int> Apply;
    }
    internal static partial class SingletonHolder079
    {
        internal static Action<object, bool> Call;
        internal static Action<object, bool> Invoke;
    }
    internal static partial class SingletonHolder0832
    {
        internal static Func<object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder0842
    {
        internal static Action<COP.Calculation.CCalc_Joint> Call;
    }
    internal static partial class SingletonHolder089
    {
        internal static Func<string, string, System.Enum, string, string, string, object> Invoke;
        internal static Func<string, string, System.Enum, string, string, string, object> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0932
    {
        internal static Func<string, int, string, string, object> Call;
        internal static Func<string, int, string, string, object> Create;
        internal static Func<string, int, string, string, object> Get;
    }
    internal static partial class SingletonHolder1012
    {
        internal delegate KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> CallHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static CallHandler Call;
        internal delegate KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> InvokeHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static InvokeHandler Invoke;
        internal delegate KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> RunHandler(ref Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>.Enumerator a0); internal static RunHandler Run;
    }
    internal static partial class SingletonHolder103
    {
        internal static Action<IEnumerator<int>> Call;
        internal static Action<IEnumerator<int>> Invoke;
        internal static Action<IEnumerator<int>> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder1042
    {
        internal static Action<double[,], int, int, double> Invoke;
    }
    internal static partial class SingletonHolder109
    {
        internal static Func<string, object[], object> Get;
        internal delegate string InvokeHandler(string a0, params object[] a1); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder1122
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder1132
    {
        internal static Func<double, double, double, double, double, double, double, double, double, double, double, double> Invoke;
    }
    internal static partial class SingletonHolder114
    {
        internal static Func<double, double, double> Call;
        internal static Func<double, double, double> Invoke;
    }
    internal static partial class SingletonHolder1152
    {
        internal static Func<System.Tuple<double, double>, double> Call;
    }
    internal static partial class SingletonHolder1173
    {
        internal static Func<COP.Calculation.CComponentRow, bool> Apply;
    }
    internal static partial class SingletonHolder1213
    {
        internal static Func<System.Tuple<double, double>, double> Call;
    }
    internal static partial class SingletonHolder1313
    {
        internal static Func<string, string, string, string, object> Call;
        internal static Func<string, string, string, string, object> Get;
    }
    internal static partial class SingletonHolder1402
    {
        internal static Func<Dictionary<int, RALDATIA.Eurocode.CCheckRes>, int, RALDATIA.Eurocode.CCheckRes> Invoke;
    }
    internal static partial class SingletonHolder2
    {
        internal static Func<object, double, double, object, RALDATIA.Eurocode.CCalcRess, double> Call;
        internal static Func<object, double, double, object, RALDATIA.Eurocode.CCalcRess, double> Invoke;
        internal static Func<object, double, double, object, RALDATIA.Eurocode.CCalcRess, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder242
    {
        internal static Func<COP.Calculation.CComponentRow, double> Apply;
    }
    internal static partial class SingletonHolder272
    {
        internal static Func<double, bool> Call;
        internal static Func<double, bool> Invoke;
    }
    internal static partial class SingletonHolder28
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder352
    {
        internal static Func<COP.Calculation.CComponentRow, double> Apply;
    }
    internal static partial class SingletonHolder38
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder392
    {
        internal static Func<object, IEnumerator<int>> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder40
    {
        internal static Action<object, int, RALDATIA.Eurocode.CCalcRess> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder53
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, System.Drawing.Bitmap, object, string, double, RALDATIA.DocumentOutputLib.IGraphic> Apply;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, System.Drawing.Bitmap, object, string, double> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, System.Drawing.Bitmap, object, object, double> Invoke;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, System.Drawing.Bitmap, object, string, double> Run;
    }
    internal static partial class SingletonHolder59
    {
        internal static Func<double[], double> Call;
        internal static Func<double[], double> Invoke;
        internal static Func<double[], double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder6
    {
        internal static Func<Dictionary<int, double>, int, bool> Apply;
        internal static Func<Dictionary<int, double>, int, bool> Call;
        internal static Func<Dictionary<int, double>, int, bool> Invoke;
        internal static Func<Dictionary<int, double>, int, bool> Run;
        internal static Func<Dictionary<int, double>, int, bool> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder70
    {
        internal static Func<string, string, int, string, string> Invoke;
    }
    internal static partial class SingletonHolder88
    {
        internal delegate int InvokeHandler(ref KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder94
    {
        internal static Func<RALDATIA.Eurocode.CCheckRes, RALDATIA.Library.Language.CLng.EDest, object> Invoke;
    }
    internal static partial class StiffnessLookup
    {
        internal static Func<object, int, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class StillMarker
    {
        internal static Func<double, double, double, object, double> Invoke;
    }
    internal static partial class StillToken
    {
        internal static Func<object, int, COP.Calculation.EFailureMode> Call;
    }
    internal static partial class StorageGateway
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Call;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Invoke;
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput> Run;
    }
    internal static partial class StringListFactory
    {
        internal static Func<List<string>> Get;
        internal static Func<List<string>> Invoke;
    }
    internal static partial class StringTable
    {
        internal static Func<int, string> Get;
        internal static Func<int, string> GetString;
        internal static Func<int, string> GetText;
        internal static Func<int, string> Text;
        internal static Func<int, string> ccb0c353500998e9e00fa4d34181c3bc1;
    }
    internal static partial class SymbolLookup
    {
        internal static Func<RALDATIA.Eurocode.Components.ColumnWebInCompression, object> Call;
    }
    internal static partial class TableRowWriter
    {
        internal static Action<RALDATIA.DocumentOutputLib.ITable, object[]> Call;
        internal static Action<RALDATIA.DocumentOutputLib.ITable, object[]> Invoke;
    }
    internal static partial class TableStyler
    {
        internal static Action<RALDATIA.DocumentOutputLib.ITable, int> Call;
        internal static Action<RALDATIA.DocumentOutputLib.ITable, int> Invoke;
    }
    internal static partial class TextFactory
    {
        internal static Func<string, double, object, string, string, object> Call;
        internal static Func<string, double, object, string, string, object> Create;
        internal static Func<string, double, RALDATIA.Library.Units.CUnit, string, string, object> Get;
    }
    internal static partial class TextJoiner
    {
        internal static Func<string[], object> Invoke;
    }
    internal static partial class UnitArrayFactory
    {
        internal static Func<int, RALDATIA.Library.Units.CUnit[]> Create;
    }
    internal static partial class ValueFormatter
    {
        internal static Func<RALDATIA.Eurocode.Components.ColumnWebInCompression, object> Call;
    }
    internal static partial class VoidBeacon
    {
        internal static Func<double, double, double, double, double, double, double> Invoke;
        internal static Func<double, double, double, double, double, double, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class VoidFlag
    {
        internal static Func<RALDATIA.Library.Units.EUnit, object> Call;
        internal static Func<RALDATIA.Library.Units.EUnit, object> Create;
        internal static Func<RALDATIA.Library.Units.EUnit, RALDATIA.Library.Units.CUnit> Get;
        internal static Func<RALDATIA.Library.Units.EUnit, object> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class WeldStressCalculator
    {
        internal static Func<double, double, double, double, bool, double, double, double> Call;
        internal static Func<double, double, double, double, bool, double, double, double> Invoke;
    }
    internal static partial class SingletonHolder130
    {
        internal static Action<COP.Calculation.CCalculation, COP.Calculation.CCalculation.EAction> Invoke;
    }
    internal static partial class SingletonHolder0392
    {
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMsg> Call;
    }
    internal static partial class InstanceHolder024
    {
        internal delegate RALDATIA.Library.Messages.CMsg InvokeHandler(RALDATIA.Library.Messages.EMsgType a0, RALDATIA.Library.Messages.EDataMsgOrigin? a1, object a2, string a3, params object[] a4); internal static InvokeHandler Invoke;
    }
    internal static partial class ListCounter2
    {
        internal static Func<List<COP.Calculation.CCalc_Joint>, int> Call;
    }
    internal static partial class AssetLoader
    {
        internal static Func<List<COP.Calculation.CCalc_Joint>, int, COP.Calculation.CCalc_Joint> Call;
    }
    internal static partial class SingletonHolder105
    {
        internal static Func<COP.Calculation.CCalc_Joint, bool> Call;
    }
    internal static partial class SingletonHolder31
    {
        internal static Action<COP.Calculation.CCalc_Joint, RALDATIA.DocumentOutputLib.IDocumentOutput, string> Call;
    }
    internal static partial class DocumentOutputDispatcher
    {
        internal static Action<COP.Calculation.CCalculation, COP.Calculation.CCalculation.EAction, RALDATIA.DocumentOutputLib.IDocumentOutput> Invoke;
    }
    internal static partial class AudioLoader
    {
        internal static Func<COP.Calculation.CCalc_Joint, string> Get;
        internal static Func<COP.Calculation.CCalc_Joint, string> Invoke;
    }
    internal static partial class InstanceHolder031
    {
        internal static Func<COP.Calculation.CCalc_Joint, string> Get;
        internal static Func<COP.Calculation.CCalc_Joint, string> Invoke;
    }
    internal static partial class JointPosition
    {
        internal static Func<COP.Calculation.CCalc_Joint, string> Get;
        internal static Func<COP.Calculation.CCalc_Joint, string> Invoke;
    }
    internal static partial class InstanceHolder1242
    {
        internal static Func<COP.Calculation.CCalc_Joint, Dictionary<int, double>> Invoke;
    }
    internal static partial class SingletonHolder1322
    {
        internal static Func<COP.Calculation.CCalc_Joint, object> Get;
        internal static Func<COP.Calculation.CCalc_Joint, object> Invoke;
    }
    internal static partial class InstanceHolder073
    {
        internal static Func<object, int, COP.Calculation.CCalc_Joint.CLcData> Call;
        internal static Func<object, int, COP.Calculation.CCalc_Joint.CLcData> Invoke;
    }
    internal static partial class InstanceHolder074
    {
        internal static Func<object, string> Call;
        internal static Func<object, string> Invoke;
    }
    internal static partial class SingletonHolder0702
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Invoke;
    }
    internal static partial class SingletonHolder76
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Invoke;
    }
    internal static partial class ForceComponentAccessor
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Invoke;
    }
    internal static partial class ForceValueAccessor
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class MomentAccessorFallback
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class MemberMomentResolver
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double, double> Invoke;
    }
    internal static partial class SingletonHolder0152
    {
        internal static Func<COP.Calculation.CCalc_Joint, double> Invoke;
    }
    internal static partial class InstanceHolder039
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class HollowBeacon
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class InstanceHolder1012
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class MutedSlot
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class SingletonHolder1202
    {
        internal static Func<COP.Calculation.CCalc_Joint, int, double> Get;
    }
    internal static partial class ConstantTable
    {
        internal static Func<int, int> GetInt32;
    }
    internal static partial class VoidFlag
    {
        internal static Func<RALDATIA.Library.Units.EUnit, RALDATIA.Library.Units.CUnit> Invoke;
    }
    internal static partial class InputBuilder
    {
        internal static Func<object, IEnumerable<int>> Call;
        internal static Func<object, IEnumerable<int>> Invoke;
    }
    internal static partial class SingletonHolder392
    {
        internal static Func<object, IEnumerator<int>> Call;
        internal static Func<object, IEnumerator<int>> Invoke;
    }
    // --- Proxies of BaseJointCheck, BeamFlangeAndWebJointCheck, BeamToColumnJointCheck, ColumnBaseJoint, ColumnFlangeJoint, ColumnJointCheck, ColumnWebJoint ---
    internal static partial class CountLimit
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> Call;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder001
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> Call;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder0572
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> Call;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder119
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> Call;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder1232
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator> Invoke;
    }
    internal static partial class EnumeratorMover
    {
        internal delegate bool CallHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator a0); internal static CallHandler Call;
    }
    internal static partial class SingletonHolder04
    {
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> CallHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator a0); internal static CallHandler Call;
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> RunHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator a0); internal static RunHandler Run;
    }
    internal static partial class SingletonHolder3
    {
        internal delegate RALDATIA.Eurocode.Components.ComponentBase CallHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> a0); internal static CallHandler Call;
        internal delegate RALDATIA.Eurocode.Components.ComponentBase RunHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> a0); internal static RunHandler Run;
    }
    internal static partial class SingletonHolder1092
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Run;
        internal static Action<object> c283b5baba80840766773ca39747f4854;
        internal static Action<object> Invoke;
    }
    internal static partial class SingletonHolder562
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt> Call;
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt> Run;
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt> Invoke;
    }
    internal static partial class InputFactory
    {
        internal static Func<object, object, object, double> Invoke;
        internal static Action<object, object, object> Call;
        internal static Action<object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object> Apply;
    }
    internal static partial class ComponentFactorSetter
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder037
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CContactPlateInCompression_Cpnt> Call;
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CContactPlateInCompression_Cpnt> Invoke;
    }
    internal static partial class ContactPlateInitializer
    {
        internal static Func<object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class InstanceHolder0342
    {
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class BlankProbe
    {
        internal static Action<object, object, object, object, object> Invoke;
        internal static Func<object, object, object, object, object, double> Call;
        internal static Action<object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder332
    {
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class AssetGateway
    {
        internal static Action<object, object, object, object> Invoke;
    }
    internal static partial class SingletonHolder0752
    {
        internal delegate System.Exception CallHandler(object a0, params object[] a1); internal static CallHandler Call;
        internal static Func<object, object, System.Exception> Run;
        internal static Func<object, object, System.Exception> Invoke;
        internal static Func<object, object, System.Exception> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder043
    {
        internal static Func<double, double> Call;
    }
    internal static partial class ResistanceReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SlabReinforcementFactory
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> Call;
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> Invoke;
    }
    internal static partial class InstanceHolder035
    {
        internal static Action<object, object, object> Invoke;
        internal static Action<object, object, object> Call;
    }
    internal static partial class SlabLoadSetter
    {
        internal static Action<object, object, object, object, object, object, object> Invoke;
    }
    internal static partial class SceneCache
    {
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object> Apply;
    }
    internal static partial class PlainTag
    {
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object> Apply;
    }
    internal static partial class SlabGeometrySetter
    {
        internal static Func<object, object, object, object, object, double> Invoke;
        internal static Action<object, object, object, object, object, object, object> Apply;
    }
    internal static partial class ReinforcementSetter
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class EventRegistry
    {
        internal static Func<RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3, RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes.ENationalAnnex, double> Call;
    }
    internal static partial class InstanceHolder025
    {
        internal static Func<double, double, double, double, double, double, double> Call;
    }
    internal static partial class SingletonHolder05
    {
        internal static Func<object, RALDATIA.Library.Messages.CMessages> Call;
        internal static Func<object, double> Run;
        internal static Func<object, RALDATIA.Library.Messages.CMessages> Invoke;
        internal static Func<object, RALDATIA.Library.Messages.CMessages> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder0392
    {
        internal static Func<object, object, double> Invoke;
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMsg> cdd73245577fa7442e81be98d597f420d;
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMsg> Apply;
    }
    internal static partial class MessageFactory
    {
        internal static Func<object, object, object, object, object, object, double> Call;
        internal static Func<object, object, object, object, object, object, double> Run;
        internal static Func<object, object, object, object, object, object, RALDATIA.Library.Messages.CMsg> Invoke;
    }
    internal static partial class InstanceHolder073
    {
        internal static Func<object, int, COP.Calculation.CCalc_Joint.CLcData> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, int, COP.Calculation.CCalc_Joint.CLcData> Apply;
    }
    internal static partial class SingletonHolder1322
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Run;
        internal static Func<object, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder0262
    {
        internal static Func<string, string, double, object, string, string, string, object> Call;
    }
    internal static partial class SingletonHolder0202
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, object, RALDATIA.Eurocode.CCalcRes> Invoke;
    }
    internal static partial class SingletonHolder030
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Invoke;
        internal static Func<object, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class SingletonHolder392
    {
        
    }
    internal static partial class InputBuilder
    {
        
    }
    internal static partial class VoidMarker
    {
        internal static Func<object, bool> Invoke;
    }
    internal static partial class BoltColumnLookup
    {
        internal static Func<object, int> Invoke;
        internal static Func<object, int> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class BoltRowLookup
    {
        internal static Func<object, int> Invoke;
        internal static Func<object, int> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class PlainHandle
    {
        internal static Func<object, double[]> Invoke;
        internal static Func<object, double[]> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder212
    {
        internal static Func<object, double[]> Invoke;
        internal static Func<object, double[]> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder0782
    {
        internal static Func<object, object, double> Run;
    }
    internal static partial class SingletonHolder006
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder81
    {
        internal static Func<object, object, double> Run;
        internal static Func<object, object, double> c283b5baba80840766773ca39747f4854;
        internal static Func<object, object, double> Call;
    }
    internal static partial class BoltFactorLookup
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SingletonHolder092
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class VoidTag
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class HoleLookup
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class PlainStub
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class TensileLookup
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder087
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator> Invoke;
    }
    internal static partial class SingletonHolder1083
    {
        internal delegate bool RunHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static RunHandler Run;
        internal delegate bool CallHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static CallHandler Call;
    }
    internal static partial class DictionaryEntryReader
    {
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> RunHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static RunHandler Run;
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> CallHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static CallHandler Call;
    }
    internal static partial class NetworkBuilder
    {
        internal delegate RALDATIA.Eurocode.Components.ComponentBase RunHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> a0); internal static RunHandler Run;
        internal delegate RALDATIA.Eurocode.Components.ComponentBase CallHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> a0); internal static CallHandler Call;
    }
    internal static partial class SlabEntryMover
    {
        internal delegate bool RunHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator a0); internal static RunHandler Run;
    }
    internal static partial class ComponentSetup
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class BaseDataCheck
    {
        internal static Action<object, object, object> Run;
    }
    internal static partial class InstanceHolder0102
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Apply;
    }
    internal static partial class PartialSafetySetter
    {
        internal static Action<object, object> Call;
    }
    internal static partial class ContactPlateInput
    {
        internal static Action<object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object> Invoke;
    }
    internal static partial class SingletonHolder602
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.ColumnWebInShear> Invoke;
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.ColumnWebInShear> Call;
    }
    internal static partial class ShearWebStore
    {
        internal static Func<object, object, object, double> Call;
    }
    internal static partial class MutedPlaceholder
    {
        internal static Action<object, object, object, object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object, object, object, object, object, object, object> Invoke;
        internal static Func<object, object, object, object, object, object, object, object, object, double> Apply;
    }
    internal static partial class SingletonHolder110
    {
        internal static Action<object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object, object, object, object> Invoke;
        internal static Action<object, object, object, object, object, object> Apply;
    }
    internal static partial class SingletonHolder85
    {
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Apply;
    }
    internal static partial class HollowStub
    {
        internal static Action<object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object> Invoke;
        internal static Action<object, object, object, object, object, object> Apply;
    }
    internal static partial class SingletonHolder60
    {
        internal static Action<object, object, object> Call;
        internal static Action<object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object> Invoke;
        internal static Action<object, object, object> Apply;
    }
    internal static partial class RenderBuffer
    {
        internal static Func<string, string, RALDATIA.Library.Messages.CMessages, RALDATIA.Eurocode.Components.ColumnWebInCompression> Invoke;
    }
    internal static partial class AssetFactory
    {
        internal static Action<Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>, int, RALDATIA.Eurocode.Components.ColumnWebInCompression> Call;
    }
    internal static partial class SingletonHolder038
    {
        internal static Action<object, object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, object, object, object, object, object, object, double> Invoke;
        internal static Func<object, object, object, object, object, object, object, double> Apply;
    }
    internal static partial class MutedTag
    {
        internal static Action<object, object> Call;
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object> Invoke;
        internal static Action<object, object> Apply;
    }
    internal static partial class SingletonHolder104
    {
        internal static Action<object, object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object, object, object, object, object> Invoke;
        internal static Func<object, object, object, object, object, object, object, double> Apply;
    }
    internal static partial class HollowSentinel
    {
        internal static Action<object, object, object, object> Call;
        internal static Action<object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object, object> Invoke;
        internal static Action<object, object, object, object> Apply;
    }
    internal static partial class BareTag
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> c283b5baba80840766773ca39747f4854;
        internal static Func<object, double> Call;
    }
    internal static partial class IdleProbe
    {
        internal static Action<object, object, object, object, object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Action<object, object, object, object, object, object, object, object, object, object> Invoke;
        internal static Action<object, object, object, object, object, object, object, object, object, object> Apply;
    }
    internal static partial class ColumnOpeningAccess
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class CompressionWebSettings
    {
        internal static Action<object, object, object, object, object> Call;
    }
    internal static partial class CompressionWebForces
    {
        internal static Action<object, object, object> Call;
    }
    internal static partial class BeamFlangeResistance
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SlabReinforcementSetup
    {
        internal static Action<object, object, object, object, object, object, object> Call;
        internal static Action<object, object, object, object, object, object, object> Invoke;
    }
    internal static partial class SlabGeometry
    {
        internal static Func<object, object, object, object, object, double> Call;
    }
    internal static partial class SlabSettings
    {
        internal static Action<object, object, object> Call;
    }
    internal static partial class SingletonHolder145
    {
        internal static Func<object, object, bool> Invoke;
        internal static Func<object, object, bool> c283b5baba80840766773ca39747f4854;
        internal static Func<object, object, bool> Call;
    }
    internal static partial class SlabReinforcementReader
    {
        internal static Func<object, object, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> Call;
    }
    internal static partial class VoidFlag
    {
        
    }
    internal static partial class FailureModeCheck
    {
        internal static Func<object, object, bool> Call;
    }
    internal static partial class SingletonHolder0562
    {
        internal static Func<object, object, object> Call;
        internal static Func<object, object, object> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, object, object> Invoke;
        internal static Func<object, object, COP.Calculation.EFailureMode> Apply;
    }
    internal static partial class InstanceHolder1172
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder069
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, double> Invoke;
    }
    internal static partial class c85746f7d9dd30235e566f1d0a6d93da7
    {
        internal static Action<object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class cdc3417a17794b057de2d0b940faab3ee
    {
        internal static Action<object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SessionCache
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
        internal static Func<object, double> Invoke;
    }
    internal static partial class ce8b46a1e5917e13b5ad0822363d42be1
    {
        internal static Func<object, object, object, object, object, object, RALDATIA.Eurocode.CCheckRes> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class ce5db7a481e792f071703b9d97329a8a7
    {
        internal static Func<object, object, object, object, object, object, RALDATIA.Library.Messages.CMsg> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class InstanceHolder1162
    {
        internal static Func<double, double, object, double, double, double, double, double, double, double, RALDATIA.Eurocode.CCalcRess, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class c7ce893498e20c4d7dc1b9f9813ca61f3
    {
        internal static Func<object, double> c283b5baba80840766773ca39747f4854;
    }
    internal static partial class cea0e5fff82ad6a3d7aea729ecc3a922e
    {
        internal static Action<object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class cdf51b0bd423f154fd46e152ba8214eb5
    {
        internal static Action<object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class cd277914602afab710f458df6f3568e57
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class cbe3d8914f15997edcd915edc1dd0969e
    {
        internal static Action<object, object, object, object, object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class c7f2af328cf90431f01ff7e1f80290159
    {
        internal static Func<object, object, object, object, object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class ce8d40a849cbefaf43c9c37f7f76851eb
    {
        internal static Action<object, object, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class ce77f862e4147f9544c78f47ca231b056
    {
        internal static Func<object, object, bool> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class SlabEnumeratorStep
    {
        internal delegate bool CallHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>.Enumerator a0); internal static CallHandler Call;
    }
    internal static partial class BeamFlangeSafetySetter
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class ContactPlateJointSetter
    {
        internal static Action<object, object, object, object, object, object> Invoke;
    }
    internal static partial class ShearComponentWriter
    {
        internal static Func<object, object, object, double> Invoke;
    }
    internal static partial class JointInfoReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class CompressionSafetySetter
    {
        internal static Action<object, object, object, object, object> Invoke;
    }
    internal static partial class CompressionForceSetter
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class BeamFlangeResistanceReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SlabSafetySetter
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class SingletonHolder0142
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder0332
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder085
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class ArcCosine
    {
        internal static Func<object, double> Call;
    }
    internal static partial class AngleCalc
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0312
    {
        internal static Func<double, double, double> Call;
    }
    internal static partial class PowerProvider
    {
        internal static Func<double, double, double> Call;
    }
    internal static partial class SingletonHolder1123
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder1212
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class VacantPlaceholder
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.NotchedBeamSectionInBendingAndShear_Cpnt> Call;
    }
    internal static partial class SingletonHolder772
    {
        internal static Action<object, object, object, object> Invoke;
    }
    internal static partial class SingletonHolder1353
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class PlasticFactor
    {
        internal static Func<object, double> Call;
    }
    internal static partial class ParentLinkReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class ConfigDictionaryCheck
    {
        internal static Func<object, object, bool> Invoke;
    }
    internal static partial class SingletonHolder089
    {
        internal static Func<string, string, System.Enum, string, string, string, object> Call;
    }
    internal static partial class GammaInput
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class ShearComponentStore
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class StiffenerReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SafetyInput
    {
        internal static Action<object, object, object, object, object> Invoke;
    }
    internal static partial class ColumnLoadInput
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class FlangeResistanceReader
    {
        internal static Func<object, double> Invoke;
        internal static Func<object, double> Apply;
    }
    internal static partial class SlabComponentFactory
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> Call;
    }
    internal static partial class SlabLoadInput
    {
        internal static Action<object, object, object, object, object, object, object> Invoke;
    }
    internal static partial class SlabGeometryInput
    {
        internal static Action<object, object, object, object, object> Invoke;
    }
    internal static partial class SlabCodeInput
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class ClassKeyProbe
    {
        internal static Func<object, object, bool> Invoke;
    }
    internal static partial class FlangeFactorSetter
    {
        internal static Action<object, object> Apply;
    }
    internal static partial class JointBeamAccess
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class CompressionMaterialSetter
    {
        internal static Action<object, object, object, object, object> Apply;
    }
    internal static partial class CompressionLoadSetter
    {
        internal static Action<object, object, object> Apply;
    }
    internal static partial class SingletonHolder99
    {
        internal static Action<object, object, object, object> Apply;
    }
    internal static partial class TensionSectionSetter
    {
        internal static Action<object, object> Apply;
    }
    internal static partial class TensionStiffenerSetter
    {
        internal static Action<object, object, object, object> Apply;
    }
    internal static partial class TensionBeamSetter
    {
        internal static Action<object, object, object, object, object, object> Apply;
    }
    internal static partial class TensionRowSetter
    {
        internal static Action<object, object, object, object, object, object, object, object, object> Apply;
    }
    internal static partial class TensionMaterialSetter
    {
        internal static Action<object, object, object, object, object> Apply;
    }
    internal static partial class SlabPositionSetter
    {
        internal static Func<object, object, object, object, object, double> Apply;
    }
    internal static partial class SlabMaterialSetter
    {
        internal static Action<object, object, object> Apply;
    }
    internal static partial class OptionalValueCheck
    {
        internal static Func<object, object, bool> Apply;
    }
    internal static partial class CalcRessHolder
    {
        internal static RALDATIA.Eurocode.CCalcRess Value;
    }
    internal static partial class ColumnStiffenerListHolder
    {
        internal static List<RALDATIA.Eurocode.ECModel.ColumnStiffener> ColumnStiffeners;
    }
    internal static partial class MessagesHolder
    {
        internal static RALDATIA.Library.Messages.CMessages Messages;
    }
}

namespace arJP.Framing.Details
{
    internal delegate bool Grade5WebPlatesCheck(double beamSectionStrenght);
    internal static partial class CCalcHelper_Joint
    {
        internal static Grade5WebPlatesCheck IsGrade5_WebPlatesOnly;
    }
}
namespace App.Joints
{
    internal static partial class SingletonHolder29
    {
        internal static Func<COP.Calculation.CCalc_EPJoint, double> Calculate;
        internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
    }
    internal static partial class CalcHelpers
    {
        internal static partial class CurrentRatioReader
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class EventHolder
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, object> Get;
        }
        internal static partial class HeadingTextBuilder
        {
            internal static Func<object, string, object, string> Get;
        }
        internal static partial class InputBuilder
        {
            internal static Func<object, IEnumerable<int>> Invoke;
        }
        internal static partial class InstanceHolder0742
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, int> Get;
        }
        internal static partial class InstanceHolder0962
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, object> Get;
        }
        internal static partial class JointLengthReader
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class LeftJointReader
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class RenderHolder
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class SingletonHolder016
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, bool> Get;
        }
        internal static partial class SingletonHolder0792
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class SingletonHolder081
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, double> Get;
        }
        internal static partial class SingletonHolder1322
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, object> Get;
        }
        internal static partial class SingletonHolder202
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, object> Get;
        }
        internal static partial class SingletonHolder742
        {
            internal static Func<COP.Calculation.CCalc_EPJoint, object> Get;
        }
    }
}

// Tables and proxies that the lattice-girder joints call (hidden; nothing assigns them)
namespace App.Joints
{
    internal static partial class ArcCosine
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class BareAnchor
    {
        internal static Func<object, object, int> Call;
        internal static Func<object, object, int> Invoke;
    }
    internal static partial class BareBadge
    {
        internal static Func<object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class BareToken
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class BitmapCaptionProvider
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class BoltColumnLookup
    {
        internal static Func<object, object> Call;
    }
    internal static partial class BoltFactorLookup
    {
        internal static Func<object, double> Call;
    }
    internal static partial class BoltRowLookup
    {
        internal static Func<object, int> Call;
    }
    internal static partial class ChsDepthReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class ChsDiameterReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class ConstantTable
    {
        internal static Func<object, int> Lookup;
    }
    internal static partial class DefaultOutput
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class EPlateOrientation
    {
        private static Func<COP.Calculation.CCalc_Joint.EMemberConfig> OutsideSource; internal static COP.Calculation.CCalc_Joint.EMemberConfig Outside => OutsideSource();
    }
    internal static partial class ForceProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class HollowToken
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class IhWidthReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class IhYieldStressReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InertiaScale
    {
        internal static Func<object, double> Read;
    }
    internal static partial class InnerPlateFactor
    {
        internal static Func<object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class InstanceHolder007
    {
        internal static Action<object> Call;
    }
    internal static partial class InstanceHolder034
    {
        internal static Func<object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class InstanceHolder0412
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class InstanceHolder063
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder069
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder085
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder096
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder111
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder1172
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder1222
    {
        internal delegate double InvokeHandler(object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9, object a10, object a11, object a12, ref double a13); internal static InvokeHandler Invoke;
    }
    internal static partial class InstanceHolder1282
    {
        internal static Func<object, bool> Invoke;
    }
    internal static partial class InstanceHolder133
    {
        internal static Func<object, double> Call;
    }
    internal static partial class MemberLengthProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class NetworkHolder
    {
        internal static Func<object, double> Call;
    }
    internal static partial class NeutralProbe
    {
        internal static Func<object, double> Call;
    }
    internal static partial class PageBreaker
    {
        internal static Action<object, object> Call;
    }
    internal static partial class PhysicsHolder
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class PlainHandle
    {
        internal static Func<object, double[]> Call;
    }
    internal static partial class PlasticFactor
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class RhsHeightReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class ScaleProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SceneBuilder
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SessionCache
    {
        internal static Func<object, object> Call;
    }
    internal static partial class SingletonHolder006
    {
        internal static Func<object, RALDATIA.Eurocode.EN1993_1_8.EBoltClass> Call;
    }
    internal static partial class SingletonHolder009
    {
        internal static Func<object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder0122
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0142
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder028
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder06
    {
        internal static Func<object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder065
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder092
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0942
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1122
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Read;
    }
    internal static partial class SingletonHolder124
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder1363
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder1382
    {
        internal static Func<object, object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder1393
    {
        internal static Func<object, object, object, object, object> Invoke;
    }
    internal static partial class SingletonHolder212
    {
        internal static Func<object, double[]> Call;
    }
    internal static partial class SingletonHolder22
    {
        internal static Func<object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder28
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Read;
    }
    internal static partial class SingletonHolder81
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class TextFactory
    {
        internal static Func<object, object, object, object, object, string> Invoke;
    }
    internal static partial class VacantToken
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class WidthProvider
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class CalcHelpers
    {
        internal static partial class ChsDepthReader
        {
            internal static Func<object, double> Get;
        }
        internal static partial class ChsDiameterReader
        {
            internal static Func<object, double> Get;
        }
        internal static partial class ConditionCheck
        {
            internal static Func<object, bool> Call;
        }
        internal static partial class ConstantTable
        {
            internal static Func<object, int> GetInt32;
        }
        internal static partial class IhAreaHolder
        {
            internal static Func<object, double> Get;
        }
        internal static partial class IhWidthReader
        {
            internal static Func<object, double> Get;
        }
        internal static partial class InertiaScale
        {
            internal static Func<object, double> Get;
        }
        internal static partial class InstanceHolder085
        {
            internal static Func<object, double> Get;
        }
        internal static partial class InstanceHolder133
        {
            internal static Func<object, double> Get;
        }
        internal static partial class IsXSetter
        {
            internal static Action<object, object> Call;
        }
        internal static partial class NetworkResolver
        {
            internal static Func<object, double> Get;
        }
        internal static partial class NeutralProbe
        {
            internal static Func<object, double> Get;
        }
        internal static partial class RhsHeightReader
        {
            internal static Func<object, double> Get;
        }
        internal static partial class SingletonHolder0122
        {
            internal static Func<object, double> Get;
        }
        internal static partial class SingletonHolder019
        {
            internal static Action<object, object> Call;
        }
        internal static partial class SingletonHolder065
        {
            internal static Action<object, object> Call;
        }
        internal static partial class SingletonHolder1122
        {
            internal static Func<object, double> Get;
        }
        internal static partial class SingletonHolder124
        {
            internal static Func<object, double> Get;
        }
        internal static partial class SingletonHolder28
        {
            internal static Func<object, double> Get;
        }
        internal static partial class SingletonHolder822
        {
            internal static Func<object, double> Get;
        }
    }
}
// Proxies of PlateBoltCheck (hidden; nothing assigns them)
namespace App.Joints
{
    internal static partial class SingletonHolder0572 { internal static Func<object, double> Run; }
    internal static partial class InstanceHolder119 { internal static Func<object, double> Run; }
    internal static partial class InstanceHolder069 { internal static Func<object, double> Run; }
    internal static partial class BoltColumnLookup { internal static Func<object, int> Run; }
    internal static partial class BoltRowLookup { internal static Func<object, int> Run; }
    internal static partial class SingletonHolder212 { internal static Func<object, double[]> Run; }
    internal static partial class PlainHandle { internal static Func<object, double[]> Run; }
    internal static partial class PlateThicknessSetter { internal static Action<object, double> Invoke; }
    internal static partial class SingletonHolder1272 { internal static Action<object, double> Invoke; }
    internal static partial class SingletonHolder702 { internal static Func<object, double> Invoke; }
    internal static partial class PageBreaker { internal static Action<object, RALDATIA.DocumentOutputLib.IDocumentOutput> Run; }
    internal static partial class InstanceHolder0702 { internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, object> Run; }
    internal static partial class SingletonHolder0732 { internal static Action<object, RALDATIA.DocumentOutputLib.IDocumentOutput> Run; }
    internal static partial class SentinelHolder { internal static Func<object, double> Invoke; }
    internal static partial class VoidHandle { internal static Func<object, double> Invoke; }
    internal static partial class WeldOutputWriter { internal static Action<object, RALDATIA.DocumentOutputLib.IDocumentOutput> Run; }
    internal static partial class SingletonHolder0932 { internal static Func<string, int, string, string, object> Invoke; }
    internal static partial class SingletonHolder94 { internal static Func<RALDATIA.Eurocode.CCheckRes, RALDATIA.Library.Language.CLng.EDest, object> Run; }
    internal static partial class ContentFactory { internal static Func<RALDATIA.Eurocode.CCalcRess, string, string, RALDATIA.Eurocode.CCheckRes> Run; }
    internal static partial class SingletonHolder1313 { internal static Func<string, string, string, string, object> Invoke; }
    internal static partial class TableRowWriter { internal delegate void RunHandler(RALDATIA.DocumentOutputLib.ITable a0, params object[] a1); internal static RunHandler Run; }
}
// Hidden proxies of the fin plate, header plate, double web cleat and welded joints (see CONVENTIONS.md):
// declared with the types their call sites need; nothing assigns them.

namespace App.Joints
{
    internal static partial class AngleCalc
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class AssetMonitor
    {
        internal static Func<object, object> Call;
        internal static Func<object, object> Invoke;
    }
    internal static partial class BeamComponentHolder
    {
        internal static Action<object, object> Call;
    }
    internal static partial class BoltFactorLookup
    {
        internal static Func<object, double> Run;
    }
    internal static partial class CCalc_HP_Validator
    {
        internal static Action<object> PrepareCommon;
    }
    internal static partial class ComponentFlags
    {
        internal static Func<object, bool> Invoke;
    }
    internal static partial class ConfigBuilder
    {
        internal static Func<object, object, RALDATIA.Eurocode.Components.ColumnWebInShear> Call;
    }
    internal static partial class CountLimit
    {
        internal static Func<object, double> Apply;
        internal static Func<object, double> Run;
    }
    internal static partial class CurrentRatioReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class DictionaryEntryReader
    {
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> InvokeHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class EventProvider
    {
        internal static Func<object> Call;
        internal static Func<object> Create;
        internal static Func<object> Get;
    }
    internal static partial class HaunchComponentHolder
    {
        internal static Func<object, object, object, object, object, object, object, object, object> Call;
    }
    internal static partial class HaunchWidthHolder
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class InertToken
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InputCache
    {
        internal static Func<object, string> Invoke;
    }
    internal static partial class InstanceHolder004
    {
        internal static Func<object, object, object> Call;
    }
    internal static partial class InstanceHolder0072
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder0102
    {
        internal static Func<object, double> cdd73245577fa7442e81be98d597f420d;
    }
    internal static partial class InstanceHolder015
    {
        internal static Func<object, object, double> Run;
    }
    internal static partial class InstanceHolder024
    {
        internal static Func<object, object, object, object, object, object> Execute;
    }
    internal static partial class InstanceHolder0492
    {
        internal static Func<object, bool> Create;
    }
    internal static partial class InstanceHolder051
    {
        internal static Func<object, object, object, object, object, object, object, object, object, object, object, object> Invoke;
    }
    internal static partial class InstanceHolder0582
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class InstanceHolder0622
    {
        internal static Func<object, double> Call;
    }
    internal static partial class InstanceHolder069
    {
        internal static Func<object, object> Apply;
    }
    internal static partial class InstanceHolder087
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator> Call;
    }
    internal static partial class InstanceHolder104
    {
        internal static Func<object, int> Invoke;
    }
    internal static partial class InstanceHolder108
    {
        internal static Func<object, object> Call;
        internal static Func<object, object> Invoke;
    }
    internal static partial class InstanceHolder117
    {
        internal static Func<object, bool> Call;
    }
    internal static partial class InstanceHolder1172
    {
        internal static Func<object, object> Apply;
        internal static Func<object, double> Run;
    }
    internal static partial class InstanceHolder1212
    {
        internal static Func<object, object, double> Apply;
        internal static Func<object, object, double> Run;
    }
    internal static partial class InstanceHolder1262
    {
        internal static Func<object, object, object> Invoke;
    }
    internal static partial class InstanceHolder137
    {
        internal static Func<object, RALDATIA.Eurocode.ECModel.CSteelSection> Invoke;
    }
    internal static partial class InstanceHolder145
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class InteractionTypeHolder
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class ListCountReader
    {
        internal static Func<object, int> Apply;
    }
    internal static partial class ListCounter2
    {
        internal static Func<object, int> Invoke;
    }
    internal static partial class MessageHolder
    {
        internal static Func<object, object, object, object, object, RALDATIA.Library.Messages.CMsg> Invoke;
    }
    internal static partial class NetworkMonitor
    {
        internal static Func<object, object, double> Apply;
        internal static Func<object, object, double> Call;
        internal static Func<object, object, double> Run;
    }
    internal static partial class ParentLinkReader
    {
        internal static Func<object, object> Apply;
        internal static Func<object, object> Call;
        internal static Func<object, object> Run;
    }
    internal static partial class PhysicsFactory
    {
        internal static Func<object> Call;
        internal static Func<object> Create;
        internal static Func<object> Get;
    }
    internal static partial class PlainFlag
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class QuietProbe
    {
        internal static Func<object, object, object, object> Invoke;
    }
    internal static partial class RenderProvider
    {
        internal static Func<object, RALDATIA.Eurocode.ECModel.CSteelSection> Invoke;
    }
    internal static partial class ResistanceRecorder
    {
        internal static Func<object, object, object, object, object> Invoke;
    }
    internal static partial class SceneTracker
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, double>> Call;
    }
    internal static partial class SessionCache
    {
        internal static Func<object, object> Apply;
        internal static Func<object, object> Run;
    }
    internal static partial class SingletonHolder001
    {
        internal static Func<object, double> Run;
    }
    internal static partial class SingletonHolder0052
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.CHaunchFlangeInCompression_Cpnt> Invoke;
    }
    internal static partial class SingletonHolder006
    {
        internal static Func<object, object> Apply;
        internal static Func<object, object> Run;
    }
    internal static partial class SingletonHolder0142
    {
        internal static Func<object, double> Apply;
        internal static Func<object, double> Run;
    }
    internal static partial class SingletonHolder0192
    {
        internal static Func<object, object> Run;
    }
    internal static partial class SingletonHolder0282
    {
        internal delegate bool InvokeHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInTension>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder029
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder0332
    {
        internal static Func<object, double> Apply;
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0392
    {
        internal static Func<object, object, object> Run;
    }
    internal static partial class SingletonHolder05
    {
        internal static Func<object, object> Execute;
    }
    internal static partial class SingletonHolder0532
    {
        internal static Func<object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder0612
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, double>> Call;
    }
    internal static partial class SingletonHolder062
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0732
    {
        internal static Func<object, object, object> Invoke;
    }
    internal static partial class SingletonHolder081
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder0862
    {
        internal delegate int InvokeHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInTension> a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder092
    {
        internal static Func<object, double> Run;
    }
    internal static partial class SingletonHolder093
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1002
    {
        internal delegate System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInTension> InvokeHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInTension>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder106
    {
        internal static Func<object, object, RALDATIA.Eurocode.Components.ColumnWebInTension> Call;
    }
    internal static partial class SingletonHolder1083
    {
        internal delegate bool InvokeHandler(ref System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>.Enumerator a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder1092
    {
        internal static Action<object> Execute;
    }
    internal static partial class SingletonHolder1123
    {
        internal static Func<object, double> Apply;
        internal static Func<object, double> Call;
        internal static Func<object, double> Run;
    }
    internal static partial class SingletonHolder120
    {
        internal delegate int InvokeHandler(ref System.Collections.Generic.KeyValuePair<int, RALDATIA.Eurocode.Components.ColumnWebInShear> a0); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder1223
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1322
    {
        internal static Func<object, object> Create;
    }
    internal static partial class SingletonHolder1332
    {
        internal static Func<object, object, object, object, object, RALDATIA.Library.Messages.CMsg> Invoke;
    }
    internal static partial class SingletonHolder1353
    {
        internal static Action<object, object> Apply;
        internal static Action<object, object> Call;
        internal static Action<object, object> Run;
    }
    internal static partial class SingletonHolder172
    {
        internal static Action<object, object, object> Invoke;
    }
    internal static partial class SingletonHolder35
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder63
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder772
    {
        internal static Action<object, object, object, object> Apply;
        internal static Action<object, object, object, object> Call;
        internal static Action<object, object, object, object> Run;
    }
    internal static partial class SingletonHolder792
    {
        internal static Func<object, System.Collections.Generic.Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInTension>.Enumerator> Call;
    }
    internal static partial class SingletonHolder81
    {
        internal static Func<object, object, double> Execute;
    }
    internal static partial class StillSentinel
    {
        internal static Func<object, object, object, object> Call;
        internal static Func<object, object, object, object> Create;
        internal static Func<object, object, object, object> Get;
        internal static Func<object, object, object, object> Invoke;
    }
    internal static partial class StorageTracker
    {
        internal static Func<object, double> Call;
    }
    internal static partial class StringArrayFactory
    {
        internal static Func<object, string[]> CreateArray;
    }
    internal static partial class UtilityHolder1
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class UtilityHolder4
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class UtilityHolder5
    {
        internal static Func<object, object, double> Call;
    }
    internal static partial class VacantHandle
    {
        internal static Func<object, double> Call;
    }
    internal static partial class VacantPlaceholder
    {
        internal static Func<object, object, object, RALDATIA.Eurocode.Components.NotchedBeamSectionInBendingAndShear_Cpnt> Invoke;
    }
    internal static partial class VideoGateway
    {
        internal static Action<object, object, object> Apply;
        internal static Action<object, object, object> Run;
    }
    internal static partial class WebPanelForceAccessor
    {
        internal static Func<object, object, object, double> Invoke;
    }
    internal static partial class WeldWriter
    {
        internal static Action<object, object> Invoke;
    }
}
namespace App.Joints
{
    internal static partial class DoubleListHolder { internal static List<double> Value; }
}
namespace App.Joints
{
    internal static partial class FrameJointCaster { internal static Func<COP.Calculation.CCalc_Joint, COP.Calculation.CCalc_FrameJoint> Cast; }
    internal static partial class FrameJointCalcHolder { internal static COP.Calculation.CCalc_FrameJoint FrameJointCalc; }
}

// Hidden proxies read by the end-plate joint CCalc_EP (its pieces in COP/Calculation and JALROREL/Calculation, CCalc_EP_Helper).
namespace App.Joints
{
    internal static partial class AssetCache
    {
        internal static Func<object, bool> Invoke;
    }
    internal static partial class AudioBuilder
    {
        internal static Func<List<Tuple<double, double>>> Invoke;
    }
    internal static partial class BeamFlangeReader
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class BeamFlangeReader2
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ComponentSourceA
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ComponentSourceB
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ComponentSourceC
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ComponentSourceD
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class CurrentRatioReader
    {
    }
    internal static partial class FactorSource
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class FirstComponents
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class HaunchValueReader
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class HeightSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InputFactory
    {
        internal static Action<object, object, object> Run;
    }
    internal static partial class InstanceHolder004
    {
        internal static Action<object, object> Run;
    }
    internal static partial class InstanceHolder0082
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class InstanceHolder018
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class InstanceHolder0282
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class InstanceHolder033
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class InstanceHolder0602
    {
        internal static Func<object, object, object> Call;
    }
    internal static partial class InstanceHolder0652
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class InstanceHolder0902
    {
        internal static Func<List<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement_Stiffener>> Invoke;
    }
    internal static partial class InstanceHolder092
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Run;
    }
    internal static partial class InstanceHolder1032
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class InstanceHolder1272
    {
        internal static Func<string, Exception> Invoke;
    }
    internal static partial class JointLengthReader
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class LeftJointReader
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class MutedAnchor
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class NameAssigner
    {
        internal static Action<object, object> Run;
    }
    internal static partial class NullableDoubleReset
    {
        internal delegate void ResetHandler(ref double? a0); internal static ResetHandler Reset;
    }
    internal static partial class OffsetSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class PlainFlag
    {
    }
    internal static partial class RenderHolder
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class RenderMonitor
    {
        internal static Func<object, double> Call;
    }
    internal static partial class RoundingHelper
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SessionResolver
    {
        internal static Func<object, object, object> Call;
    }
    internal static partial class SingletonHolder0052
    {
    }
    internal static partial class SingletonHolder0192
    {
    }
    internal static partial class SingletonHolder0232
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder029
    {
    }
    internal static partial class SingletonHolder0322
    {
        internal static Func<List<RALDATIA.Eurocode.Components.CPlateInBending_Cpnt>, object, RALDATIA.Eurocode.Components.CPlateInBending_Cpnt> Call;
    }
    internal static partial class SingletonHolder0392
    {
    }
    internal static partial class SingletonHolder0422
    {
        internal static Func<object, object, object, object, object, object, object, RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement_Stiffener> Invoke;
    }
    internal static partial class SingletonHolder044
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder052
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder0582
    {
        internal static Func<List<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement>, Func<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement, bool>, IEnumerable<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement>> Call;
    }
    internal static partial class SingletonHolder0742
    {
        internal static Func<object, double> Call;
    }
    internal static partial class SingletonHolder0792
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder081
    {
    }
    internal static partial class SingletonHolder0812
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder1010
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class SingletonHolder1033
    {
        internal static Action<object, object> Run;
    }
    internal static partial class SingletonHolder1093
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class SingletonHolder117
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder1210
    {
        internal delegate System.Collections.Generic.List<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement> InvokeHandler(params object[] a); internal static InvokeHandler Invoke;
    }
    internal static partial class SingletonHolder1223
    {
    }
    internal static partial class SingletonHolder144
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder35
    {
    }
    internal static partial class SingletonHolder55
    {
        internal static Func<COP.Calculation.CCalc_EP.ElementFilters> Invoke;
    }
    internal static partial class SingletonHolder63
    {
    }
    internal static partial class SingletonHolder93
    {
        internal static Func<object, object> Call;
        internal static Func<object, RALDATIA.Eurocode.ECModel.StiffenerType> Run;
    }
    internal static partial class StiffenerBuilder
    {
        internal static Action<object, object, object, object, object, object, object, object> Run;
    }
    internal static partial class StiffenerPropertyReader
    {
        internal static Func<object, double> Call;
    }
    internal static partial class StillStub
    {
        internal static Func<object, object> Invoke;
    }
    internal static partial class ThicknessSource
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class WarningSinkA
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class WarningSinkB
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class WarningSinkC
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class WidthSource
    {
        internal static Func<object, object> Invoke;
    }
}
// eprhs begin: proxies of the frame-joint output (COP.Calculation.cs) and the end-plate joints CCalc_EP_RHS, CCalc_EP_Advanced (hidden; nothing assigns them)
namespace App.Joints
{
    using COP.Calculation;
    using RALDATIA.DocumentOutputLib;
    using RALDATIA.Eurocode;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;
    internal static partial class CalcHelpers
    {
        internal static partial class SessionHolder { internal static Func<double[,], int, int, double> Invoke; }
        internal static partial class DoubleMath { internal static Func<double, double, double> Invoke; }
    }
    internal static partial class BarePlaceholder
    {
        internal static Func<object, object, object, double> Invoke;
    }
    internal static partial class BoltColumnLookup
    {
        internal static Func<object, int> Get;
    }
    internal static partial class BoltFactorLookup
    {
        internal static Func<object, double> Get;
    }
    internal static partial class BoltRowLookup
    {
        internal static Func<object, int> Get;
    }
    internal static partial class BucklingCalc
    {
        internal static Func<object, object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class CheckHelper
    {
        internal static Func<object, object, object, object, double> Invoke;
    }
    internal static partial class ChsDepthReader
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class ChsDiameterReader
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class CountLimit
    {
        internal static Func<object, double> Get;
    }
    internal static partial class CurrentRatioReader
    {
        internal static Func<object, double> Get;
    }
    internal static partial class HoleLookup
    {
        internal static Func<object, double> Get;
    }
    internal static partial class IhWidthReader
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class InstanceHolder0072
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder0102
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder063
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class InstanceHolder068
    {
        internal static Func<object, object, object, object, object, double> Invoke;
    }
    internal static partial class InstanceHolder069
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder0702
    {
        internal static Func<IDocumentOutput, object, object> Apply;
    }
    internal static partial class InstanceHolder0782
    {
        internal static Func<object, object, double> Apply;
    }
    internal static partial class InstanceHolder0942
    {
        internal static Func<object, object, object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class InstanceHolder096
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class InstanceHolder1172
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder119
    {
        internal static Func<object, double> Get;
    }
    internal static partial class InstanceHolder1242
    {
        internal static Func<object, Dictionary<int, double>> Get;
    }
    internal static partial class InstanceHolder137
    {
        internal static Func<object, object> Get;
    }
    internal static partial class NeutralProbe
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class NeutralStub
    {
        internal static Func<object, object, object, object, object, double> Invoke;
    }
    internal static partial class NodeCalc
    {
        internal static Func<object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class PageBreaker
    {
        internal static Func<object, IDocumentOutput, object> Apply;
    }
    internal static partial class PlainHandle
    {
        internal static Func<object, double[]> Get;
    }
    internal static partial class PlainStub
    {
        internal static Func<object, double> Get;
    }
    internal static partial class RatioHelper
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class ReductionHelper
    {
        internal static Func<object, object, object> Invoke;
    }
    internal static partial class RenderBuilder
    {
        internal static Func<object, double> Invoke;
    }
    internal static partial class RenderProvider
    {
        internal static Func<object, object> Get;
    }
    internal static partial class RhsHeightReader
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SceneBuilder
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SentinelHolder
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder001
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder006
    {
        internal static Func<object, object> Get;
    }
    internal static partial class SingletonHolder0122
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SingletonHolder019
    {
        internal static Action<object, object> Invoke;
    }
    internal static partial class SingletonHolder029
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder0292
    {
        internal static Func<object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder0452
    {
        internal static Func<object, object, object, object, object, object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class SingletonHolder0572
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder079
    {
        internal static Func<object, object, RALDATIA.DocumentOutputLib.IText> Apply;
    }
    internal static partial class SingletonHolder081
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder092
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder1122
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SingletonHolder1223
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder124
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SingletonHolder212
    {
        internal static Func<object, double[]> Get;
    }
    internal static partial class SingletonHolder28
    {
        internal static Func<object, double> Apply;
    }
    internal static partial class SingletonHolder472
    {
        internal static Func<object, object, double> Invoke;
    }
    internal static partial class SingletonHolder63
    {
        internal static Func<object, double> Get;
    }
    internal static partial class SingletonHolder81
    {
        internal static Func<object, object, double> Apply;
    }
    internal static partial class TensileLookup
    {
        internal static Func<object, double> Get;
    }
    internal static partial class VideoMonitor
    {
        internal static Func<object, object, object, object, object, object, object, object, object, double> Invoke;
    }
    internal static partial class VoidHandle
    {
        internal static Func<object, double> Get;
    }
    internal static partial class VoidTag
    {
        internal static Func<object, double> Get;
    }
    internal static partial class WidthHelper
    {
        internal static Func<object, object, object, object, object, object, double> Invoke;
    }

}
// eprhs end
// adv begin: hidden proxies of CCalc_EP_Advanced (.3 DoAfterCalculation, .5 BuildResults); nothing assigns them
namespace App.Joints
{
    internal static partial class JointLengthReader { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class CurrentRatioReader { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder0792 { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class SingletonHolder081 { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class RenderHolder { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class LeftJointReader { internal static Func<object, double> c283b5baba80840766773ca39747f4854; }
    internal static partial class HeadingTextBuilder { internal static Func<string, string, string, object> c283b5baba80840766773ca39747f4854; }
    internal static partial class InstanceHolder074 { internal static Func<object, string> cdd73245577fa7442e81be98d597f420d; }
    internal static partial class InstanceHolder024 { internal static Func<RALDATIA.Library.Messages.EMsgType, RALDATIA.Library.Messages.EDataMsgOrigin?, object, string, object[], RALDATIA.Library.Messages.CMsg> c283b5baba80840766773ca39747f4854; }
    internal static partial class ConfigBuilder { internal static Func<object, int, RALDATIA.Eurocode.Components.ColumnWebInShear> Apply; }
}
// adv end

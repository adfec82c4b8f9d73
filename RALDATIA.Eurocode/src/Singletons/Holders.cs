// Hidden tables and proxies (see CONVENTIONS.md): declared with the types their call sites need;
// nothing assigns them, so a job that reaches one stops there.
using System;
using System.Collections.Generic;
using RALDATIA.Library.Units;
using RALDATIA.Eurocode;

namespace Singletons
{
    internal static class CalcResultsHolder
    {
        internal static RALDATIA.Eurocode.CCalcRess Value;
    }
    internal static class DoubleArrayFactory
    {
        internal static Func<int, double[]> CreateArray;
    }
    internal static class InstanceHolder017
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class InstanceHolder018
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, string, string, RALDATIA.Eurocode.CCalcRes> GetRes;
    }
    internal static class InstanceHolder034
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Call;
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string, object> cdd73245577fa7442e81be98d597f420d;
    }
    internal static class InstanceHolder062
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, object, object> Write;
    }
    internal static class InstanceHolder113
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class InstanceHolder119
    {
        internal static Func<double, double> Invoke;
    }
    internal static class InstanceHolder120
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, double> Invoke;
    }
    internal static class InstanceHolder141
    {
        internal static Func<double, double> Invoke;
        internal static Func<double, double> Sqrt;
        internal static Func<double, double> c283b5baba80840766773ca39747f4854;
        internal static Func<double, double> Evaluate;
    }
    internal static class Marker01
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
    }
    internal static class Marker15
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRHS_Section, double> Get;
    }
    internal static class Marker18
    {
        internal static Func<string, string, double, RALDATIA.Library.Units.CUnit, string, string, string, RALDATIA.Eurocode.CCalcRes> Create;
    }
    internal static class Marker37
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class Marker52
    {
        internal static Func<double, double> Invoke;
    }
    internal static class Marker55
    {
        internal static Func<double, double> Invoke;
    }
    internal static class Marker61
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class Marker63
    {
        internal static Func<System.Resources.ResourceManager, string, System.Globalization.CultureInfo, string> GetString;
    }
    internal static class Marker66
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class NumericConstants
    {
        internal static Func<int, double> GetDouble;
        internal static Func<int, int> GetInt;
    }
    internal static class PageTypeHandle
    {
        internal static Func<System.RuntimeTypeHandle> GetTypeHandle;
    }
    internal static class ServiceHolder09
    {
        internal static Func<System.Resources.ResourceManager> GetResourceManager;
    }
    internal static class ServiceHolder100
    {
        internal static Func<RALDATIA.Library.Units.EUnit, RALDATIA.Library.Units.CUnit> Create;
    }
    internal static class ServiceHolder114
    {
        internal static Action<RALDATIA.Library.Language.CLanguage, string, string> Register;
    }
    internal static class ServiceHolder122
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Call;
        internal static Func<object, double> Get;
    }
    internal static class ServiceHolder129
    {
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Call;
        internal static Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string> cdd73245577fa7442e81be98d597f420d;
    }
    internal static class ServiceHolder135
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class ServiceHolder138
    {
        internal static Func<System.Type, System.Reflection.Assembly> GetAssembly;
    }
    internal static class ServiceHolder15
    {
        internal static Func<double, bool> Invoke;
        internal static Func<double, bool> IsNullOrNaN;
        internal static Func<double, bool> IsUndefined;
        internal static Func<double, bool> IsZero;
    }
    internal static class ServiceHolder31
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> Invoke;
    }
    internal static class ServiceHolder37
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRHS_Section, double> Get;
    }
    internal static class ServiceHolder43
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, RALDATIA.Eurocode.CCalcRes, RALDATIA.Eurocode.CCalcRes> CreateResult;
    }
    internal static class ServiceHolder49
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, double> Invoke;
    }
    internal static class ServiceHolder50
    {
        internal static Func<double, double> Invoke;
    }
    internal static class ServiceHolder54
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
    }
    internal static class ServiceHolder60
    {
        internal static Func<double, double, double> Pow;
    }
    internal static class ServiceHolder71
    {
        internal static Func<System.Collections.Generic.SortedList<System.Tuple<double, double, double>, double>> Create;
    }
    internal static class ServiceHolder81
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class ServiceHolder93
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRHS_Section, double> Get;
    }
    internal static class SingletonHolder0012
    {
        internal static Func<double, double, double> Max;
    }
    internal static class SingletonHolder002
    {
        internal static Func<double, double, double> Min;
    }
    internal static class SingletonHolder0042
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CBoltPattern, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder014
    {
        internal static Func<double, double> GetScale;
    }
    internal static class SingletonHolder015
    {
        internal static Func<double, RALDATIA.Eurocode.CCalcRess, double> Calculate;
        internal static Func<double, RALDATIA.Eurocode.CCalcRess, double> Get_epsilon;
    }
    internal static class SingletonHolder0212
    {
        internal static Func<double, double, double, double, double, double> Interpolate;
    }
    internal static class SingletonHolder023
    {
        internal static Func<RALDATIA.Eurocode.CCalcRess, double> GetGamma_M0;
    }
    internal static class SingletonHolder024
    {
        internal static Func<string, string, bool, string, string, string, RALDATIA.Eurocode.CCalcRes> Create;
    }
    internal static class SingletonHolder028
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class SingletonHolder0322
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
    }
    internal static class SingletonHolder0332
    {
        internal static Func<double, double, double> Invoke;
    }
    internal static class SingletonHolder0382
    {
        internal static Func<object, double> Call;
        internal static Func<object, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> GetSectionValue;
    }
    internal static class SingletonHolder056
    {
        internal static Func<string, System.Exception> Create;
    }
    internal static class SingletonHolder0592
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> GetWebThickness;
    }
    internal static class SingletonHolder0612
    {
        internal static Func<RALDATIA.Library.Language.CLng.EDest, string, string> GetText;
    }
    internal static class SingletonHolder063
    {
        internal static Func<string, string, string, string, object> Invoke;
    }
    internal static class SingletonHolder075
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, double> Invoke;
    }
    internal static class SingletonHolder081
    {
        internal static Func<string, string, double, string, double, RALDATIA.Library.Units.CUnit, bool, string, string, string, RALDATIA.Eurocode.CCalcRes> Create;
        internal static Func<string, string, double, string, double, RALDATIA.Library.Units.CUnit, bool, string, string, string, RALDATIA.Eurocode.CCheckRes> CreateCheck;
    }
    internal static class SingletonHolder09
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, double> Call;
    }
    internal static class SingletonHolder0922
    {
        internal static Func<double, double> Invoke;
    }
    internal static class SingletonHolder093
    {
        internal static Func<System.RuntimeTypeHandle, System.Type> GetTypeFromHandle;
    }
    internal static class SingletonHolder0992
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> GetWebDepth;
    }
    internal static class SingletonHolder100
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRHS_Section, double> Get;
    }
    internal static class SingletonHolder1012
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
    }
    internal static class SingletonHolder106
    {
        internal static Func<object, string, string, object> Invoke;
    }
    internal static class SingletonHolder1082
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder113
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, string> Invoke;
    }
    internal static class SingletonHolder1142
    {
        internal static Func<double, double> Invoke;
    }
    internal static class SingletonHolder115
    {
        internal static Func<RALDATIA.Eurocode.CCheckRes, object> Clone;
    }
    internal static class SingletonHolder121
    {
        internal static Func<string, double, RALDATIA.Library.Units.CUnit, string, string, object> Invoke;
        internal static Func<string, double, RALDATIA.Library.Units.CUnit, string, string, object> c283b5baba80840766773ca39747f4854;
        internal static Func<string, double, RALDATIA.Library.Units.CUnit, string, string, object> CreateValueLine;
    }
    internal static class SingletonHolder1232
    {
        internal static Func<string, System.Reflection.Assembly, System.Resources.ResourceManager> CreateResourceManager;
    }
    internal static class SingletonHolder128
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Get;
        internal static Func<RALDATIA.Eurocode.ECModel.CIH_Section, double> Invoke;
    }
    internal static class SingletonHolder131
    {
        internal static Func<double, double> Invoke;
    }
    internal static class SingletonHolder1322
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CSolidCircle_Section, double> Call;
    }
    internal static class SingletonHolder1362
    {
        internal static Func<RALDATIA.Library.Units.CUnit, double, string> FormatValue;
    }
    internal static class SingletonHolder15
    {
        internal static Func<double, double> Invoke;
    }
    internal static class SingletonHolder69
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CRect_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder71
    {
        internal static Func<string, bool> Invoke;
    }
    internal static class SingletonHolder73
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CRHS_Section, double> Get;
    }
    internal static class SingletonHolder83
    {
        internal delegate double D_Minimum(out int a0, double[] a1);
        internal static D_Minimum Minimum;
    }
    internal static class StringArrayHolder
    {
        internal static string[] Value;
    }
    internal static class StringTable
    {
        internal static Func<int, string> GetChar;
    }
    internal static class s
    {
        internal static Func<int, string> c_para_En_001;
        internal static string c_Ec3_SteelStrengthCalc_010__Steelgrade_001;
    }
    // --- added for the components and EN1994_App ---
    // CT_Section, CBoltRow, CBoltPattern, CUC/CL sections
    internal static class InstanceHolder096
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, string> Invoke;
    }
    internal static class SingletonHolder005
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class InstanceHolder093
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class ServiceHolder116
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder22
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder0622
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder55
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder032
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
    }
    internal static class InstanceHolder110
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
    }
    internal static class SingletonHolder1382
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Invoke;
    }
    internal static class ServiceHolder123
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CT_Section, double> Call;
    }
    internal static class ServiceHolder57
    {
        internal static Func<string, Exception> c283b5baba80840766773ca39747f4854;
    }
    internal static class SingletonHolder39
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CBoltRow, bool> Invoke;
    }
    internal static class SingletonHolder0912
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CBoltRow, bool> Invoke;
    }
    internal static class SingletonHolder017
    {
        internal static Func<RALDATIA.Eurocode.ECModel.CBoltRow, bool> Invoke;
    }
    internal static class InstanceHolder054
    {
        internal static Func<double[], double> Invoke;
    }
    internal static class InstanceHolder010
    {
        internal static Action<object, bool> Invoke;
        internal static Action<object, bool> Emphasize;
    }
    internal static class InstanceHolder091
    {
        internal static Func<double, double> Invoke;
        internal static Func<double, double> Evaluate;
    }
    internal static class SingletonHolder0452
    {
        internal static Action<RALDATIA.Eurocode.Components.CHaunchFlangeInCompression_Cpnt, double> Invoke;
    }
    internal static class SingletonHolder0662
    {
        internal static Func<RALDATIA.Eurocode.Components.CHaunchFlangeInCompression_Cpnt, double> Invoke;
    }
    internal static class Marker17
    {
        internal static Action<RALDATIA.DocumentOutputLib.IDocumentOutput, string> Invoke;
    }
    internal static class InstanceHolder129
    {
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.DocumentOutputLib.IDocumentOutput, string> Invoke;
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.DocumentOutputLib.IDocumentOutput, string> WriteTitle;
    }
    internal static class SingletonHolder47
    {
        internal static Func<object, object, object> ApplyFormat;
    }
    internal static class InstanceHolder100
    {
        internal static Func<object> GetFormat;
    }
    internal static class ServiceHolder48
    {
        internal static Func<RALDATIA.Eurocode.CCheckRes, bool> IsValid;
    }
    internal static class SingletonHolder11
    {
        internal static Func<double, double, double, bool, double, double, double> Compute;
    }
    internal static class SingletonHolder092
    {
        internal static Action<RALDATIA.Library.Messages.CMessages, RALDATIA.Library.Messages.CMsg> Add;
    }
    internal static class ServiceHolder23
    {
        internal static Func<RALDATIA.Library.Messages.EMsgType, RALDATIA.Library.Messages.EDataMsgOrigin, object, string, object[], RALDATIA.Library.Messages.CMsg> CreateMessage;
    }
    internal static class SingletonHolder81
    {
        internal static Func<RALDATIA.Library.Units.EUnit, double, string> FormatValue;
    }
    internal static class SingletonHolder31
    {
        internal static Func<object> GetFailFormat;
    }
    internal static class ServiceHolder131
    {
        internal static Func<object> GetOkFormat;
    }
    internal static class SingletonHolder1152
    {
        internal static Func<RALDATIA.Eurocode.CCheckRes, RALDATIA.Library.Language.CLng.EDest, string> ToText;
    }
    internal static class SingletonHolder045
    {
        internal static Action<object, double> Indent;
    }
    internal static class SingletonHolder008
    {
        internal static Action<object, double> SetIndent;
    }
    internal static class ObjectArrayFactory
    {
        internal static Func<int, object[]> CreateArray;
    }
    internal static class SingletonHolder003
    {
        internal static Func<double, double, double, double, double, int, double, double, double, double, double> Compute;
    }
    internal static class InstanceHolder013
    {
        internal static Func<RALDATIA.Library.Messages.CMessages, IEnumerable<RALDATIA.Library.Messages.CMsg>> GetMessages;
    }
}

// Language string tables and helpers of the components and EN1994_App (hidden text, see CONVENTIONS.md).
namespace RALDATIA.EurocodeLanguage.Strings
{
    internal static class CLangEC
    {
        internal static Func<int, double> StrTab;
        internal static string[] S;
        // The unit of each notched-section output line, from its table number.
        internal static Func<double, RALDATIA.Library.Units.CUnit> ch;
    }
}
namespace RALDATIA.Library.Language
{
    internal static class CResStrings
    {
        internal enum en_resID
        {
            EN_A_s__cm_3, EN_A_s_per_transversal_1, EN_A_s_varies_transve_3, EN_Encased, EN_L_eff_with_0, EN_N_studs_in_half_po_02, EN_a_cs_offset_05, EN_a_transverse_bar_1, EN_b_eff_dt_1, EN_b_eff_ec_2, EN_e_L_long_bar_125, EN_e_L_longitudinal_09, EN_f_ck_characterstic_98, EN_fyreinf_k_fsy_50, EN_h_p_thickness_1, EN_h_s1_002, EN_h_s2_008, EN_k_sc_on_CC_distanc_6
        }
        internal static Func<en_resID, string> GetString;
    }
}
namespace RALDATIA.Eurocode
{
    internal static class EN1993_App
    {
        internal static class EOL
        {
            internal static Func<string> GetString;
        }
    }
}

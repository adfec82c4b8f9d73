// Hidden tables and proxies (see CONVENTIONS.md): declared with the types their call sites need;
// nothing assigns them, so a job that reaches one stops there.
using System;
using System.Collections.Generic;
using RALDATIA.Library.Units;
using RALDATIA.Eurocode;
using Singletons;

namespace RALDATIA.Eurocode
{
    internal static class Formulas
    {
        internal static string _6_44;
        internal static string _6_45;
        internal static string _6_49;
        internal static string _6_9;
        internal static string _6_9a;
    }
    // The result names that CBoltsInTension_Cpnt reads back from its log (hidden).
    internal static class EN1993_1_8_Res
    {
        internal static string Keb_8_t1_m6;
        internal static string Keb_8_t2_m6;
    }
    // ColumnWebInTension's step names and output text ids, and its short-form limit (hidden).
    internal static class CoPStep
    {
        internal static string OutputTargetDest;
        internal static string Step_J7_Col_Web_In_Tension_2;
        internal static string Step_J7_Col_Web_In_Tension_3;
        internal static string Step_J7_Col_Web_In_Tension_5;
        internal static string Step_J7_Col_Web_In_Tension_6;
        internal static string Step_J7_Col_Web_In_Tension_7;
        internal static string Step_J7_Col_Web_In_Tension_8;
        internal static string Step_J7_Col_Web_In_Tension_11;
        internal static string Step_J7_Col_Web_In_Tension_12;
        internal static string Step_J7_Col_Web_In_Tension_14;
        internal static string Step_J7_Col_Web_In_Tension_15;
        internal static string Step_J7_Col_Web_In_Tension_16;
    }
    internal static class PPLangCoP2
    {
        internal static string id_ColWebInTensl_Aggregated;
        internal static string id_sHeading_ColWebInTension;
        internal static string id_sHeading_StiffenedWebPlates;
        internal static string id_sHeading_WebStiffener;
        internal static string id_sOutput_Ac;
        internal static string id_sOutput_Avc;
        internal static string id_sOutput_FcwtRd;
        internal static string id_sOutput_Fwc;
        internal static string id_sOutput_StiffenedWebPlates;
        internal static string id_sOutput_aws;
        internal static string id_sOutput_b_effcwt;
        internal static string id_sOutput_bs;
        internal static string id_sOutput_fyb;
        internal static string id_sOutput_fys;
        internal static string id_sOutput_hb;
        internal static string id_sOutput_k3_ColWebInTension;
        internal static string id_sOutput_omega;
        internal static string id_sOutput_omega1;
        internal static string id_sOutput_omega2;
        internal static string id_sOutput_ts;
        internal static string id_sOutput_w1_InTens;
    }
    internal static class CoP2Abbreviate
    {
        internal static Func<double, bool> NotLessThan;
    }
    // The bolt-row values that ECModel.CreateTStub_PlateBending reads through proxies, and
    // its T-stub trial (hidden).
    internal static class CBoltMethod { internal static Func<ECModel.CBoltRow, int> GetM_BoltRow; }
    internal static class CDoWrapper { internal static Func<ECModel.CBoltRow, bool> GetDo_BoltRow; }
    internal static class CAsSoloRow { internal static Func<ECModel.CBoltRow, bool> GetAsSoloRow_BoltRow; }
    internal static class CMGlobal { internal static Func<ECModel.CBoltRow, double> GetMGlobal_BoltRow; }
    internal static class CIsTransform { internal static Func<ECModel.CBoltRow, bool> GetIsTransform_BoltRow; }
    internal static class CMMinus { internal static Func<ECModel.CBoltRow, double> GetMMinus_BoltRow; }
    internal static class CMRow { internal static Func<ECModel.CBoltRow, double> GetMRow_BoltRow; }
    internal static class CNm { internal static Func<ECModel.CBoltRow, bool> GetNm_BoltRow; }
    internal static class ECTStub { internal static Action<Components.CPlateInBending_Cpnt> CreateFPlBendingTry_BoltRow; }
    internal static class Proc
    {
        internal static string _217;
    }
    internal static class Tx
    {
        internal static string _120;
        internal static string _121;
        internal static string _123;
        internal static string _125;
        internal static string _126;
        internal static string _127;
        internal static string _128;
        internal static string _129;
        internal static string _130;
        internal static string _132;
        internal static string _135;
        internal static string _136;
        internal static string _140;
        internal static string _141;
        internal static string _142;
        internal static string _143;
        internal static string _144;
        internal static string _14;
        internal static string _15;
        internal static string _24;
        internal static string _3;
        internal static string _757;
        internal static string _DataGeometryObjects_147;
        internal static string r_n;
    }
    // CBoltPattern's (ECModel.BoltPattern.cs) bolt-size limit and message text, and its min/max
    // spacing lookups over the results (hidden).
    internal static class lng
    {
        internal static double d24t;
        internal static string i5503_ueberruefe;
    }
    internal static class ECHelper
    {
        internal static CCalcRess CalcResults;
        internal static Func<double, CCalcRess, double> GetMin;
        internal static Func<double, CCalcRess, double> GetMax;
    }
    // The CT_Section table rows Coefficient11..47 (ECModelCT.cs) are read in no readable line:
    // hidden, like Coefficient1..10's constants; nothing assigns their sources.
    public static partial class ECModel
    {
        public partial class CT_Section
        {
            private static Func<CT_Section, double> Coefficient11Source; private double Coefficient11 => Coefficient11Source(this);
            private static Func<CT_Section, double> Coefficient12Source; private double Coefficient12 => Coefficient12Source(this);
            private static Func<CT_Section, double> Coefficient13Source; private double Coefficient13 => Coefficient13Source(this);
            private static Func<CT_Section, double> Coefficient14Source; private double Coefficient14 => Coefficient14Source(this);
            private static Func<CT_Section, double> Coefficient15Source; private double Coefficient15 => Coefficient15Source(this);
            private static Func<CT_Section, double> Coefficient16Source; private double Coefficient16 => Coefficient16Source(this);
            private static Func<CT_Section, double> Coefficient17Source; private double Coefficient17 => Coefficient17Source(this);
            private static Func<CT_Section, double> Coefficient18Source; private double Coefficient18 => Coefficient18Source(this);
            private static Func<CT_Section, double> Coefficient19Source; private double Coefficient19 => Coefficient19Source(this);
            private static Func<CT_Section, double> Coefficient20Source; private double Coefficient20 => Coefficient20Source(this);
            private static Func<CT_Section, double> Coefficient21Source; private double Coefficient21 => Coefficient21Source(this);
            private static Func<CT_Section, double> Coefficient22Source; private double Coefficient22 => Coefficient22Source(this);
            private static Func<CT_Section, double> Coefficient23Source; private double Coefficient23 => Coefficient23Source(this);
            private static Func<CT_Section, double> Coefficient24Source; private double Coefficient24 => Coefficient24Source(this);
            private static Func<CT_Section, double> Coefficient25Source; private double Coefficient25 => Coefficient25Source(this);
            private static Func<CT_Section, double> Coefficient26Source; private double Coefficient26 => Coefficient26Source(this);
            private static Func<CT_Section, double> Coefficient27Source; private double Coefficient27 => Coefficient27Source(this);
            private static Func<CT_Section, double> Coefficient28Source; private double Coefficient28 => Coefficient28Source(this);
            private static Func<CT_Section, double> Coefficient29Source; private double Coefficient29 => Coefficient29Source(this);
            private static Func<CT_Section, double> Coefficient30Source; private double Coefficient30 => Coefficient30Source(this);
            private static Func<CT_Section, double> Coefficient31Source; private double Coefficient31 => Coefficient31Source(this);
            private static Func<CT_Section, double> Coefficient32Source; private double Coefficient32 => Coefficient32Source(this);
            private static Func<CT_Section, double> Coefficient33Source; private double Coefficient33 => Coefficient33Source(this);
            private static Func<CT_Section, double> Coefficient34Source; private double Coefficient34 => Coefficient34Source(this);
            private static Func<CT_Section, double> Coefficient35Source; private double Coefficient35 => Coefficient35Source(this);
            private static Func<CT_Section, double> Coefficient36Source; private double Coefficient36 => Coefficient36Source(this);
            private static Func<CT_Section, double> Coefficient37Source; private double Coefficient37 => Coefficient37Source(this);
            private static Func<CT_Section, double> Coefficient38Source; private double Coefficient38 => Coefficient38Source(this);
            private static Func<CT_Section, double> Coefficient39Source; private double Coefficient39 => Coefficient39Source(this);
            private static Func<CT_Section, double> Coefficient40Source; private double Coefficient40 => Coefficient40Source(this);
            private static Func<CT_Section, double> Coefficient41Source; private double Coefficient41 => Coefficient41Source(this);
            private static Func<CT_Section, double> Coefficient42Source; private double Coefficient42 => Coefficient42Source(this);
            private static Func<CT_Section, double> Coefficient43Source; private double Coefficient43 => Coefficient43Source(this);
            private static Func<CT_Section, double> Coefficient44Source; private double Coefficient44 => Coefficient44Source(this);
            private static Func<CT_Section, double> Coefficient45Source; private double Coefficient45 => Coefficient45Source(this);
            private static Func<CT_Section, double> Coefficient46Source; private double Coefficient46 => Coefficient46Source(this);
            private static Func<CT_Section, double> Coefficient47Source; private double Coefficient47 => Coefficient47Source(this);
        }
        // The bolt-row flag that CreateTStub_PlateBending (ECModel.cs) reads (hidden).
        private static Func<CBoltRow, bool> isColumnMinMethod;
        // The reinforcement-steel values that CUC_Section's output (ECModel.LSection.cs) prints: no
        // readable line gives them (hidden).
        public partial class CUC_Section
        {
            private static Func<CUC_Section, double> E_vSource; private double E_v => E_vSource(this);
            private static Func<CUC_Section, double> E_nSource; private double E_n => E_nSource(this);
            private static Func<CUC_Section, double> f_ukSource; private double f_uk => f_ukSource(this);
            private static Func<CUC_Section, double> f_ykSource; private double f_yk => f_ykSource(this);
            private static Func<CUC_Section, double> gamma_SSource; private double gamma_S => gamma_SSource(this);
            private static Func<CUC_Section, double> f_udSource; private double f_ud => f_udSource(this);
            private static Func<CUC_Section, double> f_ydSource; private double f_yd => f_ydSource(this);
            private static Func<CUC_Section, double> e_yvSource; private double e_yv => e_yvSource(this);
        }
    }
}
namespace RALDATIA
{
    // The message and output text tables that CUC_Section's output reads (hidden strings).
    internal static class Language
    {
        internal static Func<int, string> M_MSG_Get;
        internal static Func<int, string> M_Out_GetFullText;
    }
}
namespace RALDATIA.Helper.Dll.EC3
{
    // The host program's global data list that CPlateInBending_Cpnt.UseHalfTStub reads;
    // nothing in the tree fills it.
    internal enum EDataList { UseHalfTStub }
    internal static class DataList
    {
        internal static Func<EDataList, double> GetDouble;
    }
}
namespace LNG
{
    // The error text table that CConversions reads (hidden strings).
    internal static class CLng
    {
        internal static string[] ERR;
    }
}

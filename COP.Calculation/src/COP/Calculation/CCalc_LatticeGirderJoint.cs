/*
 * Holds the chord section and its strengths, a 15-slot design-load vector per load case for the
 * chord and up to four braces, and the weld data of a welded lattice-girder joint. From these it
 * derives chord stresses, weld throat requirements and resistance lookups per load case. Callers
 * set chord, welds and general data through the SetData methods, and add load cases through
 * SetLoading or RegisterLoadingCase. DoAfterCalculation calls the AfterCalc hook, then copies
 * resistances by key into dictionaries keyed by load case; the Get_*_Rd methods read those, and
 * 9e99 means no resistance. IsBraceNumberingChanged swaps which slots and welds count as brace 1
 * and brace 2, so it must hold its value before welds are set and loads are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RALDATIA;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using RALDATIA.Library.Messages;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Library.Language;
using RALDATIA.Library.Vector;
using RALDATIA.Library.Units;
using static RALDATIA.Eurocode.EN1993_1_1;
using static RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes;

namespace COP.Calculation
{
    /// <summary>
    /// Derived joint types supply RelevantYieldStressesForReduction,
    /// SumOf_NiEd_CosTheta_i_For_Sigma_p and Get_NBraces. The chord data, load slots, stress
    /// measures, weld checks and resistance lookups here are shared.
    /// </summary>
    public abstract class CCalc_LatticeGirderJoint : CCalc_Joint
    {
        // Section References
        /// <summary>
        /// Chord section of joint
        /// </summary>
        protected CSteelSection Chord_Section;

        /// <summary>
        /// Bitmap of the chord section
        /// </summary>
        protected System.Drawing.Bitmap Chord_Bitmap;

        // Chord Material Properties
        /// <summary>
        /// Yield stress of chord material
        /// </summary>
        protected double f_y_0;
        /// <summary>
        /// Tensile strength of chord material
        /// </summary>
        protected double f_u_0;
        /// <summary>
        /// Chord area in m². It keeps the default 10000 until one of the SetData_Chord overloads
        /// assigns the real area, so N_0/A_0 computed before that comes out near zero.
        /// </summary>
        protected double A_0 = 10000;

        /// <summary>
        /// SetData_General replaces this with the caller's list reference, not a copy. The weld
        /// checks only ask whether it contains WeldThroatThicknessUnknown.
        /// </summary>
        protected List<EConnectionType> fConnectionType = new List<EConnectionType>();

        /// <summary>
        /// These are the welds of brace 1 and brace 2 after the numbering swap in SetData_Welds,
        /// and a_w and a_w2 mirror their throat values a.
        /// </summary>
        protected RALDATIA.Eurocode.ECModel.CWeld fWeld;
        protected RALDATIA.Eurocode.ECModel.CWeld fWeld2;

        /// <summary>
        /// When true, brace 1 and brace 2 trade places: the N/M accessors read each other's load
        /// slots and SetData_Welds swaps the two welds.
        /// </summary>
        protected bool IsBraceNumberingChanged;
        protected CCalc_Joint.EMemberConfig fMemberConfig;
        protected bool IsMultiplanar;
        protected double phi;

        public CCalc_LatticeGirderJoint(string aName, string aCaption, string figureCaption, System.Collections.Generic.List<RALDATIA.Helper.Message> messages, RALDATIA.Library.Messages.CMessages aLog) :
            base(aName, aCaption, figureCaption, messages, aLog)
        {
            // The beta values start at 0.01, not 0, until a derived calculation sets them.
            beta = 1.000E-02;
            beta2 = 1.000E-02;
            beta_p = 1.000E-02;
            beta_p1 = 1.000E-02;
            beta_p2 = 1.000E-02;
        }

        /// <summary>
        /// Each cast gives null unless the chord is of that section type, and the geometry
        /// properties below chain these null tests to pick the matching dimension.
        /// </summary>
        protected CRHS_Section Chord_Section_as_RHS { get { return Chord_Section as CRHS_Section; } }
        protected CCHS_Section Chord_Section_as_CHS { get { return Chord_Section as CCHS_Section; } }
        protected CIH_Section Chord_Section_as_IH { get { return Chord_Section as CIH_Section; } }
        protected CUC_Section Chord_Section_as_UC { get { return Chord_Section as CUC_Section; } }

        /// <summary>
        /// Width for an RHS, IH or UC chord. A CHS chord or no chord gives 0.16, because the chain
        /// has no CHS branch.
        /// </summary>
        protected double b_0 { get { return (Chord_Section_as_RHS != null) ? Chord_Section_as_RHS.Width : (Chord_Section_as_IH != null) ? Chord_Section_as_IH.Width : (Chord_Section_as_UC != null) ? Chord_Section_as_UC.Width : 16.000E-02; } }
        /// <summary>
        /// Height for RHS, IH and UC chords, the diameter for a CHS chord, and 0.1 when no chord is
        /// set.
        /// </summary>
        protected double h_0 { get { return (Chord_Section_as_RHS != null) ? Chord_Section_as_RHS.Height : (Chord_Section_as_IH != null) ? Chord_Section_as_IH.Height : (Chord_Section_as_UC != null) ? Chord_Section_as_UC.Height : (Chord_Section_as_CHS != null) ? Chord_Section_as_CHS.Diameter : 10.000E-02; } }
        /// <summary>
        /// Only for a CHS chord: for any other type the cast is null and reading Diameter throws.
        /// </summary>
        protected double d_0 { get { return Chord_Section_as_CHS.Diameter; } }
        /// <summary>
        /// Clear web depth between the root radii. For a UC chord 0.2 m high with t_0 = 0.015 m and
        /// r_0 = 0.018 m it gives 0.2 − 0.03 − 0.036 = 0.134 m. It relies on r_0, so it needs an IH
        /// or UC chord.
        /// </summary>
        protected double d_w_0 { get { return h_0 - 2 * t_0 - 2 * r_0; } }
        /// <summary>
        /// Wall thickness for RHS and CHS, the flange thickness for UC, and 0.01 for any other
        /// chord, IH included, whose flange is read through t_f_0.
        /// </summary>
        protected double t_0 { get { return (Chord_Section_as_RHS != null) ? Chord_Section_as_RHS.Thickness : (Chord_Section_as_CHS != null) ? Chord_Section_as_CHS.Thickness : (Chord_Section_as_UC != null) ? Chord_Section_as_UC.FlangeThickness : 1.000E-02; } }
        protected double t_w_0 { get { return (Chord_Section_as_IH != null) ? Chord_Section_as_IH.t_w : (Chord_Section_as_UC != null) ? Chord_Section_as_UC.WebThickness : 1.000E-02; } }
        protected double t_f_0 { get { return (Chord_Section_as_IH != null) ? Chord_Section_as_IH.t_fo : 1.000E-02; } }
        /// <summary>
        /// ri_0 and ro_0 are only for an RHS chord; any other chord makes the cast null and the
        /// read throws.
        /// </summary>
        protected double ri_0 { get { return Chord_Section_as_RHS.InnerRadius; } }
        protected double ro_0 { get { return Chord_Section_as_RHS.OuterRadius; } }
        /// <summary>
        /// Root radius of an IH chord, otherwise of a UC chord. With neither, the UC cast is null
        /// and the read throws.
        /// </summary>
        protected double r_0 { get { return (Chord_Section_as_IH != null) ? Chord_Section_as_IH.RootRadius : Chord_Section_as_UC.RootRadius; } }

        /// <summary>
        /// Throat thicknesses of fWeld and fWeld2, copied in SetData_Welds and compared with a_req
        /// and a_req_2 in the weld checks.
        /// </summary>
        public double a_w { get; protected set; }
        public double a_w2 { get; protected set; }

        public double beta { get; protected set; }
        public double beta2 { get; protected set; }

        public double beta_p { get; protected set; }
        public double beta_p1 { get; protected set; }
        public double beta_p2 { get; protected set; }

        public double Theta1 { get; protected set; }
        public double Theta2 { get; protected set; }

        public double gamma_p { get; protected set; }

        /// <summary>
        /// True as soon as one non-NaN stress in RelevantYieldStressesForReduction exceeds 355e6
        /// Pa. NaN entries are skipped, and an empty array gives false.
        /// </summary>
        protected bool ReductionDueToYieldStressAboveS355Required
        {
            get
            {
                for (int i = 0; i < RelevantYieldStressesForReduction.Length; i++)
                {
                    if (!double.IsNaN(RelevantYieldStressesForReduction[i]) && RelevantYieldStressesForReduction[i] > 355.0E+06)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Example: stresses {355e6, 460e6} give 0.9, while {355e6, NaN} give 1.0, because exactly
        /// 355e6 does not exceed the limit.
        /// </summary>
        protected double ReductionFactorDueToYieldStressAboveS355
        {
            get { return (!ReductionDueToYieldStressAboveS355Required) ? 1.0 : 0.9; }
        }

        /// <summary>
        /// Only stores the values; they take effect in later checks, where fNA picks β_w and
        /// enables the DE minimum throat in the weld checks.
        /// </summary>
        public void SetData_General(CCalc_Joint.EMemberConfig aMemberConfig, List<EConnectionType> aConnectionType, ENationalAnnex aNA)
        {
            fMemberConfig = aMemberConfig;
            fConnectionType = aConnectionType;
            fNA = aNA;
        }

        /// <summary>
        /// IsBraceNumberingChanged must already hold its final value. With the swap, aWeld2 becomes
        /// fWeld and aWeld becomes fWeld2, so aWeld2 must then be non-null or reading its throat
        /// throws. Without the swap, a null aWeld2 leaves fWeld2 and a_w2 as they were.
        /// </summary>
        public void SetData_Welds(RALDATIA.Eurocode.ECModel.CWeld aWeld, RALDATIA.Eurocode.ECModel.CWeld aWeld2 = null)
        {
            if (IsBraceNumberingChanged)
            {
                fWeld = aWeld2;
                a_w = fWeld.a;

                fWeld2 = aWeld;
                a_w2 = fWeld2.a;
            }
            else
            {
                fWeld = aWeld;
                a_w = fWeld.a;
                if (aWeld2 != null)
                {
                    fWeld2 = aWeld2;
                    a_w2 = fWeld2.a;
                }
            }
        }

        /// <summary>
        /// Each overload takes strength and area from the section. The IH and UC overloads use the
        /// flange strengths, so for those chords f_y_0 and f_u_0 are flange values.
        /// </summary>
        public void SetData_Chord(CRHS_Section aRHS_Section, System.Drawing.Bitmap aSectionBitmap)
        {
            Chord_Section = aRHS_Section;
            Chord_Bitmap = aSectionBitmap;
            f_y_0 = aRHS_Section.YieldStrength;
            f_u_0 = aRHS_Section.UltimateStrength;
            A_0 = aRHS_Section.Area;
        }

        public void SetData_Chord(CCHS_Section aCHS_Section, System.Drawing.Bitmap aSectionBitmap)
        {
            Chord_Section = aCHS_Section;
            Chord_Bitmap = aSectionBitmap;
            f_y_0 = aCHS_Section.YieldStrength;
            f_u_0 = aCHS_Section.UltimateStrength;
            A_0 = aCHS_Section.Area;
        }

        public void SetData_Chord(CIH_Section aIH_Section, System.Drawing.Bitmap aSectionBitmap)
        {
            Chord_Section = aIH_Section;
            Chord_Bitmap = aSectionBitmap;
            f_y_0 = aIH_Section.YieldStrengthFlange;
            f_u_0 = aIH_Section.UltimateStrengthFlange;
            A_0 = aIH_Section.Area;
        }

        internal void SetDataChordUC(CUC_Section aUC_Section, System.Drawing.Bitmap aSectionBitmap)
        {
            Chord_Section = aUC_Section;
            Chord_Bitmap = aSectionBitmap;
            f_y_0 = aUC_Section.FlangeYieldStrength;
            f_u_0 = aUC_Section.FlangeUltimateStrength;
            A_0 = aUC_Section.Area;
        }

        /// <summary>
        /// Yield stresses in Pa, tested by ReductionDueToYieldStressAboveS355Required, which
        /// ignores NaN entries.
        /// </summary>
        protected abstract double[] RelevantYieldStressesForReduction { get; }

        /// <summary>
        /// Sum subtracted from the chord force N_0_Ed in BraceStressWithShear for the given load
        /// case.
        /// </summary>
        protected abstract double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc);

        protected abstract int Get_NBraces();

        /// <summary>
        /// Five members (chord 0 and braces 1 to 4) carry three actions each (N, M_ip, M_op). Slots
        /// 0–2 are the chord, 3–5 brace 1, 6–8 brace 2, 9–11 brace 3 and 12–14 brace 4.
        /// </summary>
        protected override int Loading_Dim { get { return 15; } }

        public double N_0_Ed(int aLc) { return Get_X_c_Ed(aLc)[0]; }

        public double M_ip_0_Ed(int aLc) { return Get_X_c_Ed(aLc)[1]; }

        public double M_op_0_Ed(int aLc) { return Get_X_c_Ed(aLc)[2]; }

        /// <summary>
        /// With IsBraceNumberingChanged the brace 1 and brace 2 accessors swap slots. N_1_Ed then
        /// reads slot 6, which SetLoading filled from its N_2_Ed argument, and N_2_Ed reads slot 3.
        /// </summary>
        public double N_1_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[3] : Get_X_c_Ed(aLc)[6]; }

        public double M_ip_1_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[4] : Get_X_c_Ed(aLc)[7]; }

        public double M_op_1_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[5] : Get_X_c_Ed(aLc)[8]; }

        public double N_2_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[6] : Get_X_c_Ed(aLc)[3]; }

        public double M_ip_2_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[7] : Get_X_c_Ed(aLc)[4]; }

        public double M_op_2_Ed(int aLc) { return (!IsBraceNumberingChanged) ? Get_X_c_Ed(aLc)[8] : Get_X_c_Ed(aLc)[5]; }

        public double N_3_Ed(int aLc) { return Get_X_c_Ed(aLc)[9]; }

        public double M_ip_3_Ed(int aLc) { return Get_X_c_Ed(aLc)[10]; }

        public double M_op_3_Ed(int aLc) { return Get_X_c_Ed(aLc)[11]; }

        public double N_4_Ed(int aLc) { return Get_X_c_Ed(aLc)[12]; }

        public double M_ip_4_Ed(int aLc) { return Get_X_c_Ed(aLc)[13]; }

        public double M_op_4_Ed(int aLc) { return Get_X_c_Ed(aLc)[14]; }

        /// <summary>
        /// Limits ChordStressAtBrace to [−f_y_0, f_y_0]; with f_y_0 = 355e6, a stress of −420e6
        /// comes back as −355e6.
        /// </summary>
        internal double ClampedChordStress(int aChordLc)
        {
            double ret = ChordStressAtBrace(aChordLc);

            if (ret < -f_y_0)
                return -f_y_0;

            if (ret > f_y_0)
                return f_y_0;

            return ret;
        }

        /// <summary>
        /// Axial stress N_0/A_0 with both bending stresses subtracted as absolute values, so
        /// bending always pushes toward compression whatever its sign. Example: N_0 = −500e3 N and
        /// A_0 = 5e-3 m² give −100e6. M_ip = −20e3 N·m over W_y = 2e-4 m³ subtracts 100e6, giving
        /// −200e6 Pa.
        /// </summary>
        internal double ChordStressAtBrace(int aChordLc)
        {
            return N_0_Ed(aChordLc) / A_0 - Math.Abs(M_ip_0_Ed(aChordLc)) / Chord_Section.ElasticModulusY - Math.Abs(M_op_0_Ed(aChordLc)) / Chord_Section.ElasticModulusZ;
        }

        internal double ClampedBraceStress(int aChordLc)
        {
            double ret = BraceStressWithShear(aChordLc);

            if (ret < -f_y_0)
                return -f_y_0;

            if (ret > f_y_0)
                return f_y_0;

            return ret;
        }

        /// <summary>
        /// Unlike ChordStressAtBrace, it first subtracts the brace sum from N_0 and combines the
        /// two bending stresses as a vector length. Example: N_0 = −500e3, sum = 200e3 and A_0 =
        /// 5e-3 give −140e6. Bending stresses of 60e6 and 80e6 combine to 100e6, so the result is
        /// −240e6 Pa.
        /// </summary>
        internal double BraceStressWithShear(int aChordLc)
        {
            return (N_0_Ed(aChordLc) - SumOf_NiEd_CosTheta_i_For_Sigma_p(aChordLc)) / A_0 - Math.Sqrt(Math.Pow(M_ip_0_Ed(aChordLc) / Chord_Section.ElasticModulusY, 2) + Math.Pow(M_op_0_Ed(aChordLc) / Chord_Section.ElasticModulusZ, 2));
        }

        /// <summary>
        /// Returns the stored ratio unless force_to_replace_plus_minus is NaN. Only then is it
        /// −(clamped stress)/f_y_0, positive in compression and within [−1, 1]; −200e6 with f_y_0 =
        /// 355e6 gives 0.563.
        /// </summary>
        internal double ChordStressRatio(int aChordLc)
        {
            if (System.Double.IsNaN(force_to_replace_plus_minus))
            {
                return -ClampedChordStress(aChordLc) / f_y_0;
            }
            else
            {
                return force_to_replace_plus_minus;
            }
        }

        /// <summary>
        /// Same rule as ChordStressRatio, but the computed case uses the brace-side stress from
        /// BraceStressWithShear.
        /// </summary>
        internal double ChordStressRatioAlt(int aChordLc)
        {
            if (System.Double.IsNaN(force_to_replace_plus_minus))
            {
                return -ClampedBraceStress(aChordLc) / f_y_0;
            }
            else
            {
                return force_to_replace_plus_minus;
            }
        }

        /// <summary>
        /// Plastic shear resistance A_v·f_y/√3/γ_M0. Example: A_v 1e-3 m², f_y 355e6 Pa, γ_M0 1.0
        /// gives about 205 kN.
        /// </summary>
        /// <summary>
        /// Smallest resistance of the failure modes that apply; a mode that does not apply is 0,
        /// and with none left the result is 9e99 (no resistance computed).
        /// </summary>
        protected static double MinApplicable(params double[] aModes)
        {
            // Example: modes (0, 120e3, −5, 80e3) keep 120e3 and 80e3 and return 80e3, while all
            // zeros give 9e99.
            return aModes.Where(x => x > 0).DefaultIfEmpty(9e99).Min();
        }

        /// <summary>
        /// Uses the chord yield stress; the two-argument overload takes any other f_y.
        /// </summary>
        protected double V_pl_Rd_0(double A_v)
        {
            return V_pl_Rd_0(A_v, f_y_0);
        }

        protected double V_pl_Rd_0(double A_v, double f_y)
        {
            return A_v * f_y / Math.Sqrt(3) / gamma_M0;
        }

        /// <summary>
        /// Example: A = 5e-3 m², f_y = 355e6 Pa and γ_M0 = 1.0 give 1.775e6 N.
        /// </summary>
        protected double N_pl_Rd_0(double A, double f_y)
        {
            return A * f_y / gamma_M0;
        }

        /// <summary>
        /// Stores a load case with the chord actions, the brace 3 moments and all of brace 4 set to
        /// zero, so ChordStressAtBrace gives 0 for it. The chord effect comes from
        /// aChordStressRatio instead, kept in one field shared by every load case, so the last call
        /// sets it for all.
        /// </summary>
        internal void RegisterLoadingCase(string aName, int aChordLc, double aChordStressRatio, double aN_1_Ed, double aM_ip_1_Ed, double aM_op_1_Ed, double aN_2_Ed, double aM_ip_2_Ed, double aM_op_2_Ed, double aN_3_Ed)
        {
            SetLoading(aName, aChordLc, 0, 0, 0, aN_1_Ed, aM_ip_1_Ed, aM_op_1_Ed, aN_2_Ed, aM_ip_2_Ed, aM_op_2_Ed, aN_3_Ed, 0, 0, 0, 0, 0);
            force_to_replace_plus_minus = aChordStressRatio;
        }

        public void SetLoading(string aName, int aLc, double N_0_Ed, double M_ip_0_Ed, double M_op_0_Ed, double N_1_Ed, double M_ip_1_Ed, double M_op_1_Ed, double N_2_Ed, double M_ip_2_Ed, double M_op_2_Ed, double N_3_Ed, double M_ip_3_Ed, double M_op_3_Ed, double N_4_Ed, double M_ip_4_Ed, double M_op_4_Ed)
        {
            // The load case must be inserted before Get_X_c_Ed(aLc) is read, or the vector does not
            // exist yet.
            SetLoading(aName, aLc, false);
            CVector load = Get_X_c_Ed(aLc);
            // N_0_Ed and the other names on the right are the parameters, which hide the accessor
            // methods of the same name inside this method.
            load[0] = N_0_Ed;
            load[1] = M_ip_0_Ed;
            load[2] = M_op_0_Ed;
            load[3] = N_1_Ed;
            load[4] = M_ip_1_Ed;
            load[5] = M_op_1_Ed;
            load[6] = N_2_Ed;
            load[7] = M_ip_2_Ed;
            load[8] = M_op_2_Ed;
            load[9] = N_3_Ed;
            load[10] = M_ip_3_Ed;
            load[11] = M_op_3_Ed;
            load[12] = N_4_Ed;
            load[13] = M_ip_4_Ed;
            load[14] = M_op_4_Ed;
        }

        /// <summary>
        /// For each load case it appends two checks to Check_sigma_0_Ed_List, one for the tension
        /// limit and one for the compression limit of f_y_0. The list is not cleared here, and an
        /// error is logged for each failing check.
        /// </summary>
        protected override void DoDataCheck(string braceCaption, string braceCaption2)
        {
            for (int i = 0; i < Lcs.Count; i++)
            {
                // The key and the Values entry at the same position i belong to one load case.
                var check1 = new CCheckRes("780fb6549f1b", "",
                    ChordStressAtBrace(Lcs.Keys.ElementAt(i)) <= f_y_0, "", "", "");
                Check_sigma_0_Ed_List.Add(check1);

                var check2 = new CCheckRes("cce372b14081", "",
                    ChordStressAtBrace(Lcs.Keys.ElementAt(i)) >= -f_y_0, "", "", "");
                Check_sigma_0_Ed_List.Add(check2);

                if (!check1.Passed)
                {
                    fLog.AddMsg(new CMsg(EMsgType.Error, new System.Nullable<EDataMsgOrigin>(EDataMsgOrigin.Check), null,
                        CLng.TranslateString(CLng.EDest.Gui, "11b72b01e13e"),
                        new object[]
                        {
                            "7958d8e42130", "b14c7913b0ff", Lcs.Values[i].Name,
                            CUnit.FormatValue(EUnit.None, ChordStressAtBrace(Lcs.Keys.ElementAt(i)) / f_y_0),
                            "00b765ca2c2e"
                        }));
                }

                if (!check2.Passed)
                {
                    // The compression message negates the ratio, so a stress of −400e6 against
                    // f_y_0 = 355e6 is reported as 1.127.
                    fLog.AddMsg(new CMsg(EMsgType.Error, new System.Nullable<EDataMsgOrigin>(EDataMsgOrigin.Check), null,
                        CLng.TranslateString(CLng.EDest.Gui, "11b72b01e13e"),
                        new object[]
                        {
                            "7958d8e42130", "f359c61c9dbb", Lcs.Values[i].Name,
                            CUnit.FormatValue(EUnit.None, -ChordStressAtBrace(Lcs.Keys.ElementAt(i)) / f_y_0),
                            "5e6cae1a1e04"
                        }));
                }
            }
        }

        /// <summary>
        /// fus and aSteelGrades are parallel arrays: the largest f_u and the grade at its first
        /// index set f_u__a_req and β_w. fus must not be empty, since Max throws on an empty array.
        /// The inputs and results stay in the *__a_req fields, a_req, weldType_req and Req_a.
        /// </summary>
        protected void DoCheckWelds(double fy, double[] fus, double t, int NoOfWelds,
             ESteelgradeFromEC3[] aSteelGrades, bool isPlate, bool isIHconcerned, string braceName)
        {
            f_u__a_req = fus.Max();

            int index = Array.IndexOf(fus, f_u__a_req);

            f_y__a_req = fy;

            beta_w__a_req = EN1993_1_8.beta_w(aSteelGrades[index], fNA);

            t__a_req = t;

            // A wall over 8 mm that is not a plate is taken as butt welded, with a_req = t /
            // NoOfWelds and never below 3 mm; 10 mm with one weld gives 10 mm.
            if (!isPlate && t > 8.0E-03)
            {
                a_req = t / NoOfWelds;

                weldType_req = EWeldType.Butt;

                a_req = Math.Max(a_req, 3.0E-03);

                Req_a = new CCheckRes("ad8e56e6e980", "", "0991b2496d8b",
                    a_w >= a_req,
                    CLng.TranslateString(CLng.EDest.Output, "b68413cfa25f"),
                    "86854968dd9d", "85f82bb67707");
            }
            else
            {
                // Fillet throat for the full strength of the wall. With f_y 355e6, f_u 490e6, β_w
                // 0.9, γ_M2 1.25, γ_M0 1.0, t 6 mm and one weld, a_req is about 6.9 mm.
                a_req = Math.Sqrt(2) * f_y__a_req / f_u__a_req * beta_w__a_req * gamma_M2 / gamma_M0 * t__a_req / NoOfWelds;

                weldType_req = (isPlate) ? EWeldType.Fillet_Ds : EWeldType.Fillet;

                a_req = Math.Max(a_req, 3.0E-03);

                // Under the DE annex, a plate or IH connection also needs √(t in mm) − 0.5 mm.
                // Here t is the larger of the wall thickness and t_0_Weld, or t_0 when t_0_Weld is
                // NaN; 16 mm gives 3.5 mm.
                if (fNA == ENationalAnnex.DE && (isPlate | isIHconcerned))
                {
                    double a_min = (Math.Sqrt(Math.Max(t__a_req, !double.IsNaN(t_0_Weld) ? t_0_Weld : t_0) * 1000) - 0.5) / 1000;

                    a_req = Math.Max(a_req, a_min);
                }

                Req_a = new CCheckRes("ad8e56e6e980", "", "5bdb25631596",
                    a_w >= a_req,
                    CLng.TranslateString(CLng.EDest.Output, "b68413cfa25f"),
                    "86854968dd9d", "85f82bb67707");
            }

            // With an unknown throat, a shortfall goes to fLog as an error giving only the
            // required value. Otherwise, an error naming the brace and giving the provided and
            // required throats is added to Messages.
            if (fConnectionType.Contains(EConnectionType.WeldThroatThicknessUnknown))
            {
                if (!Req_a.Passed)
                {
                    fLog.AddMsg(new CMsg(EMsgType.Error, new System.Nullable<EDataMsgOrigin>(EDataMsgOrigin.Check), null,
                        CLng.TranslateString(CLng.EDest.Gui, "a9f27100da11"),
                        new object[]
                        {
                            CUnit.Format(EUnit.Dim_Length, a_req)
                        }));
                }
            }
            else
            {
                if (!Req_a.Passed)
                {
                    List<RALDATIA.Helper.Message> messages = Messages;
                    messages.Add(new RALDATIA.Helper.Message(Message.Actions.Error,
                        string.Concat(braceName, "48c64412a9a1", Environment.NewLine),
                        new object[]
                        {
                            CUnit.Format(EUnit.Dim_Length, a_w),
                            CUnit.Format(EUnit.Dim_Length, a_req)
                        }));
                }
            }
        }

        /// <summary>
        /// Counterpart of DoCheckWelds for the second weld: it writes the _2 fields and checks a_w2
        /// against a_req_2.
        /// </summary>
        protected void DoCheckWeldsBrace2(double fy, double[] fus, double t, int NoOfWelds,
            ESteelgradeFromEC3[] aSteelGrades, bool isPlate, bool isIHconcerned, string braceName = "")
        {
            f_u__a_req_2 = fus.Max();

            int index = Array.IndexOf(fus, f_u__a_req_2);

            f_y__a_req_2 = fy;

            beta_w__a_req_2 = EN1993_1_8.beta_w(aSteelGrades[index], fNA);

            t__a_req_2 = t;

            if (!isPlate && t > 8.0E-03)
            {
                a_req_2 = t / NoOfWelds;

                weldType_req_2 = EWeldType.Butt;

                a_req_2 = Math.Max(a_req_2, 3.0E-03);

                Req_a_2 = new CCheckRes("ad8e56e6e980", "", "0991b2496d8b",
                    a_w2 >= a_req_2,
                    CLng.TranslateString(CLng.EDest.Output, "b68413cfa25f"),
                    "86854968dd9d", "85f82bb67707");
            }
            else
            {
                a_req_2 = Math.Sqrt(2) * f_y__a_req_2 / f_u__a_req_2 * beta_w__a_req_2 * gamma_M2 / gamma_M0 * t__a_req_2 / NoOfWelds;

                weldType_req_2 = (isPlate) ? EWeldType.Fillet_Ds : EWeldType.Fillet;

                a_req_2 = Math.Max(a_req_2, 3.0E-03);

                if (fNA == ENationalAnnex.DE && (isPlate | isIHconcerned))
                {
                    double a_min = (Math.Sqrt(Math.Max(t__a_req_2, !double.IsNaN(t_0_Weld) ? t_0_Weld : t_0) * 1000) - 0.5) / 1000;

                    a_req_2 = Math.Max(a_req_2, a_min);
                }

                Req_a_2 = new CCheckRes("ad8e56e6e980", "", "5bdb25631596",
                    a_w2 >= a_req_2,
                    CLng.TranslateString(CLng.EDest.Output, "b68413cfa25f"),
                    "86854968dd9d", "85f82bb67707");
            }

            // a_req_testor takes a_req from the last DoCheckWelds call, so that call must run
            // first for the larger of the two to be current.
            a_req_testor = Math.Max(a_req, a_req_2);
            if (fConnectionType.Contains(EConnectionType.WeldThroatThicknessUnknown))
            {
                if (!Req_a_2.Passed)
                {
                    fLog.AddMsg(new CMsg(EMsgType.Error, new System.Nullable<EDataMsgOrigin>(EDataMsgOrigin.Check), null,
                        CLng.TranslateString(CLng.EDest.Gui, "a9f27100da11"),
                        new object[]
                        {
                            CUnit.Format(EUnit.Dim_Length, a_req_2)
                        }));
                }
            }
            else
            {
                if (!Req_a_2.Passed)
                {
                    var Messages = this.Messages;
                    Messages.Add(new RALDATIA.Helper.Message(Message.Actions.Error,
                        string.Concat(braceName, "48c64412a9a1", Environment.NewLine),
                        new object[]
                        {
                            CUnit.Format(EUnit.Dim_Length, a_w2),
                            CUnit.Format(EUnit.Dim_Length, a_req_2)
                        }));
                }
            }

        }

        /// <summary>
        /// Resistances keyed by load case, filled in DoAfterCalculation; the getters below turn a
        /// missing key into 9e99.
        /// </summary>
        public Dictionary<int, double> fN_1_t_Rd;
        private Dictionary<int, double> fN_1_c_Rd;
        private Dictionary<int, double> fM_ip_1_Rd;
        private Dictionary<int, double> fM_op_1_Rd;
        private Dictionary<int, double> fN_2_t_Rd;
        private Dictionary<int, double> fN_2_c_Rd;
        private Dictionary<int, double> fM_ip_2_Rd;
        private Dictionary<int, double> fM_op_2_Rd;
        private Dictionary<int, double> fN_3_t_Rd;
        private Dictionary<int, double> fN_3_c_Rd;
        private Dictionary<int, double> fN_4_t_Rd;
        private Dictionary<int, double> fN_4_c_Rd;
        private Dictionary<int, double> fN_0_Rd;

        /// <summary>
        /// Returns the tension resistance when N_1_Ed ≥ 0, zero included, and the compression
        /// resistance otherwise. Any exception, such as a missing key or an unassigned dictionary,
        /// yields 9e99.
        /// </summary>
        private double Get_N_1_Rd(int aLc)
        {
            try
            {
                return (N_1_Ed(aLc) >= 0) ? fN_1_t_Rd[aLc] : fN_1_c_Rd[aLc];
            }
            catch (Exception)
            {
                return 9e99;
            }

        }

        /// <summary>
        /// Unlike Get_N_1_Rd, this and the following getters test the key but need their dictionary
        /// assigned by DoAfterCalculation, or ContainsKey throws.
        /// </summary>
        private double Get_M_ip_1_Rd(int aLc)
        {
            return (fM_ip_1_Rd.ContainsKey(aLc)) ? fM_ip_1_Rd[aLc] : 9e99;
        }

        private double Get_M_op_1_Rd(int aLc)
        {
            return (fM_op_1_Rd.ContainsKey(aLc)) ? fM_op_1_Rd[aLc] : 9e99;
        }

        /// <summary>
        /// Example: N_2_Ed = −40e3 picks fN_2_c_Rd, and with no entry for the load case the result
        /// is 9e99.
        /// </summary>
        private double Get_N_2_Rd(int aLc)
        {
            return (N_2_Ed(aLc) >= 0) ? ((fN_2_t_Rd.ContainsKey(aLc)) ? fN_2_t_Rd[aLc] : 9e99) :
                                        ((fN_2_c_Rd.ContainsKey(aLc)) ? fN_2_c_Rd[aLc] : 9e99);
        }

        private double Get_M_ip_2_Rd(int aLc)
        {
            return (fM_ip_2_Rd.ContainsKey(aLc)) ? fM_ip_2_Rd[aLc] : 9e99;
        }

        private double Get_M_op_2_Rd(int aLc)
        {
            return (fM_op_2_Rd.ContainsKey(aLc)) ? fM_op_2_Rd[aLc] : 9e99;
        }

        private double Get_N_3_Rd(int aLc)
        {
            return (N_3_Ed(aLc) >= 0) ? ((fN_3_t_Rd.ContainsKey(aLc)) ? fN_3_t_Rd[aLc] : 9e99) :
                                        ((fN_3_c_Rd.ContainsKey(aLc)) ? fN_3_c_Rd[aLc] : 9e99);
        }

        private double Get_N_4_Rd(int aLc)
        {
            return (N_4_Ed(aLc) >= 0) ? ((fN_4_t_Rd.ContainsKey(aLc)) ? fN_4_t_Rd[aLc] : 9e99) :
                                        ((fN_4_c_Rd.ContainsKey(aLc)) ? fN_4_c_Rd[aLc] : 9e99);
        }

        private double Get_N_0_Rd(int aLc)
        {
            return (fN_0_Rd.ContainsKey(aLc)) ? fN_0_Rd[aLc] : 9e99;
        }

        /// <summary>
        /// Index 0 is the chord and 1 to 4 are the braces; any other index gives 9e99.
        /// </summary>
        protected virtual double Get_N_i_Rd(int iBrace, int aLc)
        {
            switch (iBrace)
            {
                case 0: return Get_N_0_Rd(aLc);
                case 1: return Get_N_1_Rd(aLc);
                case 2: return Get_N_2_Rd(aLc);
                case 3: return Get_N_3_Rd(aLc);
                case 4: return Get_N_4_Rd(aLc);
                default: return 9e99;
            }
        }

        /// <summary>
        /// Same numbering as Get_N_i_Rd; an index outside 0 to 4 returns 9e99 as the force.
        /// </summary>
        protected double Get_N_i_Ed(int iBrace, int aLc)
        {
            switch (iBrace)
            {
                case 0: return N_0_Ed(aLc);
                case 1: return N_1_Ed(aLc);
                case 2: return N_2_Ed(aLc);
                case 3: return N_3_Ed(aLc);
                case 4: return N_4_Ed(aLc);
                default: return 9e99;
            }
        }

        /// <summary>
        /// Moment resistances exist only for braces 1 and 2, so every other index, chord 0
        /// included, gives 9e99.
        /// </summary>
        protected virtual double Get_M_ip_i_Rd(int iBrace, int aLc)
        {
            return (iBrace == 1) ? Get_M_ip_1_Rd(aLc) : (iBrace == 2) ? Get_M_ip_2_Rd(aLc) : 9e99;
        }

        protected double Get_M_ip_i_Ed(int iBrace, int aLc)
        {
            // Moment actions cover braces 1 to 4; index 0 does not read the chord moments and
            // gives 9e99.
            return (iBrace == 1) ? M_ip_1_Ed(aLc) : (iBrace == 2) ? M_ip_2_Ed(aLc) : (iBrace == 3) ? M_ip_3_Ed(aLc) : (iBrace == 4) ? M_ip_4_Ed(aLc) : 9e99;
        }

        protected virtual double Get_M_op_i_Rd(int iBrace, int aLc)
        {
            return (iBrace == 1) ? Get_M_op_1_Rd(aLc) : (iBrace == 2) ? Get_M_op_2_Rd(aLc) : 9e99;
        }

        protected double Get_M_op_i_Ed(int iBrace, int aLc)
        {
            return (iBrace == 1) ? M_op_1_Ed(aLc) : (iBrace == 2) ? M_op_2_Ed(aLc) : (iBrace == 3) ? M_op_3_Ed(aLc) : (iBrace == 4) ? M_op_4_Ed(aLc) : 9e99;
        }

        /// <summary>
        /// The AfterCalc hook runs first, then each dictionary is filled by CollectValues for its
        /// key. h_0_read keeps the value of h_0 at this point.
        /// </summary>
        protected override void DoAfterCalculation()
        {
            AfterCalc();
            fN_1_t_Rd = CollectValues("055c8ea4850d");
            fN_1_c_Rd = CollectValues("5287342683aa");
            fM_ip_1_Rd = CollectValues("e5fc1d46f635");
            fM_op_1_Rd = CollectValues("712e7b458df6");
            fN_2_t_Rd = CollectValues("d056ec5c2bad");
            fN_2_c_Rd = CollectValues("4cf2334c3fe4");
            fM_ip_2_Rd = CollectValues("e3dd1444b846");
            fM_op_2_Rd = CollectValues("bf4b26a6b00b");
            fN_3_t_Rd = CollectValues("022c31ce9543");
            fN_3_c_Rd = CollectValues("ba86d5edeef1");
            fN_4_t_Rd = CollectValues("9aaba54bb8d7");
            fN_4_c_Rd = CollectValues("1643f049e4e6");
            fN_0_Rd = CollectValues("f2d265b51e41");
            h_0_read = h_0;
        }

        /// <summary>
        /// Holds the data of one supplementary plate, with every value 0.01 until SetValues. The
        /// argument order of SetValues (t, h_or_b, l, fy, fu, grade, a) differs from the field
        /// order.
        /// </summary>
        public class SupplPlate
        {
            public RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3 PlateSteelGrade;
            public double l_p = 1.000E-02;
            public double t_p = 1.000E-02;
            public double hp_or_bp = 1.000E-02;
            public double f_yp = 1.000E-02;
            public double f_up = 1.000E-02;
            public double a_p = 1.000E-02;

            public SupplPlate()
            {

            }

            public void SetValues(double t, double h_or_b, double l, double fy, double fu, RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3 steelGrade,  double a)
            {
                t_p = t;
                hp_or_bp = h_or_b;
                l_p = l;
                f_yp = fy;
                f_up = fu;
                PlateSteelGrade = steelGrade;
                a_p = a;
            }
        }

        /// <summary>
        /// Three separate instances, each changed only through its own SetValues call or fields.
        /// </summary>
        public SupplPlate DivPlate = new SupplPlate();
        public SupplPlate FlangePlate = new SupplPlate();
        public SupplPlate SidePlates = new SupplPlate();

        public double h_0_read = 1e-2;
        public double h_1_read = 1e-2;

        /// <summary>
        /// One ratio for all load cases: while it is not NaN, both chord stress ratio methods
        /// return it instead of a computed ratio. It starts at 0.01, and RegisterLoadingCase
        /// overwrites it.
        /// </summary>
        private double force_to_replace_plus_minus = 1.000E-02;

        protected double a_req_2 = 1.000E-02;

        /// <summary>
        /// Wall thickness at the weld for the annex minimum throat; NaN takes the chord wall t_0.
        /// </summary>
        protected double t_0_Weld = double.NaN;

        /// <summary>
        /// Runs after the last load case, before the resistances are collected from MainResults.
        /// </summary>
        protected virtual void AfterCalc()
        {
        }

        protected RALDATIA.Eurocode.CCheckRes fCheck_sigma0;
        protected RALDATIA.Eurocode.CCheckRes Req_a;
        protected RALDATIA.Eurocode.CCheckRes Req_a_2;
        protected RALDATIA.Eurocode.CCheckRes Req_a_p;
        protected RALDATIA.Eurocode.CCheckRes Req_l_p;

        /// <summary>
        /// DoDataCheck appends two entries per load case on every run.
        /// </summary>
        protected List<RALDATIA.Eurocode.CCheckRes> Check_sigma_0_Ed_List = new List<RALDATIA.Eurocode.CCheckRes>();

        /// <summary>
        /// a_req, the *__a_req fields and weldType_req hold the result and inputs of the last
        /// DoCheckWelds call, and the _2 fields hold those of DoCheckWeldsBrace2.
        /// </summary>
        protected double a_req;
        protected double a_req_testor;
        protected double a_p_req;
        protected double l_p_req;

        protected double f_y__a_req;
        protected double f_y__a_req_2;
        protected double f_u__a_req;
        protected double f_u__a_req_2;

        protected double beta_w__a_req;
        protected double beta_w__a_req_2;

        protected double t__a_req;
        protected double t__a_req_2;

        protected EWeldType weldType_req;
        protected EWeldType weldType_req_2;
    }
}

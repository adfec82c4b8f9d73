using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    public partial class CCalc_EP_Advanced : CCalc_EPJoint
    {
        public CCalc_EP_Advanced(string aName, string aCaption, string figureCaption, List<RALDATIA.Helper.Message> messages, CMessages aLog) :
            base(aName, aCaption, figureCaption, messages, aLog)
        { }

        private List<CComponentRow> Components;
        private List<CBeamFlangeAndWebInCompression_Cpnt> BeamFlangeCompressionComponents;
        private List<CHaunchFlangeInCompression_Cpnt> HaunchFlangeCompressionComponents;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionSets;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionRows;
        private List<CBeamFlangeAndWebInCompression_Cpnt> BeamFlangeCompressionRows;
        private List<CHaunchFlangeInCompression_Cpnt> HaunchFlangeCompressionRows;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionGroups;
        private List<CBoltsInTension_Cpnt> BoltsTensionComponents;
        private List<CPlateInBending_Cpnt> PlateBendingComponents;
        private List<List<CPlateInBending_Cpnt>> PlateBendingGroups;
        private List<CBeamWebInTension_Cpnt> BeamWebTensionComponents;
        private List<List<CBeamWebInTension_Cpnt>> BeamWebTensionGroups;
        private List<CPlateInBending_Cpnt> PlateBendingRows;
        private List<List<CPlateInBending_Cpnt>> PlateBendingRowGroups;
        private List<Dictionary<int, ColumnWebInTension>> ColumnWebTensionSets;
        private List<List<Dictionary<int, ColumnWebInTension>>> ColumnWebTensionGroups;
        private List<CPlateInBending_Cpnt> PlateBendingParts;
        private List<List<CPlateInBending_Cpnt>> PlateBendingPartGroups;
        private List<CBeamWebInTension_Cpnt> BeamWebTensionParts;
        private List<List<CBeamWebInTension_Cpnt>> BeamWebTensionPartGroups;
        public Dictionary<int, ColumnWebInShear> ColumnWebInShear;
        private List<CBoltsInShear_Cpnt> BoltsShearComponents;
        private List<CPlateInBearing_Cpnt> PlateBearingComponents;
        private List<CPlateInBearing_Cpnt> PlateBearingRows;
        private List<CPlateInBearing_Cpnt> PlateBearingParts;
        private StiffenerType[] StiffenerTypes;
        private List<CBoltRow.HelperElement> BoltHelperElements;
        private List<CBoltRow.HelperElement> StiffenerHelperCache = null;
        private List<CBoltRow.HelperElement> ShearHelperElements;
        private List<CBoltRow.HelperElement_Stiffener> StiffenerHelpers;
        private List<CBoltRow.HelperElement_Stiffener> StiffenerHelperParts;
        private CBoltRow[] BoltRows;
        private CBoltRow[] BoltRowsShear;
        private CBoltRow[] BoltRowsBearing;
        private double[] BoltSpacingsTension;
        private double[] BoltSpacingsShear;
        private double[] BoltSpacingsBearing;
        private double[] FlangeThicknesses;
        private double[] WebThicknesses;
        private List<double>[] ColumnWebForces;
        private List<double>[] ColumnWebMoments;
        private double[] ShearAreas;
        private double[] ResistanceFactors;
        private double[] ColumnDepths;
        private double[] BeamDepths;
        private double[] BeamWidths;
        private List<double>[] ColumnStiffnessForces;
        private List<double>[] ColumnStiffnessMoments;
        private double[] PlateShearAreas;
        private double[] ConnectionAngles;
        private double[] PlateLengths;
        private double[] PlateWidths;
        private double[] PlateThicknesses;
        private List<double>[] ColumnWebStiffnessSets;
        private List<double>[] ColumnWebStiffnessGroups;
        private double HaunchHeightLower;
        private double HaunchHeightUpper;
        internal Dictionary<int, double> BoltForcesTension = new Dictionary<int, double>();
        internal Dictionary<int, double> BoltForcesShear = new Dictionary<int, double>();
        internal Dictionary<int, double> BoltForcesBearing = new Dictionary<int, double>();
        public Dictionary<int, double> M_j_N_Rd = new Dictionary<int, double>();
        internal Dictionary<int, double> ResistanceMoments = new Dictionary<int, double>();
        internal Dictionary<int, double> ResistanceShears = new Dictionary<int, double>();
        internal Dictionary<int, double> ResistanceForces = new Dictionary<int, double>();
        internal Dictionary<int, double> AxialForceResistances = new Dictionary<int, double>();
        internal double BoltEdgeDistance;


        /// <summary>
        /// Built once on first read and cached; later changes to ColumnStiffeners, geometry or
        /// the stiffener count are not picked up while StiffenerHelperCache stays non-null.
        /// </summary>
        private List<CBoltRow.HelperElement> StiffenerHelperElements
        {
            get
            {
                if (StiffenerHelperCache == null)
                {
                    StiffenerHelperCache = new List<CBoltRow.HelperElement>();
                    foreach (ColumnStiffener stiffener in ColumnStiffeners)
                    {
                        double eccentricity;
                        if (!IsReverse)
                        {
                            // Centre of the lowest compression flange: with a lower haunch it lies
                            // h__LowerHaunch__1 - t_f/2 below the beam bottom, otherwise
                            // t_fu_b/2 above it. Example: h_b = 400, t_fu_b = 10 gives
                            // -195.
                            double lowerFlangeCentre = -h_b / 2.0 - (Is_LowerHaunch__1 ? h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2.0 : -t_fu_b / 2.0);
                            eccentricity = stiffener.Z - lowerFlangeCentre;
                        }
                        else
                        {
                            // In the reversed case the stiffener position is first shifted by the
                            // end-plate thickness, towards the column for Front or Both sides and
                            // away from it otherwise.
                            double position = stiffener.Z;
                            if (stiffener.Side == EStiffSide.Front || stiffener.Side == EStiffSide.Both)
                                position -= t_pl;
                            else
                                position += t_pl;
                            // Mirror of the lower-flange centre, measured from the top flange, so
                            // the eccentricity is taken from the upper flange.
                            double upperFlangeCentre = h_b / 2.0 + (Is_UpperHaunch__1 ? h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2.0 : -t_fo_b / 2.0);
                            eccentricity = position + upperFlangeCentre;
                        }
                        stiffener.Leverarm = eccentricity;

                        // The sign flips the flange positions so the same tests match the upper
                        // and lower flanges in either orientation.
                        double sign = IsReverse ? -1.0 : 1.0;
                        // Position stays ndef unless the stiffener centre lies within half its
                        // thickness of a flange centre; the first match in the order upper haunch,
                        // upper beam, lower beam, lower haunch wins.
                        stiffener.Position = EStiffPosition.ndef;
                        // Example: h_b = 400, t_fo_b = 10, not reversed, so the upper beam
                        // flange centre is at -195; a 12 mm stiffener at Position -190 is within 6
                        // and counts as UpperBeamFlange.
                        if (Is_UpperHaunch__1 && Math.Abs(stiffener.Z + sign * (h_b / 2.0 + h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2.0)) < stiffener.t / 2.0)
                            stiffener.Position = EStiffPosition.UpperHaunchFlange;
                        else if (Math.Abs(stiffener.Z + sign * (h_b / 2.0 - t_fo_b / 2.0)) < stiffener.t / 2.0)
                            stiffener.Position = EStiffPosition.UpperBeamFlange;
                        else if (Math.Abs(stiffener.Z - sign * (h_b / 2.0 - t_fu_b / 2.0)) < stiffener.t / 2.0)
                            stiffener.Position = EStiffPosition.LowerBeamFlange;
                        else if (Is_LowerHaunch__1 && Math.Abs(stiffener.Z - sign * (h_b / 2.0 + h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2.0)) < stiffener.t / 2.0)
                            stiffener.Position = EStiffPosition.LowerHaunchFlange;

                        stiffener.isReverseTEMP = IsReverse;
                        // A full-size stiffener is a Full helper, any other shape a Partial one.
                        StiffenerType stiffenerType = stiffener.Type == EStiffType.HorizontalFullSize ? StiffenerType.Full : StiffenerType.Partial;
                        // Half the gap between OuterEdge and InnerEdge is passed as the
                        // stiffener's half-extent.
                        StiffenerHelperCache.Add(new CBoltRow.HelperElement_Stiffener(stiffener.ParentBoltRow, stiffenerType, stiffener.b, stiffener.l,
                            eccentricity, 0.5 * (stiffener.OuterEdge - stiffener.InnerEdge), stiffener.t));
                    }

                    // m is the free web distance, half the gap between w and the web thickness,
                    // less 0.8 of the weld throat (sqrt(2)·a_c for a welded column) or of the root
                    // radius for a rolled one.
                    double m = (SectionWidth - WebThickness) / 2.0 - 0.8 * (((CIH_Section)SuppMember_Section).IsWelded ? Math.Sqrt(2.0) * a_c : RootRadius);
                    // One bolt helper for each of the first ColumnStiffeners.Count entries of h_z; h_z
                    // must hold at least that many values.
                    for (int i = 0; i < ColumnStiffeners.Count; i++)
                    {
                        StiffenerHelperCache.Add(new CBoltRow.HelperElement_Bolts(h_z[i], m));
                    }
                    // Sorting mixes stiffener and bolt helpers into one ordered sequence for the
                    // spacing check, so the helpers must be comparable.
                    StiffenerHelperCache.Sort();
                }
                return StiffenerHelperCache;
            }
        }


        private Dictionary<int, double> ConnectionShearResistance = null;
        public Dictionary<int, double> V_con_Rd
        {
            get { return ConnectionShearResistance; }
            protected set { ConnectionShearResistance = value; }
        }
        private Dictionary<int, double> JointShearResistance = new Dictionary<int, double>();
        public Dictionary<int, double> V_j_Rd
        {
            get { return JointShearResistance; }
            protected set { JointShearResistance = value; }
        }
        /// <summary> Moment and shear resistance of the second beam side of a splice, per load case. </summary>
        public Dictionary<int, double> M_j_Rd__2 = new Dictionary<int, double>();
        public Dictionary<int, double> V_j_Rd__2 = new Dictionary<int, double>();
        private Dictionary<int, CJointModel> JointModels__EP_Advanced;
        private Dictionary<int, CJointResult> JointResults__EP_Advanced;
        /// <summary> k_1 of the column web panel times 10000. </summary>
        private double dblk_1;
        /// <summary> With default lever arms the bolt-row resistance is taken about the axis (0). </summary>
        private bool UseDefaultLeverArms;
        /// <summary> Width and yield strength of the supplementary web plates. </summary>
        private double WebPlate_b, WebPlate_fy;
        private bool WebPlate_IsOneSided => IsLeftWebPlate != IsRightWebPlate;
        private bool WebPlate_IsWelded => WebPlateStyle == EN1993_1_8.EWebPlateStyle.FullPenetrationWelds;
        /// <summary> How far each end plate reaches past the top and the bottom of its beam. </summary>
        private double OffsetTop__1 => e_pl;
        private double OffsetBottom__1 => h_pl - e_pl - h_b;
        private double OffsetTop__2 => PlateEdgeDistance2;
        private double OffsetBottom__2 => PlateHeight2 - PlateEdgeDistance2 - h_b__beam2;

        /// <summary> Nominal yield strength of a steel grade in Pa, as the joint's other strengths (EN 1993-1-1 Table 3.1, t ≤ 40 mm). </summary>
        private static double GetYieldStrength(EN1993_1_1.ESteelgradeFromEC3 aSteelgrade, EN1993_1_1.NationalAnnexes.ENationalAnnex aNA)
        {
            switch (aSteelgrade)
            {
                case EN1993_1_1.ESteelgradeFromEC3.S275: return 275e6;
                case EN1993_1_1.ESteelgradeFromEC3.S355: case EN1993_1_1.ESteelgradeFromEC3.S355W: case EN1993_1_1.ESteelgradeFromEC3.S355H: return 355e6;
                case EN1993_1_1.ESteelgradeFromEC3.S420: return 420e6;
                case EN1993_1_1.ESteelgradeFromEC3.S450: return 440e6;
                case EN1993_1_1.ESteelgradeFromEC3.S460: return 460e6;
                default: return 235e6;
            }
        }

        /// <summary> Eccentricity e = M / N of the beam forces. </summary>
        private static double CalculateEccentricity(double M, double N)
        {
            return M / N;
        }

        private static CJointModel CreateJointModel(List<CComponentRow> aRows, bool aUseEC3SimpleStiff)
        {
            return new CJointModel(aRows, aUseEC3SimpleStiff);
        }

        /// <summary>
        /// EN 1993-1-8 6.2.7.2 and 6.3.3.1: M_j,Rd = Σ h_r F_tr,Rd over the tension rows, h_r taken
        /// from the centre of compression (the first compression row); S_j,ini = E z_eq² / (1/k_eq +
        /// 1/k_c). Without the simplified stiffness it is the S_j point of the rows under the
        /// eccentricity e (M = e, N = 1; M = 1, N = 0 when e is infinite).
        /// </summary>
        private static CJointResult CreateJointResult(CJointModel aModel, double e)
        {
            List<CComponentRow> tension = aModel.Rows.Where(r => !r.IsCompRow).ToList();
            CComponentRow compression = aModel.Rows.FirstOrDefault(r => r.IsCompRow);
            double x_c = compression != null ? compression.Row_xi1 : 0.0;
            double k_c = compression != null ? compression.k_eff : double.PositiveInfinity;
            double sumKh = tension.Sum(r => r.k_eff * Math.Abs(r.Row_xi1 - x_c));
            double z_eq = tension.Sum(r => r.k_eff * Math.Pow(r.Row_xi1 - x_c, 2)) / sumKh;
            CJointResult result = new CJointResult();
            result.M_j_Rd = tension.Sum(r => r.F_tr_Rd_1 * Math.Abs(r.Row_xi1 - x_c));
            result.S_j_ini = aModel.UseEC3SimpleStiff
                ? EN1993_1_1.E * z_eq * z_eq / (z_eq / sumKh + 1.0 / k_c)
                : new CCalcHelper_S_J_ResultPoint(aModel.Rows, double.IsInfinity(e) ? Math.Sign(e) : e, double.IsInfinity(e) ? 0.0 : 1.0).S_j_ini;
            return result;
        }

        /// <summary>
        /// The column web in tension of one bolt row (EN 1993-1-8 6.2.6.3) with b_eff,t,wc and the
        /// transformation parameter beta of the row alone, and one more for each group with the rows
        /// above it (b_eff of the group, its beta).
        /// </summary>
        private void CalculateColumnWebInTension(List<RALDATIA.Helper.Message> messages, string aTitle, bool isFirst, bool isReverse, double b_eff_t_wc, double L_eff_min,
            List<double> b_eff_groups, CIH_Section aColumn, CIH_Section aBeam, double gamma_M0, double gamma_M1, double gamma_M2, double beta,
            ref ColumnWebInTension cwt, ref List<ColumnWebInTension> groups, List<double> beta_groups)
        {
            Func<double, double, ColumnWebInTension> calculate = (b_eff, b) =>
            {
                ColumnWebInTension c = new ColumnWebInTension(aTitle, "", fLog);
                c.SetData_General(b_eff, L_eff_min, b);
                c.SetData_Column_IH(aColumn, false, 0.0);
                c.SetData_Beam_IH(aBeam);
                c.SetData_WebPlates(IsLeftWebPlate, IsRightWebPlate, t_wp, a_w_wp, WebPlateStyle);
                c.SetData_SafetyFactors(gamma_M0, gamma_M1, gamma_M2, 1.0);
                c.DoCalculate(messages, fLog, isFirst, isReverse);
                return c;
            };
            cwt = calculate(b_eff_t_wc, beta);
            groups = b_eff_groups.Select((b_eff, i) => calculate(b_eff, beta_groups[i])).ToList();
        }

        /// <summary>
        /// Moment resistance of one beam side from its bolt rows (EN 1993-1-8 6.2.7.2): each bolt row
        /// of the sorted helpers carries the smaller of its end plate in bending and beam web in
        /// tension, at its distance from the first lever arm; the shear resistance is the given one.
        /// </summary>
        private static void ComputeBoltRowResistance(List<CBoltRow.HelperElement> aHelpers, List<double> aLeverArms, double aV_Rd, List<CPlateInBending_Cpnt> aPlates,
            List<List<CPlateInBending_Cpnt>> aPlateGroups, List<CBeamWebInTension_Cpnt> aBeamWebs, List<List<CBeamWebInTension_Cpnt>> aBeamWebGroups,
            double[] aSpacingsT, double[] aSpacingsS, List<double>[] aForces, List<double>[] aMoments, double h_b, double t_w_b, double r_b,
            bool isLowerHaunch, bool isLowerGusset, double h_LowerHaunch, double t_w_LowerHaunch, bool isUpperHaunch, bool isUpperGusset, double h_UpperHaunch, double t_w_UpperHaunch,
            double f_y, double f_u, double f_y_weakest, double gamma_M0, double gamma_M2, EN1993_1_1.NationalAnnexes.ENationalAnnex aNA, out double M_Rd, out double V_Rd, int aSide)
        {
            List<CBoltRow.HelperElement_Bolts> rows = aHelpers.OfType<CBoltRow.HelperElement_Bolts>().ToList();
            M_Rd = 0.0;
            for (int r = 0; r < rows.Count; r++)
            {
                double F_tr_Rd = Math.Min(aPlates[r].F_PlB_Rd, aBeamWebs[r] != null ? aBeamWebs[r].F_BWT_Rd : double.PositiveInfinity);
                M_Rd += F_tr_Rd * Math.Abs(rows[r].u - aLeverArms[0]);
            }
            V_Rd = aV_Rd;
        }


        protected override void DoDataCheck(string connName, string connName2)
        {
            base.DoDataCheck(connName, connName2);

            // Bolt rows are checked against the larger of the hole diameter and the washer
            // diameter.
            CheckBoltRowSpacing(BoltHelperElements,
                d, Math.Max(d_0, BoltPattern.WasherDiameter), Msgs, "", false, connName);
            // A bolt helper at either end of the sorted list means bolts lie outside every
            // stiffener, and that layout needs at least one column stiffener. Last() and First()
            // throw on an empty list, so BoltHelperElements must not be empty here.
            if (BoltHelperElements.Last() is CBoltRow.HelperElement_Bolts || BoltHelperElements.First() is CBoltRow.HelperElement_Bolts)
            {
                if (ColumnStiffeners.Count == 0) Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                    "No Column Stiffener found. Not available calculation type."));
            }

            // The shear-zone rows are checked only for a stiffened lower column, and the same
            // end-bolt rule applies to them.
            if (JointConfig == EJointConfig2.StiffeningBrace)
            {
                CheckBoltRowSpacing(ShearHelperElements,
                    d, Math.Max(d_0, BoltPattern.WasherDiameter), Msgs, "", false, connName);
                if (ShearHelperElements.Last() is CBoltRow.HelperElement_Bolts || ShearHelperElements.First() is CBoltRow.HelperElement_Bolts)
                {
                    if (ColumnStiffeners.Count == 0) Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                        "No Column Stiffener found. Not available calculation type."));
                }
            }
            else if (JointConfig == EJointConfig2.NonStiffeningBrace)
            {
                // Without lower stiffeners the check runs on the stiffener-based helpers, which
                // also builds and caches them.
                CheckBoltRowSpacing(StiffenerHelperElements,
                    d, Math.Max(d_0, BoltPattern.WasherDiameter), Msgs, "", false, connName);
            }
        }
    }
}

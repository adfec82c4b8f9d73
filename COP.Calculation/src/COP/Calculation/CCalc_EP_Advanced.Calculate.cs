/*
 * Computes the design resistances of a bolted end-plate joint for one load case aLc, either beam
 * to column (BeCo) or beam to beam (BeBe), from component results already held on the class. The
 * load case gets its own copies of the component rows. These are ordered by Row_xi1 and split into
 * compression and tension rows. The column-web and haunch components are evaluated next, and their
 * results feed per-row minima. Tension rows get F_tr_Rd_1 from a pass starting at index 0 that
 * subtracts what rows above carry in shared groups, and F_tr_Rd_2 from a pass starting at the last
 * index that does the same with rows below. Shear, the joint model, utilisation ratios and the
 * bolt-row moment resistance are then stored in dictionaries keyed by aLc, and those dictionaries
 * are the state this method shares with the rest of the class.
 */
using static RALDATIA.Eurocode.ECModel;
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Eurocode.Components;
using RALDATIA.Helper;
using static RALDATIA.Eurocode.ECModel.CBoltRow;
using static RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes;
using static COP.Calculation.EPTitles;

namespace COP.Calculation
{
    public partial class CCalc_EP_Advanced : CCalc_EPJoint
    {
        /// <summary>
        /// Every result this method produces is written with CheckAdd under the key aLc, so results
        /// for different load cases sit side by side in the same dictionaries. Row indices used
        /// below must line up across tensionRows, the component lists and the group lists.
        /// </summary>
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            #region Define local variables
            // cwt and lst_cwt_sti are passed by ref to CalculateColumnWebInTension and refilled
            // for each bolt row. They are read right after each call, before the next row
            // overwrites them.
            ColumnWebInTension cwt = null;
            List<ColumnWebInTension> lst_cwt_sti = null;
            #endregion

            #region Initialize variables needed during calculation

            if (ComponentRows_Lcs == null)
            {
                ComponentRows_Lcs = new Dictionary<int, List<CComponentRow>>();
            }
            // Gives aLc an empty row list, which the loop below fills before any other code reads
            // it.
            ComponentRows_Lcs.CheckAdd(aLc, new List<CComponentRow>());
            #endregion

            #region Calculate bolts

            foreach (CComponentRow row in Components)
            {
                // Builds a separate row object for this load case from only Row_xi1 and Row_Nr of
                // the template row. The k_eff, F_tr_Rd and F_v_Rd values written later therefore
                // land on the per-load-case copies and not on the rows in Components.
                CComponentRow row_part = new CComponentRow(row.Row_xi1, row.Row_Nr);

                ComponentRows_Lcs.CheckGetValue(aLc).Add(row_part);
            }

            #region Order rows
            // Stores the rows under aLc sorted from highest to lowest Row_xi1. The split below
            // keeps this order, and the loops that treat index r - k as a row above r and r + k as
            // a row below depend on it.
            ComponentRows_Lcs.CheckAdd(aLc, ComponentRows_Lcs.CheckGetValue(aLc).OrderByDescending(row => row.Row_xi1).ToList());
            #endregion
            #endregion

            // Both lists keep the sorted order. compressionRows[i] is paired with
            // StiffenerHelpers[i], and tensionRows[r] is paired with the r-th entry of every
            // tension component list.
            List<CComponentRow> compressionRows = ComponentRows_Lcs.CheckGetValue(aLc).Where(row => row.IsCompRow).ToList();
            List<CComponentRow> tensionRows = ComponentRows_Lcs.CheckGetValue(aLc).Where(row => !row.IsCompRow).ToList();

            if (BetaValuesAdvanced == null) { BetaValuesAdvanced = new Dictionary<int, Dictionary<double, double>>(); }

            #region Calculate column web

            // Column-side components exist only for a beam-to-column joint. For BeBe, the later
            // minima replace them with positive infinity.
            if (JointConfig == EJointConfig2.BeCo)
            {
                // column web in tension
                for (int row = 0; row < BoltRowCount; row++)
                {
                    List<double> heights = new List<double>();
                    // The weighted ratio for the row on its own uses a list holding just this
                    // row's Row_xi1.
                    heights.Add(tensionRows[row].Row_xi1);

                    double xi1 = CalculateWeightedRatio(aLc, heights);

                    List<double> xi1_hi = new List<double>();
                    // Grows the height list one row upward at a time, so xi1_hi[r - 1] belongs to
                    // the group of this row plus the r rows above it. For example, at row 2 with
                    // two group entries the lists are {xi(2), xi(1)} and then {xi(2), xi(1),
                    // xi(0)}. The entry count for a row must not exceed its index, or
                    // tensionRows[row - r] is read at a negative index.
                    for (int r = 1; r <= ColumnStiffnessForces[row].Count(); r++)
                    {
                        heights.Add(tensionRows[row - r].Row_xi1);
                        xi1_hi.Add(CalculateWeightedRatio(aLc, heights));
                    }

                    // When PlateBendingRows[row].Mode equals 1, ShearAreas[row] is passed in that
                    // argument position. For any other mode, ResistanceFactors[row] is passed
                    // instead.
                    CalculateColumnWebInTension(messages, TitleForColumnWebInTension, IsFirst, IsReverse, PlateBendingRows[row].Mode == 1 ? ShearAreas[row] : ResistanceFactors[row],
                        BeamWidths[row], ColumnStiffnessForces[row], SuppMember_Section_IH, Beam_Section_IH,
                        gamma_M0, gamma_M1, gamma_M2, xi1, ref cwt, ref lst_cwt_sti, xi1_hi);

                    ColumnWebTensionSets[row].CheckAdd(aLc, cwt);

                    // The i-th group result goes to ColumnWebTensionGroups[row][i], in the same
                    // order as xi1_hi. The top-to-bottom and bottom-to-top passes read the groups
                    // back with this indexing.
                    for (int i = 0; i < lst_cwt_sti.Count; i++)
                    {
                        ColumnWebTensionGroups[row][i].CheckAdd(aLc, lst_cwt_sti[i]);
                    }
                }

                // column web in compression
                for (int i = 0; i < StiffenerHelpers.Count; i++)
                {
                    double L_c = 0.0;
                    double L_rest = 0.0;
                    double b_f = 0.0;
                    double t_f = 0.0;
                    bool isStiffened = false;
                    ColumnStiffener stiffener = null;

                    // Each stiffener helper type selects its own loaded length, remaining web
                    // length, flange size and stiffener. If the type matches none of the four
                    // branches, all lengths stay 0.0, the stiffener stays null, and isStiffened
                    // stays false.
                    if (StiffenerHelpers[i].Type == StiffenerType.UpperHaunchFlange)
                    {
                        double z_c = Math.Min(Math.Abs(e_pl + h__UpperHaunch__1), Math.Sqrt(2.0) * a_f_UpperHaunch__1 + t_pl);
                        L_c = z_c + t_f__UpperHaunch1_proj + Math.Sqrt(2.0) * a_f_UpperHaunch__1 + t_pl;
                        L_rest = h_pl - h__UpperHaunch__1 - z_c;
                        b_f = b__UpperHaunch__1;
                        t_f = t_f__UpperHaunch__1;
                        isStiffened = ColumnStiffener_UpperHaunch != null;
                        stiffener = ColumnStiffener_UpperHaunch;
                    }
                    else if (StiffenerHelpers[i].Type == StiffenerType.UpperBeamFlange)
                    {
                        // For the upper beam flange, z_c is the smaller of the plate overhang and
                        // the weld-plus-plate depth. For example, e_pl = 20, a_f = 5 and t_pl = 15
                        // give sqrt(2)*5 + 15 ≈ 22.07, so z_c = 20. With t_fo_b_proj = 12 this
                        // gives L_c ≈ 20 + 12 + 22.07 = 54.07, and L_rest = h_pl - 20.
                        double z_c = Math.Min(Math.Abs(e_pl), Math.Sqrt(2.0) * a_f + t_pl);
                        L_c = z_c + t_fo_b_proj + Math.Sqrt(2.0) * a_f + t_pl;
                        L_rest = h_pl - z_c;
                        b_f = b_b;
                        t_f = t_fo_b;
                        // This flange counts as stiffened when there is no upper haunch stiffener
                        // or when Is_UpperHaunch__1 is false. The object passed on is
                        // ColumnStiffener_UpperBeamFlange whatever its value.
                        isStiffened = ColumnStiffener_UpperHaunch == null || !Is_UpperHaunch__1;
                        stiffener = ColumnStiffener_UpperBeamFlange;
                    }
                    else if (StiffenerHelpers[i].Type == StiffenerType.LowerBeamFlange)
                    {
                        // Both operands of Math.Min are measured from the plate top, so
                        // subtracting h_b turns the result into a distance measured from the lower
                        // beam flange.
                        double z_c = Math.Min(e_pl + h_b_proj, Math.Sqrt(2.0) * a_f + t_pl + h_b) - h_b;
                        L_c = z_c + t_fu_b_proj + Math.Sqrt(2.0) * a_f + t_pl;
                        L_rest = h_pl - z_c;
                        b_f = b_b;
                        t_f = t_fu_b;
                        isStiffened = ColumnStiffener_LowerHaunch == null || !Is_LowerHaunch__1;
                        stiffener = ColumnStiffener_LowerBeamFlange;
                    }
                    else if (StiffenerHelpers[i].Type == StiffenerType.LowerHaunchFlange)
                    {
                        // The same shift as for the lower beam flange, now also past the haunch
                        // depth, so z_c is measured from the lower haunch flange.
                        double z_c = Math.Min(e_pl + h_b_proj, Math.Sqrt(2.0) * a_f_LowerHaunch__1 + t_pl + h_b + h__LowerHaunch__1) - h_b - h__LowerHaunch__1;
                        L_c = z_c + t_f__LowerHaunch1_proj + Math.Sqrt(2.0) * a_f_LowerHaunch__1 + t_pl;
                        L_rest = h_pl - h__LowerHaunch__1 - z_c;
                        b_f = b__LowerHaunch__1;
                        t_f = t_f__LowerHaunch__1;
                        isStiffened = ColumnStiffener_LowerHaunch != null;
                        stiffener = ColumnStiffener_LowerHaunch;
                    }

                    ColumnWebInCompression wc = new ColumnWebInCompression(TitlesForTables__EP[3], "", fLog);

                    List<double> heights = new List<double>();
                    // The compression row with the same index supplies the height for the weighted
                    // ratio, so there must be at least as many compression rows as stiffener
                    // helpers.
                    heights.Add(compressionRows[i].Row_xi1);

                    wc.UpdateUniqueCompression(L_c, CalculateWeightedRatio(aLc, heights), false, false, "", false);
                    wc.SetWebSection(SuppMember_Section_IH, IsTopOfColumn, L_rest);
                    wc.SetFlange(b_f, t_f, f_y_f_b);
                    wc.SetStiffener(stiffener, isStiffened, 0.0);
                    wc.SetWebPlates(t_wp, WebPlate_b, h_wp, WebPlate_fy, WebPlate_IsOneSided, WebPlate_IsWelded, a_w_wp, 0.0, 0.0);
                    wc.SetPartialFactors(gamma_M0, gamma_M1, 1.0, 1.0);
                    // The limit rotation comes from the column design moment and axial force for
                    // this load case, through ComputeLimitRotation.
                    wc.SetRotation(ComputeLimitRotation(M_c1_Ed(aLc), N_c1_Ed(aLc), SuppMember_Section_IH), 0.0);
                    wc.Calculate();

                    // ColumnWebCompressionRows[i] keeps one result per load case. The
                    // compression-row loop below reads it back by the same index.
                    ColumnWebCompressionRows[i].CheckAdd(aLc, wc);
                }

                // column web panel in shear
                if (ColumnWebInShear == null) { ColumnWebInShear = new Dictionary<int, ColumnWebInShear>(); }

                ColumnWebInShear shearPanel = new ColumnWebInShear("", "", fLog);
                // The column axial force of this load case is the only load-dependent value handed
                // to the shear panel. All other general inputs are zero or false.
                shearPanel.SetData_General(0.0, 0.0, 0.0, N_c1_Ed(aLc), false, false, false, false);
                shearPanel.SetData_Column_IH(SuppMember_Section_IH, false, 0.0, 0.0, 0.0);
                shearPanel.SetData_Stiffener(ColumnStiffeners);
                shearPanel.SetData_WebPlates(IsLeftWebPlate, IsRightWebPlate, t_wp, a_w_wp, WebPlateStyle);
                shearPanel.SetData_SafetyFactors(gamma_M0, 1.0);
                shearPanel.Calculate();

                // This entry is read again further down, when V_wp_Rd is filled for the same aLc.
                ColumnWebInShear.CheckAdd(aLc, shearPanel);
                BoltEdgeDistance = shearPanel.k_1;
                // dblk_1 is k_1 scaled by 10000, so for example 0.85 becomes 8500.
                dblk_1 = BoltEdgeDistance * 10000.0;
            }
            #endregion

            #region Haunch flanges in compression

            // Runs for both joint configurations whenever an upper haunch flange helper exists. It
            // models the haunch flange pressing on the beam web, using the beam section and not
            // the column.
            if (StiffenerHelpers.Any(s => s.Type == StiffenerType.UpperHaunchFlange))
            {
                ColumnWebInCompression cwc_UpperHaunch__1 = new ColumnWebInCompression(TitlesForTables__EP[12], "", fLog);
                // Slope of the upper haunch flange, worked out from haunch depth and length with
                // the beam angle Beam_Inclination added in.
                double angle = Math.Atan2(h__UpperHaunch__1 + L__UpperHaunch__1 * Math.Sin(Beam_Inclination), L__UpperHaunch__1 * Math.Cos(Beam_Inclination));
                // Flange thickness across the line at the beam face. For example, t_f = 10 with
                // angle - Beam_Inclination = 30 degrees gives 10 / 0.5 = 20.
                double t_eff = t_f__UpperHaunch__1 / Math.Sin(angle - Beam_Inclination);
                // The effective thickness t_eff is used as the loaded length, with a weighted
                // ratio of 0.0.
                cwc_UpperHaunch__1.UpdateUniqueCompression(t_eff, 0.0, false, false, "", false);
                cwc_UpperHaunch__1.SetFlange(0.0, 0.0, 0.0);
                cwc_UpperHaunch__1.SetWebSection(Beam_Section_IH, false, 0.0);
                cwc_UpperHaunch__1.SetStiffener(BeamStiffener_UpperHaunch, IsUpperBeamStiffener__1, GetYieldStrength(Beam_Section.Steelgrade, fNA));
                cwc_UpperHaunch__1.SetPartialFactors(gamma_M0, gamma_M1, 1.0, gamma_M2);
                cwc_UpperHaunch__1.SetRotation(ComputeLimitRotation(M_b_Ed(aLc), N_b_Ed(aLc), Beam_Section_IH), 0.0);
                cwc_UpperHaunch__1.Calculate();
                // Scales the haunch flange resistance by depth over length. For example, F_Rd =
                // 500 with h = 300 and L = 900 gives about 166.7. A zero haunch length makes this
                // division non-finite.
                double F_haunch = HaunchFlangeCompressionComponents.First().F_Rd * h__UpperHaunch__1 / L__UpperHaunch__1;
                cwc_UpperHaunch__1.F_haunch_Rd = F_haunch;
                // The upper haunch result always goes to the first compression set and the lower
                // one to the last. The compression-row loop reads them back the same way.
                ColumnWebCompressionSets.First().CheckAdd(aLc, cwc_UpperHaunch__1);
            }

            // Mirror of the upper haunch block, using the lower haunch dimensions and the last set
            // and component.
            if (StiffenerHelpers.Any(s => s.Type == StiffenerType.LowerHaunchFlange))
            {
                ColumnWebInCompression cwc_LowerHaunch__1 = new ColumnWebInCompression(TitlesForTables__EP[6], "", fLog);
                double angle = Math.Atan2(h__LowerHaunch__1 + L__LowerHaunch__1 * Math.Sin(Beam_Inclination), L__LowerHaunch__1 * Math.Cos(Beam_Inclination));
                double t_eff = t_f__LowerHaunch__1 / Math.Sin(angle - Beam_Inclination);
                cwc_LowerHaunch__1.UpdateUniqueCompression(t_eff, 0.0, false, false, "", false);
                cwc_LowerHaunch__1.SetFlange(0.0, 0.0, 0.0);
                cwc_LowerHaunch__1.SetWebSection(Beam_Section_IH, false, 0.0);
                cwc_LowerHaunch__1.SetStiffener(BeamStiffener_LowerHaunch, IsLowerBeamStiffener__1, GetYieldStrength(Beam_Section.Steelgrade, fNA));
                cwc_LowerHaunch__1.SetPartialFactors(gamma_M0, gamma_M1, 1.0, gamma_M2);
                cwc_LowerHaunch__1.SetRotation(ComputeLimitRotation(M_b_Ed(aLc), N_b_Ed(aLc), Beam_Section_IH), 0.0);
                cwc_LowerHaunch__1.Calculate();
                double F_haunch = HaunchFlangeCompressionComponents.Last().F_Rd * h__LowerHaunch__1 / L__LowerHaunch__1;
                cwc_LowerHaunch__1.F_haunch_Rd = F_haunch;
                ColumnWebCompressionSets.Last().CheckAdd(aLc, cwc_LowerHaunch__1);
            }

            // For beam-to-beam joints, the second beam's haunches are handled the same way. This
            // uses StiffenerHelperParts, the second beam's inclination, section and forces, and
            // the group lists in place of the set lists.
            if (JointConfig == EJointConfig2.BeBe)
            {
                if (StiffenerHelperParts.Any(s => s.Type == StiffenerType.UpperHaunchFlange))
                {
                    ColumnWebInCompression cwc_UpperHaunch__2 = new ColumnWebInCompression(TitlesForTables__EP[13], "", fLog);
                    double angle = Math.Atan2(h__UpperHaunch__2 + L__UpperHaunch__2 * Math.Sin(Beam_Inclination__beam2), L__UpperHaunch__2 * Math.Cos(Beam_Inclination__beam2));
                    double t_eff = t_f__UpperHaunch__2 / Math.Sin(angle - Beam_Inclination__beam2);
                    cwc_UpperHaunch__2.UpdateUniqueCompression(t_eff, 0.0, false, false, "", false);
                    cwc_UpperHaunch__2.SetFlange(0.0, 0.0, 0.0);
                    cwc_UpperHaunch__2.SetWebSection(Beam_Section_IH__beam2, false, 0.0);
                    cwc_UpperHaunch__2.SetStiffener(BeamStiffener_UpperHaunch_2, IsUpperBeamStiffener__2, GetYieldStrength(Beam_Section__beam2.Steelgrade, fNA));
                    cwc_UpperHaunch__2.SetPartialFactors(gamma_M0, gamma_M1, 1.0, gamma_M2);
                    cwc_UpperHaunch__2.SetRotation(ComputeLimitRotation(M_other_Ed(aLc), N_b_other_Ed(aLc), Beam_Section_IH__beam2), 0.0);
                    cwc_UpperHaunch__2.Calculate();
                    double F_haunch = HaunchFlangeCompressionRows.First().F_Rd * h__UpperHaunch__2 / L__UpperHaunch__2;
                    cwc_UpperHaunch__2.F_haunch_Rd = F_haunch;
                    ColumnWebCompressionGroups.First().CheckAdd(aLc, cwc_UpperHaunch__2);
                }

                if (StiffenerHelperParts.Any(s => s.Type == StiffenerType.LowerHaunchFlange))
                {
                    ColumnWebInCompression cwc_LowerHaunch__2 = new ColumnWebInCompression(TitlesForTables__EP[13], "", fLog);
                    double angle = Math.Atan2(h__LowerHaunch__2 + L__LowerHaunch__2 * Math.Sin(Beam_Inclination__beam2), L__LowerHaunch__2 * Math.Cos(Beam_Inclination__beam2));
                    double t_eff = t_f__LowerHaunch__2 / Math.Sin(angle - Beam_Inclination__beam2);
                    cwc_LowerHaunch__2.UpdateUniqueCompression(t_eff, 0.0, false, false, "", false);
                    cwc_LowerHaunch__2.SetFlange(0.0, 0.0, 0.0);
                    cwc_LowerHaunch__2.SetWebSection(Beam_Section_IH__beam2, false, 0.0);
                    cwc_LowerHaunch__2.SetStiffener(BeamStiffener_LowerHaunch_2, IsLowerBeamStiffener__2, GetYieldStrength(Beam_Section__beam2.Steelgrade, fNA));
                    cwc_LowerHaunch__2.SetPartialFactors(gamma_M0, gamma_M1, 1.0, gamma_M2);
                    cwc_LowerHaunch__2.SetRotation(ComputeLimitRotation(M_other_Ed(aLc), N_b_other_Ed(aLc), Beam_Section_IH__beam2), 0.0);
                    cwc_LowerHaunch__2.Calculate();
                    double F_haunch = HaunchFlangeCompressionRows.Last().F_Rd * h__LowerHaunch__2 / L__LowerHaunch__2;
                    cwc_LowerHaunch__2.F_haunch_Rd = F_haunch;
                    ColumnWebCompressionGroups.Last().CheckAdd(aLc, cwc_LowerHaunch__2);
                }
            }
            #endregion

            #region Resistance and stiffness of the compression rows

            for (int r = 0; r < compressionRows.Count; r++)
            {
                // For BeBe there is no column web, so both values become positive infinity and
                // drop out of the minimum. In that case k_eff of the compression row is also
                // infinite.
                double F_c_wc = JointConfig == EJointConfig2.BeCo ? ColumnWebCompressionRows[r].CheckGetValue(aLc).F_c_wc_Rd : double.PositiveInfinity;
                double k_2 = JointConfig == EJointConfig2.BeCo ? ColumnWebCompressionRows[r].CheckGetValue(aLc).k_2 : double.PositiveInfinity;
                compressionRows[r].k_eff = k_2;

                double F_c_1 = double.PositiveInfinity;
                double F_c_2 = double.PositiveInfinity;

                if (StiffenerHelpers[r].Type == StiffenerType.UpperHaunchFlange)
                {
                    // Converts the haunch web compression back by length over depth, the inverse
                    // of the F_haunch scaling. For example, 200 with L = 900 and h = 300 gives
                    // 600. That value then competes with the column web and the flange resistance
                    // in the minimum.
                    double F_c_wc_haunch = ColumnWebCompressionSets.First().CheckGetValue(aLc).F_c_wc_Rd * L__UpperHaunch__1 / h__UpperHaunch__1;
                    double F_c_fb = HaunchFlangeCompressionComponents.First().F_Rd;
                    // In this code the two compression resistances are built from identical minima
                    // for every helper type.
                    F_c_1 = new[] { F_c_wc, F_c_fb, F_c_wc_haunch }.Min();
                    F_c_2 = new[] { F_c_wc, F_c_fb, F_c_wc_haunch }.Min();
                }
                else if (StiffenerHelpers[r].Type == StiffenerType.UpperBeamFlange)
                {
                    double F_c_fb = BeamFlangeCompressionComponents.First().F_Rd;
                    F_c_1 = new[] { F_c_wc, F_c_fb }.Min();
                    F_c_2 = new[] { F_c_wc, F_c_fb }.Min();
                }
                else if (StiffenerHelpers[r].Type == StiffenerType.LowerBeamFlange)
                {
                    double F_c_fb = BeamFlangeCompressionComponents.Last().F_Rd;
                    F_c_1 = new[] { F_c_wc, F_c_fb }.Min();
                    F_c_2 = new[] { F_c_wc, F_c_fb }.Min();
                }
                else if (StiffenerHelpers[r].Type == StiffenerType.LowerHaunchFlange)
                {
                    double F_c_wc_haunch = ColumnWebCompressionSets.Last().CheckGetValue(aLc).F_c_wc_Rd * L__LowerHaunch__1 / h__LowerHaunch__1;
                    double F_c_fb = HaunchFlangeCompressionComponents.Last().F_Rd;
                    F_c_1 = new[] { F_c_wc, F_c_fb, F_c_wc_haunch }.Min();
                    F_c_2 = new[] { F_c_wc, F_c_fb, F_c_wc_haunch }.Min();
                }

                // The second beam side is folded into the running minima, so a compression row
                // ends with the smallest resistance found on either side. StiffenerHelperParts
                // must be indexable by every compression-row index.
                if (JointConfig == EJointConfig2.BeBe)
                {
                    if (StiffenerHelperParts[r].Type == StiffenerType.UpperHaunchFlange)
                    {
                        double F_c_wc_haunch = ColumnWebCompressionGroups.First().CheckGetValue(aLc).F_c_wc_Rd * L__UpperHaunch__2 / h__UpperHaunch__2;
                        double F_c_fb = HaunchFlangeCompressionRows.First().F_Rd;
                        F_c_1 = new[] { F_c_1, F_c_fb, F_c_wc_haunch }.Min();
                        F_c_2 = new[] { F_c_2, F_c_fb, F_c_wc_haunch }.Min();
                    }
                    else if (StiffenerHelperParts[r].Type == StiffenerType.UpperBeamFlange)
                    {
                        double F_c_fb = BeamFlangeCompressionRows.First().F_Rd;
                        F_c_1 = new[] { F_c_1, F_c_fb }.Min();
                        F_c_2 = new[] { F_c_2, F_c_fb }.Min();
                    }
                    else if (StiffenerHelperParts[r].Type == StiffenerType.LowerBeamFlange)
                    {
                        double F_c_fb = BeamFlangeCompressionRows.Last().F_Rd;
                        F_c_1 = new[] { F_c_1, F_c_fb }.Min();
                        F_c_2 = new[] { F_c_2, F_c_fb }.Min();
                    }
                    else if (StiffenerHelperParts[r].Type == StiffenerType.LowerHaunchFlange)
                    {
                        double F_c_wc_haunch = ColumnWebCompressionGroups.Last().CheckGetValue(aLc).F_c_wc_Rd * L__LowerHaunch__2 / h__LowerHaunch__2;
                        double F_c_fb = HaunchFlangeCompressionRows.Last().F_Rd;
                        F_c_1 = new[] { F_c_1, F_c_fb, F_c_wc_haunch }.Min();
                        F_c_2 = new[] { F_c_2, F_c_fb, F_c_wc_haunch }.Min();
                    }
                }

                // Compression rows keep the same value in F_tr_Rd_1 and F_tr_Rd_2.
                compressionRows[r].F_tr_Rd_1 = F_c_1;
                compressionRows[r].F_tr_Rd_2 = F_c_2;
            }
            #endregion

            #region Calculate F_t,Rd of the tension rows from top to bottom

            for (int r = 0; r < tensionRows.Count; r++)
            {
                // Each tension row starts from its single-row components. Any component that does
                // not apply to the joint configuration, or whose beam web tension entry is null,
                // is replaced with positive infinity so it cannot govern.
                double F_t_ep = PlateBendingComponents[r].F_PlB_Rd;
                double F_t_wb = BeamWebTensionComponents[r] != null ? BeamWebTensionComponents[r].F_BWT_Rd : double.PositiveInfinity;
                double F_t_fc = JointConfig == EJointConfig2.BeCo ? PlateBendingRows[r].F_PlB_Rd : double.PositiveInfinity;
                double F_t_wc = JointConfig == EJointConfig2.BeCo ? ColumnWebTensionSets[r].CheckGetValue(aLc).DesignResistance : double.PositiveInfinity;
                double F_t_ep2 = JointConfig == EJointConfig2.BeBe ? PlateBendingParts[r].F_PlB_Rd : double.PositiveInfinity;
                double F_t_wb2 = JointConfig == EJointConfig2.BeBe ? (BeamWebTensionParts[r] != null ? BeamWebTensionParts[r].F_BWT_Rd : double.PositiveInfinity) : double.PositiveInfinity;

                // Adds the row's spring flexibilities in series. For example, a plate stiffness of
                // 10 and a factor of 5 give 1 / (0.1 + 0.2) ≈ 3.33. Any zero term makes its
                // reciprocal infinite, which makes k_eff zero.
                double k_eff = 1.0 / (1.0 / PlateBendingComponents[r].k_4_or_5 + 1.0 / BoltsTensionComponents[r].tensionReductionFactor
                    + (JointConfig == EJointConfig2.BeCo ? 1.0 / ColumnWebTensionSets[r].CheckGetValue(aLc).BucklingFactorK3 + 1.0 / PlateBendingRows[r].k_4_or_5 : 0.0)
                    + (JointConfig == EJointConfig2.BeBe ? 1.0 / PlateBendingParts[r].k_4_or_5 : 0.0));
                tensionRows[r].k_eff = k_eff;

                // groups with the rows above
                for (int g = 1; g < PlateBendingGroups[r].Count + 1; g++)
                {
                    double sum = 0.0;
                    for (int k = 1; k <= g; k++) { sum += tensionRows[r - k].F_tr_Rd_1; }

                    F_t_wb = Math.Min(F_t_wb, BeamWebTensionGroups[r][g - 1].F_BWT_Rd - sum);
                    if (F_t_ep > PlateBendingGroups[r][g - 1].F_PlB_Rd - sum)
                    {
                        F_t_ep = PlateBendingGroups[r][g - 1].F_PlB_Rd - sum;
                    }
                }

                if (JointConfig == EJointConfig2.BeCo)
                {
                    for (int g = 1; g < PlateBendingRowGroups[r].Count + 1; g++)
                    {
                        double sum = 0.0;
                        for (int k = 1; k <= g; k++) { sum += tensionRows[r - k].F_tr_Rd_1; }

                        // Same group reduction for the column web and flange, using
                        // ColumnWebTensionGroups with the indexing it was filled with above.
                        F_t_wc = Math.Min(F_t_wc, ColumnWebTensionGroups[r][g - 1].CheckGetValue(aLc).DesignResistance - sum);
                        if (F_t_fc > PlateBendingRowGroups[r][g - 1].F_PlB_Rd - sum)
                        {
                            F_t_fc = PlateBendingRowGroups[r][g - 1].F_PlB_Rd - sum;
                        }
                    }
                }
                else if (JointConfig == EJointConfig2.BeBe)
                {
                    for (int g = 1; g < PlateBendingPartGroups[r].Count + 1; g++)
                    {
                        double sum = 0.0;
                        for (int k = 1; k <= g; k++) { sum += tensionRows[r - k].F_tr_Rd_1; }

                        // Same group reduction for the second end plate and beam web in a
                        // beam-to-beam joint.
                        F_t_wb2 = Math.Min(F_t_wb2, BeamWebTensionPartGroups[r][g - 1].F_BWT_Rd - sum);
                        if (F_t_ep2 > PlateBendingPartGroups[r][g - 1].F_PlB_Rd - sum)
                        {
                            F_t_ep2 = PlateBendingPartGroups[r][g - 1].F_PlB_Rd - sum;
                        }
                    }
                }

                // No lower bound is applied, so the result can fall below zero when the rows above
                // already use more than a group resistance.
                tensionRows[r].F_tr_Rd_1 = new[] { F_t_ep, F_t_wb, F_t_fc, F_t_wc, F_t_ep2, F_t_wb2 }.Min();
            }
            #endregion

            #region Calculate F_t,Rd of the tension rows from bottom to top

            for (int r = tensionRows.Count - 1; r >= 0; r--)
            {
                double F_t_ep = PlateBendingComponents[r].F_PlB_Rd;
                double F_t_wb = BeamWebTensionComponents[r] != null ? BeamWebTensionComponents[r].F_BWT_Rd : double.PositiveInfinity;
                double F_t_fc = JointConfig == EJointConfig2.BeCo ? PlateBendingRows[r].F_PlB_Rd : double.PositiveInfinity;
                double F_t_wc = JointConfig == EJointConfig2.BeCo ? ColumnWebTensionSets[r].CheckGetValue(aLc).DesignResistance : double.PositiveInfinity;
                double F_t_ep2 = JointConfig == EJointConfig2.BeBe ? PlateBendingParts[r].F_PlB_Rd : double.PositiveInfinity;
                double F_t_wb2 = JointConfig == EJointConfig2.BeBe ? (BeamWebTensionParts[r] != null ? BeamWebTensionParts[r].F_BWT_Rd : double.PositiveInfinity) : double.PositiveInfinity;

                // groups with the rows below
                List<double> F_ep_groups = new List<double>();
                List<double> F_wb_groups = new List<double>();
                // Collects, for each lower row k, the group that ends at k and reaches up to row
                // r, which sits at index k - (r + 1). It is taken only when that group exists.
                // When every lower row supplies one, entry g - 1 spans rows r to r + g.
                for (int k = r + 1; k < PlateBendingGroups.Count; k++)
                {
                    if (PlateBendingGroups[k].Count > k - (r + 1))
                    {
                        F_ep_groups.Add(PlateBendingGroups[k][k - (r + 1)].F_PlB_Rd);
                        F_wb_groups.Add(BeamWebTensionGroups[k][k - (r + 1)].F_BWT_Rd);
                    }
                }

                // Subtracts the F_tr_Rd_2 already set on the g rows below, which this pass
                // computed first. For example, a group of rows 0 and 1 worth 300, with row 1 at
                // 140, limits row 0 to 160.
                for (int g = 1; g < F_ep_groups.Count + 1; g++)
                {
                    double sum = 0.0;
                    for (int k = 1; k <= g; k++) { sum += tensionRows[r + k].F_tr_Rd_2; }

                    F_t_wb = Math.Min(F_t_wb, F_wb_groups[g - 1] - sum);
                    if (F_t_ep > F_ep_groups[g - 1] - sum)
                    {
                        F_t_ep = F_ep_groups[g - 1] - sum;
                    }
                }

                if (JointConfig == EJointConfig2.BeCo)
                {
                    List<double> F_fc_groups = new List<double>();
                    for (int k = r + 1; k < PlateBendingRowGroups.Count; k++)
                    {
                        if (PlateBendingRowGroups[k].Count > k - (r + 1))
                        {
                            F_fc_groups.Add(PlateBendingRowGroups[k][k - (r + 1)].F_PlB_Rd);
                        }
                    }

                    // The loop below runs over F_fc_groups but also indexes F_wc_groups, so both
                    // lists must collect the same number of entries.
                    List<double> F_wc_groups = new List<double>();
                    for (int k = r + 1; k < ColumnWebTensionGroups.Count; k++)
                    {
                        if (ColumnWebTensionGroups[k].Count > k - (r + 1))
                        {
                            F_wc_groups.Add(ColumnWebTensionGroups[k][k - (r + 1)].CheckGetValue(aLc).DesignResistance);
                        }
                    }

                    for (int g = 1; g < F_fc_groups.Count + 1; g++)
                    {
                        double sum = 0.0;
                        for (int k = 1; k <= g; k++) { sum += tensionRows[r + k].F_tr_Rd_2; }

                        F_t_wc = Math.Min(F_t_wc, F_wc_groups[g - 1] - sum);
                        if (F_t_fc > F_fc_groups[g - 1] - sum)
                        {
                            F_t_fc = F_fc_groups[g - 1] - sum;
                        }
                    }
                }
                else if (JointConfig == EJointConfig2.BeBe)
                {
                    List<double> F_ep2_groups = new List<double>();
                    List<double> F_wb2_groups = new List<double>();
                    for (int k = r + 1; k < PlateBendingPartGroups.Count; k++)
                    {
                        if (PlateBendingPartGroups[k].Count > k - (r + 1))
                        {
                            F_ep2_groups.Add(PlateBendingPartGroups[k][k - (r + 1)].F_PlB_Rd);
                            F_wb2_groups.Add(BeamWebTensionPartGroups[k][k - (r + 1)].F_BWT_Rd);
                        }
                    }

                    for (int g = 1; g < F_ep2_groups.Count + 1; g++)
                    {
                        double sum = 0.0;
                        for (int k = 1; k <= g; k++) { sum += tensionRows[r + k].F_tr_Rd_2; }

                        F_t_wb2 = Math.Min(F_t_wb2, F_wb2_groups[g - 1] - sum);
                        if (F_t_ep2 > F_ep2_groups[g - 1] - sum)
                        {
                            F_t_ep2 = F_ep2_groups[g - 1] - sum;
                        }
                    }
                }

                // F_tr_Rd_2 is the bottom-up counterpart of F_tr_Rd_1 and is likewise not floored
                // at zero.
                tensionRows[r].F_tr_Rd_2 = new[] { F_t_ep, F_t_wb, F_t_fc, F_t_wc, F_t_ep2, F_t_wb2 }.Min();
            }
            #endregion

            #region Limit F_tr,Rd of rows without ductility

            // Under the DE annex the factor is 2.0. Every other annex uses 1.9.
            double ductilityFactor = fNA == ENationalAnnex.DE ? 2.0 : 1.9;

            // The cap check is skipped only under the DE annex when the plate or the flange
            // thickness is at or below d / factor * sqrt(f_ub / f_y). Under any other annex it
            // always runs.
            if (!(fNA == ENationalAnnex.DE
                && (t_pl <= d / ductilityFactor * Math.Sqrt(RALDATIA.Eurocode.EN1993_1_8.BoltUltimateStrength(BoltPattern.BoltClass, null) / f_y_pl)
                    || FlangeThickness <= d / ductilityFactor * Math.Sqrt(RALDATIA.Eurocode.EN1993_1_8.BoltUltimateStrength(BoltPattern.BoltClass, null) / FlangeYieldStrength))))
            {
                for (int r = 0; r < tensionRows.Count; r++)
                {
                    double rowFactor;
                    // Rows in a layout with a bolt column count other than 2 get the 0.8 factor
                    // unless they sit next to a stiffener and are not external.
                    if (BoltColumnCount != 2 && (!BoltRows[r].IsNextToStiffener || BoltRows[r].IsExternal))
                    {
                        rowFactor = 0.8;
                    }
                    else
                    {
                        rowFactor = 1.0;
                    }

                    // For example, two bolt columns, a row factor of 1.0, a factor of 1.9 and
                    // F_t_Rd = 100 give a cap of 1.0 * 1.9 / 2 * 2 * 100 = 190.
                    double F_tr_Rd_max = rowFactor * ductilityFactor / 2.0 * BoltColumnCount * BoltsTensionComponents[r].F_t_Rd;

                    // Only the IsReduced flags are set here. The F_tr_Rd values themselves are
                    // left as computed.
                    if (tensionRows[r].F_tr_Rd_1 > F_tr_Rd_max)
                    {
                        tensionRows[r].IsReduced_1 = true;
                    }
                    if (tensionRows[r].F_tr_Rd_2 > F_tr_Rd_max)
                    {
                        tensionRows[r].IsReduced_2 = true;
                    }
                }
            }
            #endregion

            #region Shear resistance of the bolt rows

            double[] F_v_Rd = new double[tensionRows.Count];
            double[] F_b_Rd = new double[tensionRows.Count];

            for (int r = 0; r < tensionRows.Count; r++)
            {
                F_v_Rd[r] = BoltsShearComponents[r].F_v_Rd;

                // The sign of the beam shear picks which bearing direction is checked on each
                // plate. Zero or positive shear pairs this plate's upward bearing with the other
                // part's downward bearing, and negative shear swaps them.
                if (V_b_Ed(aLc) >= 0.0)
                {
                    F_b_Rd[r] = new[]
                    {
                        PlateBearingComponents[r].F_b_Rd_Bolt_up,
                        JointConfig == EJointConfig2.BeCo ? PlateBearingRows[r].F_b_Rd_Bolt_down : PlateBearingParts[r].F_b_Rd_Bolt_down
                    }.Min();
                }
                else
                {
                    F_b_Rd[r] = new[]
                    {
                        PlateBearingComponents[r].F_b_Rd_Bolt_down,
                        JointConfig == EJointConfig2.BeCo ? PlateBearingRows[r].F_b_Rd_Bolt_up : PlateBearingParts[r].F_b_Rd_Bolt_up
                    }.Min();
                }
            }

            bool bearingGoverns = true;
            // bearingGoverns stays true only if every row has F_v_Rd at least F_b_Rd. The loop
            // stops at the first row that fails, and with no tension rows it stays true.
            for (int r = 0; r < tensionRows.Count; r++)
            {
                bearingGoverns = F_v_Rd[r] >= F_b_Rd[r];
                if (!bearingGoverns)
                {
                    break;
                }
            }

            for (int r = 0; r < tensionRows.Count; r++)
            {
                double F_v_Rd_row;
                if (bearingGoverns)
                {
                    F_v_Rd_row = F_b_Rd[r];
                }
                else
                {
                    // Once any row fails, every row gets the smallest of all shear and bearing
                    // values. For example, F_v = {90, 90} and F_b = {80, 100} fail at row 1, so
                    // both rows get min(90, 80) = 80.
                    F_v_Rd_row = new[] { F_v_Rd.Min(), F_b_Rd.Min() }.Min();
                }
                tensionRows[r].F_v_Rd = F_v_Rd_row;
            }
            #endregion

            #region Joint results

            if (JointResults__EP_Advanced == null)
            {
                JointResults__EP_Advanced = new Dictionary<int, CJointResult>();
            }
            if (JointModels__EP_Advanced == null)
            {
                JointModels__EP_Advanced = new Dictionary<int, CJointModel>();
            }
            // The joint model is built from the load case's sorted rows, which by now carry their
            // k_eff and resistances. The joint result just below is then built from that model and
            // the eccentricity from the beam moment and axial force.
            JointModels__EP_Advanced.CheckAdd(aLc, CreateJointModel(ComponentRows_Lcs.CheckGetValue(aLc), UseEC3SimpleStiff));

            double eccentricity = CalculateEccentricity(M_b_Ed(aLc), N_b_Ed(aLc));
            JointResults__EP_Advanced.CheckAdd(aLc, CreateJointResult(JointModels__EP_Advanced.CheckGetValue(aLc), eccentricity));

            BoltForcesTension.CheckAdd(aLc, JointResults__EP_Advanced.CheckGetValue(aLc).M_j_Rd);
            // Each two-thirds entry is derived from the value stored just before it. For example,
            // 300 gives 200.
            BoltForcesShear.CheckAdd(aLc, BoltForcesTension.CheckGetValue(aLc) * 2.0 / 3.0);
            BoltForcesBearing.CheckAdd(aLc, BoltForcesTension.CheckGetValue(aLc));
            ResistanceMoments.CheckAdd(aLc, JointResults__EP_Advanced.CheckGetValue(aLc).S_j_ini);
            ResistanceShears.CheckAdd(aLc, ResistanceMoments.CheckGetValue(aLc) * 2.0 / 3.0);
            ResistanceForces.CheckAdd(aLc, ResistanceMoments.CheckGetValue(aLc));

            if (JointConfig == EJointConfig2.BeCo)
            {
                if (V_wp_Rd == null)
                {
                    V_wp_Rd = new Dictionary<int, double>();
                }
                // Reads the shear panel stored for the same aLc earlier in this call, which exists
                // only for BeCo.
                V_wp_Rd.CheckAdd(aLc, ColumnWebInShear.CheckGetValue(aLc).F_CWS_Rd_constr_ohneBeta);
            }

            if (lambda_MN_con == null)
            {
                lambda_MN_con = new Dictionary<int, double>();
            }
            // With a non-zero beam moment, the ratio is taken against the moment. Otherwise it is
            // taken against the beam axial force.
            if (M_b_Ed(aLc) != 0.0)
            {
                lambda_MN_con.CheckAdd(aLc, BoltForcesBearing.CheckGetValue(aLc) / M_b_Ed(aLc));
            }
            else
            {
                lambda_MN_con.CheckAdd(aLc, ResistanceForces.CheckGetValue(aLc) / N_b_Ed(aLc));
            }

            if (JointConfig == EJointConfig2.BeCo)
            {
                if (lambda_wp == null)
                {
                    lambda_wp = new Dictionary<int, double>();
                }
                // The ratio is absolute, so the sign of the panel shear does not matter. For
                // example, 500 against -250 gives 2.0. A zero design shear stores 0.0.
                lambda_wp.CheckAdd(aLc, V_wp_Ed(aLc, 1.0) != 0.0
                    ? Math.Abs(V_wp_Rd.CheckGetValue(aLc) / V_wp_Ed(aLc, 1.0))
                    : 0.0);
            }

            // The shear resistance is the sum of the rows' F_v_Rd, capped by HaunchHeightLower,
            // and for BeBe also by HaunchHeightUpper.
            V_Rd.CheckAdd(aLc, new[]
            {
                tensionRows.Sum(row => row.F_v_Rd),
                HaunchHeightLower,
                JointConfig == EJointConfig2.BeBe ? HaunchHeightUpper : double.PositiveInfinity
            }.Min());

            if (lambda_V_Con == null)
            {
                lambda_V_Con = new Dictionary<int, double>();
            }
            // As with lambda_wp, a zero beam shear stores 0.0 and not a ratio.
            lambda_V_Con.CheckAdd(aLc, V_b_Ed(aLc) != 0.0
                ? Math.Abs(V_Rd.CheckGetValue(aLc) / V_b_Ed(aLc))
                : 0.0);

            if (Stiffness_Result == null)
            {
                Stiffness_Result = new Dictionary<int, CCalcHelper_S_J_ResultPoint>();
            }

            // 1.0 replaces the moment only when both moment and axial force are zero. With a zero
            // moment and a non-zero axial force, the zero moment is kept.
            double M_for_point = M_b_Ed(aLc) == 0.0 && N_b_Ed(aLc) == 0.0 ? 1.0 : M_b_Ed(aLc);
            Stiffness_Result.CheckAdd(aLc, new CCalcHelper_S_J_ResultPoint(ComponentRows_Lcs.CheckGetValue(aLc), M_for_point, N_b_Ed(aLc)));

            // Built the same way as above, again from the rows' F_v_Rd.
            // ComputeBoltRowResistance reads whatever value V_Rd
            // holds for aLc after this.
            V_Rd.CheckAdd(aLc, new[]
            {
                tensionRows.Sum(row => row.F_v_Rd),
                HaunchHeightLower,
                JointConfig == EJointConfig2.BeBe ? HaunchHeightUpper : double.PositiveInfinity
            }.Min());
            #endregion

            #region Bolt row resistance

            List<double> leverArms = new List<double>();
            // Two lever arms are passed, from the first and the last compression row, or 0.0 for
            // both when UseDefaultLeverArms is set. Without the default, at least one compression
            // row must exist, because First and Last throw on an empty list.
            leverArms.Add(UseDefaultLeverArms ? 0.0 : compressionRows.First().zred);
            leverArms.Add(UseDefaultLeverArms ? 0.0 : compressionRows.Last().zred);

            // The steel grade is taken from whichever part has the lower yield strength, and a tie
            // goes to the beam. The plate section is cast to CSteelSection to read its grade.
            double f_y_weakest = f_y_f_b <= f_y_pl
                ? GetYieldStrength(Beam_Section.Steelgrade, fNA)
                : GetYieldStrength(((CSteelSection)Plate_Section).Steelgrade, fNA);

            double M_Rd_1;
            double V_Rd_1;
            // Side 1 uses the end plate, beam web and haunch data of the first beam, with the
            // smaller of the beam and plate strengths. The final argument is 1 here and 2 in the
            // second call below.
            ComputeBoltRowResistance(BoltHelperElements, leverArms, V_Rd.CheckGetValue(aLc), PlateBendingComponents, PlateBendingGroups, BeamWebTensionComponents, BeamWebTensionGroups,
                BoltSpacingsTension, BoltSpacingsShear, ColumnWebForces, ColumnWebMoments, h_b, t_w_b, r_b, Is_LowerHaunch__1, Is_LowerGusset__1, h__LowerHaunch__1, t_w__LowerHaunch__1,
                Is_UpperHaunch__1, Is_UpperGusset__1, h__UpperHaunch__1, t_w__UpperHaunch__1, Math.Min(f_y_f_b, f_y_pl), Math.Min(f_u_f_b, f_u_pl), f_y_weakest,
                gamma_M0, gamma_M2, fNA, out M_Rd_1, out V_Rd_1, 1);

            double M_j_Rd_1;
            // The moment keeps its sign only when neither offset of the first side is below zero.
            // A negative top or bottom offset flips it.
            if (!(OffsetTop__1 < 0.0) && !(OffsetBottom__1 < 0.0))
            {
                M_j_Rd_1 = M_Rd_1;
            }
            else
            {
                M_j_Rd_1 = -1.0 * M_Rd_1;
            }
            M_Rd.CheckAdd(aLc, M_j_Rd_1);
            V_j_Rd.CheckAdd(aLc, V_Rd_1);

            if (JointConfig == EJointConfig2.BeBe)
            {
                double f_y_weakest__2 = f_y_f_b__beam2 <= PlateYieldStrength2
                    ? GetYieldStrength(Beam_Section__beam2.Steelgrade, fNA)
                    : GetYieldStrength(((CSteelSection)Plate_Section__EP2).Steelgrade, fNA);

                double M_Rd_2;
                double V_Rd_2;
                // The second side reuses the same lever arms and the same V_Rd as the first side,
                // but swaps in its own plate, beam, haunch and strength data.
                ComputeBoltRowResistance(ShearHelperElements, leverArms, V_Rd.CheckGetValue(aLc), PlateBendingParts, PlateBendingPartGroups, BeamWebTensionParts, BeamWebTensionPartGroups,
                    PlateShearAreas, ConnectionAngles, ColumnWebStiffnessSets, ColumnWebStiffnessGroups, h_b__beam2, t_w_b__beam2, r_b__beam2, Is_LowerHaunch__2, Is_LowerGusset__2, h__LowerHaunch__2, t_w__LowerHaunch__2,
                    Is_UpperHaunch__2, Is_UpperGusset__2, h__UpperHaunch__2, t_w__UpperHaunch__2, Math.Min(f_y_f_b__beam2, PlateYieldStrength2), Math.Min(f_u_f_b__beam2, PlateUltimateStrength2), f_y_weakest__2,
                    gamma_M0, gamma_M2, fNA, out M_Rd_2, out V_Rd_2, 2);

                double M_j_Rd_2;
                // Same sign rule as the first side, using the second side's offsets. The results
                // go to the separate __2 dictionaries.
                if (!(OffsetTop__2 < 0.0) && !(OffsetBottom__2 < 0.0))
                {
                    M_j_Rd_2 = M_Rd_2;
                }
                else
                {
                    M_j_Rd_2 = -1.0 * M_Rd_2;
                }
                M_j_Rd__2.CheckAdd(aLc, M_j_Rd_2);
                V_j_Rd__2.CheckAdd(aLc, V_Rd_2);
            }
            #endregion
        }
    }
}

/*
 * Derives the two out results column_MRdj and column_PLBRd from an ordered list of bolt-row and
 * stiffener helper elements, per-row yield-line components and column properties. A first pass
 * walks bolt rows by the counter ColPCNr and folds each row's main and additional patterns into
 * column_MRdj through CalculateBoundedValue. A second pass walks the element list by position and,
 * for each stiffener, folds a stiffener-based value into column_PLBRd using the bolt rows next to
 * it. The last flagged stiffener, an optional national-annex branch and a flange check built on
 * ComputeFlangeCapacityA and ComputeFlangeCapacityB then refine both results. BoltsYeff,
 * ColumnWidths, colPc, colBetap and the additional lists are all indexed by the same bolt-row
 * counter, so they must follow the order of bolt elements in helperElements.
 */
using App.Joints;
using RALDATIA.Library;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using HelperElement = RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement;
using HelperElement_Bolts = RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement_Bolts;
using HelperElement_Stiffener = RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement_Stiffener;

namespace COP.Calculation
{
    public partial class CCalc_EP : CCalc_EPJoint
    {
        /// <summary>
        /// Static; its only effects are the two out parameters. startRowIndex enters the loop bound
        /// of both passes together with the bolt row count, the two being combined by
        /// SingletonHolder59.
        /// </summary>
        private static void CalculateBoltRowCapacity
        (
            List<HelperElement> helperElements,
            double column_beta,
            double column_fy,
            double MinWeldsku,
            CPlateInBending_Cpnt[] BoltsYeff,
            List<CPlateInBending_Cpnt>[] BoltsAdditionalYeff,
            double[] ColumnWidths,
            List<double>[] ColumnWidthAdditional,
            double[] colPc,
            double[] colBetap,
            List<double>[] colPcAdditional,
            List<double>[] colBetapAdditional,
            double column_Ts,
            double column_L,
            double column_w,
            double column_WjRow,
            double column_Kc,
            bool colInterSec,
            bool colInterSecJunction,
            double column_Tflange1,
            double column_Sc,
            bool colOtherSec,
            bool colOtherSecJunction,
            double column_t21,
            double column_Sc2,
            double column_Sc21,
            double column_r,
            double column_TflangeRow,
            double column_Coeff1,
            double column_Coeff2,
            ENationalAnnex eN1993_1_1NationalAnnex,
            out double column_PLBRd,
            out double column_MRdj,
            int startRowIndex = int.MaxValue
        )
        {
            // column_d starts from column_Ts less a table factor times column_Kc. It grows by the
            // flange thickness of each kind of intersecting section and shrinks by each stiffener
            // member's measure. For example, with colInterSec and colOtherSec set and two
            // stiffeners of measures s1 and s2, it ends as column_Ts - c*column_Kc +
            // column_Tflange1 + column_t21 - s1 - s2, where c is the table factor.
            double column_d = column_Ts - ConstantTable.GetDouble(37768) * column_Kc;
            // Both operands are plain bools, so the non-short-circuit | acts as a logical or, and
            // column_Tflange1 is added once even when both flags are set.
            if (colInterSecJunction | colInterSec)
            {
                column_d += column_Tflange1;
            }
            if (colOtherSecJunction | colOtherSec)
            {
                column_d += column_t21;
            }
            foreach (HelperElement element in SingletonHolder0582.Call(helperElements, ElementFilters.Instance.IsStiffenerMember))
            {
                column_d -= SingletonHolder0742.Call((HelperElement_Stiffener)element);
            }
            // A depends on the reduced depth and is passed unchanged to every
            // CalculateBoundedValue call in the first pass. Under IEEE double division, a column_d
            // of zero gives an infinite A.
            double A = column_fy / column_d / ConstantTable.GetDouble(37776);
            // Only bolt elements are counted; this count, not helperElements.Count, bounds the
            // rows whose per-row arrays are read.
            int boltRowCount = helperElements.Count(ElementFilters.Instance.IsBoltsElement);
            // alpha scales the stiffener's RenderMonitor value in the branch test of the second
            // pass and in the flag passed to CalculateValuePair.
            double alpha = ConstantTable.GetDouble(37784) / InstanceHolder0072.Invoke(ConstantTable.GetDouble(37792));
            // Seeding column_MRdj here assigns the out parameter even when no row is visited, and
            // gives the first fold a starting value.
            column_MRdj = ConstantTable.GetDouble(37800);
            // Selects between two table starting indices, depending on whether the list opens with
            // a bolt row while no other-section junction exists. First throws
            // InvalidOperationException on an empty list.
            int ColPCNr = helperElements.First() is HelperElement_Bolts && !colOtherSecJunction ? ConstantTable.GetInt(37812) : ConstantTable.GetInt(37808);
            while (true)
            {
                double[] rowBounds = DoubleArrayFactory.Create(ConstantTable.GetInt(37924));
                // When the list ends with a bolt row and there is no inter-section junction, a
                // table offset is taken off the bolt count; otherwise the full count is used. The
                // bound is rebuilt on every iteration, although neither input changes inside the
                // loop.
                rowBounds[ConstantTable.GetInt(37928)] = helperElements.Last() is HelperElement_Bolts && !colInterSecJunction ? boltRowCount - ConstantTable.GetInt(37932) : boltRowCount;
                rowBounds[ConstantTable.GetInt(37936)] = startRowIndex;
                if (!(ColPCNr < SingletonHolder59.Invoke(rowBounds)))
                {
                    break;
                }
                // tempKc defaults to column_WjRow and can be replaced by column_Sc, then by
                // column_Sc2. When both conditions hold, the later assignment wins.
                double tempKc = column_WjRow;
                // stifferDist is read from the ColPCNr-th bolt entry of the list, so there must be
                // at least as many bolt entries as rows visited.
                double stifferDist = InstanceHolder092.Call(SessionResolver.Call(SingletonHolder0582.Call(helperElements, ElementFilters.Instance.IsBoltsEntry), ColPCNr));
                // Example: with only colInterSecJunction set, a stifferDist below column_Tflange1
                // selects column_Sc, while one at or above it keeps column_WjRow.
                if (colInterSec || (colInterSecJunction && stifferDist < column_Tflange1))
                {
                    tempKc = column_Sc;
                }
                // The junction threshold moves by column_Tflange1 when colInterSec or
                // colInterSecJunction is set, matching the growth of column_d above.
                if (colOtherSec || (colOtherSecJunction && stifferDist > column_Ts + (colInterSecJunction | colInterSec ? column_Tflange1 : ConstantTable.GetDouble(37816))))
                {
                    tempKc = column_Sc2;
                }
                // colWidth combines the row's main component resistance F_PlB_Rd with the row's
                // column width through SingletonHolder59.
                double[] bp4 = DoubleArrayFactory.Create(ConstantTable.GetInt(37824));
                bp4[ConstantTable.GetInt(37828)] = BoltsYeff[ColPCNr].F_PlB_Rd;
                bp4[ConstantTable.GetInt(37832)] = ColumnWidths[ColPCNr];
                double colWidth = SingletonHolder59.Invoke(bp4);
                // colPc is used when the component's Mode equals a table integer and colBetap
                // otherwise, scaled by a table factor.
                double colWill = ConstantTable.GetDouble(37836) * (BoltsYeff[ColPCNr].Mode == ConstantTable.GetInt(37844) ? colPc[ColPCNr] : colBetap[ColPCNr]);
                // column_Lpn is reset every row and receives CalculateBoundedValue's ref output,
                // which nothing later in this method reads.
                double column_Lpn = ConstantTable.GetDouble(37848);

                double[] bp3 = DoubleArrayFactory.Create(ConstantTable.GetInt(37856));
                bp3[ConstantTable.GetInt(37860)] = CalculateBoundedValue(
                    colWidth,
                    column_Sc21,
                    column_r,
                    tempKc,
                    colWill,
                    A,
                    ref column_Lpn,
                    column_TflangeRow,
                    column_Coeff1,
                    column_Coeff2);
                // The row result and the running column_MRdj both go into MaxValueFinder, so the
                // outcome depends on every visited row, not just the last.
                bp3[ConstantTable.GetInt(37864)] = column_MRdj;
                column_MRdj = MaxValueFinder.Invoke(bp3);
                // The additional yield-line patterns of the same row reuse that row's tempKc; an
                // empty list for the row skips this loop.
                for (int curIndex = ConstantTable.GetInt(37868); curIndex < BoltsAdditionalYeff[ColPCNr].Count(); curIndex += ConstantTable.GetInt(37916))
                {
                    double[] bp2 = DoubleArrayFactory.Create(ConstantTable.GetInt(37872));
                    bp2[ConstantTable.GetInt(37876)] = SingletonHolder0322.Call(BoltsAdditionalYeff[ColPCNr], curIndex).F_PlB_Rd;
                    bp2[ConstantTable.GetInt(37880)] = InstanceHolder015.Call(ColumnWidthAdditional[ColPCNr], curIndex);
                    double wu = SingletonHolder59.Invoke(bp2);
                    // Same Mode rule as the main component, but colPcAdditional or
                    // colBetapAdditional is read at the pattern index. Those lists must therefore
                    // be at least as long as BoltsAdditionalYeff[ColPCNr].
                    double will = ConstantTable.GetDouble(37884) * (SingletonHolder0322.Call(BoltsAdditionalYeff[ColPCNr], curIndex).Mode == ConstantTable.GetInt(37892) ? InstanceHolder015.Call(colPcAdditional[ColPCNr], curIndex) : InstanceHolder015.Call(colBetapAdditional[ColPCNr], curIndex));
                    // dummyLpn only receives the ref output the signature requires.
                    double dummyLpn = ConstantTable.GetDouble(37896);

                    double[] bp1 = DoubleArrayFactory.Create(ConstantTable.GetInt(37904));
                    bp1[ConstantTable.GetInt(37908)] = CalculateBoundedValue(
                        wu,
                        column_Sc21,
                        column_r,
                        tempKc,
                        will,
                        A,
                        ref dummyLpn,
                        column_TflangeRow,
                        column_Coeff1,
                        column_Coeff2);
                    bp1[ConstantTable.GetInt(37912)] = column_MRdj;
                    column_MRdj = MaxValueFinder.Invoke(bp1);
                }
                ColPCNr += ConstantTable.GetInt(37920);
            }

            // Second pass: column_PLBRd and both counters restart. ColPCNr now follows the bolt
            // rows reached while walking helperElements by position.
            column_PLBRd = ConstantTable.GetDouble(37940);
            ColPCNr = ConstantTable.GetInt(37948);
            int elementIndex = ConstantTable.GetInt(37952);
            while (elementIndex < helperElements.Count())
            {
                double[] rowBounds = DoubleArrayFactory.Create(ConstantTable.GetInt(38080));
                // Unlike the first pass, this bound uses the full bolt count, with no reduction
                // for a trailing bolt row.
                rowBounds[ConstantTable.GetInt(38084)] = boltRowCount;
                rowBounds[ConstantTable.GetInt(38088)] = startRowIndex;
                if (!(ColPCNr < SingletonHolder59.Invoke(rowBounds)))
                {
                    break;
                }
                if (SessionResolver.Call(helperElements, elementIndex) is HelperElement_Stiffener)
                {
                    HelperElement_Stiffener stiffenerElement = (HelperElement_Stiffener)SessionResolver.Call(helperElements, elementIndex);
                    // Both neighbour contributions start from table defaults. They are replaced by
                    // the adjacent bolt rows' values when those rows qualify, then summed as one
                    // argument of the stiffener calculation.
                    double helperElements_Adjust = ConstantTable.GetDouble(37956);
                    double LPNAdditional = ConstantTable.GetDouble(37964);
                    // A bolt row directly before the stiffener contributes only when the element
                    // before that row is not a stiffener, or the position is near the list start.
                    // A bolt row between two stiffeners is therefore not counted as the preceding
                    // row of the second one.
                    if (elementIndex > ConstantTable.GetInt(37972) && SessionResolver.Call(helperElements, elementIndex - ConstantTable.GetInt(37976)) is HelperElement_Bolts)
                    {
                        if (elementIndex - ConstantTable.GetInt(37980) < ConstantTable.GetInt(37984) || !(SessionResolver.Call(helperElements, elementIndex - ConstantTable.GetInt(37988)) is HelperElement_Stiffener))
                        {
                            double[] bp = DoubleArrayFactory.Create(ConstantTable.GetInt(37992));
                            bp[ConstantTable.GetInt(37996)] = BoltsYeff[ColPCNr].F_PlB_Rd;
                            bp[ConstantTable.GetInt(38000)] = ColumnWidths[ColPCNr];
                            helperElements_Adjust = SingletonHolder59.Invoke(bp);
                        }
                    }
                    // The following bolt row is read at ColPCNr plus a table offset. It is used
                    // only when that index passes the same row bound as the loop, so a stiffener
                    // after the last counted row keeps the default.
                    if (elementIndex + ConstantTable.GetInt(38004) < helperElements.Count() && SessionResolver.Call(helperElements, elementIndex + ConstantTable.GetInt(38008)) is HelperElement_Bolts)
                    {
                        double BoltPCNr = ColPCNr + ConstantTable.GetInt(38012);
                        double[] bp = DoubleArrayFactory.Create(ConstantTable.GetInt(38016));
                        bp[ConstantTable.GetInt(38020)] = boltRowCount;
                        bp[ConstantTable.GetInt(38024)] = startRowIndex;
                        if (BoltPCNr < SingletonHolder59.Invoke(bp))
                        {
                            double[] bp1 = DoubleArrayFactory.Create(ConstantTable.GetInt(38028));
                            bp1[ConstantTable.GetInt(38032)] = BoltsYeff[ColPCNr + ConstantTable.GetInt(38036)].F_PlB_Rd;
                            bp1[ConstantTable.GetInt(38040)] = ColumnWidths[ColPCNr + ConstantTable.GetInt(38044)];
                            LPNAdditional = SingletonHolder59.Invoke(bp1);
                        }
                    }
                    double stiffenerLpn;
                    // When the stiffener's RenderMonitor value scaled by alpha is below its
                    // SingletonHolder0742 measure, CalculateAlternateBoundedValue is used;
                    // otherwise CalculateBoundedValueOut is used. Both branches discard
                    // stiffenerLpn.
                    if (RenderMonitor.Call(stiffenerElement) * alpha < SingletonHolder0742.Call(stiffenerElement))
                    {
                        double[] bp = DoubleArrayFactory.Create(ConstantTable.GetInt(38048));
                        bp[ConstantTable.GetInt(38052)] = CalculateAlternateBoundedValue(RenderMonitor.Call(stiffenerElement), column_Sc21, column_r, StiffenerPropertyReader.Call(stiffenerElement), helperElements_Adjust + LPNAdditional, out stiffenerLpn, column_TflangeRow, column_Coeff1, column_Coeff2);
                        bp[ConstantTable.GetInt(38056)] = column_PLBRd;
                        column_PLBRd = MaxValueFinder.Invoke(bp);
                    }
                    else
                    {
                        double[] bp = DoubleArrayFactory.Create(ConstantTable.GetInt(38060));
                        bp[ConstantTable.GetInt(38064)] = CalculateBoundedValueOut(RenderMonitor.Call(stiffenerElement), column_Sc21, column_r, StiffenerPropertyReader.Call(stiffenerElement), helperElements_Adjust + LPNAdditional, out stiffenerLpn, column_TflangeRow, column_Coeff1, column_Coeff2);
                        bp[ConstantTable.GetInt(38068)] = column_PLBRd;
                        column_PLBRd = MaxValueFinder.Invoke(bp);
                    }
                }
                else
                {
                    // ColPCNr advances for any non-stiffener element.
                    ColPCNr += ConstantTable.GetInt(38072);
                }
                elementIndex += ConstantTable.GetInt(38076);
            }

            // Last with a predicate throws InvalidOperationException when no element matches, and
            // the cast expects the match to be a stiffener. The final argument reuses the second
            // pass's comparison, turned into 0 or 1 and tested against a table integer.
            HelperElement_Stiffener stiffener = (HelperElement_Stiffener)helperElements.Last(ElementFilters.Instance.IsStiffenerFlag);
            double stiffenerCapacity = CalculateValuePair(
                RenderMonitor.Call(stiffener),
                column_Sc21,
                column_r,
                StiffenerPropertyReader.Call(stiffener),
                column_beta,
                column_TflangeRow,
                column_Coeff1,
                column_Coeff2,
                (!(RenderMonitor.Call(stiffener) * alpha >= SingletonHolder0742.Call(stiffener)) ? 1 : 0) == ConstantTable.GetInt(38092));
            // SingletonHolder0312 combines the stiffener-pass result with this last stiffener's
            // capacity.
            column_PLBRd = SingletonHolder0312.Invoke(column_PLBRd, stiffenerCapacity);
            // Runs only for the national annex whose enum value equals the table integer.
            if ((int)eN1993_1_1NationalAnnex == ConstantTable.GetInt(38096))
            {
                // Awelds is the largest GetStiffenerMeasure over the stiffener rows.
                // Enumerable.Max throws on an empty sequence, so this branch needs at least one
                // such row.
                double Awelds = SingletonHolder0582.Call(helperElements, ElementFilters.Instance.IsStiffenerRow).ToList().Max(new Func<HelperElement, double>(ElementFilters.Instance.GetStiffenerMeasure));
                double[] bp = DoubleArrayFactory.Create(ConstantTable.GetInt(38100));
                bp[ConstantTable.GetInt(38104)] = column_WjRow;
                bp[ConstantTable.GetInt(38108)] = column_Sc;
                bp[ConstantTable.GetInt(38112)] = column_Sc2;
                // Wmax draws on all three candidate widths, whichever one any row actually used.
                double Wmax = MaxValueFinder.Invoke(bp);
                double[] bp1 = DoubleArrayFactory.Create(ConstantTable.GetInt(38116));
                bp1[ConstantTable.GetInt(38120)] = column_PLBRd;
                bp1[ConstantTable.GetInt(38124)] = InstanceHolder043.Invoke(Awelds * ConstantTable.GetDouble(38128)) * ConstantTable.GetDouble(38136) - ConstantTable.GetDouble(38144);
                column_PLBRd = MaxValueFinder.Invoke(bp1);
                double[] bp2 = DoubleArrayFactory.Create(ConstantTable.GetInt(38152));
                bp2[ConstantTable.GetInt(38156)] = column_MRdj;
                bp2[ConstantTable.GetInt(38160)] = InstanceHolder043.Invoke(Wmax * ConstantTable.GetDouble(38164)) * ConstantTable.GetDouble(38172) - ConstantTable.GetDouble(38180);
                column_MRdj = MaxValueFinder.Invoke(bp2);
                // Order matters here. column_MRdj is updated from Wmax before it enters bp3, so
                // the updated value, together with a table multiple of Awelds, feeds column_PLBRd.
                double[] bp3 = DoubleArrayFactory.Create(ConstantTable.GetInt(38188));
                bp3[ConstantTable.GetInt(38192)] = column_PLBRd;
                bp3[ConstantTable.GetInt(38196)] = ConstantTable.GetDouble(38200) * Awelds;
                bp3[ConstantTable.GetInt(38208)] = column_MRdj;
                column_PLBRd = MaxValueFinder.Invoke(bp3);
                double[] bp4 = DoubleArrayFactory.Create(ConstantTable.GetInt(38212));
                bp4[ConstantTable.GetInt(38216)] = column_MRdj;
                bp4[ConstantTable.GetInt(38220)] = ConstantTable.GetDouble(38224) * Awelds;
                column_MRdj = MaxValueFinder.Invoke(bp4);
            }

            // The final column_MRdj and MinWeldsku feed ComputeFlangeCapacityA. The block below
            // runs only when its result exceeds column_PLBRd.
            double column_Wpt = ComputeFlangeCapacityA(column_Ts, column_L, column_w, column_WjRow, column_Kc, column_MRdj, column_r, column_TflangeRow, column_Coeff2, MinWeldsku);
            if (column_Wpt > column_PLBRd)
            {
                // reduceMoment starts from one table integer and is reset from another when the
                // flange limit caps column_Wpt.
                bool reduceMoment = ConstantTable.GetInt(38232) != 0;
                // flangeLimit takes column_w as its last input, whereas momentLimit below takes
                // column_WjRow.
                double flangeLimit = InstanceHolder025.Invoke(column_TflangeRow, column_Sc21, column_r, column_Coeff1, column_Coeff2, column_w);
                if (column_Wpt > flangeLimit)
                {
                    column_Wpt = flangeLimit;
                    reduceMoment = ConstantTable.GetInt(38236) != 0;
                }
                // The combined value is multiplied by a table factor, rounded by RoundingHelper
                // and divided back, which rounds column_PLBRd to a fixed step.
                column_PLBRd = RoundingHelper.Invoke(SingletonHolder0312.Invoke(column_PLBRd, column_Wpt) * ConstantTable.GetDouble(38240)) / ConstantTable.GetDouble(38248);
                if (reduceMoment)
                {
                    // ComputeFlangeCapacityB takes the rounded column_PLBRd, so this step must
                    // follow the rounding. Its result is capped by momentLimit before
                    // SingletonHolder0312 combines it into column_MRdj.
                    double momentCapacity = ComputeFlangeCapacityB(column_Ts, column_L, column_w, column_WjRow, column_Kc, column_PLBRd, column_r, column_TflangeRow, column_Coeff2, MinWeldsku);
                    double momentLimit = InstanceHolder025.Invoke(column_TflangeRow, column_Sc21, column_r, column_Coeff1, column_Coeff2, column_WjRow);
                    if (momentCapacity > momentLimit)
                    {
                        momentCapacity = momentLimit;
                    }
                    column_MRdj = SingletonHolder0312.Invoke(column_MRdj, momentCapacity);
                }
            }
        }
    }
}

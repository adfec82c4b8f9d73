using System;
using System.Linq;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        /// <summary> Element-wise sum of two length arrays (the group sums of Calculate_Leffs). </summary>
        internal static double[] Add(this double[] a, double[] b) => a.Zip(b, (x, y) => x + y).ToArray();

        /// <summary>
        /// The situation of a row along its line (end 1 = left, end 2 = right) and its T-stub effective lengths
        /// (EN 1993-1-8 Tables 6.4-6.6) as Calculate_Leffs reads them.
        /// </summary>
        public partial class CBoltRow
        {
            public bool HasLeftRow => fAdjacentTo_Left == EAdjacentTo.Bolt;
            public bool HasRightRow => fAdjacentTo_Right == EAdjacentTo.Bolt;
            /// <summary> End 1/2 lies next to the plate edge (an end row, e_1 = EdgeRhsLeft/Right). </summary>
            public bool AreEnd1sClose => fAdjacentTo_Left == EAdjacentTo.Edge;
            public bool AreEnd2sClose => fAdjacentTo_Right == EAdjacentTo.Edge;
            /// <summary> End 1/2 lies next to a stiffener (the row adjacent to a stiffener, alpha m). </summary>
            public bool AreCrit1 => fAdjacentTo_Left == EAdjacentTo.Stiffener;
            public bool AreCrit2 => fAdjacentTo_Right == EAdjacentTo.Stiffener;
            /// <summary> The row ends its line (edge at end 2): the group of the rows before it closes there. </summary>
            public bool IsEnd => AreEnd2sClose;
            /// <summary> The row is considered on its own: no row on its left to form a group with. </summary>
            public bool IsIndividual => !HasLeftRow;
            /// <summary> Number of rows of its group from the group's first row up to this one (no builder sets it yet: 0 leaves a group at the closing row's own lengths). </summary>
            public int LeftNbMax;
            /// <summary> Distance out to what lies at end 1/2: the next row's pitch or the edge distance. </summary>
            public double Outer1Dist => HasLeftRow ? PitchLeft : EdgeRhsLeft;
            public double Outer2Dist => HasRightRow ? PitchRight : EdgeRhsRight;

            /// <summary> Table 6.4 circular patterns that take a second element: an end row's pi m + 2 e_1, and pi m + p with the row on the right/left. </summary>
            public bool Needs_L_eff2cp => AreEnd1sClose || AreEnd2sClose;
            public bool Needs_L_eff2cpRR => HasRightRow;
            public bool Needs_L_eff2cpRL => HasLeftRow;
            public double L_eff2cp() => Math.PI * m + 2 * (AreEnd1sClose ? EdgeRhsLeft : EdgeRhsRight);
            public double L_eff2cpRR() => Math.PI * m + PitchRight;
            public double L_eff2cpRL() => Math.PI * m + PitchLeft;
            /// <summary> An outer row of a vertical flange is also checked about its other axis (L_eff's rot). </summary>
            public bool Needs_L_eff1_Rot => IsExternal && !IsHorizontalRow;

            /// <summary> The row individually, or (CheckLeftOrRight) as the end of a group with its neighbour: { L_eff_1, L_eff_2, L_eff, mode 1 or 2 }. </summary>
            public double[] L_eff1_circular(EPatternForm form, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, form == EPatternForm.CheckLeftOrRight, false, end1Close, end2Close, crit1, crit2, outer, true);
            public double[] L_eff2_circular(EPatternForm form, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, form == EPatternForm.CheckLeftOrRight, false, end1Close, end2Close, crit1, crit2, outer, false);
            /// <summary> The row as part of a group: an inner row of it, or its end row. </summary>
            public double[] L_eff1_circular(EPatternForm form, bool inner, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, true, inner, end1Close, end2Close, crit1, crit2, outer, true);
            public double[] L_eff2_circular(EPatternForm form, bool inner, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, true, inner, end1Close, end2Close, crit1, crit2, outer, false);
            /// <summary> Non-circular patterns only: both modes take the non-circular length L_eff_2. </summary>
            public double[] L_eff1_non_circular(EPatternForm form, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, false, false, end1Close, end2Close, crit1, crit2, outer, false);
            public double[] L_eff2_non_circular(EPatternForm form, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer) => L_effs(form, false, false, end1Close, end2Close, crit1, crit2, outer, false);

            double[] L_effs(EPatternForm form, bool group, bool inner, bool end1Close, bool end2Close, bool crit1, bool crit2, bool outer, bool mode1)
            {
                double L_eff_1, L_eff_2, e_1 = end1Close ? EdgeRhsLeft : end2Close ? EdgeRhsRight : 0, m_2 = crit1 ? MomentLeft : MomentRight;
                double p = HasRightRow ? PitchRight : PitchLeft;
                // Table 6.4: an inner row of a group takes p (its half pitches) in both modes; Rotated swaps an outer row's axes.
                double L_eff = inner ? (L_eff_1 = L_eff_2 = 0.5 * (PitchLeft + PitchRight))
                    : outer && form == EPatternForm.Rotated ? EN1993_1_8.Get_L_eff_ExtRow(m_x, e_x, m, e_2, ExternalWidth, out L_eff_1, out L_eff_2, null)
                    : outer ? EN1993_1_8.Get_L_eff_ExtRow(m, e_2, m_x, e_x, ExternalWidth, out L_eff_1, out L_eff_2, null)
                    : group && (crit1 || crit2) ? EN1993_1_8.Get_L_eff_GroupStiff(m, EdgeDistance, m_2, p, out L_eff_1, out L_eff_2, null)
                    : group ? EN1993_1_8.Get_L_eff_GroupEnd(m, EdgeDistance, e_1, p, out L_eff_1, out L_eff_2, null)
                    : crit1 || crit2 ? EN1993_1_8.Get_L_eff_StiffRow(m, EdgeDistance, m_2, e_1, out L_eff_1, out L_eff_2, null)
                    : EN1993_1_8.Get_L_eff_OtherRow(m, EdgeDistance, e_1, out L_eff_1, out L_eff_2, null);
                return new[] { L_eff_1, L_eff_2, L_eff, mode1 ? L_eff_1 : L_eff_2 };
            }
        }
    }
}

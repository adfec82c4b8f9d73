/*
 * Fills seven output arrays, one slot per bolt row, with the effective lengths for each row, in a
 * single pass over the rows. Each row gets its own two lengths from its circular-pattern results
 * or from its pitches. It also gets rotated-pattern lengths when it asks for them, and a group
 * list that, for non-individual or end rows, combines results from the rows before it. L_eff_min
 * holds the smallest of these and can be lowered again while later rows are processed. With an
 * empty row array, every output is an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA;
using RALDATIA.DocumentOutputLib;

namespace RALDATIA.Eurocode {
    public static partial class ECModel {
        /// <summary>
        /// Calculate all L_eff(row) on all rows
        /// </summary>
        /// <param name="L_eff1s">minimale eff. L¨¡nge</param>
        /// <param name="L_eff2s">maximale eff. L¨¡nge</param>
        /// <param name="L_eff1s_Group">Section 6.2.6.5. for the treatment of group and individual bolt row(s)</param>
        /// <param name="L_eff1s_rot">Abminderung der effekiven L¨¡nge, wenn Flansch durch Schubbeanspruchung verdreht</param>
        /// <param name="L_eff2s_rot">Abminderung der effekiven L¨¡nge, wenn Flansch durch Schubbeanspruchung verdreht</param>
        public static void Calculate_Leffs(CBoltRow[] hBoltRows, out double[] L_eff1s, out double[] L_eff2s, out double[] L_eff_min, out List<double>[] L_eff1s_Group, out List<double>[] L_eff2s_Group, out double[] L_eff1s_rot, out double[] L_eff2s_rot) {
            int R = hBoltRows.Length;
            // Outputs are sized from the row count before the loop, so every row index is valid
            // for all seven arrays. That includes earlier rows written back through row - n.
            L_eff1s = new double[R]; L_eff2s = new double[R];
            L_eff_min = new double[R];
            L_eff1s_Group = new List<double>[R]; L_eff2s_Group = new List<double>[R];
            L_eff1s_rot = new double[R]; L_eff2s_rot = new double[R];
            for (int row = 0; row < R; row += 1) {
                // Circular-pattern results for this row. Index 3 is the value read later;
                // circular1 and circular2 are also the seeds of the group sum further down.
                double[] circular1 = hBoltRows[row].L_eff1_circular(CBoltRow.EPatternForm.Circular, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);
                double[] circular2 = hBoltRows[row].L_eff2_circular(CBoltRow.EPatternForm.Circular, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);

                bool isBetweenRows = false;
                // An individual, non-end row with neighbours on both sides takes its lengths from
                // the geometry instead of the circular pattern.
                if (hBoltRows[row].IsIndividual && !hBoltRows[row].IsEnd) {
                    if (hBoltRows[row].HasLeftRow && hBoltRows[row].HasRightRow) {
                        // With PitchLeft 80 and PitchRight 60, L_eff1 is 60; L_eff2 likewise takes
                        // the smaller outer distance.
                        L_eff1s[row] = Math.Min(hBoltRows[row].PitchLeft, hBoltRows[row].PitchRight);
                        L_eff2s[row] = Math.Min(hBoltRows[row].Outer1Dist, hBoltRows[row].Outer2Dist);
                        // Only L_eff1 seeds the minimum here; L_eff2 is not part of it.
                        L_eff_min[row] = L_eff1s[row];
                        isBetweenRows = true;
                    }
                }
                if (!isBetweenRows) {
                    // Takes the largest of the circular value and the three optional cp lengths. A
                    // length the row does not need enters as 0, so it can never win over a
                    // positive circular value.
                    L_eff1s[row] = new double[4] {
                        circular1[3],
                        (hBoltRows[row].Needs_L_eff2cp ? hBoltRows[row].L_eff2cp() : 0),
                        (hBoltRows[row].Needs_L_eff2cpRR ? hBoltRows[row].L_eff2cpRR() : 0),
                        (hBoltRows[row].Needs_L_eff2cpRL ? hBoltRows[row].L_eff2cpRL() : 0)
                    }.Max();
                    L_eff2s[row] = circular2[3];
                    L_eff_min[row] = L_eff1s[row];
                }

                // Rotated lengths are computed only on request; otherwise both _rot slots stay 0
                // and L_eff_min is not changed here.
                if (hBoltRows[row].Needs_L_eff1_Rot) {
                    double[] non_circular1 = hBoltRows[row].L_eff1_non_circular(CBoltRow.EPatternForm.Rotated, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);
                    double[] non_circular2 = hBoltRows[row].L_eff2_non_circular(CBoltRow.EPatternForm.Rotated, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);
                    L_eff1s_rot[row] = new double[4] {
                        non_circular1[3],
                        (hBoltRows[row].Needs_L_eff2cp ? hBoltRows[row].L_eff2cp() : 0),
                        (hBoltRows[row].Needs_L_eff2cpRR ? hBoltRows[row].L_eff2cpRR() : 0),
                        (hBoltRows[row].Needs_L_eff2cpRL ? hBoltRows[row].L_eff2cpRL() : 0)
                    }.Max();
                    L_eff2s_rot[row] = non_circular2[3];
                    // The rotated pair can only lower the minimum, never raise it.
                    L_eff_min[row] = new double[3] { L_eff_min[row], L_eff1s_rot[row], L_eff2s_rot[row] }.Min();
                }

                // Lists are created for every row, so a row that adds nothing still has an empty
                // list rather than null.
                L_eff1s_Group[row] = new List<double>();
                L_eff2s_Group[row] = new List<double>();
                if (hBoltRows[row].IsIndividual && !hBoltRows[row].IsEnd) {
                    // Here one neighbour is enough, unlike the both-sides test above.
                    if (hBoltRows[row].HasLeftRow || hBoltRows[row].HasRightRow) {
                        // Overwrites circular1/circular2 with the CheckLeftOrRight form; the
                        // earlier Circular values were already stored in L_eff1s/L_eff2s.
                        circular1 = hBoltRows[row].L_eff1_circular(CBoltRow.EPatternForm.CheckLeftOrRight, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);
                        circular2 = hBoltRows[row].L_eff2_circular(CBoltRow.EPatternForm.CheckLeftOrRight, hBoltRows[row].AreEnd1sClose, hBoltRows[row].AreEnd2sClose, hBoltRows[row].AreCrit1, hBoltRows[row].AreCrit2, hBoltRows[row].IsExternal);
                        L_eff_min[row] = new double[3] { L_eff_min[row], circular1[3], circular2[3] }.Min();
                        L_eff1s_Group[row].Add(circular1[3]);
                        L_eff2s_Group[row].Add(circular2[3]);
                        // An individual non-end row ends its work here; with no neighbour at all
                        // it falls through, skips the next block and keeps empty group lists.
                        continue;
                    }
                }
                // Exactly the rows the previous block did not handle; circular1/circular2 still
                // hold this row's Circular results from the top of the loop.
                if (!hBoltRows[row].IsIndividual || hBoltRows[row].IsEnd) {
                    // This path reads hBoltRows[row - 1] and rows row - n, so maxn is capped at row;
                    // at row 0 no preceding row is summed. The limit comes from the previous
                    // row, not from this one.
                    int maxn = row > 0 ? System.Math.Min(hBoltRows[row - 1].LeftNbMax, row) : 0;
                    for (int n = 1; n <= maxn; n += 1) {
                        // The flag n < maxn is false only for the farthest row included.
                        double[] rowCircular1 = hBoltRows[row - n].L_eff1_circular(CBoltRow.EPatternForm.Circular, n < maxn, hBoltRows[row - n].AreEnd1sClose, hBoltRows[row - n].AreEnd2sClose, hBoltRows[row - n].AreCrit1, hBoltRows[row - n].AreCrit2, hBoltRows[row - n].IsExternal);
                        double[] rowCircular2 = hBoltRows[row - n].L_eff2_circular(CBoltRow.EPatternForm.Circular, n < maxn, hBoltRows[row - n].AreEnd1sClose, hBoltRows[row - n].AreEnd2sClose, hBoltRows[row - n].AreCrit1, hBoltRows[row - n].AreCrit2, hBoltRows[row - n].IsExternal);
                        // Lowers the minimum of an earlier, already processed row, so a row's
                        // L_eff_min is final only after the later rows have run.
                        L_eff_min[row - n] = new double[3] { L_eff_min[row - n], rowCircular1[3], rowCircular2[3] }.Min();
                        // When the two result arrays differ in length, the longer one is left as
                        // is. The shorter one is rebuilt as a two-element array repeating its
                        // first value before the Add call combines them.
                        if (circular1.Count() < rowCircular1.Count()) {
                            circular1 = new double[2] { circular1.First(), circular1.First() };
                        } else if (circular1.Count() > rowCircular1.Count()) {
                            rowCircular1 = new double[2] { rowCircular1.First(), rowCircular1.First() };
                        }
                        circular1 = circular1.Add(rowCircular1);
                        circular2 = circular2.Add(rowCircular2);
                    }
                    // Stores a single accumulated value per row. At row 0 maxn is 0, so it is just
                    // the row's own circular value.
                    L_eff1s_Group[row].Add(circular1[3]);
                    L_eff2s_Group[row].Add(circular2[3]);
                }
            }
        }
    }
}

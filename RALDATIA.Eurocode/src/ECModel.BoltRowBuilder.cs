/*
 * Builds the bolt-row models of an end plate or stub connection from a list of helper elements
 * (bolts and stiffeners) laid out along z, and defines the abstract helper element that carries
 * that z-position. Both builders walk the list once, using a separate row index for bolt elements.
 * Each row is classified first on its upper side, then on its lower side, by what borders it: the
 * plate edge, a stiffener, an adjacent bolt row or external RHS bolts. Spacing arrays are indexed
 * by row, so p1-style arrays hold one entry fewer than there are rows. Helper elements order
 * themselves by descending Position2 through CompareTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Class contains link to model data for CBFEM
    /// </summary>
    public static partial class ECModel
    {
        /// <summary>
        /// Model of a bolt row
        /// </summary>
        public partial class CBoltRow
        {
            /// <summary>
            /// Helper function to use multiple times
            /// </summary>
            /// <param name="hHelperElements">Helper elements get with <see cref="ECModel.CBoltRow.HelperElement.GetHelperElements_BeamSide"/></param>
            /// <param name="p1">Distances of bolts from horizontal gusset (otherwise NULL)</param>
            /// <param name="p2s">Distances of bolts from vertical gusset (otherwise empty field)</param>
            /// <param name="e1">s_1= e1- t_f- 0.8* r[1]</param>
            /// <param name="e1n">s_1 lower gusset</param>
            /// <param name="e2s">List of e2 on RHS determined in another event</param>
            /// <param name="w">Web thickness</param>
            /// <param name="IsEndPlate">True if it is endplate, false if it is stub</param>
            /// <returns>List of bolts</returns>
            public static CBoltRow[] Get_BoltRowsFromHelperElements(List<HelperElement> hHelperElements,
                double[] p1, double[] p2s, double e1, double e1n, double[] e2s, double w, bool IsEndPlate,
                bool IsUpperGusset, bool IsLowerGusset)
            {
                // Rows are appended in the order bolt elements appear in the list, so the list
                // order decides the row order. iR counts rows, while i walks every element,
                // stiffeners included.
                var hBolts = new List<CBoltRow>();
                int iR = 0;
                int i = 0;

                while (i < hHelperElements.Count)
                {
                    // Stiffener elements produce no row; they only act as neighbours of the bolts
                    // around them.
                    if (hHelperElements[i] is HelperElement_Bolts HE)
                    {
                        var L_e_fi = HE.m;
                        // e2s and p2s are indexed by row, so each needs an entry for every bolt
                        // element.
                        var e2 = e2s[iR];

                        hBolts.Add(new CBoltRow(p2s[iR])
                        {
                            use_e_stern = false
                        });

                        // The first row is bounded by the plate edge only when the very first
                        // element is a bolt. If a stiffener comes first, the previous-stiffener
                        // branch below handles it.
                        if (iR == 0 && i == 0)
                        {
                            if (IsEndPlate)
                            {
                                // For an end plate, the element right after the first bolt must be
                                // a stiffener, otherwise this cast throws InvalidCastException.
                                var hStif = (HelperElement_Stiffener)hHelperElements[i + 1];

                                // Clear distance from bolt to stiffener is the position difference
                                // minus half the stiffener thickness minus 0.8·√2·a_s for the
                                // weld. Example: bolt at 100, stiffener at 40, t_s = 10, a_s = 5
                                // gives 100 − 40 − 5 − 5.66 ≈ 49.34.
                                var e_ue1__s_1 = HE.Position2 - hStif.Position2 - hStif.t_s / 2 -
                                     0.8 * Math.Sqrt(2) * hStif.a_s;

                                // With an upper gusset, L_e_fi is passed as well; otherwise only
                                // the clear distance, e1, w and e2 are used.
                                if (IsUpperGusset)
                                {
                                    var row = hBolts[iR].Set_ExternalWithGusset(e_ue1__s_1, e1, w, e2, L_e_fi);
                                }
                                else
                                {
                                    hBolts[iR].Set_External(e_ue1__s_1, e1, w, e2);
                                }
                            }
                            else
                            {
                                // For a stub, the first row is set against the top edge using e1
                                // directly, with no stiffener distance.
                                var row = hBolts[iR].Set_AdjacentType_Top_ToEdge(L_e_fi, e1, e2);
                            }
                        }
                        else if (hHelperElements[i - 1] is HelperElement_Stiffener hPrev)
                        {
                            // Same clear-distance formula as above, measured from the stiffener
                            // that precedes the bolt in the list.
                            var x = hPrev.Position2 - HE.Position2 - hPrev.t_s / 2 - 0.8 * Math.Sqrt(2) * hPrev.a_s;
                            hBolts[iR].Set_AdjacentType_Top_ToStiffener(L_e_fi, x, e2);
                        }
                        else
                        {
                            // p1[iR - 1] is the spacing between this row and the previous one. The
                            // last argument tells whether the previous row has a nonzero p2s
                            // entry.
                            var e_u1__s_12__p1 = p1[iR - 1];
                            hBolts[iR].Set_AdjacentType_Top_ToBolt(L_e_fi, e_u1__s_12__p1, e2, p2s[iR - 1] != 0);
                            // Set_HasBoltAbove is applied only in this bolt-to-bolt case, after
                            // the top classification.
                            CBoltRow row = hBolts[iR].Set_HasBoltAbove();
                        }

                        // Because p1 holds spacings between consecutive rows, iR == p1.Length
                        // marks the last row; for example, three rows give p1 a length of 2, and
                        // the third row has iR = 2. The row must also be the last element, so a
                        // trailing stiffener sends it to the other branch.
                        if (iR == p1.Length && i == hHelperElements.Count - 1)
                        {
                            if (IsEndPlate)
                            {
                                // For an end plate, the last row is rebuilt from a new object, so
                                // whatever the top step set on it is discarded before it is
                                // classified as external.
                                hBolts[iR] = new CBoltRow(p2s[iR]);

                                // The element just before the last bolt must be a stiffener here,
                                // otherwise the cast throws.
                                var hStifB = (HelperElement_Stiffener)hHelperElements[i - 1];

                                var e_ue2__s_2 = hStifB.Position2 - HE.Position2 - hStifB.t_s / 2 -
                                    0.8 * Math.Sqrt(2) * hStifB.a_s;

                                // The lower side uses e1n instead of e1; the gusset variant also
                                // receives L_e_fi.
                                if (IsLowerGusset)
                                {
                                    var row = hBolts[iR].Set_ExternalWithGusset(e_ue2__s_2, e1n, w, e2, L_e_fi);
                                }
                                else
                                {
                                    var row = hBolts[iR].Set_External(e_ue2__s_2, e1n, w, e2);
                                }
                            }
                            else
                            {
                                // For a stub, the last row is set against the bottom edge with
                                // e1n.
                                hBolts[iR].Set_AdjacentType_Bottom_ToEdge(L_e_fi, e1n, e2);
                            }
                        }
                        else if (hBolts[iR].IsExternal == false)
                        {
                            // Only rows whose IsExternal is false get a lower-side classification
                            // here: either against the stiffener that follows or against the next
                            // bolt row.
                            if (hHelperElements[i + 1] is HelperElement_Stiffener hBelo)
                            {
                                var x = hHelperElements[i].Position2 - hBelo.Position2 - hBelo.t_s / 2 - 0.8 * Math.Sqrt(2) * hBelo.a_s;
                                hBolts[iR].Set_AdjacentType_Bottom_ToStiffener(L_e_fi, x, e2);
                            }
                            else
                            {
                                // p1[iR] is the spacing to the next row. The flag tells whether
                                // that next row has a nonzero p2s entry.
                                var e_ue2__s_2 = p1[iR];
                                CBoltRow row = hBolts[iR].Set_AdjacentType_Bottom_ToBolt(L_e_fi, e_ue2__s_2, e2, p2s[iR + 1] != 0);
                            }
                        }

                        // The row index advances only for bolt elements.
                        iR++;
                    }

                    i = i + 1;
                }
                return hBolts.ToArray();
            }

            public static CBoltRow[] Get_BoltRowsFromHelperElements_EP_RHS(List<HelperElement> hHelperElements, double[] p_v,
                double e1v, bool firstRowIsExternal, bool use_e_stern, bool IsRHSEndPlate, CBoltRow[] hBoltsExtern_RHS,
                double s_1, double e2_RHS, double m_RHS, double p1_RHS, int n1_tens)
            {
                // In this RHS variant, every row gets the same gage m_RHS and edge distance
                // e2_RHS. The optional external RHS rows decide how the first rows and the row at
                // n1_tens are classified.
                var hBoltRows = new List<CBoltRow>();

                int iR = 0;
                int iS = 0;

                while (iS < hHelperElements.Count)
                {
                    if (hHelperElements[iS] is HelperElement_Bolts HE)
                    {
                        double gageRHSRajona;
                        double e2RHSRajona;

                        gageRHSRajona = m_RHS;
                        e2RHSRajona = e2_RHS;

                        // Each row is constructed with the number of external RHS rows, or 0 when
                        // none are given.
                        hBoltRows.Add(new CBoltRow(hBoltsExtern_RHS == null ? 0 : hBoltsExtern_RHS.Length));

                        // The first row gets a top classification only when it is also the first
                        // element. When a stiffener precedes it, none of the top branches runs.
                        if (iR == 0)
                        {
                            if (iS == 0)
                            {
                                // The row is treated as external only when external rows were
                                // supplied; otherwise it falls back to the top edge with e1v.
                                if (firstRowIsExternal && hBoltsExtern_RHS != null)
                                {
                                    var row = hBoltRows[iR].Set_ExternalRHS(hBoltsExtern_RHS);
                                }
                                else
                                {
                                    var row = hBoltRows[iR].Set_AdjacentType_Top_ToEdge(
                                        gageRHSRajona, e1v, e2RHSRajona);
                                }
                            }
                        }
                        else if (firstRowIsExternal && iR == 1)
                        {
                            // With an external first row, the second row is bounded above by the
                            // external RHS bolts, with s_1 passed as the distance.
                            var row = hBoltRows[iR].Set_AdjacentType_Top_ToExternalRHS(hBoltsExtern_RHS,
                                s_1, e2RHSRajona, gageRHSRajona, e1v);
                        }
                        else
                        {
                            // All later rows, and the second row when the first is not external,
                            // are marked as having a bolt above.
                            var row = hBoltRows[iR].Set_HasBoltAbove();
                        }

                        // p_v holds one spacing fewer than there are rows, so iR == p_v.Length
                        // marks the last row. This lower-edge handling runs only when
                        // IsRHSEndPlate is false.
                        if (IsRHSEndPlate == false && iR == p_v.Length)
                        {
                            if (iS == hHelperElements.Count - 1)
                            {
                                if (firstRowIsExternal && hBoltsExtern_RHS != null)
                                {
                                    var r = hBoltRows[iR].Set_ExternalRHS(hBoltsExtern_RHS);
                                }
                                else
                                {
                                    var row = hBoltRows[iR].Set_AdjacentType_Bottom_ToEdge(gageRHSRajona, e1v, e2RHSRajona);
                                }
                            }
                        }
                        else if (hBoltRows[iR].IsExternal && iR == n1_tens)
                        {
                            // For an external row at index n1_tens, the bottom edge is set if it
                            // is the last element. The external RHS neighbour is then set too when
                            // those rows exist, so both calls can apply to the same row.
                            if (iS == hHelperElements.Count - 1)
                            {
                                hBoltRows[iR].Set_AdjacentType_Bottom_ToEdge(gageRHSRajona, e1v, e2RHSRajona);
                            }

                            if (hBoltsExtern_RHS != null)
                            {
                                var row = hBoltRows[iR].Set_AdjacentType_Bottom_ToExternalRHS(hBoltsExtern_RHS,
                                    s_1, e2RHSRajona, gageRHSRajona, e1v);
                            }
                        }
                        iR = iR + 1;
                    }

                    iS = iS + 1;
                }

                return hBoltRows.ToArray();
            }

            /// <summary>
            /// Helper element on beam side
            /// </summary>
            public abstract partial class HelperElement : IComparable
            {
                /// <summary>
                /// Backing field of Position2. Because the setter is private, the value stays fixed
                /// once the constructor sets it.
                /// </summary>
                private double zPosition;

                /// <summary>
                /// Z-coordinate from top of endplate/gusset at left edge of column
                /// </summary>
                public double Position2
                {
                    get { return zPosition; }
                    private set { zPosition = value; }
                }

                /// <summary>
                /// Constructs HelperElement
                /// </summary>
                /// <param name="z">Z-coordinate from top of endplate/gusset at left edge of column</param>
                public HelperElement(double z)
                {
                    this.Position2 = z;
                }

                /// <summary>
                /// Compare this object is smaller, equal or bigger than another object
                /// </summary>
                /// <param name="obj">Object to compare to</param>
                /// <returns>1 if this is smaller, 0 if the same, -1 is this is bigger</returns>
                public int CompareTo(object obj)
                {
                    // Any argument that is not a HelperElement, null included, raises an
                    // ArgumentException with a text taken from CSV.Get.
                    if (!(obj is HelperElement elem))
                    {
                        throw new ArgumentException(CSV.Get(16892));
                    }

                    double z = Position2;
                    // Negating double.CompareTo sorts by descending Position2. For z = 10 against
                    // 20, 10.CompareTo(20) is −1, so 1 is returned and the element at 10 sorts
                    // after the one at 20.
                    return -z.CompareTo(elem.Position2);
                }

                /// <summary>
                /// Gets list of helper elements on the beam (EP) side 
                /// </summary>
                /// <param name="h_z__EP1">Z-coordinate of bolts (helper elements)</param>
                public static List<HelperElement> GetHelperElements_BeamSide(double w, double b_pl, int n1_tens,
                    double[] h_z__EP1, double h, double b, double t_b, double r, double a,
                    bool IsEndplateRHS, bool IsEndplateRHSFourSided)
                {
                    // Forwards to the full overload. w, b_pl, n1_tens, h_z__EP1, h, b, t_b, r, a
                    // and the two RHS flags pass through; every parameter this overload does not
                    // take is filled with fixed large constants or false.
                    return GetHelperElements_BeamSide(w, b_pl, n1_tens, h_z__EP1,
                        h, b, t_b, 999999, 999999, 999999, 999999, r, a, 999999, false, false, 9999999, 99999999, 99999999,
                        9999999, 99999999, 999999, 999999, false, false,
                        999999, 999999, 999999, 999999, 999999, 999999, 999999, IsEndplateRHS, IsEndplateRHSFourSided);
                }
            }

        }

    }
}

/*
 * Holds the geometry of one bolt row in a connection: what lies above, below, left and right of it
 * (stiffener, bolt, edge or external row), the distances to those neighbours, and flags for
 * external, rectangular hollow section, horizontal and normal-force cases. A row is built with one
 * of three constructors and then configured by chained setter calls, each returning the same
 * instance. Several setters write the same fields, such as m, e_2 and EdgeDistance, so when two
 * are called on one row the later call's values win. Only the external RHS and corner-bolt setters
 * compute anything: one sums per-row offsets from ECLib.CalcCentroid, the others store an
 * effective length from Calculation_leff_i.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace RALDATIA.Eurocode
{
	public static partial class ECModel
	{
		public partial class CBoltRow
		{
            public bool use_e_stern = false;
            public double MomentLeft;
            public double MomentRight;
            public double PitchLeft;
            public double PitchRight;
            public double EdgeDistance;
            /// <summary>
            /// Set only by the RHS edge setters on the matching side.
            /// </summary>
            double EdgeRhsLeft;
            double EdgeRhsRight;
            /// <summary>
            /// Both external-RHS adjacency setters write this field, so calling the top and then
            /// the bottom variant keeps only the bottom result.
            /// </summary>
            double ExternalEffLength;
            double ReservedValueA;
            double ReservedValueB;
            double ReservedValueC;
            double ReservedValueD;
            /// <summary>
            /// Set only by the int constructor.
            /// </summary>
            int RhsRowCount;
            /// <summary>
            /// Both corner-bolt setters write this field, so the later call replaces the earlier
            /// length.
            /// </summary>
            public double L_eff_RHS;
            public EAdjacentTo fAdjacentTo_Left;
            public EAdjacentTo fAdjacentTo_Right;
            bool ReservedFlagA;
            bool ReservedFlagB;
            bool ReservedFlagC;
            bool ReservedFlagD;
            bool ReservedFlagE;
            double BoltSpacingLeft;
            double BoltSpacingRight;
            double StiffenerLengthLeft;
            double StiffenerLengthRight;
            double CornerLengthLeft;
            double TopStiffenerMoment;
            double BottomStiffenerMoment;
            double TopBoltPitch;
            double BottomBoltPitch;
            double TopEdgeDistance;
            double BottomEdgeDistance;
            double ExternalWidth;
            /// <summary>
            /// Starts at 0 and is only added to, in Set_ExternalRHS, as are s_2 and n_p.
            /// </summary>
            internal double e_y_axis;
            double s_2;
            double n_p;
            /// <summary>
            /// Set to true by each left-side RHS setter except the corner-bolt one; HasRightSide
            /// works the same way for the right side.
            /// </summary>
            bool HasLeftSide;
            bool HasRightSide;
            EAdjacentTo TopAdjacentType;
            EAdjacentTo BottomAdjacentType;
            bool ReservedFlagF;
            bool ReservedFlagG;
            bool ReservedFlagH;
            /// <summary>
            /// Stays OneColLargestM unless the double constructor gets a non-zero pitch.
            /// </summary>
            EBoltRowColCount BoltRowColCount = EBoltRowColCount.OneColLargestM;
            /// <summary>
            /// Set by the bolt-adjacency setters, whose optional argument defaults to false, so a
            /// later call without it clears an earlier true.
            /// </summary>
            bool IsNextRowTwoCols = false;
            bool IsPreviousRowTwoCols = false;
            const double Pi = System.Math.PI;
            /// <summary> The row has a stiffener above or below it. </summary>
            public bool IsNextToStiffener => TopAdjacentType == EAdjacentTo.Stiffener || BottomAdjacentType == EAdjacentTo.Stiffener;

            /// <summary>
            /// Leaves every field at its declared default.
            /// </summary>
            public CBoltRow()
			{
			}
            /// <summary>
            /// A non-zero pitch switches the column count to ZeroCol. For example, new CBoltRow(90)
            /// gives ZeroCol, while new CBoltRow(0) stores p_2 = 0 and keeps OneColLargestM.
            /// </summary>
            public CBoltRow(double p_2)
            {
                this.p_2 = p_2;
                if (p_2 != 0)
                {
                    BoltRowColCount = EBoltRowColCount.ZeroCol;
                }
            }
            /// <summary>
            /// Marks the row as RHS but leaves p_2 and the column count at their defaults.
            /// </summary>
            public CBoltRow(int nRHS)
            {
                RhsRowCount = nRHS;
                Is_RHS = true;
            }
            /// <summary>
            /// The stiffener's m_2 goes to TopStiffenerMoment. The shared m and e_2 are
            /// overwritten, so after Set_AdjacentType_Top_ToStiffener(40, 30, 25) and then
            /// Set_AdjacentType_Bottom_ToEdge(35, 50, 25), m is 35.
            /// </summary>
            public CBoltRow Set_AdjacentType_Top_ToStiffener(double m, double m_2, double e_2)
            {
                TopAdjacentType = EAdjacentTo.Stiffener;
                this.m = m;
                TopStiffenerMoment = m_2;
                this.e_2 = e_2;
                return this;
            }
            public CBoltRow Set_AdjacentType_Bottom_ToStiffener(double m, double m_2, double e_2)
            {
                BottomAdjacentType = EAdjacentTo.Stiffener;
                this.m = m;
                BottomStiffenerMoment = m_2;
                this.e_2 = e_2;
                return this;
            }
            /// <summary>
            /// p_1 is stored as the pitch to the row above, separate from the bottom pitch.
            /// </summary>
            public CBoltRow Set_AdjacentType_Top_ToBolt(double m, double p_1, double e_2, bool isPreviousRowTwoCols = false)
            {
                TopAdjacentType = EAdjacentTo.Bolt;
                this.m = m;
                TopBoltPitch = p_1;
                this.e_2 = e_2;
                IsPreviousRowTwoCols = isPreviousRowTwoCols;
                return this;
            }
            public CBoltRow Set_AdjacentType_Bottom_ToBolt(double m, double p_1, double e_2, bool isNextRowTwoCols = false)
            {
                BottomAdjacentType = EAdjacentTo.Bolt;
                this.m = m;
                BottomBoltPitch = p_1;
                this.e_2 = e_2;
                IsNextRowTwoCols = isNextRowTwoCols;
                return this;
            }
            /// <summary>
            /// e_1 is kept apart from BottomEdgeDistance, so a row can have different edge
            /// distances on its two sides.
            /// </summary>
            public CBoltRow Set_AdjacentType_Top_ToEdge(double m, double e_1, double e_2)
            {
                TopAdjacentType = EAdjacentTo.Edge;
                this.m = m;
                TopEdgeDistance = e_1;
                this.e_2 = e_2;
                return this;
            }
            public CBoltRow Set_AdjacentType_Bottom_ToEdge(double m, double e_1n, double e_2)
            {
                BottomAdjacentType = EAdjacentTo.Edge;
                this.m = m;
                BottomEdgeDistance = e_1n;
                this.e_2 = e_2;
                return this;
            }
            /// <summary>
            /// Only sets the flag; it does not change the top adjacency type or any distance.
            /// </summary>
            public CBoltRow Set_HasBoltAbove()
            {
                this.HasBoltAbove = true;
                return this;
            }
            /// <summary>
            /// Leaves m unchanged; only m_x, e_x, e_2, the width and the external flag are written.
            /// </summary>
            public CBoltRow Set_External(double m_x, double e_x, double w, double e_2)
            {
                this.e_x = e_x;
                this.m_x = m_x;
                this.e_2 = e_2;
                ExternalWidth = w;
                IsExternal = true;
                return this;
            }
            /// <summary>
            /// Runs Set_External first, so e_2 and the other external values are in place before m
            /// and the gusset flag are added.
            /// </summary>
            public CBoltRow Set_ExternalWithGusset(double m_x, double e_x, double w, double e_2, double m)
            {
                this.Set_External(m_x, e_x, w, e_2);
                this.m = m;
                this.IsWithGusset = true;
                return this;
            }
            /// <summary>
            /// Needs at least one row in the array, because element 0 supplies the starting
            /// e_x. With an empty array that read throws.
            /// </summary>
            public CBoltRow Set_ExternalRHS(CBoltRow[] hBolts_external_RHS)
            {
                this.Is_RHS = true;
                this.IsExternal = true;
                double[] dx = new double[hBolts_external_RHS.Length];
                double[] dy = new double[hBolts_external_RHS.Length];
                List<double>[] ds = new List<double>[hBolts_external_RHS.Length];
                List<double>[] dphi = new List<double>[hBolts_external_RHS.Length];
                double[] dsDim = new double[hBolts_external_RHS.Length];
                double[] dphiDim = new double[hBolts_external_RHS.Length];
                double[] dx_from_centroid = new double[hBolts_external_RHS.Length];

                e_x = hBolts_external_RHS[0].e_x;
                // CalcCentroid returns one entry per row in each out array, and the loop below
                // reads index i of dx, dy, ds and dphi for every row. The arrays allocated above
                // are replaced by these outputs.
                ECLib.CalcCentroid(hBolts_external_RHS, out dx, out dy, out dx_from_centroid, out ds, out dphi, out dsDim, out dphiDim);
                for (int i = 0; i < hBolts_external_RHS.Length; i++)
                {
                    // Adds to the current values, so e_x is element 0's value plus every dx.
                    // e_y_axis, s_2 and n_p grow on each call and are not reset first.
                    e_x += dx[i];
                    e_y_axis += dy[i];
                    // Each row's list is summed before it is added, so one row can contribute
                    // several values to s_2 and n_p.
                    s_2 += ds[i].Sum();
                    n_p += dphi[i].Sum();
                }
                return this;
            } // Set_ExternalRHS()
            /// <summary>
            /// The effective length towards the external row uses the first horizontal row's
            /// e_x and EdgeDistance as the far-side values. The array must not be empty.
            /// </summary>
            public CBoltRow Set_AdjacentType_Top_ToExternalRHS(CBoltRow[] hBolts_Horizontal, double s_1, double e, double m, double e_1)
            {
                // Marks the row as RHS and stores e as e_2 and e_1 as the top edge distance.
                TopAdjacentType = EAdjacentTo.ExternalBoltRow;
                this.Is_RHS = true;
                this.e_2 = e;
                TopEdgeDistance = e_1;
                this.m = m;
                // The first horizontal row's e_x goes into the m_otherSide slot and its
                // EdgeDistance into the e_otherSide slot, the order the corner-bolt setters use
                // for the same method.
                ExternalEffLength = Calculation_leff_i(s_1, m, hBolts_Horizontal[0].e_x, e, hBolts_Horizontal[0].EdgeDistance);
                return this;
            }
            public CBoltRow Set_AdjacentType_Bottom_ToExternalRHS(CBoltRow[] hBolts_Horizontal, double s_1, double e, double m, double e_1)
            {
                // Mirrors the top variant, but writes the bottom type and edge distance; both
                // variants write the same ExternalEffLength.
                BottomAdjacentType = EAdjacentTo.ExternalBoltRow;
                this.Is_RHS = true;
                this.e_2 = e;
                BottomEdgeDistance = e_1;
                this.m = m;
                ExternalEffLength = Calculation_leff_i(s_1, m, hBolts_Horizontal[0].e_x, e, hBolts_Horizontal[0].EdgeDistance);
                return this;
            }
            /// <summary>
            /// m and EdgeDistance are shared with the right-side setters, so the last side set
            /// decides them; m_2 goes to MomentLeft.
            /// </summary>
            public CBoltRow Set_AdjacentType_Left_ToStiffener_RHS(double m, double m_2, double e)
            {
                fAdjacentTo_Left = EAdjacentTo.Stiffener;
                HasLeftSide = true;
                this.m = m;
                this.MomentLeft = m_2;
                this.EdgeDistance = e;
                return this;
            }
            public CBoltRow Set_AdjacentType_Right_ToStiffenerRHS(double m, double m_2, double e)
            {
                fAdjacentTo_Right = EAdjacentTo.Stiffener;
                HasRightSide = true;
                this.m = m;
                this.MomentRight = m_2;
                this.EdgeDistance = e;
                return this;
            }
            /// <summary>
            /// e_1 is stored only for the left side, in EdgeRhsLeft.
            /// </summary>
            public CBoltRow Set_AdjacentType_Left_ToEdgeRHS(double m, double e, double e_1)
            {
                fAdjacentTo_Left = EAdjacentTo.Edge;
                HasLeftSide = true;
                this.m = m;
                this.EdgeDistance = e;
                this.EdgeRhsLeft = e_1;
                return this;
            }
            public CBoltRow Set_AdjacentType_Right_ToEdgeRHS(double m, double m_otherSide, double e, double e_otherSide, double e_1)
            {
                fAdjacentTo_Right = EAdjacentTo.Edge;
                HasRightSide = true;
                this.m = m;
                this.EdgeDistance = e;
                this.EdgeRhsRight = e_1;
                return this;
            }
            /// <summary>
            /// Only the flag and L_eff_RHS change; fAdjacentTo_Left, HasLeftSide, m and
            /// EdgeDistance keep their earlier values.
            /// </summary>
            public CBoltRow Set_AdjacentType_Left_ToCornerBoltRHS(double s_1, double m, double m_otherSide, double e, double e_otherSide)
            {
                this.IsAdjacentToLeft_CornerBolt = true;
                this.L_eff_RHS = Calculation_leff_i(s_1, m, m_otherSide, e, e_otherSide);
                return this;
            }
            public CBoltRow Set_AdjacentType_Right_ToCornerBoltRHS(double s_1, double m, double m_otherSide, double e, double e_otherSide)
            {
                this.IsAdjacentToRight_CornerBolt = true;
                this.L_eff_RHS = Calculation_leff_i(s_1, m, m_otherSide, e, e_otherSide);
                return this;
            }
            /// <summary>
            /// p_2 is stored as the left pitch; the right-side setter stores its own value in
            /// PitchRight.
            /// </summary>
            public CBoltRow Set_AdjacentType_Left_ToBoltRHS(double m, double p_2, double e)
            {
                fAdjacentTo_Left = EAdjacentTo.Bolt;
                HasLeftSide = true;
                this.m = m;
                this.PitchLeft = p_2;
                this.EdgeDistance = e;
                return this;
            }
            public CBoltRow Set_AdjacentType_Right_ToBoltRHS(double m, double p_2, double e)
            {
                fAdjacentTo_Right = EAdjacentTo.Bolt;
                HasRightSide = true;
                this.m = m;
                this.PitchRight = p_2;
                this.EdgeDistance = e;
                return this;
            }
            /// <summary>
            /// Only sets the flag; the row's adjacency and distances are unchanged.
            /// </summary>
            public CBoltRow Set_HorizontalRow()
            {
                this.IsHorizontalRow = true;
                return this;
            }
            /// <summary>
            /// Switches on the normal-force (tension and shear) calculation.
            /// </summary>
            public CBoltRow Set_IsNormalForceCalculation()
            {
                // No setter in this class clears this flag, so it stays on for the rest of the
                // row's life.
                this.IsCalculationNormalForce = true;
                return this;
            }
		}
	}
}

/*
 * Gives a frame joint its stiffener data: the supporting member's section cast to its I/H,
 * rectangular or circular hollow form; cached column stiffeners found by level; beam-side haunch
 * stiffener plates built when first asked for; and lever arms between stiffener levels.
 * AssignStiffenerPositions converts each column stiffener's Leverarm into a position measured from
 * beam 1 and tags its Position with a flange level. The ColumnStiffener_* getters filter on that
 * Position. A lookup made before AssignStiffenerPositions sees whatever Position the stiffeners
 * had then, and any stiffener it finds stays cached.
 */
using System;
using System.Linq;
using RALDATIA;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;

namespace COP.Calculation
{
	public abstract partial class CCalc_FrameJoint:CCalc_Joint
	{
		protected double Pos_Z__Beam2RelativeToBeam1Top
		{
			get
			{
				return bottomZValue;
			}
			private set
			{
				bottomZValue = value;
			}
		}
		public double Pos_Z__Beam2AxisRelativeToBeam1Axis
		{
			get
			{
				// Beam 2 axis offset from the beam 1 axis. With h_b = 400,
				// Pos_Z__Beam2RelativeToBeam1Top = 50 and h_b__beam2 = 300, it is 200 - 50 - 150 =
				// 0.
				return h_b / 2 - Pos_Z__Beam2RelativeToBeam1Top - h_b__beam2 / 2;
			}
		}

		public CSteelSection SuppMember_Section
		{
			get
			{
				return suppMemberSection;
			}
			private set
			{
				suppMemberSection = value;
			}
		}
		/// <summary>
		/// The as-cast gives null when the section is of another type, so callers must check it;
		/// the RHS and CHS getters below work the same way.
		/// </summary>
		public CIH_Section SuppMember_Section_IH
		{
			get
			{
				return SuppMember_Section as CIH_Section;
			}
		}
		protected CRHS_Section SuppMember_Section_RHS
		{
			get
			{
				return SuppMember_Section as CRHS_Section;
			}
		}
		protected CCHS_Section SuppMember_Section_CHS
		{
			get
			{
				return SuppMember_Section as CCHS_Section;
			}
		}

		/// <summary>
		/// True if the study joint is top of the column of a portal structure, False otherwise.
		/// </summary>
		public bool IsTopOfColumn
		{
			get
			{
				return connFaceFlag;
			}
			private set
			{
				connFaceFlag = value;
			}
		}
		/// <summary>
		/// The column extension outside of the column axis.
		/// </summary>
		public double ColExt
		{
			get
			{
				return colExt;
			}
			private set
			{
				colExt = value;
			}
		}

		protected ColumnStiffener ColumnStiffener_UpperHaunch
		{
			get
			{
				// The list is searched only when beam 1 has an upper haunch. A stiffener once
				// found is kept, but a null result is searched for again on the next access.
				if (Is_UpperHaunch__1)
				{
					if (columnStiffenerUpperHaunch == null)
					{
						columnStiffenerUpperHaunch = ColumnStiffeners.Where(iSt => iSt.Position == EStiffPosition.UpperHaunchFlange).FirstOrDefault();
					}
				}
				return columnStiffenerUpperHaunch;
			}
		}
		/// <summary>
		/// No haunch test here, so the search runs whenever the cache is still null.
		/// </summary>
		protected ColumnStiffener ColumnStiffener_UpperBeamFlange
		{
			get
			{
				if (columnStiffenerUpperBeamFlange == null)
				{
					columnStiffenerUpperBeamFlange = ColumnStiffeners.Where(iSt => iSt.Position == EStiffPosition.UpperBeamFlange).FirstOrDefault();
				}
				return columnStiffenerUpperBeamFlange;
			}
		}
		protected ColumnStiffener ColumnStiffener_LowerBeamFlange
		{
			get
			{
				if (columnStiffenerLowerBeamFlange == null)
				{
					columnStiffenerLowerBeamFlange = ColumnStiffeners.Where(iSt => iSt.Position == EStiffPosition.LowerBeamFlange).FirstOrDefault();
				}
				return columnStiffenerLowerBeamFlange;
			}
		}
		protected ColumnStiffener ColumnStiffener_LowerHaunch
		{
			get
			{
				if (Is_LowerHaunch__1)
				{
					if (columnStiffenerLowerHaunch == null)
					{
						columnStiffenerLowerHaunch = ColumnStiffeners.Where(iSt => iSt.Position == EStiffPosition.LowerHaunchFlange).FirstOrDefault();
					}
				}
				return columnStiffenerLowerHaunch;
			}
		}
		/// <summary>
		/// Leverarm is rewritten from its own current value, so each call shifts every stiffener
		/// again.
		/// </summary>
		internal void AssignStiffenerPositions()
		{
			foreach (ColumnStiffener iSt in ColumnStiffeners)
			{
				//Position Z
				double Rel_Y;
				// Non-reversed joints shift the stored offset by the distance between the top and
				// bottom reference axes, as the comment below shows.
				if (IsReverse == false)
				{
					//Top beam axis
					double Z_TopBeamAxis = -h_b / 2;

					//Bottom beam axis
					double Z_BottomBeamAxis;
					if (Is_LowerHaunch__1 == false)
					{
						Z_BottomBeamAxis = -t_fu_b / 2;
					}
					else
					{
						Z_BottomBeamAxis = h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2;
					}
					double distBottomRelTop = Z_TopBeamAxis - Z_BottomBeamAxis;

					// Moves the stiffener's stored offset from the top beam axis onto the bottom
					// one. Without a lower haunch the bottom axis is -t_fu_b/2, so with h_b = 400
					// and t_fu_b = 20 the shift is -200 - (-10) = -190.
					Rel_Y = iSt.Leverarm - distBottomRelTop;
				}
				else
				{
					double Rel_Y1 = iSt.Leverarm;
					// In a reversed joint, U and V stiffeners have the web thickness subtracted
					// and all other types have it added.
					if ((iSt.Type == EStiffType.UStiffener) || (iSt.Type == EStiffType.VStiffener))
					{
						Rel_Y1 -= WebThickness;
					}
					else
					{
						Rel_Y1 += WebThickness;
					}
					// Distance from beam 1 axis to the upper stiffener level. With h_b = 400,
					// t_fo_b = 20 and no upper haunch, it is 200 - 10 = 190.
					double Rel_Y2 = h_b / 2 + (Is_UpperHaunch__1 ? (h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2) : (-t_fo_b / 2));
					Rel_Y = Rel_Y1 + Rel_Y2;
				}
				// The position must be set before the level test below, which reads iSt.Leverarm.
				iSt.Leverarm = Rel_Y;

				// sign mirrors the level tests so the same expressions work for reversed joints.
				double sign = IsReverse ? -1 : 1;
				iSt.Position = EStiffPosition.Other;
				// A stiffener is given a level only if its lever arm lies within a quarter of its
				// thickness t of that flange's mid-line; with t = 20 the margin is 5. The tests
				// run in order and the first match wins, so a stiffener matching no level stays
				// Other. Not reversed, h_b = 400, t_fo_b = 20 and no upper haunch: UpperBeamFlange
				// matches for Leverarm between -195 and -185.
				if
					(
						Is_UpperHaunch__1 &&
						(Math.Abs(iSt.Leverarm + sign * (h_b / 2 + h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2)) < iSt.t / 4)
					)
				{
					iSt.Position = EStiffPosition.UpperHaunchFlange;
				}
				else if
					(
						Math.Abs(iSt.Leverarm + sign * (h_b / 2 - t_fo_b / 2)) <
						iSt.t / 4
					)
				{
					iSt.Position = EStiffPosition.UpperBeamFlange;
				}
				else if
					(
						Math.Abs(iSt.Leverarm - sign * (h_b / 2 - t_fu_b / 2)) <
						iSt.t / 4
					)
				{
					iSt.Position = EStiffPosition.LowerBeamFlange;
				}
				else if
					(
						Is_LowerHaunch__1 &&
						(Math.Abs(iSt.Leverarm - sign * (h_b / 2 + h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2)) < iSt.t / 4)
					)
				{
					iSt.Position = EStiffPosition.LowerHaunchFlange;
				}

				// Stores the joint's orientation on each stiffener alongside the new Leverarm.
				iSt.isReverseTEMP = this.IsReverse;
			}
		}
		/// <summary>
		/// Built once, when beam 1 has an upper beam stiffener. It passes half of (the wider of
		/// haunch and beam flange widths minus the web thickness), e.g. (max(180, 200) - 10) / 2 =
		/// 95, with the haunch flange thickness, r_b and the beam flange strengths. A built plate
		/// is not rebuilt if these dimensions change later.
		/// </summary>
		protected ColumnStiffener BeamStiffener_UpperHaunch
		{
			get
			{
				if (this.IsUpperBeamStiffener__1)
				{
					if (beamStiffenerUpperHaunch == null)
					{
						beamStiffenerUpperHaunch = new ColumnStiffener
							(
								0, EStiffType.WPlateTotal, EStiffAlign.Full,
								0, (Math.Max(b__UpperHaunch__1, b_b) - t_w_b) / 2, t_f__UpperHaunch__1, r_b, f_y_f_b,
								0, 0, 0, f_u_f_b, 0, 0
							) { Position = EStiffPosition.UpperHaunchFlange };
					}
				}
				return beamStiffenerUpperHaunch;
			}
		}
		/// <summary>
		/// Same construction as for beam 1, taking every dimension and strength from beam 2 and its
		/// second upper haunch.
		/// </summary>
		protected ColumnStiffener BeamStiffener_UpperHaunch_2
		{
			get
			{
				if (this.IsUpperBeamStiffener__2)
				{
					if (beamStiffenerUpperHaunch2 == null)
					{
						beamStiffenerUpperHaunch2 = new ColumnStiffener
							(
								0, EStiffType.WPlateTotal, EStiffAlign.Full,
								0, (Math.Max(b__UpperHaunch__2, b_b__beam2) - t_w_b__beam2) / 2, t_f__UpperHaunch__2, r_b__beam2, f_y_f_b__beam2,
								0, 0, 0, f_u_f_b__beam2, 0, 0
							) { Position = EStiffPosition.UpperHaunchFlange };
					}
				}
				return beamStiffenerUpperHaunch2;
			}
		}
		protected ColumnStiffener BeamStiffener_LowerHaunch
		{
			get
			{
				// Lower haunch plate of beam 1. It uses type WPlateOver where the upper one uses
				// WPlateTotal. The flag and cache tests are merged into one condition, which has
				// the same effect as the nested form used in the other getters.
				if (this.IsLowerBeamStiffener__1 && (beamStiffenerLowerHaunch == null))
				{
					beamStiffenerLowerHaunch = new ColumnStiffener
						(
							0, EStiffType.WPlateOver, EStiffAlign.Full,
							0, (Math.Max(b__LowerHaunch__1, b_b) - t_w_b) / 2, t_f__LowerHaunch__1, r_b, f_y_f_b,
							0, 0, 0, f_u_f_b, 0, 0
						) { Position = EStiffPosition.LowerHaunchFlange };
				}
				return beamStiffenerLowerHaunch;
			}
		}
		/// <summary>
		/// Beam 2 counterpart of BeamStiffener_LowerHaunch, built from the second lower haunch and
		/// beam 2 section values.
		/// </summary>
		protected ColumnStiffener BeamStiffener_LowerHaunch_2
		{
			get
			{
				if (this.IsLowerBeamStiffener__2)
				{
					if (beamStiffenerLowerHaunch2 == null)
					{
						beamStiffenerLowerHaunch2 = new ColumnStiffener
							(
								0, EStiffType.WPlateOver, EStiffAlign.Full,
								0, (Math.Max(b__LowerHaunch__2, b_b__beam2) - t_w_b__beam2) / 2, t_f__LowerHaunch__2, r_b__beam2, f_y_f_b__beam2,
								0, 0, 0, f_u_f_b__beam2, 0, 0
							) { Position = EStiffPosition.LowerHaunchFlange };
					}
				}
				return beamStiffenerLowerHaunch2;
			}
		}

		/// <summary>
		/// True if some horizontal stiffeners at the bottom of the panel are continuous.
		/// </summary>
		public bool IsBottomStiff
		{
			get
			{
				return hasStiffenerFlag1;
			}
			private set
			{
				hasStiffenerFlag1 = value;
			}
		}
		/// <summary>
		/// True if some horizontal stiffeners at the top of the panel are continuous.
		/// </summary>
		public bool IsTopStiff
		{
			get
			{
				return hasStiffenerFlag2;
			}
			private set
			{
				hasStiffenerFlag2 = value;
			}
		}
		/// <summary>
		/// True if some horizontal stiffeners are continuous.
		/// </summary>
		public bool IsHorizStiffContinuous
		{
			get
			{
				return hasStiffenerFlag3;
			}
			private set
			{
				hasStiffenerFlag3 = value;
			}
		}
		/// <summary>
		/// True if at least one member of a part of cruciform stiffeners is diagonal.
		/// </summary>
		public bool IsDiagStiff
		{
			get
			{
				return hasStiffenerFlag4;
			}
			private set
			{
				hasStiffenerFlag4 = value;
			}
		}
		//only in the case of diagonal stiffeners
		public bool IsDiagStiffAtTop
		{
			get
			{
				return hasStiffenerFlag5;
			}
			private set
			{
				hasStiffenerFlag5 = value;
			}
		}
		public bool IsDiagStiffAtBottom
		{
			get
			{
				return hasStiffenerFlag6;
			}
			private set
			{
				hasStiffenerFlag6 = value;
			}
		}

		public Double t_st
		{
			get
			{
				return ratio1;
			}
			protected set
			{
				ratio1 = value;
			}
		}
		public Double b_st
		{
			get
			{
				return bStValue;
			}
			protected set
			{
				bStValue = value;
			}
		}
		/// <summary>
		/// Lever arm between the lower and upper stiffener levels of beam 1. It is h_b adjusted at
		/// each end for haunch depth or half plate thickness. With h_b = 400, t_fu_b = 20 and no
		/// haunches, it is 400 - 10 - t_fo_b/2.
		/// </summary>
		public Double d_st
		{
			get
			{
				double dst_ = h_b;
				if (Is_LowerHaunch__1 == false)
				{
					dst_ -= t_fu_b / 2;
				}
				else
				{
					dst_ += h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2;
				}
				return dst_ + (Is_UpperHaunch__1 ? (h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2) : (-t_fo_b / 2));
			}
		}
		/// <summary>
		/// Same rule as d_st, using beam 2 depths and its own haunch flags. With h_b__beam2 = 300,
		/// a lower haunch of depth 150 and flange 12, no upper haunch and t_fo_b__beam2 = 10, the
		/// result is 300 + 150 - 6 - 5 = 439.
		/// </summary>
		public Double d_st__beam2
		{
			get
			{
				double dst_ = h_b__beam2;
				if (Is_LowerHaunch__2 == false)
				{
					dst_ -= t_fu_b__beam2 / 2;
				}
				else
				{
					dst_ += h__LowerHaunch__2 - t_f__LowerHaunch__2 / 2;
				}
				return dst_ + (Is_UpperHaunch__2 ? (h__UpperHaunch__2 - t_f__UpperHaunch__2 / 2) : (-t_fo_b__beam2 / 2));
			}
		}
		public Double a_w_st
		{
			get
			{
				return aWStValue;
			}
			protected set
			{
				aWStValue = value;
			}
		}
		public Double a_f_st
		{
			get
			{
				return aFStValue;
			}
			protected set
			{
				aFStValue = value;
			}
		}
	}
}

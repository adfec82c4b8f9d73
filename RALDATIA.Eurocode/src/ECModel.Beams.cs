using System;

namespace RALDATIA.Eurocode
{
	public static partial class ECModel
	{
		public static class Beams
		{
			public static class Section
			{
				/// <summary>
				/// Section values of a beam end cut back at its flanges, read by
				/// NotchedBeamSectionInBendingAndShear_Cpnt.
				/// </summary>
				public static class CHelpFuncs
				{
					/// <summary> A section counts as notched once one of its flanges is cut. </summary>
					public static bool IsNotched(CNotches aNotches)
					{
						return aNotches.AnyFlangeFractionNum > 0;
					}

					/// <summary> Length of the notch along the beam (unit: mm). </summary>
					public static double Get_e_1(CNotches aNotches)
					{
						return aNotches.e_1;
					}

					/// <summary> Yield strength of the web, which carries the shear. </summary>
					public static double GetF_f(CIH_Section aSection)
					{
						return aSection.YieldStrengthWeb;
					}

					/// <summary> Web depth left at the notch: the height less both notch depths. </summary>
					public static double GetH_c(CIH_Section aSection, CNotches aNotches)
					{
						return aSection.Height - aNotches.d2 - aNotches.d_cr;
					}

					/// <summary> Height of the centroid above the bottom face, from flanges and web. </summary>
					public static double Get_y_bottom(CIH_Section aSection)
					{
						double h = aSection.Height, b = aSection.Width, t_fo = aSection.t_fo, t_fu = aSection.FuThickness, h_w = h - t_fo - t_fu;
						return (b * t_fo * (h - t_fo / 2) + b * t_fu * t_fu / 2 + aSection.t_w * h_w * (t_fu + h_w / 2)) / (b * t_fo + b * t_fu + aSection.t_w * h_w);
					}

					/// <summary>
					/// Shear resistance of the net section per unit of yield strength, A_v,net / √3
					/// (EN 1993-1-1, 6.2.6 (2)); hands out the net and gross shear areas, the elastic
					/// modulus of the net section and its centroid.
					/// </summary>
					public static double GetV_Rd_net(CIH_Section aSection, CNotches aNotches, out double A_net, out double A_v, out double W_eff, out double y_of_A_net)
					{
						A_net = aSection.Get_A_v_Notched(aNotches);
						A_v = aSection.ShearArea;
						W_eff = aSection.Get_W_el_y_Notched(aNotches, out y_of_A_net, out _, out _, out _);
						return A_net / Math.Sqrt(3.0);
					}
				}
			}
		}
	}
}

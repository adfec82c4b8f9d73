/*
 * Computes elastic properties of a composite section made of a concrete slab on a steel profile,
 * and describes the slab inputs for document output. EI_elast derives the modular ratio n and
 * calls z_s_elast for the neutral axis depth, measured down from the slab top. It then sums the
 * profile and transformed slab inertias about that axis. When a CCalcRess is passed, both methods
 * append intermediate values to it as they go; passing null only skips this recording.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Units;
using Singletons;
using System;
using static RALDATIA.Eurocode.CCalcRess;
using static RALDATIA.Eurocode.EN1993_App;
using RALDATIA.Library.Language;
using static RALDATIA.Library.Language.CResStrings;

namespace RALDATIA.Eurocode
{
	public static class EN1994_App
	{
		#region Stresses

		   /// <summary>
		   /// Returns the neutral axis depth as the area-weighted mean of three centroids: the
		   /// transformed slab, the optional encased area and the steel profile. Example: h=150,
		   /// h_ps=50, b_eff=1000 and n=10 give A_s1=10000 with its centroid at 50. A profile of
		   /// area 5000 and height 300 has its centroid at 300. So z = (500000 + 1500000) / 15000 ≈
		   /// 133.3.
		   /// </summary>
		   public static double z_s_elast(CSlab_Section aSlabSection, CIH_Section aIHSection, double n,CCalcRess aCalcRess)
		{
			#region Slab

			// Only the slab depth above h_ps counts as concrete.
			double h_s = aSlabSection.h - aSlabSection.h_ps;
						
			// Dividing by n turns the concrete area into an equivalent area of the profile's
			// material, so the two can be averaged together.
			double A_s1 = h_s * aSlabSection.b_eff / n;
			double yG_C_s1 = h_s / 2;
			
			#endregion
			
			#region Traverse

			double A_s2 = aSlabSection.EncasedProfile ? NumericConstants.GetDouble(8780) : 0;
			double yG_C_s2 = aSlabSection.h+aIHSection.Height/2;

			#endregion
			
			#region Profile
			double yG_IL_i = aSlabSection.h + aIHSection.Height / 2;
			#endregion
			
			double z= ( A_s1 * yG_C_s1 + A_s2 * yG_C_s2 + aIHSection.Area * yG_IL_i) / (A_s1 + A_s2 + aIHSection.Area);

			if (aCalcRess != null)
			{
				aCalcRess.SetupAndAddResult(CCalcResFactory.SetupCalcRes("b_eff", "A_S1", A_s1, EUnit.Cross_Length2, "b_eff * (h-h_ps)/n_0", "", ""));
				

				// The second area is recorded only for an encased profile, the only case in which
				// it enters z.
				if (aSlabSection.EncasedProfile)
				{
				    aCalcRess.SetupAndAddResult(CCalcResFactory.SetupCalcRes("A", "y0_S3", A_s2, EUnit.Cross_Length2, "(h+h_tot/2)", "", ""));
				}
			}

			return z ;
		}

		/// <summary>
		/// Returns the bending stiffness of the composite section: the transformed inertia about
		/// the axis from z_s_elast, multiplied by n0.
		/// </summary>
		public static double EI_elast(CSlab_Section aSlabSection, CIH_Section aIHSection, CCalcRess aCalcRess)
		{
			double n0 = NumericConstants.GetDouble(8820);

			// n grows as E_c falls, so softer concrete contributes less area and inertia. An E_c
			// of 0 makes n infinite, which drops the slab terms from both z and E_I.
			double n = n0 / aSlabSection.E_c;

			double z = z_s_elast(aSlabSection, aIHSection, n,aCalcRess);
			double h_s = aSlabSection.h - aSlabSection.h_ps;
			double b_eff = aSlabSection.b_eff;
			double h = aSlabSection.h;

			#region Profile

			double I_y = aIHSection.InertiaYY;
			// The profile height is read into A_ui and used only to place the profile centroid at
			// h + A_ui/2, the same position z_s_elast uses.
			double A_ui = aIHSection.Height;
			double y_s_i = aIHSection.Alpha;
			double A = aIHSection.Area;

			#endregion

			// Parallel-axis sums about z. The profile adds its own I_y plus A times its offset
			// squared. The slab rectangle adds b h^3/12 plus its area times its offset squared,
			// with the whole slab part divided by n.
			double E_I = I_y + A * Math.Pow(h + (A_ui / 2) - z, 2) + (1 / n) * (b_eff * Math.Pow(h_s, 3) / 12 + b_eff * h_s * Math.Pow(z - h_s / 2, 2));


		    if (aCalcRess != null)
		    {
                // n is appended after the entries z_s_elast already added, so the record order is
                // slab area(s), n, z, then E_I.
                aCalcRess.SetupAndAddResult(CCalcResFactory.SetupCalcRes("n", "n", n, EUnit.None, "n_0/E_c", "", ""));
		    }

		    if (aCalcRess != null)
		    {
                aCalcRess.SetupAndAddResult(CCalcResFactory.SetupCalcRes("", "", z, EUnit.Dim_Length, "", "", ""));
		    }
		    if (aCalcRess != null)
		    {
		        aCalcRess.SetupAndAddResult(CCalcResFactory.SetupCalcRes("", "", E_I, EUnit.Cross_Length4, "", "", ""));
		    }

		    // Because n = n0/E_c, the slab part of n0 * E_I works out to E_c times the slab's own
		    // inertia terms.
		    return n0 * E_I;
		}

		#endregion

		/// <summary>
		/// Data holder for the concrete slab, with public fields. EncasedProfile decides whether
		/// z_s_elast includes the extra area.
		/// </summary>
		public class CSlab_Section : CSection
		{
			public double b_eff;
			public double h;
			public double a_cs;
			public double h_ps;
			public double e_L;
			public double A_s;
			public double a_0;
			public double A_s_transversal;
			public double f_y_s;
			public double f_ck;
			public int N_studs;
			public double k_sc;
			public double L_eff;
			public double E_c;
			public bool EncasedProfile;

			/// <summary>
			/// Parameter b is stored as b_eff; e_T is accepted but not stored.
			/// </summary>
			public CSlab_Section(double b, double h, double a_cs, double h_ps, double e_L, double A_s, double a_0, double e_T, double f_y_s, double f_ck, int N_studs, double k_sc, double L_eff,double E_c,bool aEncasedProfile)
			{
				b_eff = b;
				this.h = h;
				this.a_cs = a_cs;
				this.h_ps = h_ps;
				this.e_L = e_L;
				this.A_s = A_s;
				this.a_0 = a_0;
				this.f_y_s = f_y_s;
				this.f_ck = f_ck;
				this.N_studs = N_studs;
				this.k_sc = k_sc;
				this.L_eff = L_eff;
				this.E_c = E_c;
				EncasedProfile = aEncasedProfile;
			}

			/// <summary>
			/// aRotY has no effect; the height is always h.
			/// </summary>
			public double GetHeight(double aRotY)
			{
				return h;
			}

			public double W_pl_y => NumericConstants.GetDouble(19544);
			public double W_pl_z => NumericConstants.GetDouble(19552);

            protected override void DoOutput(IDocumentOutput aOutput)
			{
				IText lb_eff = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_b_eff_ec_2) + "={0:| 0.0} {1}{2}{3} ", b_eff, EUnit.Dim_Length, "\t"+ CResStrings.GetString(CResStrings.en_resID.EN_b_eff_dt_1), ""));
				IText lh = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_h_s1_002) + "={0:| 0.0} {1}{2}{3} ", h, EUnit.Dim_Length, "\t" + CResStrings.GetString(CResStrings.en_resID.EN_h_s2_008), ""));
				IText ll_eff = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_L_eff_with_0) + "={0:| 0.0} {1}{2}{3} ", L_eff, EUnit.Dim_Length, "\t", ""));
				IText la_cs = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_a_cs_offset_05) + "={0:| 0.0} {1}{2}{3} ", a_cs, EUnit.Dim_Length, "\t", ""));
				// The h_ps line is written only when h_ps is positive.
				if (h_ps > 0)
				{
					IText lh_ps = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_h_p_thickness_1) + "={0:| 0.0} {1}{2}{3} ", h_ps, EUnit.Dim_Length, "\t", ""));
				}

				IText le_L = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_e_L_longitudinal_09) + "={0:| 0.0} {1}{2}{3} ", e_L, EUnit.Dim_Length, CResStrings.GetString(CResStrings.en_resID.EN_e_L_long_bar_125) + EOL.GetString(), ""));
				IText lA_s = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_A_s__cm_3) + "={0:| 0.0} {1}{2}{3} ", A_s, EUnit.Cross_Length2, "", ""));
				IText la_0 = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_a_transverse_bar_1) + "={0:| 0.0} {1}{2}{3} ", a_0, EUnit.Dim_Length, "", ""));
				IText lA_s_transveral = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_A_s_per_transversal_1) + "={0:| 0.0} {1}{2}{3} ", A_s_transversal, EUnit.Cross_Length2, CResStrings.GetString(CResStrings.en_resID.EN_A_s_varies_transve_3) + EOL.GetString(), ""));
				IText lf_y_s = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_fyreinf_k_fsy_50) + "={0:| 0.0} {1}{2}{3}", f_y_s, EUnit.Stress_Stress, EOL.GetString(), ""));
				IText lf_ck = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_f_ck_characterstic_98) + "={0:| 0.0} {1}{2}{3}", f_ck, EUnit.Stress_Stress, "", ""));
				// N_studs is a count, so its line carries no unit.
				IText lN_studs = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_N_studs_in_half_po_02) + "={0}{1}{2}", N_studs, EOL.GetString(), ""));
				IText lk_sc = aOutput.AddText(string.Format(CResStrings.GetString(CResStrings.en_resID.EN_k_sc_on_CC_distanc_6) + "={0:| 0.0} {1}{2}{3}", k_sc, EUnit.Dim_Length, EOL.GetString(), ""));
				IText ltype = aOutput.AddText(string.Format("Type_Profile :{0} {1}{2}", EncasedProfile, CResStrings.GetString(CResStrings.en_resID.EN_Encased), ""));
			}
		}
	}
}

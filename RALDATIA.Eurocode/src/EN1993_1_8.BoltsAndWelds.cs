using System;
using RALDATIA.Library.Units;
using static System.Math;
using static RALDATIA.Helper.MathHelper;

namespace RALDATIA.Eurocode
{
	public static partial class EN1993_1_8
	{
		/// <summary>
		/// EN1993-1-8 3.6.1 (1)
		/// Load per bolt (ohne Vorspannung)
		/// </summary>
		public static double F_b_Rd(double t, double f_u, EBoltClass BoltClass, double d, double d_0, double e_1, double p_1, double e_2, double p_2, double gamma_m2, CCalcRess aCalcRess)
		{
			double f_ub = BoltUltimateStrength(BoltClass, aCalcRess);

			double alpha_d = 1.0;
			// A zero edge or pitch distance is treated as absent, so its term is skipped and the
			// factor keeps its cap. For example, e_1 = 40 and d_0 = 18 give 40 / 54 ≈ 0.74, which
			// is below 1.0.
			if (!IsEqual(e_1, 0.0))
			{
				alpha_d = Min(alpha_d, e_1 / (3.0 * d_0));
			}
			if (!IsEqual(p_1, 0.0))
			{
				alpha_d = Min(alpha_d, p_1 / (3.0 * d_0) - 0.25);
			}

            if (aCalcRess != null)
            {
                aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", alpha_d, EUnit.None, "", "", ""));
            }

			double[] zs = new double[3];
			zs[0] = alpha_d; zs[1] = f_ub / f_u; zs[2] = 1.0;
            // alpha_b is the smallest of the distance factor, the strength ratio f_ub / f_u and
            // 1.0, so it never exceeds 1.0.
            double alpha_b = MinValue(zs);

            if (aCalcRess != null)
            {
                aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", alpha_b, EUnit.None, "", "", ""));
            }

            double k_1 = 2.5;
			if (!IsEqual(e_2, 0.0))
			{
				// Only a limiting value below 2.5 takes effect. For example, e_2 = 30 and d_0 = 18
				// give 2.8 · 30 / 18 − 1.7 ≈ 2.97, so k_1 stays at 2.5.
				k_1 = Min(k_1, 2.8 * e_2 / d_0 - 1.7);
			}
			if (!IsEqual(p_2, 0.0))
			{
				k_1 = Min(k_1, 1.4 * p_2 / d_0 - 1.7);
			}

            if (aCalcRess != null)
            {
                aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", k_1, EUnit.None, "", "", ""));
            }

			// The resistance scales linearly with both d and t.
			double q = k_1 * alpha_b * f_u * d * t / gamma_m2;

            if (aCalcRess != null)
            {
                aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", q, EUnit.kN, "", "", ""));
            }

            return q;
		}

		/// <summary>
		/// Tensile resistance Ft,rd of bolts in moment end plate connections
		/// </summary>
		public static double F_t_Rd(EBoltClass BoltClass, double A_s, double gamma_M2, CCalcRess aCalcRess)
		{
            double f_ub = BoltUltimateStrength(BoltClass, aCalcRess);
            double f_ks = 0.9;

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", f_ks, EUnit.None, "", "", ""));
			}

			double q = f_ks * f_ub * A_s / gamma_M2;
			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", q, EUnit.kN, "", "", ""));
			}

			return q;
		}

		public static double B_p_Rd(EBoltClass BoltClass, double d_m, double t_p, double f_u, CCalcRess aCalcRess)
		{
			double M2 = Gamma_M2(aCalcRess);

			// The punching perimeter is π · d_m, acting over the plate thickness t_p.
			double q = 0.6 * Math.PI * d_m * t_p * f_u / M2;

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", q, EUnit.kN, "", "", ""));
			}
			return q;
		}

        /// <summary>
        /// Tensile check of a bolt in a moment end plate connection
        /// </summary>
        public static bool DesignCheck_F_t(double F_t_Ed, double F_t_Rd, CCalcRess aCalcRess)
        {
            // A zero resistance yields infinity or NaN, and both make the comparison false.
            double eta_t = F_t_Ed / F_t_Rd;
            bool erg = eta_t <= 1.0;

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", eta_t, "", EUnit.None, erg, "", "", ""));
			}

		    return erg;
        }

        /// <summary>
        /// Shear check of a bolt in a moment end plate connection
        /// </summary>
        public static bool DesignCheck_F_v(double F_v_Ed, double F_v_Rd, CCalcRess aCalcRess)
        {
            double eta_v = F_v_Ed / F_v_Rd;
            bool erg = eta_v <= 1.0;

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", eta_v, "", EUnit.None, erg, "", "", ""));
			}

		    return erg;
        }

        /// <summary>
        /// Kombi_1) Shear and tensile check of a bolt in a moment end plate connection
        /// </summary>
        public static bool DesignCheck_F_v_F_t(double F_v_Ed, double F_v_Rd, double F_t_Ed, double F_t_Rd, CCalcRess aCalcRess)
        {
            // The result is the larger of the interaction sum and the pure tension ratio. For
            // example, shear 0.5 and tension 0.7 give 0.5 + 0.7 / 1.4 = 1.0, which still passes.
            double eta_v_t = Max(F_v_Ed / F_v_Rd + F_t_Ed / (1.4 * F_t_Rd), F_t_Ed / F_t_Rd);

            bool erg = eta_v_t <= 1.0;

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", eta_v_t, "", EUnit.None, erg, "", "", ""));
			}

		    return erg;
        }
		
		public static double beta_Lf(double L_j, double d, CCalcRess aCalcRess)
		{
			// The factor is clamped to the range 0.75 to 1.0. For example, d = 20 and L_j = 500
			// give 1 − 200 / 4000 = 0.95.
			double beta_LF = Max(Min(1 - (L_j - 15 * d) / (200 * d), 1.0), 0.75);

			if (aCalcRess != null)
			{
				aCalcRess.Add(CCalcResFactory.SetupCalcRes("", "", beta_LF, EUnit.None, "", "", ""));
			}
		
			return beta_LF;
		}

        /// <summary>
        /// EN1993-1-8 Table 3.8
        /// 
        /// t used for A_veg as A_nt
        /// </summary>
        public static double Get_V_eff_Rd_ShearBlock(double f_u_pl, double f_y_pl, double A_nt, double A_nv, bool IsSymAndConcent, double gamma_m0, double gamma_m2)
        {
            // The tension-area factor is 1.0 for symmetric, concentric loading and 0.5 otherwise
            // (EN 1993-1-8 3.10.2 (2), (3)). The shear term uses the yield strength divided by √3.
            return (IsSymAndConcent ? 1.0 : 0.5) * f_u_pl * A_nt / gamma_m2 + f_y_pl / Sqrt(3.0) * A_nv / gamma_m0;
        }


		/// <param name="p_1">Belastungsabstand p_1 in parallel zur Kraftrichtung</param>
		public static double beta_2(double p_1, double d_0)
		{
			if (p_1 <= 2.4 * d_0)
			{
				return 0.4;
			}
			else if (p_1 >= 3.0 * d_0)
			{
				return 0.7;
			}
			else
			{
				// Between the two limits the value is interpolated linearly. For example, p_1 =
				// 2.7 · d_0 gives 0.4 + 0.5 · 0.3 = 0.55.
				return 0.4 + (p_1 - 2.4 * d_0) / (0.6 * d_0) * 0.3;
			}

		}

		/// <param name="p_1">Belastungsabstand p_1 orthogonal zur Kraftrichtung</param>
		public static double beta_3(double p_1, double d_0)
		{
			if (p_1 <= 1.4 * d_0)
			{
				return 0.25;
			}
			else if (p_1 >= 1.7 * d_0)
			{
				return 0.5;
			}
			else
			{
				// The value is interpolated linearly between 0.25 and 0.5. For example, p_1 = 1.55
				// · d_0 gives 0.375.
				return 0.25 + (p_1 - 1.4 * d_0) / (0.3 * d_0) * 0.25;
			}
		}


		private static double SteelgradeFactor(EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
		{
		    switch (aSteelgrade) {
			    case EN1993_1_1.ESteelgradeFromEC3.S235:
			        return 0.8;
			    case EN1993_1_1.ESteelgradeFromEC3.S275:
			        return 0.85;
			    case EN1993_1_1.ESteelgradeFromEC3.S355:
			        return 0.9;
			    case EN1993_1_1.ESteelgradeFromEC3.S420:
			        return 1.0;
			    case EN1993_1_1.ESteelgradeFromEC3.S450:
			        return 1.0;
			    case EN1993_1_1.ESteelgradeFromEC3.S460:
			        return 1.0;
			    default:
			        // Any grade not listed gets 0.9, the same value as S355.
			        return 0.9;
		    }

		}

		private static double NationalAnnexSteelgradeFactor(EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
		{
		    switch (aSteelgrade) {
			    case EN1993_1_1.ESteelgradeFromEC3.S235:
			        return 0.8;
			    case EN1993_1_1.ESteelgradeFromEC3.S275:
			        return 0.85;
			    case EN1993_1_1.ESteelgradeFromEC3.S355:
			        return 0.9;
			    default:
			        // Grades not listed here fall back to the general table, so both tables agree
			        // on the higher grades.
			        return SteelgradeFactor(aSteelgrade);
		    }

		}

		/// <summary>
		/// Chapter 4.5.3.3 Correlation factor βw
		/// </summary>
		public static double beta_w(EN1993_1_1.ESteelgradeFromEC3 aSteelgrade, EN1993_1_1.NationalAnnexes.ENationalAnnex annex)
		{
		    switch (annex)
		    {
                case EN1993_1_1.NationalAnnexes.ENationalAnnex.DE:
                    return NationalAnnexSteelgradeFactor(aSteelgrade);
            }

		    // Every annex except Germany uses the general steel grade table.
		    return SteelgradeFactor(aSteelgrade);
		}


        /// <summary>
        /// Chapter 4.5.3.3 Double filled With directional method
        /// 
        /// 4.5.3.3 Double filled With directional method
        /// length check:
        ///  - min A
        ///  - min 4.0 * a
        ///  - min 40.0
        /// </summary>
        public static double a_FullStrength_DoubleFillet_Directional(double beta_w, double f_y, double f_u, double gamma_M0, double gamma_M2, double t)
        {
            // The throat thickness grows linearly with the plate thickness t. Doubling t doubles
            // the required a.
            return 0.7 / Sqrt(2.0) * beta_w * f_y * gamma_M2 / (f_u * gamma_M0) * t;
        }


        /// <summary>
        /// Chapter 4.5.3.3 Dimensioning Double filled With the Sigma_v method
        /// </summary>
        public static double a_FullStrength_DoubleFillet_Sigma_v(double beta_w, double f_y, double f_u, double gamma_M0, double gamma_M2, double t)
        {
            // This method uses √2 / 3 in place of 0.7 / √2 from the directional method, so for the
            // same inputs it returns about 0.94 of that value.
            return Sqrt(2.0) * beta_w * f_y * gamma_M2 / (3.0 * f_u * gamma_M0) * t;
        }



        /// <summary>
        /// Je Naht (Eine Aussengurtplatte, Aussengurt = 2 Nähte)
        /// </summary>
        /// <param name="F_Ed">Kraft je Verbindung im Grenzzustand der Tragsicherheit Richtung orthogonal zur Schweissnaht</param>
        public static double a_req_Fillet_Sigma_v(double F_Ed, double length, double beta_w, double f_u, double gamma_M2)
        {
            // F_Ed / length is the force per unit weld length. The returned throat is for a single
            // weld.
            return F_Ed / length * Sqrt(2.0) * beta_w * gamma_M2 / f_u;
        }
	}
}

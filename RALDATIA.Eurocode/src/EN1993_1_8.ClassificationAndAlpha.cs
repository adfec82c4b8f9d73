/*
 * Classifies a beam joint by stiffness and by strength against limits taken from the beam's
 * bending stiffness and plastic moments, and finds factors from m, m_2 and e. Both classification
 * methods may append their limits to a CCalcRess collection before returning an enum. Get_Alpha
 * returns the factor from InterpolateCachedFactor at e and reports through e_stern the e near
 * which that factor crosses zero, found by SolveAlphaRoot and memoised in boltTableA. The other
 * helpers map beta = m/(m+e) and gamma = m_2/(m+e) to a value by iteration or fitted polynomials.
 */
using System;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
	public static partial class EN1993_1_8
	{
		/// <summary>
		/// Both limits are set before any result is written, so the out values hold even when
		/// aCalcRess is null.
		/// </summary>
		public static EStiffnessClassification JointClassification_Stiffness(double S_j_ini, double EI_b, double L_b, bool braced, bool Kb_div_Kc_greater_01, CCalcRess aCalcRess, out double S_lim_rigid, out double S_lim_pinned)
		{
			// Example: EI_b = 20000, L_b = 5, braced gives a rigid limit of 32000 and a pinned
			// limit of 2000, so S_j_ini = 10000 is SemiRigid.
			double k_b = (braced ? 8 : 25);
			S_lim_rigid = k_b * EI_b / L_b;
			S_lim_pinned = 0.5 * EI_b / L_b;

			if(aCalcRess != null)
			{
				CCalcRes res = CCalcResFactory.SetupCalcRes(StringTable.GetChar(10475), StringTable.GetChar(10482), k_b, EUnit.None, StringTable.GetChar(10509), StringTable.GetChar(10544), "Strength");
				aCalcRess.Add(res);

				res = CCalcResFactory.SetupCalcRes(StringTable.GetChar(10581), StringTable.GetChar(10588), L_b, EUnit.m, StringTable.GetChar(10615), "", "Strength");
				aCalcRess.Add(res);

				res = CCalcResFactory.SetupCalcRes(StringTable.GetChar(10650), StringTable.GetChar(10667), S_lim_rigid, EUnit.None, StringTable.GetChar(10704), StringTable.GetChar(10544), "Strength");
				aCalcRess.Add(res);

				res = CCalcResFactory.SetupCalcRes(StringTable.GetChar(10749), StringTable.GetChar(10766), S_lim_pinned, EUnit.None, StringTable.GetChar(10803), StringTable.GetChar(10544), "Strength");
				aCalcRess.Add(res);
			}

			// An unbraced joint counts as rigid only when Kb_div_Kc_greater_01 is set; otherwise
			// any finite stiffness above the pinned limit stays SemiRigid.
			if(double.IsInfinity(S_j_ini) || (S_j_ini >= S_lim_rigid && (braced || Kb_div_Kc_greater_01)))
				return EStiffnessClassification.Rigid;

			if(S_j_ini <= S_lim_pinned)
				return EStiffnessClassification.Pinned;

			return EStiffnessClassification.SemiRigid;
		}

		public static EStrengthClassification JointClassification_Strength(double M_j_Rd, double M_pl_b, double M_pl_other, bool WithinColumnHeight, CCalcRess aCalcRess)
		{
			// Takes the smaller of M_pl_b and M_pl_other, doubled inside the column height.
			// Example: M_pl_b = 300, M_pl_other = 200 gives 300 within the height and 200
			// otherwise.
			double M_lim = M_pl_b < (WithinColumnHeight ? 2 : 1) * M_pl_other ? M_pl_b : (WithinColumnHeight ? 2 : 1) * M_pl_other;

			EStrengthClassification strength;

			if(M_j_Rd >= M_lim)
				strength = EStrengthClassification.FullStrength;
			else
				strength = EStrengthClassification.PartialStrength;

			if(aCalcRess != null)
			{
				CCalcRes res = CCalcResFactory.SetupCalcRes(StringTable.GetChar(10848), StringTable.GetChar(10859), M_lim, EUnit.kNm, StringTable.GetChar(10900), StringTable.GetChar(10957), "Strength");
				aCalcRess.Add(res);
			}

			return strength;
		}

		public static double Get_Alpha(double m, double m_2, double e, out double e_stern)
		{
			// SolveAlphaRoot runs first, so invalid m, m_2 or e throw before any factor is
			// returned.
			e_stern = SolveAlphaRoot(m, m_2, e);

			return InterpolateCachedFactor(m, m_2, e);
		}

		#region Tabellen 6.10 & 6.11

		static double SolveAlphaRoot(double m, double m_2, double e)
		{
			if(m <= 0 || m_2 <= 0 || e <= 0)
				throw new Exception("m, m_2 oder e auserhalb des definierten berreiches");

			if(double.IsInfinity(m) || double.IsInfinity(m_2) || double.IsInfinity(e))
				throw new Exception("m, m_2 oder e sind unendlich.");

			Tuple<double, double, double> mem_id = new Tuple<double, double, double>(m, m_2, e);
			double alpha;

			// Results are keyed on the exact (m, m_2, e) triple, so only a repeated identical call
			// skips the search.
			if(boltTableA.TryGetValue(mem_id, out alpha))
				return alpha;

			// If the factor is already negative at e, e itself is the answer and is not cached.
			if(InterpolateCachedFactor(m, m_2, e) < 0)
				return e;

			// The first step is e/20 below e; the step keeps its size while the factor keeps its
			// sign, and turns back at a tenth of its size each time the sign changes.
			double last = -e / 20;
			alpha = e;

			do
			{
				alpha += last;

				double alpha_calc = InterpolateCachedFactor(m, m_2, alpha);

				if(alpha_calc < 0)
					last = Math.Abs(last < 0 ? last / 10 : last); //+
				else
					last = -Math.Abs(last > 0 ? last / 10 : last); //-

				// The loop ends only on a negative factor, within 0.0001 of zero or once the step
				// has shrunk below e * 1e-12; a result on zero or just above it keeps the search going.
				if(alpha_calc < 0)
				{
					if(Math.Abs(0 - alpha_calc) < 0.0001 || Math.Abs(last) < e * 1e-12)
						break;
				}
			} while(true);

			// Only results of a completed search reach the cache.
			boltTableA.Add(mem_id, alpha);

			return alpha;
		}

		static double SolveIterativeRatio(double m, double m_2, double e)
		{
			// beta and gamma are the same ratios PolynomialStiffnessFactor uses.
			double beta = m / (m + e);
			double gamma = m_2 / (m + e);

			double bmin = 0.72;
			double bmax = 7.2;

			double alpha_min, alpha_max;

			do
			{
				// The step is added before evaluating, so the first trial value is 0.72 + 7.2 =
				// 7.92, not 0.72.
				bmin += bmax; //nicht umstellen

				double lambda_1lim = 1.25 / (bmin - 2.75);
				double lambda_2lim = bmin * lambda_1lim / 2;
				double alpha = lambda_1lim + (1.25 - lambda_1lim) * Math.Pow((lambda_2lim - gamma) / lambda_2lim, 0.185 * Math.Pow(bmin, 1.785));

				// On every pass the step is divided by 2000 or 5000 and signed by whether the
				// curve value lies above beta, so the search moves toward beta with ever smaller
				// steps.
				if(alpha > beta)
					bmax = Math.Abs(bmax) / (bmax < 0.0001 ? 5000 : 2000); //+
				else
					bmax = -Math.Abs(bmax) / (bmax > 0.0001 ? 5000 : 2000); //-

				// The loop ends only once the curve value is within 0.0001 of beta.
				alpha_min = Math.Abs(alpha - beta);
				alpha_max = 0.0001;
			} while(alpha_min > alpha_max);
			return bmin;
		}

		static double PolynomialStiffnessFactor(double m, double m_2, double e)
		{
			double beta = m / (m + e);
			double gamma = m_2 / (m + e);
			double e_stern;

			// On or below the lower boundary curve in gamma the result is fixed at 7.6; on or
			// above the upper one it is 1.5.
			if(beta <= 0.72 - 1.65 * gamma + 4.24 * gamma * gamma - 6.3 * gamma * gamma * gamma + 3.17 * gamma * gamma * gamma * gamma)
				e_stern = 7.6;
			else if(beta >= 4.42 - 1.33 * gamma + 2.01 * gamma * gamma - 2.15 * gamma * gamma * gamma + 0.89 * gamma * gamma * gamma * gamma)
				e_stern = 1.5;
			else
			{
				// Between the boundaries, gamma picks one of four fitted polynomials in beta and
				// gamma, tested from the highest gamma band down.
				if(gamma >= 1.1125)
					e_stern = 4.53 + 4.44 * beta - 2.33 * gamma - 1.72 * Math.Pow(beta, 2) + 0.71 * Math.Pow(gamma, 2) - 0.83 * beta * gamma + 0.03 * Math.Pow(beta, 3) - 0.13 * Math.Pow(gamma, 3) - 0.06 * beta * Math.Pow(gamma, 2) + 0.02 * Math.Pow(beta, 2) * gamma;
				else if(gamma >= 3.845 * beta + 0.1325)
					e_stern = 4.53 + 13.15 * beta - 2.91 * gamma - 12.09 * Math.Pow(beta, 2) + 3.64 * Math.Pow(gamma, 2) - 6.09 * beta * gamma + 42.71 * Math.Pow(beta, 3) - 2.19 * Math.Pow(gamma, 3) + 2.89 * beta * Math.Pow(gamma, 2) + 5.26 * Math.Pow(beta, 2) * gamma;
				else if(gamma >= 2.799 * beta - 0.0845)
					e_stern = 4.53 + 12.55 * beta + 2.91 * gamma - 11.32 * Math.Pow(beta, 2) - 3.64 * Math.Pow(gamma, 2) - 6.09 * beta * gamma + 80.23 * Math.Pow(beta, 3) + 7.52 * Math.Pow(gamma, 3) + 17.62 * beta * Math.Pow(gamma, 2) - 12.84 * Math.Pow(beta, 2) * gamma - 11.59 * Math.Pow(beta, 4) - 0.93 * Math.Pow(gamma, 4);
				else
					e_stern = 4.53 + 5.69 * beta - 2.91 * gamma - 5.55 * Math.Pow(beta, 2) + 3.64 * Math.Pow(gamma, 2) - 6.09 * beta * gamma + 54.26 * Math.Pow(beta, 3) - 7.47 * Math.Pow(gamma, 3) - 13.18 * beta * Math.Pow(gamma, 2) + 0.8 * Math.Pow(beta, 2) * gamma - 37.46 * Math.Pow(beta, 4) + 11.15 * Math.Pow(gamma, 4);
				// Only the polynomial branches are capped at 7.6; no lower bound is applied here.
				e_stern = Math.Min(e_stern, 7.6);
			}
			return e_stern;
		}
		#endregion
	}
}

/*
 * Holds the per-load-case results of a frame joint. SetLoading stores the design forces of a load
 * case in its result vector, and the moment helpers read them back through M_b_Ed and M_other_Ed
 * to derive beta, sign tests and the column web shear component. DoCalculate resets the
 * resistance, stiffness, classification and curve results of a load case before a new run. The Get
 * methods read those dictionaries back and fall back to 0.0 or None when a dictionary or an entry
 * is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Library.Vector;

namespace COP.Calculation
{
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        /// <summary>
        /// The column web panel in shear (EN 1993-1-8 6.2.6.1) of one load case, with the joint's
        /// beta and the lever arm z.
        /// </summary>
        protected RALDATIA.Eurocode.Components.ColumnWebInShear CalculateColumnWebInShear(int aLc, double z)
        {
            var shear = new RALDATIA.Eurocode.Components.ColumnWebInShear("", "", fLog);
            // The lever arm z is passed for both z arguments, and the column axial force N_c1_Ed
            // of the same load case goes in with beta.
            shear.SetData_General(beta(aLc), z, z, N_c1_Ed(aLc), false, false, betaIsAssumedAs1(aLc));
            shear.SetData_Column_IH(SuppMember_Section_IH, false, 0.0, 0.0, 0.0);
            shear.SetData_Stiffener(ColumnStiffeners);
            shear.SetData_SafetyFactors(gamma_M0, 1.0);
            // Calculate runs before the return, so the caller receives a component whose results
            // are already filled in.
            shear.Calculate();
            return shear;
        }

        public double beta(int aLc)
        {
            if (!double.IsNaN(beta2))
            {
                return customBeta;
            }

            // A one-sided joint, or a load case where either moment is zero, gets beta = 1.0;
            // without the zero test, two zero moments would give 0 / 0 in the ratio below.
            if (!fIsOtherSideMresist || M_b_Ed(aLc) == 0.0 || M_other_Ed(aLc) == 0.0) // when calculate one side
            {
                return 1.0;
            }
            else
            {
                double min = Math.Min(Math.Abs(M_b_Ed(aLc)), Math.Abs(M_other_Ed(aLc)));
                double max = Math.Max(Math.Abs(M_b_Ed(aLc)), Math.Abs(M_other_Ed(aLc)));
                // Beta is |1 - min/max · sign(M_b) · sign(M_other)|: M_b = 100 and M_other = 50
                // give 0.5, M_other = -50 gives 1.5, and equal moments of the same sign give 0.
                return Math.Abs(1.0 - min / max * Math.Sign(M_b_Ed(aLc)) * Math.Sign(M_other_Ed(aLc)));
            }
        }
        internal double CalculateWeightedRatio(int aLc, List<double> points)
        {
            double m_Sum = 0.0;
            double p_Sum = 0.0;
            foreach (double p in points)
            {
                // A new matcher is built for each point because its TargetValue changes with every
                // point.
                var matcher = new TupleToleranceMatcher();
                matcher.TargetValue = p;
                if (interactionPoints != null)
                {
                    if (interactionPoints.ContainsKey(aLc))
                    {
                        Tuple<double, double, double> point = interactionPoints[aLc].Find(matcher.MatchesTolerance);
                        if (point != null)
                        {
                            // m_Sum keeps the largest Item2 found and starts at 0, so negative
                            // values never raise it, while p_Sum adds up every matched Item3;
                            // points without a match in the tolerance are skipped.
                            m_Sum = Math.Max(m_Sum, point.Item2);
                            p_Sum += point.Item3;
                        }
                    }
                }
            }
            // Example: matches (·, 4, 2) and (·, 6, 3) give 6 / 5 = 1.2; with an Item3 total of
            // zero the result is 0.0 if some Item2 was positive and 1.0 if nothing matched.
            if (p_Sum != 0) { return m_Sum / p_Sum; }
            if (m_Sum != 0) { return 0.0; }
            return 1.0;
        }
        /// <summary>
        /// True as soon as any registered load case is negative in the sense of isNegMoment; with
        /// no load cases it stays false.
        /// </summary>
        protected bool negMoment()
        {
            bool retValue = false;
            foreach (int lc in Lcs.Keys)
            {
                if (isNegMoment(lc))
                {
                    retValue = true;
                    break;
                }
            }
            return retValue;
        }

        protected bool posMoment()
        {
            bool retValue = false;
            foreach (int lc in Lcs.Keys)
            {
                if (isPosMoment(lc))
                {
                    retValue = true;
                    break;
                }
            }
            return retValue;
        }

        protected bool isNegMoment(int aLc)
        {
            // IsReverse flips the sign convention, so a positive M_b then counts as negative; a
            // zero moment never counts as negative.
            if (!IsReverse)
            {
                return M_b_Ed(aLc) < 0.0;
            }
            return M_b_Ed(aLc) > 0.0;
        }

        protected bool isPosMoment(int aLc)
        {
            // Zero counts as positive here, and the sign is read without IsReverse.
            return M_b_Ed(aLc) >= 0.0;
        }
        internal double ComputeLimitRotation(double c_w, double m, CIH_Section iH)
        {
            // a and c each add m / Width to an axial share |c_w| / Area scaled by half the elastic
            // modulus; for c that half is first reduced by the smaller of t_w and t_fo.
            var a = m / iH.Width + Math.Abs(c_w / iH.Area * iH.ElasticModulusZ / 2.0);
            var c = m / iH.Width + Math.Abs(c_w) / iH.Area * (iH.ElasticModulusZ / 2.0 - Math.Min(iH.t_w, iH.t_fo));
            double retValue;
            // Only when both ratios stay below the section limits is the plastic modulus used;
            // otherwise the result is LimitRatio_c, and any negative result is raised to 0.
            if (a < iH.LimitRatio_a && c < iH.LimitRatio_c)
            {
                retValue = m / iH.Width + Math.Abs(c_w) / iH.Area * iH.PlasticModulusZ / 2.0;
            }
            else
            {
                retValue = iH.LimitRatio_c;
            }
            if (retValue < 0)
            {
                retValue = 0;
            }
            return retValue;
        }

        public void SetLoading(string aName, int aLc, bool aIsConstr, double N_b, double N_other, double V_b, double V_other, double M_b, double M_other, double N_c1, double M_c1, double V_c1)
        {
            // The load case is registered first so that Get_X_c_Ed has a vector to fill.
            base.SetLoading(aName, aLc, aIsConstr);
            var cv = Get_X_c_Ed(aLc);
            // Each value goes to the row named by its EResult index, so the order of these calls
            // does not matter.
            cv.SetRow((int)EResult.V_b, V_b);
            cv.SetRow((int)EResult.V_other, V_other);
            cv.SetRow((int)EResult.M_b, M_b);
            cv.SetRow((int)EResult.M_other, M_other);
            cv.SetRow((int)EResult.N_c1, N_c1);
            cv.SetRow((int)EResult.M_c1, M_c1);
            cv.SetRow((int)EResult.V_c1, V_c1);
            cv.SetRow((int)EResult.N_b, N_b);
            cv.SetRow((int)EResult.N_other, N_other);
        }
        protected override void DoCalculate(List<Message> messages, int aLc)
        {
            // The results of the load case are set to NaN or None and its point series reset, so a
            // value from an earlier run cannot survive a new calculation; until a new value is
            // stored, the getters return NaN for such an entry, not 0.0.
            SetDict(V_Rd, aLc, double.NaN);
            SetDict(M_el_Rd, aLc, double.NaN);
            SetDict(M_pl_Rd, aLc, double.NaN);
            SetDict(M_Rd, aLc, double.NaN);
            // An existing entry is overwritten and a missing one is added, so this works for a
            // first run and for a repeated run alike.
            if (failureModesById.ContainsKey(aLc))
            {
                failureModesById[aLc] = EFailureMode.None;
            }
            else
            {
                failureModesById.Add(aLc, EFailureMode.None);
            }
            if (StrengthClassification.ContainsKey(aLc))
            {
                StrengthClassification[aLc] = EStrengthClassification.None;
            }
            else
            {
                StrengthClassification.Add(aLc, EStrengthClassification.None);
            }
            if (StiffnessClassification.ContainsKey(aLc))
            {
                StiffnessClassification[aLc] = EStiffnessClassification.None;
            }
            else
            {
                StiffnessClassification.Add(aLc, EStiffnessClassification.None);
            }
            SetDict(S_j_ini, aLc, double.NaN);
            SetDict(Eta, aLc, double.NaN);
            SetDict(S_j, aLc, double.NaN);
            SetDict(S_j_pl, aLc, double.NaN);
            SetDict(S_lim_rigid, aLc, double.NaN);
            SetDict(S_lim_pinned, aLc, double.NaN);
            ResetPointSeries(M_phi_bilin, aLc);
            ResetPointSeries(M_phi_trilin, aLc);
            ResetPointSeries(M_phi_nonlin, aLc);
            ResetPointSeries(M_phi_el, aLc);
            ResetPointSeries(BoundRigid, aLc);
            ResetPointSeries(BoundPinned, aLc);
        }
        /// <summary>
        /// 0.0 here only means the dictionary or the entry is missing; a reset but not yet filled
        /// result reads as NaN.
        /// </summary>
        public double Get_M_Rd(int aLc)
        {
            if (M_Rd != null && M_Rd.ContainsKey(aLc))
            {
                return M_Rd[aLc];
            }
            return 0.0;
        }

        public double Get_V_Rd(int aLc)
        {
            if (V_Rd != null && V_Rd.ContainsKey(aLc))
            {
                return V_Rd[aLc];
            }
            return 0.0;
        }

        /// <summary>
        /// axialResistance is not among the dictionaries DoCalculate resets, so an entry from an
        /// earlier run is returned until something overwrites it.
        /// </summary>
        public double Get_N_Rd(int aLc)
        {
            if (axialResistance != null && axialResistance.ContainsKey(aLc))
            {
                return axialResistance[aLc];
            }
            return 0.0;
        }

        public double Get_S_j_ini(int aLc)
        {
            if (S_j_ini != null && S_j_ini.ContainsKey(aLc))
            {
                return S_j_ini[aLc];
            }
            return 0.0;
        }
        /// <summary>
        /// None comes back both for a load case that was reset and for one that was never
        /// calculated.
        /// </summary>
        public EStiffnessClassification Get_StiffnessClassification(int aLc)
        {
            if (StiffnessClassification != null && StiffnessClassification.ContainsKey(aLc))
            {
                return StiffnessClassification[aLc];
            }
            return EStiffnessClassification.None;
        }
        
        internal EStrengthClassification GetStrengthClass(int aLc)
        {
            if (StrengthClassification != null && StrengthClassification.ContainsKey(aLc))
            {
                return StrengthClassification[aLc];
            }
            return EStrengthClassification.None;
        }

        /// <summary>
        /// RotationCapacity is also not reset in DoCalculate, so the same holds as for
        /// axialResistance.
        /// </summary>
        internal double GetRotationLimit(int aLc)
        {
            if (RotationCapacity != null && RotationCapacity.ContainsKey(aLc))
            {
                return RotationCapacity[aLc];
            }
            return 0.0;
        }

        internal double GetLimitRigid(int aLc)
        {
            if (S_lim_rigid != null && S_lim_rigid.ContainsKey(aLc))
            {
                return S_lim_rigid[aLc];
            }
            return 0.0;
        }

        internal double GetLimitPinned(int aLc)
        {
            if (S_lim_pinned != null && S_lim_pinned.ContainsKey(aLc))
            {
                return S_lim_pinned[aLc];
            }
            return 0.0;
        }
    }
}

/*
 * After a joint calculation, gathers per-component values and classifies each component's joint by
 * strength, rotation capacity and stiffness. Every classification registers a fresh result log for
 * its component and passes that log to the matching Eurocode routine. Its result is stored in a
 * dictionary keyed by the component number. Strength and rotation capacity follow the M_Rd
 * entries, while stiffness follows the S_j_ini entries.
 */
using System;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_8;
using static RALDATIA.Eurocode.EN1993_1_1;
using RALDATIA.Eurocode.Components;
using RALDATIA.Eurocode;

namespace COP.Calculation
{
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        #region Methods
        protected override void DoAfterCalculation()
        {
            axialResistance = CollectValues("l_eff");
            // If no "S_j_ini" values are found, the "S_j_ini__joint2" values are used instead.
            crossLengths = CollectValues("S_j_ini");
            if (crossLengths.Count == 0)
            {
                crossLengths = CollectValues("S_j_ini__joint2");
            }

            // The joint check is prepared from the collected "k_eff" values before any component
            // is classified.
            CCalc_FrameJoint_JointCheck.PrepareData(this, CollectValues("k_eff"));

            // Components whose M_Rd is double.MaxValue are skipped, so they get neither a strength
            // nor a rotation-capacity classification.
            foreach (int xComponentNumber in M_Rd.Keys)
            {
                if (M_Rd[xComponentNumber] != double.MaxValue)
                {
                    ClassifyStrength(xComponentNumber, M_Rd[xComponentNumber]);
                    ClassifyRotationCapacity(xComponentNumber);
                }
            }

            // Components whose S_j_ini is double.MaxValue are skipped, so they get no stiffness
            // classification or stiffness check.
            foreach (int xComponentNumber in S_j_ini.Keys)
            {
                if (S_j_ini[xComponentNumber] != double.MaxValue)
                {
                    ClassifyStiffness(xComponentNumber, S_j_ini[xComponentNumber]);

                    CommCalc_StiffnessCheck.Check(this, xComponentNumber);
                }
            }
        }

		#region Calculate Stiffness
        private void ClassifyStiffness(int xComponentNumber, double S_j_ini)
		{
            // The beam's bending stiffness E·I_yy is recomputed on each call and feeds the rigid
            // and pinned limits.
            EI_b = EN1993_1_1.E * Beam_Section.InertiaYY;
            double S_lim_rigid;
            double S_lim_pinned;
            if (S_j_ini != double.MaxValue)
            {
                CalcRess_Stiff.CheckAdd(xComponentNumber, (new RALDATIA.Eurocode.CCalcRess(fLog, CoP2Messages)));
                StiffnessClassification.CheckAdd(xComponentNumber,
                    JointClassification_Stiffness(
                    S_j_ini, EI_b, L_b, IsBraced, Is_Kb_div_Kc_greater_01, CalcRess_Stiff[xComponentNumber],
                    out S_lim_rigid, out S_lim_pinned));
                // The two limits returned through the out parameters are kept per component next
                // to the classification.
                SetDict(this.S_lim_rigid, xComponentNumber, S_lim_rigid);
                SetDict(this.S_lim_pinned, xComponentNumber, S_lim_pinned);
            }
		}
		#endregion
        #region CalcStrength
        private void ClassifyStrength(int xComponentNumber, double forceCapacity)
        {
            M_pl_b = Beam_Section.PlasticModulusY * f_y_f_b;
            // For the L6I configuration the comparison plastic moment comes from the supporting
            // member; for any other configuration it comes from the second beam.
            double f_y_f_c = JointConfig == EJointConfig2.L6I ? SuppMember_Section.PlasticModulusY * FlangeYieldStrength : 
                Beam_Section__beam2.PlasticModulusY * f_y_f_b__beam2;

            if (forceCapacity != double.MaxValue)
            {
                CalcRess_Strength.CheckAdd(xComponentNumber,
                    new RALDATIA.Eurocode.CCalcRess(fLog, CoP2Messages));
                    StrengthClassification.CheckAdd(xComponentNumber,
                    JointClassification_Strength(
                    forceCapacity, M_pl_b, f_y_f_c, !IsTopOfColumn, CalcRess_Strength[xComponentNumber]));
            }
        }
        #endregion
        #region CalcRotCap
        private void ClassifyRotationCapacity(int xComponentNumber)
        {
            CalcRess_RotCap.CheckAdd(xComponentNumber, new RALDATIA.Eurocode.CCalcRess(fLog, CoP2Messages));
            SetDict(RotationCapacity, xComponentNumber,
                JointClassification_RotationCapacity(
                    GlobalAnalysis, CalcRess_RotCap[xComponentNumber]));
        }
        #endregion

        private static double ComputeStiffnessRatio(double z_eq_1, double Zusammendrückung, double g_M0, double g_M1)
        {
            // With z_eq_1 = 2, Zusammendrückung = 1, g_M1 = 2 and g_M0 = 1, 2 is not below 1.5, so
            // gamma_M = 2² = 4 and the result is 2 / (1/4) = 8.
            double gamma_M = z_eq_1 < 1.5 * Zusammendrückung ? 1.0 : Math.Pow(z_eq_1 / Zusammendrückung, g_M1);
            return z_eq_1 / (g_M0 / gamma_M);
        }
        #endregion
    }
}

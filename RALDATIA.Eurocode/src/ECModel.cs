/*
 * Builds Eurocode T-stub resistance components for bolted joints: plate in bending, beam web in
 * tension (a plain-number variant and a component variant) and column web in tension, plus a
 * reduced stress from slenderness in Get_f_pLT. Each CreateTStub method builds one component for
 * the single bolt row, then one more per entry of the effective-length group lists. Row flags read
 * from aBoltRow decide which eccentricity and lever arm the plate model gets. Each component is
 * filled through its SetData_* calls before Calculate or DoCalculate runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static RALDATIA.Eurocode.EN1993_1_8;

using RALDATIA.Eurocode.Components;

using RALDATIA.Helper;

using RALDATIA.Library.Messages;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        
        /// <summary>
        /// Returns the smaller root of x² − nom·x + par1·f_yp = 0, written as 2c/(b + √(b²−4c)).
        /// Example: f_yp = 355 and lambda_LT = 1 give par1 = 7, par2 = 7, par = −0.0078, nom ≈
        /// 361.95 and a result of about 7.0. lambda_LT = 0 makes par1 infinite.
        /// </summary>
        public static double Get_f_pLT(double f_yp, double lambda_LT)
        {
            double par1 = 7.0 / lambda_LT / lambda_LT;
            double par2 = 7.0 * Math.Sqrt(355 / f_yp);
            double par3 = 1.3;
            // par is capped at 0.6 and turns negative when lambda_LT is below par2.
            double par = Math.Min(0.6, par3 * (lambda_LT - par2) / 1000.0);

            double nom = f_yp + (par + 1) * par1;
            double denm = (nom + Math.Sqrt(nom * nom - 4.0 * par1 * f_yp));
            return 2.0 * par1 * f_yp / denm;
        }

        public static void CreateTStub_PlateBending(double L_eff1, double L_eff2, double L_eff_min, List<double> L_eff1_Groups, List<double> L_eff2_Groups, CBoltRow aBoltRow, double e_min, double t_pl, double f_y_pl, double A_s, double d_w, double F_t_Rd, double L_b_Bolt, double gamma_m0, bool alternativeMethod, out CPlateInBending_Cpnt F_Rd_PlateBending, out List<CPlateInBending_Cpnt> F_Rd_Group_PlateInBending, bool rot = false, List<bool> force2Bolts = null)
        {
            double l_eff1 = L_eff1;
            double l_eff2 = L_eff2;
            double l_eff_min = L_eff_min;
            double e;
            double mg;

            // m is read once and reused for the single row and for every group.
            int m = CBoltMethod.GetM_BoltRow(aBoltRow);
            if (CDoWrapper.GetDo_BoltRow(aBoltRow))
            {
                // A solo row, or a rotated case, takes e = 0 and the global lever arm instead of
                // the row values.
                if (CAsSoloRow.GetAsSoloRow_BoltRow(aBoltRow) || rot)
                {
                    e = 0.0;
                    mg = CMGlobal.GetMGlobal_BoltRow(aBoltRow);

                    if (CIsTransform.GetIsTransform_BoltRow(aBoltRow))
                    {
                        // Dividing rescales the lengths: L_eff1 = 110 becomes 100, and L_eff2 = 90
                        // becomes 100.
                        l_eff1 = L_eff1 / 1.1;
                        l_eff2 = L_eff2 / 0.9;
                        l_eff_min = L_eff_min / 0.9;
                    }
                }
                else
                {
                    e = CMMinus.GetMMinus_BoltRow(aBoltRow);
                    mg = CMRow.GetMRow_BoltRow(aBoltRow);
                }
            }
            else
            {
                e = CMMinus.GetMMinus_BoltRow(aBoltRow);
                mg = CMRow.GetMRow_BoltRow(aBoltRow);
            }
            F_Rd_PlateBending = new CPlateInBending_Cpnt("PlateBending", "PlateBending", null);
            F_Rd_PlateBending.SetData_Bolts(m, A_s, d_w, F_t_Rd, L_b_Bolt);
            F_Rd_PlateBending.SetData_Plate(mg, e_min, e, l_eff1, l_eff2, l_eff_min, t_pl, f_y_pl);
            F_Rd_PlateBending.SetData_General(gamma_m0, alternativeMethod);
            
            // For rows with the Nm flag, CreateFPlBendingTry_BoltRow is applied before Calculate
            // so that it acts on the filled component before the result is computed.
            if (CNm.GetNm_BoltRow(aBoltRow))
            {
                ECTStub.CreateFPlBendingTry_BoltRow(F_Rd_PlateBending);
            }

            F_Rd_PlateBending.Calculate();


            F_Rd_Group_PlateInBending = new List<CPlateInBending_Cpnt>();

            // The loop runs over L_eff1_Groups, so L_eff2_Groups, and force2Bolts when given, must
            // have at least as many entries. Unlike the single row, the group rescaling checks
            // only the Do and transform flags.
            for (int i = 0; L_eff1_Groups.Count > i; i += 1)
            {
                double l_eff1_i = L_eff1_Groups[i];
                double l_eff2_i = L_eff2_Groups[i];
                if (CDoWrapper.GetDo_BoltRow(aBoltRow))
                {
                    if (CIsTransform.GetIsTransform_BoltRow(aBoltRow))
                    {
                        l_eff1_i = L_eff1_Groups[i] / 1.1;
                        l_eff2_i = L_eff2_Groups[i] / 0.9;
                    }
                }

                CPlateInBending_Cpnt aPlateInBending = new CPlateInBending_Cpnt("PlateBending", "PlateBending", null);
                // Without Nm or the column-min method, the first value grows with the group index:
                // for m = 4 it is 8 at i = 0 and 12 at i = 1. If force2Bolts[i] is set, it is 4 at
                // i = 0.
                aPlateInBending.SetData_Bolts(CNm.GetNm_BoltRow(aBoltRow) || isColumnMinMethod(aBoltRow) ? m : ((i + 2) * (force2Bolts != null && force2Bolts[i] ? 2 : m)), A_s, d_w, F_t_Rd, L_b_Bolt);

                // The eccentricity is added to e_min only for forced two-bolt groups where m is 2.
                // Forced groups pass 0 as e, and every group passes 0 as the minimum effective
                // length.
                double e_inb = (force2Bolts != null && force2Bolts[i] && m == 2 ? e : 0) + e_min;

                aPlateInBending.SetData_Plate(mg, e_inb, (force2Bolts != null && force2Bolts[i] ? 0.0 : e), l_eff1_i, l_eff2_i, 0.0, t_pl, f_y_pl);
                aPlateInBending.SetData_General(gamma_m0, alternativeMethod);

                if (CNm.GetNm_BoltRow(aBoltRow))
                {
                    ECTStub.CreateFPlBendingTry_BoltRow(aPlateInBending);
                }

                aPlateInBending.Calculate();

                F_Rd_Group_PlateInBending.Add(aPlateInBending);
            }
        }

        public static void CreateTStub_BeamWebInTension(double L_eff, List<double> L_eff_Groups, double h_b, double t_w_b, double f_y_w_b, bool isLowerHaunch, double h_lower_haunch, double t_w_lowerhaunch, bool isUpperHaunch, double h_upper_haunch, double t_w_upperhaunch, double gamma_m0, double z, out double F_Rd_BWT, out List<double> F_Rd_Group_BWT, out double k_8, bool isFoursided=false)
        {
            // h is the full depth, with the haunches on either side of the beam.
            double h = (isLowerHaunch ? h_lower_haunch : 0) + h_b + (isUpperHaunch ? h_upper_haunch : 0);
            double t_w = t_w_b;
            // z selects the web thickness. Below the lower haunch depth the lower haunch web is
            // used, and above the beam top the upper haunch web is used.
            if (isLowerHaunch && z < h_lower_haunch)
                t_w = t_w_lowerhaunch;
            if (isUpperHaunch)
                if (z > h_b + (isLowerHaunch ? h_lower_haunch : 0))
                    t_w = t_w_upperhaunch;
            // Example: L_eff = 200, t_w = 8, f_y = 355 and gamma_m0 = 1 give 568000. A z outside
            // (0, h) gives zero resistance.
            double BWT = (z > 0 && z < h) ? L_eff * t_w * f_y_w_b / gamma_m0 : 0.0;
            F_Rd_BWT = BWT;

            // Four-sided cases drop the upper bound on z, but only for the single row. The groups
            // below still use 0 < z < h.
            if(isFoursided)
                F_Rd_BWT = (z > 0.0 ? L_eff * t_w * f_y_w_b / gamma_m0 : 0.0);

            // k_8 is always returned as 1.0.
            k_8 = 1.0;

            F_Rd_Group_BWT = new List<double>();

            for (int i = 0; i < L_eff_Groups.Count; i += 1)
            {
                F_Rd_Group_BWT.Add(z > 0 && z < h ? L_eff_Groups[i] * t_w * f_y_w_b / gamma_m0 : 0.0);
            }
        }

        public static void CreateTStub_BeamWebInTension_NEW(double L_eff, List<double> L_eff_Groups, double h_b, double t_w_b, double f_y_w_b, bool isLowerHaunch, double h_lower_haunch, double t_w_lowerhaunch, bool isUpperHaunch, double h_upper_haunch, double t_w_upperhaunch, double gamma_m0, double z, out CBeamWebInTension_Cpnt BWT, out List<CBeamWebInTension_Cpnt> BWTs_Gr)
        {
            // h here excludes the upper haunch, and a is the full depth.
            double h = (isLowerHaunch ? h_lower_haunch : 0) + h_b;
            double upper = isUpperHaunch ? h_upper_haunch : 0;
            double a = h + (upper);
            double b = t_w_b;

            if (isLowerHaunch && z < h_lower_haunch)
                b = t_w_lowerhaunch;
            if (isUpperHaunch)
                if (z > h_b + (isLowerHaunch ? h_lower_haunch : 0))
                    b = t_w_upperhaunch;

            BWTs_Gr = new List<CBeamWebInTension_Cpnt>();

            if (z > 0 && z < a)
            {
                BWT = new CBeamWebInTension_Cpnt("Beam Web In Tension", "", null);
                BWT.SetData_General(L_eff);
                BWT.SetData_Beam_Web(b, f_y_w_b);
                BWT.SetData_SafetyFactors(gamma_m0);
                BWT.Calculate();

                // Only the even indices of L_eff_Groups are used (0, 2, 4, …).
                for (int i = 0; i < L_eff_Groups.Count; i += 2)
                {
                    CBeamWebInTension_Cpnt BWT_Gr = new CBeamWebInTension_Cpnt("Beam Web In Tension", "", null);
                    BWT_Gr.SetData_General(L_eff_Groups[i]);
                    BWT_Gr.SetData_Beam_Web(b, f_y_w_b);
                    BWT_Gr.SetData_SafetyFactors(gamma_m0);
                    BWT_Gr.Calculate();
                    BWTs_Gr.Add(BWT_Gr);
                }
            }
            else
            {
                // When z is outside (0, a), BWT is null and the group list holds a single null
                // entry, so callers must handle nulls.
                BWT = null;
                BWTs_Gr.Add(null);
            }
        }






        /// <summary>
        /// The single-row component is calculated with the caller's isFirst value, while every
        /// group is calculated with isFirst false. The same messages and globalCMessages objects
        /// are passed to each DoCalculate call.
        /// </summary>
        public static void CreateTStub_ColumnWebInTension(List<Helper.Message> messages, CMessages globalCMessages, bool isFirst, bool isReverse, double L_eff, double L_eff_min, List<double> L_eff_Groups, CIH_Section SuppMember_Section_IH, CIH_Section Beam_Section_IH, bool IsLeftWebPlate, bool IsRightWebPlate, double t_wp, double a_w_wp, EWebPlateStyle WebPlateStyle, double gamma_m0, double gamma_m1, double gamma_m2, double beta, out ColumnWebInTension CWT, out List<ColumnWebInTension> CWTs_Gr, List<double> beta_Groups = null)
        {
            CWT = new ColumnWebInTension("Column Web In Tension", "", null);

            CWT.SetData_Column_IH(SuppMember_Section_IH, false, 0.0);
            CWT.SetData_Beam_IH(Beam_Section_IH);
            CWT.SetData_SafetyFactors(gamma_m0, gamma_m1, gamma_m2, 0.0);
            CWT.SetData_WebPlates(IsLeftWebPlate, IsRightWebPlate, t_wp, a_w_wp, WebPlateStyle);
            CWT.SetData_General(L_eff, L_eff_min, beta);
            CWT.DoCalculate(messages, globalCMessages, isFirst, isReverse);

            CWTs_Gr = new List<ColumnWebInTension>();

            // Groups use only the even indices of L_eff_Groups. When beta_Groups is given, it is
            // indexed the same way.
            for (int j = 0; j < L_eff_Groups.Count; j += 2)
            {
                ColumnWebInTension CWT_Gr = new ColumnWebInTension("Column Web In Tension", "", null);

                CWT_Gr.SetData_Column_IH(SuppMember_Section_IH, false, 0.0);
                CWT_Gr.SetData_Beam_IH(Beam_Section_IH);
                CWT_Gr.SetData_SafetyFactors(gamma_m0, gamma_m1, gamma_m2, 0.0);
                CWT_Gr.SetData_WebPlates(IsLeftWebPlate, IsRightWebPlate, t_wp, a_w_wp, WebPlateStyle);

                // CWT_GR is a second reference to the same object as CWT_Gr.
                ColumnWebInTension CWT_GR = CWT_Gr;
                double Min_L_eff_Group = L_eff_Groups[j];

                double _beta;
                if (beta_Groups != null)
                    _beta = beta_Groups[j];
                else
                    _beta = beta;

                // Groups pass 0 as the minimum effective length.
                CWT_GR.SetData_General(Min_L_eff_Group, 0, _beta);

                CWT_Gr.DoCalculate(messages, globalCMessages, false, isReverse);
                CWTs_Gr.Add(CWT_Gr);
            }
        }
    }
}

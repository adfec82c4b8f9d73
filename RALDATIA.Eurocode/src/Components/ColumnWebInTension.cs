namespace RALDATIA.Eurocode.Components
{
    using System;
    using System.Collections.Generic;

    using RALDATIA.Helper;
    using RALDATIA.Library;
    using RALDATIA.DocumentOutputLib;
    using RALDATIA.Library.Messages;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;
    using System.Drawing;
    using EurocodeApp;

    using static RALDATIA.Eurocode.ECModel;



    public class ColumnWebInTension : ComponentBase
    {
        /// <summary>
        /// Final resistance after DoCalculate: F_wc_Rd without a horizontal stiffener, 0.0 with
        /// one.
        /// </summary>
        public double DesignResistance = 0.0;
        /// <summary>
        /// Holds 1.0 until DoCalculate runs, and stays 1.0 whenever a horizontal stiffener is
        /// present.
        /// </summary>
        public double BucklingFactorK3 = 1.0;


        private double h_c;
        private double h_b;
        private double f_yb;
        private CIH_Section colIH_Section;

        private bool beamIsEncased;
        private double t_sc;
        private double w;
        private double t_s;
        private double b_s;
        private double a_f;
        private double E_s;
        private double f_ys;
        private double f_us;
        private bool hasHorizontalStiffener;
        private bool hasLeftWebPlate;
        private bool hasRightWebPlate;
        private double t_wp;
        private double w1;
        private EN1993_1_8.EWebPlateStyle plateStyle;
        private double gamma_M0;
        private double gamma_M1;
        private double gamma_M2;
        private double gamma_C;
        private double f_ck;
        private double t_f;
        private double alpha_t;
        private double f_y;
        private double t_w;
        private double z_p;
        private double b_eff_t_wc;
        private double L_eff_min;
        private double beta;
        /// <summary>
        /// Working web thickness: t_f, multiplied by 1.4, 1.5 or 2.0 when web plates qualify; it
        /// feeds omega, F_wc_Rd and k_3.
        /// </summary>
        private double E_0;
        /// <summary>
        /// Depth and area that web plates add to the shear area; both are 0.0 unless the plate
        /// checks pass.
        /// </summary>
        private double d_s;
        private double A_sc;
        private double A_vc;
        /// <summary>
        /// Check_A and Check_B are built only when web plates exist, Check_C to Check_E only with a
        /// horizontal stiffener; DoOutput prints only the last three.
        /// </summary>
        private CCheckRes Check_A;
        private CCheckRes Check_B;
        private CCheckRes Check_C;
        private CCheckRes Check_D;
        private CCheckRes Check_E;
        private double omega_1;
        private double omega_2;
        private double omega;
        private double F_wc_Rd;

        public ColumnWebInTension(string aName, string aCaption, RALDATIA.Library.Messages.CMessages aMessages) :
           base(aName, aCaption, aMessages)
        {
        }

        /// <summary>
        /// Gates both the plate enhancement in DoCalculate and the plate lines in DoOutput.
        /// </summary>
        private bool CoP2_HasWebPlates => hasLeftWebPlate || hasRightWebPlate;

        /// <summary>
        /// beta decides which omega branch DoCalculate takes, and L_eff_min feeds k_3.
        /// </summary>
        public void SetData_General(double b_eff_t_wc, double L_eff_min, double beta)
        {
            this.b_eff_t_wc = b_eff_t_wc;
            this.L_eff_min = L_eff_min;
            this.beta = beta;
        }

        /// <summary>
        /// As DoCalculate reads them: t_f is the web thickness t_wc, alpha_t the web's f_y,wc (the last
        /// factor of F_wc_Rd), f_y the shear area A_vc and t_w the web depth d_c of k_3.
        /// </summary>
        public void SetData_Column_IH(ECModel.CIH_Section aIH_Section, bool aIsEncased, double f_ck)
        {
            // The section reference is kept for the steel-grade test on fillet-welded plates and
            // for printing the section in DoOutput.
            colIH_Section = aIH_Section;
            h_c = colIH_Section.Height; // Height
            t_f = colIH_Section.t_w;
            alpha_t = colIH_Section.YieldStrengthWeb;
            f_y = colIH_Section.ShearArea;
            t_w = colIH_Section.StraightDepth;
            // z_p takes the same straight depth as t_w and serves as the plate depth d_s.
            z_p = colIH_Section.StraightDepth;
            beamIsEncased = aIsEncased;
            this.f_ck = f_ck;
        }

        /// <summary>
        /// Only the beam height, its t_fo (stored as t_sc) and its web yield stress are taken, all
        /// for the stiffener checks.
        /// </summary>
        public void SetData_Beam_IH(ECModel.CIH_Section aIH_Section)
        {
            h_b = aIH_Section.Height;
            t_sc = aIH_Section.t_fo;
            f_yb = aIH_Section.YieldStrengthWeb;
        }

        /// <summary>
        /// a_w_st is stored as w and used in Check_D; b_st becomes b_s for Check_E; f_y_st becomes
        /// f_ys for Check_C.
        /// </summary>
        public void SetData_Stiffener(bool aIsHoriStiff, double t_st, double b_st, double a_f_st, double a_w_st, double e_st, double f_y_st, double f_u_st)
        {
            hasHorizontalStiffener = aIsHoriStiff;
            t_s = t_st;
            b_s = b_st;
            a_f = a_f_st;
            w = a_w_st;
            E_s = e_st;
            f_ys = f_y_st;
            f_us = f_u_st;
        }

        /// <summary>
        /// plateStyle picks the weld rule in DoCalculate; any style other than the two handled
        /// leaves E_0 at t_f and A_sc at 0.0.
        /// </summary>
        public void SetData_WebPlates(bool aIsLeft, bool aIsRight, double t_wp, double a_w_wp, EN1993_1_8.EWebPlateStyle aPlateStyle)
        {
            hasLeftWebPlate = aIsLeft;
            hasRightWebPlate = aIsRight;
            this.t_wp = t_wp;
            w1 = a_w_wp;
            plateStyle = aPlateStyle;
        }

        /// <summary>
        /// Of these factors DoCalculate divides only by gamma_M0.
        /// </summary>
        public void SetData_SafetyFactors(double gamma_m0, double gamma_m1, double gamma_m2, double gamma_c)
        {
            gamma_M0 = gamma_m0;
            gamma_M1 = gamma_m1;
            gamma_M2 = gamma_m2;
            gamma_C = gamma_c;
        }

        public override void DoCalculate(List<Helper.Message> messages, RALDATIA.Library.Messages.CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            // E_0 is reset from t_f, and the plate depth and area to zero, on every call, so the
            // plate factors applied below never compound or remain across repeated calculations.
            E_0 = t_f;
            d_s = A_sc = 0.0;

            if (CoP2_HasWebPlates)
            {
                // Compares the plate thickness with the web thickness t_f; on failure an error is
                // queued and the plate enhancement is skipped entirely.
                Check_A = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_2, "", "t_wp ≥ t_f", t_wp >= t_f, CoPStep.Step_J7_Col_Web_In_Tension_11, "", CoPStep.OutputTargetDest);
                if (!Check_A.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "Msg_J7_Col_Web_In_Tension_WebPlateThickness"));
                }

                if (Check_A.Passed)
                {
                    if (plateStyle == EN1993_1_8.EWebPlateStyle.FullPenetrationWelds)
                    {
                        // Butt-welded plates need a weld size of at least the plate thickness.
                        Check_B = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_3, "", "w_1 ≥ t_{wp}", w1 >= t_wp, CoPStep.Step_J7_Col_Web_In_Tension_14, "", CoPStep.OutputTargetDest);
                        if (!Check_B.Passed)
                        {
                            CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "Msg_J7_Col_Web_In_Tension_WebPlateWeld", CUnit.Format(EUnit.Dim_Length, t_wp)));
                        }

                        if (Check_B.Passed)
                        {
                            // With butt welds the effective thickness is 1.5 t_f for a plate on
                            // one side and 2.0 t_f for plates on both sides (6.2.6.3 (8)), for
                            // example 12 mm gives 18 and 24.
                            E_0 *= (hasLeftWebPlate && hasRightWebPlate) ? 2.0 : 1.5;
                            // Butt-welded plates count over the full straight depth.
                            d_s = z_p;
                        }
                    }
                    else if (plateStyle == EN1993_1_8.EWebPlateStyle.FilletWelds)
                    {
                        // Fillet welds need a size of at least t_wp/√2; for example t_wp = 10
                        // requires w1 ≥ 7.07.
                        Check_B = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_3, "", "w_1 ≥ \\frac{t_{wp}}{\\sqrt2}", w1 >= t_wp / Math.Sqrt(2.0), CoPStep.Step_J7_Col_Web_In_Tension_14, "", CoPStep.OutputTargetDest);
                        if (!Check_B.Passed)
                        {
                            CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "Msg_J7_Col_Web_In_Tension_WebPlateWeld", CUnit.Format(EUnit.Dim_Length, t_wp / Math.Sqrt(2.0))));
                        }

                        if (Check_B.Passed)
                        {
                            // Only the S235 and S355 families raise the thickness, by 1.4 for one or
                            // two plates (6.2.6.3 (8)). Any other grade keeps E_0 unchanged even
                            // though the weld check passed.
                            if (colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S235 ||
                                colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S235W ||
                                colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S235H
                                )
                            {
                                E_0 *= 1.4;
                            }
                            else if (colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S355 ||
                                     colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S355W ||
                                     colIH_Section.Steelgrade == EN1993_1_1.ESteelgradeFromEC3.S355H
                                )
                            {
                                E_0 *= 1.4;
                            }
                            // Fillet-welded plates lose two plate thicknesses of depth; for
                            // example z_p = 200 and t_wp = 10 give d_s = 180.
                            d_s = z_p - 2.0 * t_wp;
                        }

                    }

                    // A_sc is set only when the thickness check passes. On failure it stays 0.0.
                    A_sc = d_s * t_f;
                }
            }

            // Shear area plus plate area; for example 3000 + 180 × 10 = 4800 when the fillet-weld
            // case above passes on a 10 mm web.
            A_vc = f_y + A_sc;

            // Both factors use r = b_eff_t_wc·E_0/A_vc; with 150, 10 and 3000, r = 0.5, so omega_1
            // = 1/√1.325 ≈ 0.869 and omega_2 = 1/√2.3 ≈ 0.659.
            omega_1 = 1.0 / Math.Sqrt(1.0 + 1.3 * (b_eff_t_wc * E_0 / A_vc) * (b_eff_t_wc * E_0 / A_vc));
            omega_2 = 1.0 / Math.Sqrt(1.0 + 5.2 * (b_eff_t_wc * E_0 / A_vc) * (b_eff_t_wc * E_0 / A_vc));

            // Values of beta from 0 up to 2 interpolate linearly between 1, omega_1 and omega_2;
            // for beta = 0.75, omega = 0.869 + 2·0.25·0.131 ≈ 0.934, and for 1.5 it is 0.869 +
            // 0.5·(0.659 − 0.869) ≈ 0.764.
            if (beta >= 0.0 && beta < 0.5)
            {
                omega = 1.0;
            }
            else if (beta >= 0.5 && beta < 1.0)
            {
                omega = omega_1 + 2.0 * (1.0 - beta) * (1.0 - omega_1);
            }
            else if (beta == 1.0)
            {
                omega = omega_1;
            }
            else if (beta > 1.0 && beta < 2.0)
            {
                omega = omega_1 + (beta - 1.0) * (omega_2 - omega_1);
            }
            else if (beta == 2.0)
            {
                omega = omega_2;
            }
            else
            {
                // Negative beta and beta above 2 land here; at exactly 2 the term 1.3·β² equals
                // 5.2, so this expression matches omega_2.
                omega = 1.0 / Math.Sqrt(1.0 + 1.3 * Math.Pow(beta, 2.0) * Math.Pow(b_eff_t_wc * E_0 / A_vc, 2.0));
            }

            // Example: 0.869 × 150 × 10 × 235 / 1.0 ≈ 306,000, in whatever units the inputs carry;
            // alpha_t holds the web yield stress.
            F_wc_Rd = omega * b_eff_t_wc * E_0 * alpha_t / gamma_M0;

            if (hasHorizontalStiffener)
            {
                // Passes when the stiffener yield stress f_ys is at least the beam's f_yb; failure
                // queues an error message.
                Check_C = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_5, "", "b_s / t_s ≤ 30", f_ys >= f_yb, CoPStep.Step_J7_Col_Web_In_Tension_12, CoPStep.Step_J7_Col_Web_In_Tension_7, CoPStep.OutputTargetDest);
                if (!Check_C.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "Msg_J7_Col_Web_In_Tension_StiffenerGrade"));
                }

                // Passes when t_s + 2w reaches the beam flange thickness t_sc. A failure on a
                // first, non-reverse pass asks the caller to change the stiffener's t_st and
                // queues no error.
                Check_D = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_6, "", "t_{st} + 2.0 w  ≤ \\frac{h_b-2.0 r_c}{14}", t_s + 2.0 * w >= t_sc, CoPStep.Step_J7_Col_Web_In_Tension_15, CoPStep.Step_J7_Col_Web_In_Tension_7, CoPStep.OutputTargetDest);
                if (Check_D.Passed == false && (isFirst && !isReverse))
                {
                    messages.Add(new Helper.Message(Helper.Message.Actions.ChangeData, new CDataReference(EurocodeApp.DesignHandling.getNodeComponent(EurocodeApp.DesignHandling.cntNode), "t_st", EC3ColumnWebStiffenerHorizontalEntity.prop_tst())));
                }

                // Passes when b_s + 2 ≥ (h_b − t_f)/4; with h_b = 300 and t_f = 10 the limit is
                // 72.5, so b_s must reach 70.5.
                Check_E = new CCheckRes(CoPStep.Step_J7_Col_Web_In_Tension_8, "", "\\frac{h_c-t_{fc}}{2}  ≤ \\frac{h_b-2 r_c}{4}", b_s + 2.0 >= (h_b - t_f) / 4.0, CoPStep.Step_J7_Col_Web_In_Tension_16, "", CoPStep.OutputTargetDest);
                if (!Check_E.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "Msg_J7_Col_Web_In_Tension_StiffenerWidth"));
                }
            }

            // With a stiffener, F_wc_Rd is still computed and printed, but the reported resistance
            // is 0.0.
            DesignResistance = hasHorizontalStiffener ? 0.0 : F_wc_Rd;
            // k_3 uses the possibly enlarged E_0, so web plates raise the thickness passed in.
            BucklingFactorK3 = hasHorizontalStiffener ? 1.0 : EN1993_1_8.k_3(L_eff_min, E_0, t_w);


            // Local messages reach the global list only on a first, non-reverse pass, so other
            // passes add nothing there.
            if (isFirst && !isReverse)
            {
                foreach (var tmpCMsg in CoP2Messages.GetMsgList())
                {
                    globalCMessages.AddMsg(tmpCMsg);
                }
            }
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // The Data section prints the column section and, with web plates, the plate
            // thickness.
            if (aOutputSection == EOutputSection.Data)
            {
                IHeading lHeading_ColumnWebInTension = aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, PPLangCoP2.id_sHeading_ColWebInTension));
                colIH_Section.Output(aOutput);

                if (CoP2_HasWebPlates)
                {
                    aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, PPLangCoP2.id_sHeading_StiffenedWebPlates));
                    aOutput.AddText(CDoubleRes.ToOutputStr("t_{wp}", t_wp, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_w1_InTens, ""));
                }
            }
            else if (aOutputSection == EOutputSection.Results)
            {
                // The Results section starts with the aggregated local messages, then prints the
                // intermediate values in calculation order.
                CoP2Messages.Output(aOutput, PPLangCoP2.id_ColWebInTensl_Aggregated);

                if (CoP2_HasWebPlates)
                {
                    aOutput.AddText(CLng.TranslateString(CLng.EDest.Output, PPLangCoP2.id_sOutput_StiffenedWebPlates)).SetColor(Color.LightBlue);
                }
                aOutput.AddText(CDoubleRes.ToOutputStr("b_{eff,t,wc}", b_eff_t_wc, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_b_effcwt, "EN 1993-1-8, 6.2.6.3"));
                // f_y holds the column shear area alone, before any plate area is added; the next
                // line prints the sum.
                aOutput.AddText(CDoubleRes.ToOutputStr("A_{vc}", f_y, CUnit.Create(EUnit.Cross_Length2), PPLangCoP2.id_sOutput_Ac, "EN 1993-1-1, 6.2.6"));
                aOutput.AddText(CDoubleRes.ToOutputStr("A_{vc} + A_{s}", A_vc, CUnit.Create(EUnit.Cross_Length2), PPLangCoP2.id_sOutput_Avc, ""));
                aOutput.AddText(CDoubleRes.ToOutputStr("\\omega_1", omega_1, CUnit.Create(EUnit.None), PPLangCoP2.id_sOutput_omega1, "EN 1993-1-8, Table 6.3"));
                aOutput.AddText(CDoubleRes.ToOutputStr("\\omega_2", omega_2, CUnit.Create(EUnit.None), PPLangCoP2.id_sOutput_omega2, "EN 1993-1-8, Table 6.3"));
                aOutput.AddText(CDoubleRes.ToOutputStr("\\omega", omega, CUnit.Create(EUnit.None), PPLangCoP2.id_sOutput_omega, "EN 1993-1-8, Table 6.3"));
                aOutput.AddText(CDoubleRes.ToOutputStr("F_{t,wc,Rd}", F_wc_Rd, CUnit.Create(EUnit.Force_Force), PPLangCoP2.id_sOutput_Fwc, "EN 1993-1-8, 6.2.6.3"));

                if (hasHorizontalStiffener)
                {
                    // The stiffener inputs and the three checks are wrapped in one selection, with
                    // each check coloured green or red by its result.
                    int totalOutSect = aOutput.GetSelectionStart();
                    IHeading lHeading_HorizontalStiffener = aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, PPLangCoP2.id_sHeading_WebStiffener));
                    aOutput.AddText(CDoubleRes.ToOutputStr("b_s", b_s, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_bs, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("t_s", t_s, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_ts, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("f_{y,s}", f_ys, CUnit.Create(EUnit.Stress_Stress), PPLangCoP2.id_sOutput_fys, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("a_{w,s}", w, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_aws, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("h_b", h_b, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_hb, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("f_{y,b}", f_yb, CUnit.Create(EUnit.Stress_Stress), PPLangCoP2.id_sOutput_fyb, ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr("t_{f,b}", t_sc, CUnit.Create(EUnit.Dim_Length), PPLangCoP2.id_sOutput_ts, ""));

                    aOutput.AddText(Check_C.ToLongString(CLng.EDest.Output)).SetColor(Check_C.Passed ? Color.Green : Color.Red).SetIndent(1.0);
                    aOutput.AddText(Check_D.ToLongString(CLng.EDest.Output)).SetColor(Check_D.Passed ? Color.Green : Color.Red).SetIndent(1.0);
                    aOutput.AddText(Check_E.ToLongString(CLng.EDest.Output)).SetColor(Check_E.Passed ? Color.Green : Color.Red).SetIndent(1.0);
                    aOutput.GetSelectionEnd();
                }

                // Prints DesignResistance, not F_wc_Rd, so a stiffened web shows 0.0 here.
                aOutput.AddText(CDoubleRes.ToOutputStr("F_{t,wc,Rd}", DesignResistance, CUnit.Create(EUnit.Force_Force), PPLangCoP2.id_sOutput_FcwtRd, "")).SetBold(true);

                // k_3 is printed only when CoP2Abbreviate.NotLessThan returns false for L_eff_min.
                if (!CoP2Abbreviate.NotLessThan(L_eff_min))
                {
                    aOutput.AddText(CDoubleRes.ToOutputStr("k_3", BucklingFactorK3, CUnit.Create(EUnit.None), PPLangCoP2.id_sOutput_k3_ColWebInTension, "EN 1993-1-8, 6.2.6.3")).SetBold(true);
                }
            }
        }
    }
}

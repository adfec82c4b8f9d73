/*
 * Works out, for one load case at a time, the resistance of a T, Y or X lattice-girder joint
 * between rectangular hollow sections and maps each brace index onto the results it shares.
 * DoCalculate fills per-load-case dictionaries through SetDict with one resistance per failure
 * mode and stores the smallest applicable value as the brace's axial, in-plane and out-of-plane
 * resistance. The Get_*_Rd overrides then redirect brace indices to the base-class lookups. A
 * separate flange-plate weld check derives a required throat and length, records both as check
 * results and adds an error message for each one that fails.
 */
using System;

using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Library;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
    /// <summary>
    /// A CCalc_LatticeGirder_TYX object is in charge of IÖ calculation
    /// </summary>
    public partial class CCalc_LatticeGirder_TYX : CCalc_LatticeGirderJoint
    {
        #region Properties

        protected override double[] RelevantYieldStressesForReduction
        {
            get
            {
                // Six slots are allocated but only indices 0 to 4 are assigned, so index 5 keeps
                // its default of 0.
                double[] fys = new double[6];
                fys[0] = f_y_0;
                fys[1] = brace1Area;
                fys[2] = FlangePlate.f_yp;
                fys[3] = SidePlates.f_yp;
                fys[4] = DivPlate.f_yp;

                return fys;
            }
        }

        #endregion

        /// <summary>
        ///Customized method from base class to check flange plate with angle Theta1
        /// </summary>
        /// <param name="f_u"></param>
        /// <param name="l_w"></param>
        /// <param name="Theta1"></param>
        /// <param name="gamma_M2"></param>
        /// <param name="N_1_Ed"></param>
        protected void DoCheckFlangePlateWelds_TYX(double f_u, double l_w, double Theta1, double gamma_M2, double N_1_Ed)
        {
            // Tension (zero included) takes the larger of two throat demands, while compression
            // keeps only the cosine term. At Theta1 = π/2 (sin 1, cos 0), tension gives
            // max(√2·|N|·beta_w__a_req·γ/(f_u·l_w), |N|·γ/(√2·0.9·f_u·l_w)), and compression gives
            // 0.
            if (N_1_Ed >= 0.0)
            {
                a_p_req = Math.Max(Math.Sqrt(2.0 * Math.Pow(Math.Sin(Theta1), 2.0) + 3.0 * Math.Pow(Math.Cos(Theta1), 2.0)) * Math.Abs(N_1_Ed) * beta_w__a_req * gamma_M2 / (f_u * l_w),
                          Math.Sin(Theta1) * Math.Abs(N_1_Ed) * gamma_M2 / (Math.Sqrt(2.0) * 0.9 * f_u * l_w));
            }
            else
            {
                a_p_req = Math.Sqrt(3.0 * Math.Pow(Math.Cos(Theta1), 2.0)) * Math.Abs(N_1_Ed) * beta_w__a_req * gamma_M2 / (f_u * l_w);
            }

            // The required length depends only on the flange plate's own a_p and is clamped at
            // zero, so a negative a_p yields 0.
            l_p_req = Math.Max(0.0, 2.0 * FlangePlate.a_p);
            // Clamping keeps a negative result from the formulas above from becoming the required
            // value.
            a_p_req = Math.Max(a_p_req, 0.0);
            // The check result is stored whether it passes or fails. A message is added only on
            // failure, so messages and check results stay paired.
            Req_l_p = new CCheckRes("l,w,_p_(req)", "", "FlangePlate.Welding.Req.l_p",
                                      FlangePlate.l_p >= l_p_req,
                                      CLng.TranslateString(CLng.EDest.Output, "Länge Flanschplatten-Naht"), "", "");
            if (!Req_l_p.Passed)
            {
                Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                                          CLng.TranslateString(CLng.EDest.Gui, "Länge Flanschplatten-Naht >= a + 2 * Flanschblechdicke zu klein! Erf.: {0}"),
                                          new object[] { CUnit.Format(EUnit.Dim_Length, l_p_req) }));
            }

            Req_a_p = new CCheckRes("a_p_(req)", "", "FlangePlate.Welding.Req.a_p",
                                      FlangePlate.a_p >= a_p_req,
                                      CLng.TranslateString(CLng.EDest.Output, "Flanschblechdicke"), "", "");
            if (!Req_a_p.Passed)
            {
                Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                                          CLng.TranslateString(CLng.EDest.Gui, "Flanschblechdicke t < a_p (req)! Erf.: {0}"),
                                          new object[] { CUnit.Format(EUnit.Dim_Length, a_p_req) }));
            }
        }

        /// <summary>
        /// The count depends only on chord position and multiplanarity: a bottom chord gives 2 or 4
        /// braces, any other chord gives 6 or 9.
        /// </summary>
        protected override int Get_NBraces()
        {
            if (IsBottomChord())
            {
                if (!IsMultiplanar)
                {
                    return 2;
                }
                else
                {
                    return 4;
                }
            }
            else
            {
                if (!IsMultiplanar)
                {
                    return 6;
                }
                else
                {
                    return 9;
                }
            }
        }

        protected override double Get_N_i_Rd(int iBrace, int aLc)
        {
            // Multiplanar braces 2, 5 and 8, or planar brace 3, reuse the axial resistance of
            // index 4. Every other index keeps its own.
            if (IsMultiplanar)
            {
                if (iBrace == 2 || iBrace == 5 || iBrace == 8)
                {
                    return base.Get_N_i_Rd(4, aLc);
                }
            }
            else            
            {
                if (iBrace == 3)
                {
                    return base.Get_N_i_Rd(4, aLc);
                }
            }
            
            return base.Get_N_i_Rd(iBrace, aLc);
            
        }

        protected override double Get_M_ip_i_Rd(int iBrace, int aLc)
        {
            // Every brace index returns the in-plane moment resistance stored for index 1.
            return base.Get_M_ip_i_Rd(1, aLc);
        }

        protected override double Get_M_op_i_Rd(int iBrace, int aLc)
        {
            // Every brace index returns the out-of-plane moment resistance stored for index 2.
            return base.Get_M_op_i_Rd(2, aLc);
        }



        /// <summary>
        /// Brace 1 of a T, Y or X joint of an RHS brace on an RHS chord for one load case (EN
        /// 1993-1-8, Table 7.11): chord face, chord side wall (with chord shear), brace and
        /// punching shear failure; the smallest that applies is the brace resistance. Its moment
        /// resistances follow Table 7.14.
        /// </summary>
        protected override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, int aLc)
        {
            // Table 7.11 and 7.14 helpers take the angle in degrees, so Theta1 = π/3 becomes 60.
            double theta = Theta1 * 180.0 / Math.PI;
            // The brace section must be a CRHS_Section, or this cast throws.
            double f_y1 = ((RALDATIA.Eurocode.ECModel.CRHS_Section)brace1Section).YieldStrength;
            double n = ChordStressRatio(aLc);
            // beta is a field, so this assignment is visible to other members after the call.
            beta = Brace1Width / b_0;
            double eta = Brace1Height / b_0;
            double k_n = EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_n(n, beta);
            // Buckling of the side walls in compression: chi of lambdaBar (f_y0 in N/mm², as lambdaBar
            // takes it), times 0.8 sin(Theta1) for X joints.
            double f_b = (N_1_Ed(aLc) >= 0) ? f_y_0 : EN1993_1_8.Chapter7.Table_7_11.chi(EN1993_1_8.Chapter7.Table_7_11.lambdaBar(h_0, t_0, f_y_0 * 1e-6, theta), EN1993_1_8.Chapter7.Table_7_11.alpha_ImpFactor()) * f_y_0 * (IsX ? 0.8 * Math.Sin(Theta1) : 1.0);
            SetDict(N_CFF1, aLc, EN1993_1_8.Chapter7.Table_7_11.N_CFF(k_n, beta, f_y_0, t_0, theta, eta, gamma_M5));
            // The chord side-wall helper also returns the chord shear resistance through n_csf,
            // which is stored on the next line as the shear failure mode.
            SetDict(N_CWF1, aLc, EN1993_1_8.Chapter7.Table_7_11.N_CWF(n, f_b, f_y_0, 0, t_0, h_0, Chord_Section.ShearArea, theta, Brace1Height, beta, eta, IsX, gamma_M5, out double n_csf));
            SetDict(N_CSF1, aLc, n_csf);
            SetDict(N_BF1, aLc, EN1993_1_8.Chapter7.Table_7_11.N_BF(f_y1, Brace1Thickness, Brace1Height, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_eff(f_y1, Brace1Thickness, Brace1Width, b_0, t_0, f_y_0), beta, gamma_M5));
            SetDict(N_PSF1, aLc, EN1993_1_8.Chapter7.Table_7_11.N_PSF(f_y_0, t_0, theta, Brace1Height, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_ep(Brace1Width, b_0, t_0), beta, b_0 / (2 * t_0), gamma_M5));
            // One value serves as both the tension and the compression resistance of brace 1.
            double n_Rd = MinApplicable(N_CFF1[aLc], N_CWF1[aLc], N_CSF1[aLc], N_BF1[aLc], N_PSF1[aLc]);
            SetDict(N_1_t_Rd, aLc, n_Rd);
            SetDict(N_1_c_Rd, aLc, n_Rd);
            // Brace 1 under in-plane and out-of-plane bending (Table 7.14): chord face, chord side
            // wall (f_yk is f_y0 for T, 0.8 f_y0 for X joints), brace and, for T joints, chord
            // distortional failure; the smallest that applies is the moment resistance.
            var rhs1 = (RALDATIA.Eurocode.ECModel.CRHS_Section)brace1Section;
            // b_eff repeats the effective width used for brace failure in the axial check, now for
            // the brace bending modes.
            double f_yk = IsX ? 0.8 * f_y_0 : f_y_0, b_eff = EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_eff(f_y1, Brace1Thickness, Brace1Width, b_0, t_0, f_y_0);
            SetDict(M_ip_CFF1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_CFF(k_n, f_y_0, t_0, Brace1Height, eta, beta, gamma_M5));
            SetDict(M_ip_CSWC1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_CSWC(k_n, f_yk, t_0, Brace1Height, beta, gamma_M5));
            // In-plane bending uses the brace's plastic modulus about Y, while out-of-plane
            // bending further down uses Z.
            SetDict(M_ip_BF1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_ip_Rd_BF(f_y1, rhs1.PlasticModulusY, b_eff, Brace1Width, Brace1Height, Brace1Thickness, beta, gamma_M5));
            SetDict(M_op_CFF1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_op_Rd_CFF(k_n, f_y_0, t_0, b_0, Brace1Height, Brace1Width, beta, gamma_M5));
            SetDict(M_op_CSWC1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_op_Rd_CSWC(f_yk, k_n, t_0, b_0, Brace1Height, beta, gamma_M5));
            // X joints store 0.0 here, so the Table 7.14 distortional value is computed only for
            // non-X joints.
            SetDict(M_op_CDF1, aLc, IsX ? 0.0 : EN1993_1_8.Chapter7.Table_7_14.M_op_Rd_CDF(f_y_0, t_0, h_0, b_0, Brace1Height, gamma_M5));
            SetDict(M_op_BF1, aLc, EN1993_1_8.Chapter7.Table_7_14.M_op_Rd_BF(f_y1, rhs1.PlasticModulusZ, b_eff, Brace1Width, Brace1Thickness, beta, gamma_M5));
            SetDict(M_1_ip_Rd, aLc, MinApplicable(M_ip_CFF1[aLc], M_ip_CSWC1[aLc], M_ip_BF1[aLc]));
            SetDict(M_1_op_Rd, aLc, MinApplicable(M_op_CFF1[aLc], M_op_CSWC1[aLc], M_op_CDF1[aLc], M_op_BF1[aLc]));
        }
    }
}

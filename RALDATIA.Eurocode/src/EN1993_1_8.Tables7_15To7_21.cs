using System;
using static System.Math;
using System.Linq;
using RALDATIA;

namespace RALDATIA.Eurocode
{
    public static partial class EN1993_1_8
    {
        #region Chapter 7. Hollow section joints welded directly to the chords or chord face

        public static partial class Chapter7
        {
        #region 7.6.2 For K, N and X joints with gaps

        #region Table 7.15 —Validity ranges for resistances of K, N and X gap joints

        public static partial class Table_7_15
        {
            //		Utilization ratio for points X case 2
            public static double Util_X_case2_util2(double N_2_Ed, double k_n, double k_g, double k_p, double f_y0, double t_0,
            double b_0, double A_0, double A_v, double g, double Theta1, double Theta2, double b_1, double h_1, double f_y2,
            double t_2, double b_2, double h_2, double b_eff2, double b_ep2, double beta, double gamma, double N_0_Ed, double N_pl_0_Rd, double V_0_Ed, double V_0_pl_Rd,
                double gamma_M5, bool IsCircBraces, out double N_CFF, out double N_CSF_i, out double N_BF, out double N_PSF)
            {

                // Circular braces scale the rectangular-brace chord face resistance by PI/2;
                // rectangular braces use factor 1.
                N_CFF = (IsCircBraces ? (PI / 2) : 1) * Table_7_12.N_CFF(k_n, f_y0, t_0, gamma, Theta2, b_1, b_2, h_1, h_2, b_0, gamma_M5);

                double a;

                if (!IsCircBraces)
                {
                    a = 1;
                }
                else
                {
                    a = 0.5;
                }

                // Chord shear uses a factor of 0.5 for circular braces and 1 for rectangular ones,
                // unlike the PI/2 factor applied to the other modes.
                N_CSF_i = a * Table_7_12.N_CSF_i(f_y0, A_v, Theta2, gamma_M5);

                N_BF = (IsCircBraces ? (PI / 2) : 1) * Table_7_12.N_BF(f_y2, t_2, h_2, b_2, b_eff2, gamma_M5);

                N_PSF = (IsCircBraces ? (PI / 2) : 1) * Table_7_12.N_PSF(f_y0, t_0, Theta2, h_2, b_2, b_ep2, beta, gamma, gamma_M5);

                double[] values = new double[] { N_CFF, N_CSF_i, N_BF, N_PSF };


                // N_Rd is the smallest of the four mode resistances, and the ratio N_2_Ed / N_Rd
                // is the utilization.
                double N_Rd = values.Min();

                return (N_2_Ed / N_Rd);

            }
            /// <summary>
            /// Only the axial and shear pairs enter the result; gamma and gamma_M5 are accepted but
            /// not used.
            /// </summary>
            public static double Util_X_case2_util3(double gamma, double N_0_Ed, double N_pl_0_Rd, double V_0_Ed, double V_0_pl_Rd,
                double gamma_M5)
            {
                // Combined chord check: axial ratio squared plus shear ratio to the first power;
                // zero N_pl_0_Rd or V_0_pl_Rd gives infinity or NaN.
                return Math.Pow(N_0_Ed / N_pl_0_Rd, 2) + Math.Pow(V_0_Ed / V_0_pl_Rd, 1);
            }
        }

        #endregion

        #endregion

        #region 7.6.4 For CHS X and N joints with gaps (T and Y connections)

        #region Table 7.16 — Validity ranges for resistances of brace members in CHS T, X and Y joints

        public static class Table_7_16
        {
            public static double N_CrankedChord(double f_yi, double t_i, double h_i, double b_i, double b_eff, double b_e_ov, double lambda_ov,
                double gamma_M5, bool IsCircBraces)
            {

                return (IsCircBraces ? (PI / 2) : 1) * Table_7_10.N_KNo_BF(f_yi, t_i, h_i, b_i, b_eff, b_e_ov, lambda_ov, gamma_M5);
            }
        }

        #endregion

        #endregion

        #region 7.6.6 K, N, X joints with transverse plates

        #region Table 7.17 — Validity ranges for resistances of K, N and X joints with transverse web plates and with transverse flange plates

        public static class Table_7_17
        {
            public static double N_CFF_t(double f_yp, double t_p, double b_p, double Theta,
                double h_i, double b_i, double gamma_M5)
            {
                // Plate yield resistance: with b_i / b_p = 0.5, the factor 2 - b_i / b_p is 1.5,
                // which divides the leading term and sits under the square root in the second.
                return f_yp * t_p * t_p / (2 - b_i / b_p)/Sin(Theta) *
                    (5 * h_i/b_p/Sin(Theta) + 10 * Sqrt(2 - b_i/b_p)) / gamma_M5;
            }

            //  N_{CFF}
            //  From Table 7.5
            //  N_{BF}
            //  From Table 7.7
            //  N_{PSF}
            //  From Table 7.8
            public static double N_FlangePlates_comp(double beta_p, double f_yp, double t_p, double k_n, double gamma,
                double Theta, double f_y1, double h_1, double t_1, double b_eff, double b_ep, double beta, double eta,
                double gamma_M5, bool IsCircBraces, out double N_CFF, out double N_BF, out double N_PSF)
            {

                // Flange plate resistances apply only when the rounded plate width ratio beta_p
                // reaches 1; below that every out value and the result are 0.
                if (RoundToLimit(beta_p) >= 1)
                {
                    // The plate replaces the chord face, so f_yp and t_p stand in for chord yield
                    // strength and thickness, with the n-beta term fixed at 1.
                    N_CFF = (IsCircBraces? (PI/2): 1) * Table_7_11.N_CFF(1, beta, f_yp, t_p, Theta, eta, gamma_M5);

                    N_BF = (IsCircBraces ? (PI / 2) : 1) *  Table_7_11.N_BF(f_y1, t_1, h_1, b_eff, beta, gamma_M5);

                    N_PSF = (IsCircBraces ? (PI / 2) : 1) * Table_7_11.N_PSF(f_yp, t_p, Theta, h_1, b_ep, beta, gamma, gamma_M5);
                
                
                    double[] values = new double[] { N_CFF, N_BF, N_PSF };

                    // The governing resistance is the smallest of the three modes; none of them is
                    // forced to a lower bound here.
                    return values.Min();
                }

                // Chained assignment sets all three out values to 0 and returns 0 as well.
                return N_CFF = N_BF = N_PSF = 0; //  0
            }

            //  N_{CFF}	
            //  From Table 7.5
            public static double N_CFF_c(double beta_p, double beta, double f_yp, double t_p, double Theta, double eta,
                double gamma_M5, bool IsCircBraces)
            {

                // beta_p is accepted but not tested here, unlike N_BF and N_PSF in this class, so
                // a value is always returned.
                return (IsCircBraces ?(PI/2) : 1) * Table_7_11.N_CFF(1, beta, f_yp, t_p, Theta, eta, gamma_M5);
            }

            //  N_{BF}		
            //  From Table 7.7
            public static double N_BF(double beta_p, double f_y1, double t_1, double h_1, double b_eff, double beta,
                double gamma_M5, bool IsCircBraces)
            {

                // Same beta_p gate as N_FlangePlates_comp: zero when the rounded ratio is below 1.
                if (RoundToLimit(beta_p) >= 1)
                {
                    return (IsCircBraces? (PI/2): 1) * Table_7_11.N_BF(f_y1 , t_1, h_1, b_eff, beta, gamma_M5);
                }
                return 0; //  0	
            }

            //  N_{PSF}		
            //  From Table 7.8
            public static double N_PSF(double beta_p, double f_yp, double t_p, double Theta, double h_1, double b_ep, double beta,
                double gamma, double gamma_M5, bool IsCircBraces)
            {

                if (RoundToLimit(beta_p) >= 1)
                {
                    return (IsCircBraces ? (PI/2): 1) * Table_7_11.N_PSF(f_yp, t_p, Theta, h_1, b_ep, beta, gamma, gamma_M5);
                }

                return 0; //  0
            }


            public static void N_SidePlates(double n, double f_yp, double t_p, double b_p, double f_y0, double t_0, double h_0,
                double b_0, double Theta, double f_y1, double t_1, double h_1, double b_1, double b_eff, double b_ep, double beta,
                double gamma, double eta, double gamma_M5, bool IsCircBraces, bool IsX,
                out double N_CFF, out double N_CWF_c, out double N_CWF_t, out double N_BF, out double N_PSF)
            {
                // nbeta depends on the chord stress ratio n and beta and feeds only the chord face
                // check below.
                double nbeta = Tables_7_10_to_7_14.k_n(n, beta);

                // Chord and side plate act together: the combined thickness t_0 + t_p and the
                // larger of the two yield strengths define eta, and eta less 0.55 scales the
                // larger yield strength.
                double b = (Table_7_11.lambdaBar(h_0, t_0 + t_p, Math.Max(f_y0, f_yp), Theta) - 0.55) * Math.Max(f_y0, f_yp);

                // alpha is fixed at 0, so e reduces to 2 * h_0 * t_0, the two chord webs only.
                double alpha = 0;

                // Worked example: h_0 = 200 and t_0 = 10 give e = 4000 whatever b_0 is.
                double e = (2 * h_0 + alpha * b_0) * t_0;

                double d;
                        
                if (!IsCircBraces)
                {
                    d = 1;
                }
                else
                {
                    d = 0.5;
                }

                //  N_{CFF} 

                //  From Table 7.5
                N_CFF = d * Table_7_11.N_CFF(nbeta, beta, f_y0, t_0, Theta, eta, gamma_M5);

                //  N_{CWF_c} 

                //  From Table 7.9
                N_CWF_c = (IsCircBraces ? (PI/2) : 1) * Table_7_11.N_CWF_with_sideplate(n, b, f_y0, t_0, h_0, e, Theta, h_1, beta, eta, f_yp, t_p, IsX, gamma_M5);

                //  N_{CWF_t}  

                //  From Table 7.9
                N_CWF_t = (IsCircBraces ? (PI/2) : 1) * Table_7_11.N_CWF_with_sideplate(n, Math.Max(f_y0, f_yp), f_y0, t_0, h_0, e, Theta, h_1,
                        beta, eta, f_yp, t_p, IsX, gamma_M5);

                //  N_{BF}		

                //  From Table 7.7
                N_BF = (IsCircBraces? (PI/2): 1) * Table_7_11.N_BF(f_y1, t_1, h_1, b_eff, beta, gamma_M5);

                //  N_{PSF}		

                //  From Table 7.8
                N_PSF = (IsCircBraces ? (PI/2) : 1) * Table_7_11.N_PSF(f_y0, t_0, Theta, h_1, b_ep, beta, gamma, gamma_M5);
            }
        }

        #endregion

        #endregion

        #region 7.6.7 K, N and X joints with CHS diagonals and transverse plates

        #region Table 7.18 — Validity ranges for resistances of RHS and CHS overlap joints with CHS diagonals and transverse plates

        public static class Table_7_18
        {
            //  N_{CFF}	
            //  From. Table 7.5
            //  N_{CSF_0}	
            //  N_{CSF_i}	
            //  From. Table 7.6
            //  N_{BF}	
            //  From. Table 7.7
            //  N_{PSF}	
            //  From. Table 7.8
            public static double N_FlangePlates(double V_Ed, double V_pl_Rd, double b_p, double t_p, double k_n, double k_g, double k_p,
                double f_y0, double b_0, double A_0, double A_v, double g, double Theta1, double Theta2, double f_y1, double t_1, double b_1,
                double h_1, double b_eff1, double b_ep1, double b_2, double h_2, double gamma, double gamma_M5, bool IsCircBraces,
                out double N_CFF, out double N_CSF_0, out double N_CSF_i, out double N_BF, out double N_PSF)
            {
                
                // Plates are used only when b_1 / b_p is at least one third; otherwise all out
                // values and the result are 0.
                if (b_1 / b_p >= 1.0 / 3.0)
                {
                    N_CFF = (IsCircBraces ?(PI/2) : 1) * Table_7_12.N_CFF(k_n, f_y0, t_p, gamma, Theta1, b_1, b_2, h_1, h_2, b_0, gamma_M5);
                    N_CSF_0 = (IsCircBraces ? (PI/2) : 1) * Table_7_12.N_CSF_0(A_0, A_v, f_y0, V_Ed, V_pl_Rd, gamma_M5);
                    N_CSF_i = (IsCircBraces ? (PI/2) : 1) * Table_7_12.N_CSF_i(f_y0, A_v, Theta1, gamma_M5);
                    
                    N_BF = (IsCircBraces ?(PI/2): 1)*Table_7_12.N_BF(f_y1, t_1, h_1, b_1, b_eff1, gamma_M5);
                    // Brace width ratio here is b_1 / b_p, against b_1 / b_0 in N_SidePlates.
                    N_PSF = (IsCircBraces ?(PI/2): 1)*Table_7_12.N_PSF(f_y0, t_p, Theta1, h_1, b_1, b_ep1, b_1/b_p, gamma, gamma_M5);
                    
                    // N_CSF_0 is computed but left out of the minimum of the remaining four modes.
                    double[] values = new double[4] { N_CFF, N_CSF_i, N_BF, N_PSF };
                    double N_Rd = values.Min();

                    return N_Rd;
                    }
                return N_CFF = N_CSF_0 = N_CSF_i = N_BF = N_PSF = 0; //  0
            }

            //  N_{CFF}	
            //  N_{CSF_i}	
            //  From. Table 7.5
            //  N_{BF}	
            //  From. Table 7.7
            //  N_{PSF}	
            //  From. Table 7.8            
            public static double N_SidePlates(double V_Ed,
            double V_pl_Rd, double t_0, double k_n, double k_g, double k_p, double f_y0, double b_0, double A_0, double A_v,
            double g, double Theta1, double Theta2, double f_y1, double t_1, double b_1, double h_1, double b_eff1, double b_ep1,
            double b_2, double h_2, double gamma, double gamma_M5,  bool IsCircBraces, out double N_CFF, out double N_CSF_0, out double N_CSF_i, out double N_BF, out double N_PSF)
            {

                double c;

                if (!IsCircBraces)
                {
                    c = 1;
                }
                else
                {
                    c = 0.5;
                }

                // Chord face uses factor c, 0.5 for circular braces, whereas the other modes use
                // PI/2.
                N_CFF = c * Table_7_12.N_CFF(k_n, f_y0, t_0, gamma, Theta1, b_1, b_2, h_1, h_2, b_0, gamma_M5);
                N_CSF_0 = (IsCircBraces? (PI/2): 1)*Table_7_12.N_CSF_0(A_0, A_v, f_y0, V_Ed, V_pl_Rd,  gamma_M5);
                N_CSF_i = (IsCircBraces? (PI/2) :1)*Table_7_12.N_CSF_i(f_y0, A_v, Theta1, gamma_M5);
                
                N_BF = (IsCircBraces ? (PI/2) : 1) * Table_7_12.N_BF(f_y1, t_1, h_1, b_1, b_eff1, gamma_M5);
                N_PSF = (IsCircBraces ? (PI/2) : 1) * Table_7_12.N_PSF(f_y0, t_0, Theta1, h_1, b_1, b_ep1, b_1/b_0, gamma, gamma_M5);

                // Same layout as N_FlangePlates: N_CSF_0 is excluded from the minimum.
                double[] values = new double[4]  { N_CFF, N_CSF_i, N_BF, N_PSF };
                double N_Rd = values.Min();

                return N_Rd;
            }

            //  N_{Rd}	
            //  From. Table 7.16
            public static double N_DivPlates(double f_yi, double t_i, double h_i,
             double b_i, double b_eff, double b_e_ov, double lambda_ov, double gamma_M5,bool IsCircBraces)
            {
                return (IsCircBraces ? (PI/2) : 1) * Table_7_10.N_KNo_BF (f_yi , t_i, h_i , b_i ,
                        b_eff , b_e_ov , lambda_ov , gamma_M5 ) ;
            }
        }

        #endregion

        #endregion

        #region 7.6.8 In-plane bending and axial loads

        #region Table 7.19 — Allowable transverse force on a branch due to in-plane bending moment

        /// <summary>
        /// In plane bending and axial loads.
        /// </summary>
        public static class Table_7_19
        {
            /// <summary>Allowable transverse force due to in-plane bending moment for T joints.</summary>
            /// <returns>The value of mu_TT</returns>
            public static double mu_TT()
            {
                return  0.8; 
            }

            /// <summary>Allowable transverse force due to in-plane bending moment for X joints</summary>
            /// <param name="N_1_Ed">Compressive design axial force.</param>
            /// <param name="N_2_Ed">Tensile design axial force .</param>
            /// <returns>The value of mu_XX</returns>
            public static double mu_XX(double N_1_Ed, double N_2_Ed)
            {
                // The ratio always takes the smaller rounded force over the larger, so the
                // fraction stays within [0, 1] for like-signed forces and mu_XX within [0.24,
                // 0.39].
                if (Math.Round(N_2_Ed) <= Math.Round(N_1_Ed))
                {
                    // Example: N_1_Ed = 100, N_2_Ed = 50 gives 0.3 * (0.8 + 0.25) = 0.315; equal
                    // rounded forces take this branch, and N_1_Ed = 0 makes it divide by zero.
                    return  0.3*(0.8 + 0.5*N_2_Ed/N_1_Ed);
                }
                return  0.3*(0.8 + 0.5*N_1_Ed/N_2_Ed);
            }

            /// <summary>Allowable transverse force due to in-plane bending moment for K and N joints</summary>
            /// <returns>The value of mu_KK</returns>
            public static double mu_KK()
            {
                return 0.7; 
            }
        }

        #endregion

        #endregion

        #region Table 7.21 — Resistance functions and validity ranges for resistances of rectangular hollow section members welded directly to I or H section chords

        /// <summary>
        /// 7.4 I- and H-section connections T, K, N, K gap, N gap and X gap joints.
        /// </summary>
        public static partial class Table_7_21
        {

            // Values of a
            public static double alpha(double g, double t_f)
            {
                // Worked value: g = 4 and t_f = 1 give 30 * 16 / 16 = 30, so alpha = Sqrt(10 / 40)
                // = 0.5; larger gaps drive alpha toward 0.
                return Sqrt(10 / (10 + 30 * g * g / 16 / t_f / t_f));

            }

            // A_V0
            public static double A_v0(double A_0, double b_0, double t_f, double t_w, double r, double alpha)
            {
                // The flange area removed shrinks as alpha grows, while the web and root zone area
                // (t_w + 2r) * t_f is added back.
                return A_0 - (2 - alpha) * b_0 * t_f + (t_w + 2 * r) * t_f;
            }

            //  p_eff_KNo, connection type gap K and gap N with overlap N, brace member number 1 or 2
            public static double p_eff(double f_y0, double t_f, double t_w, double r, double f_yi, double t_i, double h_i, double b_i, bool IsKNo)
            {
                double b_eff0 = t_w + 2 * r + 7 * t_f * f_y0 / f_yi;
                // For overlap K and N the full brace width is used; otherwise b_i + h_i - 4 t_i.
                double b_e_ov = (IsKNo ? b_i : b_i + h_i - 4 * t_i); //  (2.14)				
                // The larger of the chord-derived width and the brace-derived width governs.
                return Math.Max(b_eff0, b_e_ov); //  6.22
            }
            public static double p_eff(double f_y0, double t_f, double t_w, double r, double f_yi, double t_i, double d_i, bool IsKNo)
            {
                double b_eff0 = t_w + 2 * r + 7 * t_f * f_y0 / f_yi;
                double b_e_ov = (IsKNo ? d_i : 0.5 * (d_i - t_i)); //  (2.14)
                return Math.Max(b_eff0, b_e_ov); //  6.23
            }


            //  b_w		web effective width
            public static double b_w(double t_f, double r, double t_i, double h_i, double Theta_i)
            {
                // Web effective width is the larger of the projected brace depth plus flange and
                // root allowance and 5 t_i + 10 (t_f + r).
                return Math.Max(h_i / Sin(Theta_i) + 2 * (t_f + r), 5 * t_i + 10 * (t_f + r));
            }

            //  b_e_ov		I or H chord width
            //  b_i, t_i, f_yi, b_j, t_j, f_yj: for overlap joints only
            public static double b_e_ov(double b_i, double t_i, double f_yi, double b_j, double t_j, double f_yj)
            { //  (2.14)
                // The first term simplifies to f_yj * t_j^2 * b_i / (b_j * f_yi * t_i), and the
                // width is never below b_i.
                return Math.Max(1 / (b_j / t_j) * f_yj * t_j / f_yi / t_i * b_i, b_i);
            }

            //  N Cwy	T, Y or X connection, brace of depth Hi or width Bi
            public static double N_CWY_TYX(double f_y0, double t_w, double b_w, double Theta1, double gamma_M5)
            {
                return  ((f_y0 * t_w * b_w) / Sin(Theta1)) / gamma_M5;
            }

            //  N Bi, flange buckling, T, Y or X connection, or gap N connection that acts as a T connection due to the large gap
            public static double N_BF_TYX(double f_y1, double t_1, double p_eff, double Theta1, double gamma_M5)
            {
                // Theta1 is accepted but not used; the resistance does not depend on the brace
                // angle.
                return  2 * f_y1 * t_1 * p_eff / gamma_M5;
            }

            //	N _Cwy	K, KK or N connection, brace of depth Hi or width Bi
            public static double N_CWY_KNg(double f_y0, double t_w, double b_w, double Theta1, double gamma_M5)
            {
                return  ((f_y0 * t_w * b_w) / Sin(Theta1)) / gamma_M5;
            }
        }

        #endregion
        }

        #endregion
    }
}

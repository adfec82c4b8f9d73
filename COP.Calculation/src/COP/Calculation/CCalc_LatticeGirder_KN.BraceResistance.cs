/*
 * Checks the welds of a flange plate reinforcement and works out the design resistances of a K or
 * N gap joint of rectangular hollow sections, one load case at a time. Multiplanar joints are
 * handled as four braces, and braces 2 and 3 reuse the resistances of braces 0 and 1. DoCalculate
 * stores every failure mode in per-load-case dictionaries keyed by aLc and then writes each
 * brace's governing resistance back to the same dictionaries. The weld check stores its required
 * sizes in fields, builds two check results and adds an error message for each one that fails.
 */
using RALDATIA.Eurocode;
using RALDATIA.Library;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using System;
using System.Linq;

namespace COP.Calculation
{
    public partial class CCalc_LatticeGirder_KN : CCalc_LatticeGirderJoint
    {
        #region Reinforcing --> Flange Plate

        /// <summary>
        /// Works from the brace that has the non-negative force while the other force is
        /// non-positive; brace 1 wins when both forces are zero. If both forces have the same
        /// strict sign, Theta_i stays 90 and N_i_Ed stays 0, so only the cosine term of the
        /// combined formula contributes.
        /// </summary>
        protected void DoCheckFlangePlateWelds_KN
        (
            double f_u,
            double l_w,
            double Theta1,
            double Theta2,
            double gamma_M2,
            double N_1_Ed,
            double N_2_Ed
        )
        {
            double Theta_i = 90;
            double N_i_Ed = 0;

            if (N_1_Ed >= 0 && N_2_Ed <= 0)
            {
                Theta_i = Theta1;
                N_i_Ed = Math.Abs(N_1_Ed);
            }
            else
            if (N_2_Ed >= 0 && N_1_Ed <= 0)
            {
                Theta_i = Theta2;
                N_i_Ed = Math.Abs(N_2_Ed);
            }

            // The throat is the larger of two values: a combined term that takes the normal parts
            // and the summed parallel parts of both brace forces, scaled by beta_w__a_req, and a
            // normal-only term with 0.9 f_u. Example for the second term: sin 90 = 1, N = 100000,
            // gamma_M2 = 1.25, f_u = 360, l_w = 100 gives 125000 / (1.414 * 0.9 * 36000) ≈ 2.73
            // mm.
            a_p_req
            =
            Math.Max
            (
                Math.Sqrt
                (
                    2 * Math.Pow(Math.Sin(Sin.RadFromDeg(Theta_i)) * N_i_Ed, 2)
                    +
                    3 * Math.Pow(Math.Cos(Sin.RadFromDeg(Theta1)) * Math.Abs(N_1_Ed) + Math.Cos(Sin.RadFromDeg(Theta2)) * Math.Abs(N_2_Ed), 2)
                )
                * beta_w__a_req * gamma_M2
                /
                (f_u * l_w),
                Math.Sin(Sin.RadFromDeg(Theta_i)) * N_i_Ed * gamma_M2 / (Math.Sqrt(2) * 0.9 * f_u * l_w)
            );
            
            // Uses the plate's current throat FlangePlate.a_p, not a_p_req. For example, a_p = 4
            // gives 30 mm and a_p = 6 gives 36 mm.
            l_p_req = Math.Max(30, 6 * FlangePlate.a_p);

            // The 3 mm floor is applied after the maximum, so the 2.73 mm in the example above
            // becomes 3 mm.
            a_p_req = Math.Max(a_p_req, 3);

            // Passed comes from comparing the plate's weld length with l_p_req, and the result
            // object is kept whether or not it passes.
            Req_l_p = new CCheckRes
            (
                "lp,req",
                "",
                "mm",
                (FlangePlate.l_p >= l_p_req),
                CLng.TranslateString(CLng.EDest.Output, "l"),
                "",
                ""
            );
            if (!Req_l_p.Passed)
            {
                // The message carries the required length, formatted as a length unit.
                Msgs.AddMsg
                (
                    new CMsg
                    (
                        EMsgType.Error,
                        EDataMsgOrigin.Check,
                        null,
                        CLng.TranslateString(CLng.EDest.Output, "lp_Welds_too_short"),
                        new object[] { CUnit.Format(EUnit.Dim_Length, l_p_req) }
                    )
                );
            }
            // The throat check compares with the floored a_p_req, so no plate with a throat below
            // 3 mm passes.
            Req_a_p = new CCheckRes
            (
                "ap,req",
                "",
                "mm",
                (FlangePlate.a_p >= a_p_req),
                CLng.TranslateString(CLng.EDest.Output, "a"),
                "",
                ""
            );
            if (!Req_a_p.Passed)
            {
                Msgs.AddMsg
                (
                    new CMsg
                    (
                        EMsgType.Error,
                        EDataMsgOrigin.Check,
                        null,
                        CLng.TranslateString(CLng.EDest.Output, "ap_Welds_Too_Thick"),
                        new object[] { CUnit.Format(EUnit.Dim_Length, a_p_req) }
                    )
                );
            }
        }

        #endregion Reinforcing --> Flange Plate

        #region In- or OutOfPlaneLoading_KN

        /// <summary>
        /// A multiplanar joint has a second pair of braces, which raises the brace count from 2 to
        /// 4.
        /// </summary>
        protected override int Get_NBraces()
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

        /// <summary>
        /// When the joint is multiplanar, brace 2 returns brace 0's axial resistance and brace 3
        /// returns brace 1's. Indices 0 and 1, and all indices of a planar joint, go straight to
        /// the base.
        /// </summary>
        protected override double Get_N_i_Rd(int iBrace, int aLc)
        {
            // Brace Force --> Braces

            if (IsMultiplanar)
            {
                switch (iBrace)
                {
                    case 2: return base.Get_N_i_Rd(0, aLc);
                    case 3: return base.Get_N_i_Rd(1, aLc);
                }
            }
            return base.Get_N_i_Rd(iBrace, aLc);
        }

        /// <summary>
        /// Uses the same mapping of index 2 to 0 and index 3 to 1 for the in-plane moment
        /// resistance.
        /// </summary>
        protected override double Get_M_ip_i_Rd(int iBrace, int aLc)
        {
            if (IsMultiplanar)
            {
                switch (iBrace)
                {
                    case 2: return base.Get_M_ip_i_Rd(0, aLc);
                    case 3: return base.Get_M_ip_i_Rd(1, aLc);
                }
            }
            return base.Get_M_ip_i_Rd(iBrace, aLc);
        }

        /// <summary>
        /// Uses the same mapping of index 2 to 0 and index 3 to 1 for the out-of-plane moment
        /// resistance.
        /// </summary>
        protected override double Get_M_op_i_Rd(int iBrace, int aLc)
        {
            if (IsMultiplanar)
            {
                switch (iBrace)
                {
                    case 2: return base.Get_M_op_i_Rd(0, aLc);
                    case 3: return base.Get_M_op_i_Rd(1, aLc);
                }
            }
            return base.Get_M_op_i_Rd(iBrace, aLc);
        }

        #endregion In- or OutOfPlaneLoading_KN

        protected override double[] RelevantYieldStressesForReduction
        => new double[]
        {
            f_y_0,
            ChordWidth,
            Brace1Width,
            FlangePlate.f_yp,
            SidePlates.f_yp,
            DivPlate.f_yp
        };

        /// <summary>
        /// A K or N gap joint of two RHS braces on an RHS chord for one load case (EN 1993-1-8,
        /// Table 7.12): chord face, chord shear, brace and punching shear failure of each brace
        /// (the smallest that applies is its resistance) and the chord in the gap (N_0_Rd).
        /// Brace 1 is ChordSection and brace 2 Brace1Section, as SetData_Braces orders them; their
        /// sizes are read from the sections (the fields ChordWidth and Brace1Width hold their yield
        /// stresses, see RelevantYieldStressesForReduction).
        /// </summary>
        protected override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, int aLc)
        {
            double theta1 = Theta1 * 180.0 / Math.PI, theta2 = Theta2 * 180.0 / Math.PI;
            var rhs1 = (RALDATIA.Eurocode.ECModel.CRHS_Section)ChordSection;
            var rhs2 = (RALDATIA.Eurocode.ECModel.CRHS_Section)Brace1Section;
            double t_1 = rhs1.Thickness, t_2 = rhs2.Thickness, f_y1 = rhs1.YieldStrength, f_y2 = rhs2.YieldStrength;
            double b_1 = rhs1.Width, h_1 = rhs1.Height, b_2 = rhs2.Width, h_2 = rhs2.Height;
            // For example, b_0 = 200 and t_0 = 10 give gamma = 10.
            double gamma = b_0 / (2 * t_0);
            // The widths and heights of both braces are averaged against the chord width; four 100
            // mm sides with b_0 = 200 give 400 / 800 = 0.5.
            beta = (b_1 + b_2 + h_1 + h_2) / (4 * b_0);
            double k_n = EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_n(ChordStressRatio(aLc), beta);
            double A_v = EN1993_1_8.Chapter7.Table_7_12.A_v0(h_0, b_0, t_0, EN1993_1_8.Chapter7.Table_7_12.alpha(gap, t_0));
            SetDict(N_CFF1, aLc, EN1993_1_8.Chapter7.Table_7_12.N_CFF(k_n, f_y_0, t_0, gamma, theta1, b_1, b_2, h_1, h_2, b_0, gamma_M5));
            // Brace 2's chord face resistance is scaled from brace 1's so that both carry the same
            // force normal to the chord. For example, theta 45 and 60 give 0.707 / 0.866 ≈ 0.816
            // times N_CFF1.
            SetDict(N_CFF2, aLc, N_CFF1[aLc] * Math.Sin(Theta1) / Math.Sin(Theta2));
            SetDict(N_CSF1, aLc, EN1993_1_8.Chapter7.Table_7_12.N_CSF_i(f_y_0, A_v, theta1, gamma_M5));
            SetDict(N_CSF2, aLc, EN1993_1_8.Chapter7.Table_7_12.N_CSF_i(f_y_0, A_v, theta2, gamma_M5));
            SetDict(N_BF1, aLc, EN1993_1_8.Chapter7.Table_7_12.N_BF(f_y1, t_1, h_1, b_1, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_eff(f_y1, t_1, b_1, b_0, t_0, f_y_0), gamma_M5));
            SetDict(N_BF2, aLc, EN1993_1_8.Chapter7.Table_7_12.N_BF(f_y2, t_2, h_2, b_2, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_eff(f_y2, t_2, b_2, b_0, t_0, f_y_0), gamma_M5));
            SetDict(N_PSF1, aLc, EN1993_1_8.Chapter7.Table_7_12.N_PSF(f_y_0, t_0, theta1, h_1, b_1, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_ep(b_1, b_0, t_0), beta, gamma, gamma_M5));
            SetDict(N_PSF2, aLc, EN1993_1_8.Chapter7.Table_7_12.N_PSF(f_y_0, t_0, theta2, h_2, b_2, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.b_ep(b_2, b_0, t_0), beta, gamma, gamma_M5));
            // The shear in the gap is taken as the absolute normal component of brace 1's design
            // force in this load case.
            SetDict(N_0_Rd, aLc, EN1993_1_8.Chapter7.Table_7_12.N_CSF_0(A_0, A_v, f_y_0, Math.Abs(N_1_Ed(aLc) * Math.Sin(Theta1)), V_pl_Rd_0(A_v), gamma_M5));
            // This must come after the four modes are stored, because it reads them back from the
            // dictionaries for aLc. Tension and compression resistances are then set to the same
            // value.
            SetDict(N_1_t_Rd, aLc, MinApplicable(N_CFF1[aLc], N_CSF1[aLc], N_BF1[aLc], N_PSF1[aLc]));
            SetDict(N_1_c_Rd, aLc, N_1_t_Rd[aLc]);
            SetDict(N_2_t_Rd, aLc, MinApplicable(N_CFF2[aLc], N_CSF2[aLc], N_BF2[aLc], N_PSF2[aLc]));
            SetDict(N_2_c_Rd, aLc, N_2_t_Rd[aLc]);
        }
    }
}

using System;

using RALDATIA;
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
            // Theta1 is in radians, since Math.Sin and Math.Cos take radians. Tension, and zero,
            // take the larger of two required throat sizes: the combined stress term and a
            // sine-only term. At Theta1 = pi/2 these are sqrt(2)·|N|·beta·gamma_M2/(f_u·l_w) and
            // |N|·gamma_M2/(sqrt(2)·0.9·f_u·l_w).
            if (N_1_Ed >= 0.0)
            {
                a_p_req = Math.Max(Math.Sqrt(2.0 * Math.Pow(Math.Sin(Theta1), 2.0) + 3.0 * Math.Pow(Math.Cos(Theta1), 2.0)) * Math.Abs(N_1_Ed) * beta_w__a_req * gamma_M2 / (f_u * l_w),
                          Math.Sin(Theta1) * Math.Abs(N_1_Ed) * gamma_M2 / (Math.Sqrt(2.0) * 0.9 * f_u * l_w));
            }
            else
            {
                // Under compression only the cosine part of the combined stress term remains, so a
                // brace at pi/2 needs no throat from this formula.
                a_p_req = Math.Sqrt(3.0 * Math.Pow(Math.Cos(Theta1), 2.0)) * Math.Abs(N_1_Ed) * beta_w__a_req * gamma_M2 / (f_u * l_w);
            }

            // The required weld length depends only on the entered flange plate value a_p, not on
            // the force.
            l_p_req = Math.Max(0.0, 2.0 * FlangePlate.a_p);
            // This keeps the requirement from ever being negative before it is compared with
            // FlangePlate.a_p.
            a_p_req = Math.Max(a_p_req, 0.0);
            // A failed length check only adds a message; the thickness check below still runs.
            Req_l_p = ProtocolSubItem("l,w,_p_(req)", "", "FlangePlate.Welding.Req.l_p",
                                      FlangePlate.l_p >= l_p_req,
                                      sLng.Langstring(CLng.EDest.Output, "Länge Flanschplatten-Naht"), "", "");
            if (!Req_l_p.Success)
            {
                Messages.Add(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                                          sLng.Langstring(CLng.EDest.Gui, "Länge Flanschplatten-Naht >= a + 2 * Flanschblechdicke zu klein! Erf.: {0}"),
                                          new object[] { CUnit.Format(EUnit.Dim_Length, l_p_req) }));
            }

            Req_a_p = ProtocolSubItem("a_p_(req)", "", "FlangePlate.Welding.Req.a_p",
                                      FlangePlate.a_p >= a_p_req,
                                      sLng.Langstring(CLng.EDest.Output, "Flanschblechdicke"), "", "");
            if (!Req_a_p.Success)
            {
                Messages.Add(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                                          sLng.Langstring(CLng.EDest.Gui, "Flanschblechdicke t < a_p (req)! Erf.: {0}"),
                                          new object[] { CUnit.Format(EUnit.Dim_Length, a_p_req) }));
            }
        }

        /// <summary>
        /// The brace count depends on chord position and on whether the joint is multiplanar: 2 or
        /// 4 on the bottom chord, 6 or 9 otherwise.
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
            // In a multiplanar joint, braces 2, 5 and 8 take the transverse reduction of case 4.
            // In a planar joint only brace 3 does. Every other brace uses its own index.
            if (IsMultiplanar)
            {
                if (iBrace == 2 || iBrace == 5 || iBrace == 8)
                {
                    return TransverseForceReduction(4, aLc);
                }
            }
            else            
            {
                if (iBrace == 3)
                {
                    return TransverseForceReduction(4, aLc);
                }
            }
            
            return TransverseForceReduction(iBrace, aLc);
            
        }

        protected override double Get_M_ip_i_Rd(int iBrace, int aLc)
        {
            // Every brace gets the same in-plane reduction case, so iBrace is not used.
            return BendingMomentReduction(1, aLc);
        }

        protected override double Get_M_op_i_Rd(int iBrace, int aLc)
        {
            return BendingMomentReduction(2, aLc);
        }


    }
}

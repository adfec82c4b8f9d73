using System;
using System.Linq;

using M = RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using S = System.String;
using L = COP.Calculation.CLinOps;
using RALDATIA.Helper;

namespace COP.Calculation
{
    public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
    {
        /// <summary>
        /// Runs every input check for the end-plate joint. It never stops at the first failure,
        /// except at the one early return below, so the user sees all failed checks together. Each
        /// failure only adds a message to Msg and changes no input.
        /// </summary>
        protected override void DoDataCheck(string connCaption, string braceCaption2)
        {
            // gammaM0 of the joint is used below as a multiplier on t2D, giving the minimum exposed
            // widths, and as a divisor on plate thicknesses.
            double gammaM0 = gamma_M0;
            // With a stiffening brace, the exposed width is checked against both brace tubes (2
            // and 3). Otherwise it is checked against tube 1 only.
            if (JointConfig == M.EJointConfig2.StiffeningBrace)
            {
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB2.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15521))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB3.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15528))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }
            else
            {
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB1.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                    	                 LanguageHelper.Translate(15535))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }


            // CHECK UPPER GUSSET SIZE /////////////////////////////////////////////////////////////

            if (Is_UpperGusset__1)
            {
                if (h__UpperHaunch__1 < Consts.h_UpperGusset__1_min)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                    //Upper gusset plate height to low.
                }
            }
            else //no gusset
            {
                // With no upper gusset, a negative height is allowed down to minus a
                // characteristic length. L.AngleD picks the L value instead of the H value.
                if (L.AngleD(this) == true)
                {
                    if (h__UpperHaunch__1 < -EndPlateValues.GetLCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                        //Upper gusset plate height to low.
                    }
                }
                else
                {
                    if (h__UpperHaunch__1 < -EndPlateValues.GetHCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                        //Upper gusset plate height to low.
                    }
                }
            }

            // CHECK Lower GUSSET SIZE /////////////////////////////////////////////////////////////
            if (Is_LowerGusset__1)
            {
                if (h__LowerHaunch__1 < Consts.h_LowerGusset__1_min)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551)));
                    //Lower gusset plate height to low.
                }
            }
            else if (Is_LowerHaunch__1)
            {
                if (h__LowerHaunch__1 < -EndPlateValues.GetLCharacteristic(this))
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551)));
                    //Lower gusset plate height to low.
                }
            }
            else //no gusset
            {
                if (h__LowerHaunch__1 < -EndPlateValues.GetHCharacteristic(this))
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551)));
                    //Lower gusset plate height to low.
                }
            }

            //THICKNESS OF GUSSETS tpl__h /////////////////////////////////////////////////////////////
            if (L.ExposedWidthLessBeam(SuppMember_Section) < Consts.t2D * gammaM0)
            {
                Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this, LanguageHelper.Translate(15557)));
                //Column side exposed width is too small to ensure connection.
            }
            if (L.ExposedWidthLessBeam(EndPlateValues.Column2(this)) < Consts.t2D * gammaM0)
            {
                Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this, LanguageHelper.Translate(15559)));
                // Stiffeners are too long. Stiffeners on both side of column will touch.
            }

            // The stiffener-reach checks only apply when an upper gusset exists.
            if (Is_UpperGusset__1)
            {
                if (e_pl + L.d(ToColumnInclLTB1.GetTubeT()) + BoltPitches[0] - gamma_M0 / Consts.gamma_tl1 <= -h__UpperHaunch__1)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15597)));
                    // Stiffeners are too short. Column tube have been reached.
                }

                // BoltPitches[0] is read only when the array has entries.
                if (BoltPitches.Length != 0)
                {
                    if (e_pl + L.d(ToColumnInclLTB1.GetTubeT()) + BoltPitches[0] <= Consts.h_c2_max)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15599))); // Stiffeners are too low. Gottom plate will couch upper gusset between braces.
                    }
                }
            }

            // This sums the plate thickness over gammaM0, the weld term e1__EP1 · tan(45°) and column
            // terms. The sum must not exceed the exposed width divided by gamma_tl1.
            if (t_w__UpperHaunch__1 / gammaM0 + e1__EP1 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
            {
                Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974)));      //Thickness of plates is too high.
            }


            // The haunch web thickness counts when there is an upper gusset or when L.AngleD
            // holds.
            if (Is_UpperGusset__1 || L.AngleD(this))
            {
                if (t_w__UpperHaunch__1 / gammaM0 + a_w_UpperHaunch__1 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974)));      // Thickness of plates is too high.
            }


            // The lower plate is checked only if a lower gusset or haunch exists.
            if (Is_LowerGusset__1 || Is_LowerHaunch__1)
            {
                if (t_w__LowerHaunch__1 / gammaM0 + a_w_LowerHaunch__1 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974)));      // Thickness of plates is too high.
            }

            // Welding of gussets
            // UpperGusset
            if (Is_UpperGusset__1 == false)
            {
                // In the angled case, only non-fillet welds are checked against the haunch
                // thickness. Fillet welds pass here without a check.
                if (L.AngleD(this))
                {
                    if (WeldType_f_UpperHaunch__1 != EN1993_1_8.EWeldType.Fillet)
                    {
                        if (L.u(t_f__UpperHaunch__1) < L.d(Consts.fux2) * a_f_UpperHaunch__1)
                        {
                            Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15571)));  // Input value for throat thinkness is too low.
                        }
                    }
                }
                else
                {
                    // Without the angle, the throat a_f_UpperHaunch__1 is checked regardless of
                    // weld type.
                    if (L.u(t_f__UpperHaunch__1) < L.d(Consts.fux2) * a_f_UpperHaunch__1)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15571)));  // Input value for throat thinkness is too low.
                    }
                }

            }

            // LowerGusset
            if (Is_LowerGusset__1 == false)
            {
                // A lower haunch checks its own throat, but only for non-fillet welds.
                if (Is_LowerHaunch__1)
                {
                    if (WeldType_f_LowerHaunch__1 != EN1993_1_8.EWeldType.Fillet)
                    {
                        if (L.u(t_f__LowerHaunch__1) < L.d(Consts.fux2) * a_f_LowerHaunch__1)
                        {
                            Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15577)));  // Input value for throat thinkness is too low.
                        }
                    }
                }
                else
                {
                    if (L.u(t_f__LowerHaunch__1) < L.d(Consts.fux2) * a_f_LowerHaunch__1)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15577))); // Input value for throat thinkness is too low.
                    }
                }
            }

            // Beam
            if (L.u(a_f) > Consts.fux2)
            {
                Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15579))); // Input value for throat thinkness is too high.
            }

            // This repeats the exposed-width checks from the top of the method with the same
            // thresholds and messages. Each failure adds its message again.
            if (JointConfig == M.EJointConfig2.StiffeningBrace)
            {
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB2.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15521))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB3.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15528))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }
            else
            {
                if (L.d(L.LExposedWidth(SuppMember_Section), L.dCenter(ToColumnInclLTB1.GetTubeT())) < Consts.t2D * gammaM0)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15535))); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }


            // CHECK BRACE 2 ///////////////////////////////////////////////////////////////////////
            if (JointConfig == M.EJointConfig2.StiffeningBrace)
            {
                if (Is_UpperGusset__2)
                {
                    if (h__UpperHaunch__2 < Consts.h_UpperGusset__2_min)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                        //Upper gusset plate height to low.
                    }
                }
                else if (Is_UpperHaunch__2)
                {
                    if (h__UpperHaunch__2 < -EndPlateValues.GetLCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                        //Upper gusset plate height to low.
                    }
                }
                else
                {
                    if (h__UpperHaunch__2 < -EndPlateValues.GetHCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539)));
                        //Upper gusset plate height to low.
                    }
                }



                if (Is_LowerGusset__2)
                {
                    if (h__LowerHaunch__2 < Consts.h_LowerGusset__2_min)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551)));
                        //Lower gusset plate height to low.
                    }
                }
                else if (Is_LowerHaunch__2)
                {
                    if (h__LowerHaunch__2 < -EndPlateValues.GetLCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null,
                                             LanguageHelper.Translate(15551))); //Lower gusset plate height to low.
                    }
                }
                else
                {
                    if (h__LowerHaunch__2 < -EndPlateValues.GetHCharacteristic(this))
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null,
                                             LanguageHelper.Translate(15551))); //Lower gusset plate height to low.
                    }
                }

                if (Is_UpperGusset__2)
                {
                    // Unlike the brace-1 check, BoltPitches[0] is not added here. The sum is edge
                    // distance plus tube value, minus the gammaM0 term.
                    if (PlateEdgeDistance2 + L.d(ToColumnInclLTB2.GetTubeT()) - gamma_M0 / Consts.gamma_tl1 <= -h__UpperHaunch__2)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15597)));
                        // Stiffeners are too short. Column tube have been reached.
                    }

                    // BoltPitches[0] is read only when the array has entries.
                    if (BoltPitches.Length != 0)
                    {
                        if (PlateEdgeDistance2 + L.d(ToColumnInclLTB2.GetTubeT()) + BoltPitches[0] <= Consts.h_c2_max)
                        {
                            Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15599))); // Stiffeners are too low. Gottom plate will couch upper gusset between braces.
                        }
                    }
                }

                if (t_w__UpperHaunch__2 / gammaM0 + e1__EP1 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                {
                    // Messages for brace 2 carry text 2077 as the second argument, where brace 1
                    // uses 45974, so the user can tell the two braces apart.
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077)));
                    // Thickness of plates is too high.
                }


                if (Is_UpperGusset__2 || Is_UpperHaunch__2)
                {
                    if (t_w__UpperHaunch__2 / gammaM0 + a_w_UpperHaunch__2 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077))); // Thickness of plates is too high.
                    }
                }

                if (Is_LowerGusset__2 || Is_LowerHaunch__2)
                {
                    if (t_w__LowerHaunch__2 / gammaM0 + a_w_LowerHaunch__2 * Math.Tan(MathHelper.ToRad(45)) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                    {
                        Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077))); // Thickness of plates is too high.
                    }
                }

                //We check here if there is enough material to make both filet welds.
                if (L.u(h_b + EndPlateValues.e_2(this) + (Is_LowerHaunch__2 ? h__LowerHaunch__2 : Consts.L_Haunch_min) - (t_w_b + (Is_LowerHaunch__1 ? t_fo_b : Consts.e2_min))) / (e1__EP1 + L.un(t_w_b * 0.5)) > Math.Tan(MathHelper.ToRad(45)))
                {
                    // The caption is the beam name plus a side text chosen by IsReverse, not
                    // connCaption, so the message points at the beam side concerned.
                    Msgs.AddMsg(new CMsg(string.Concat(BeamCaption, LanguageHelper.Translate(IsReverse ? 46433 : 46416)), EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(45939)));
                    // This is the only early return. It is the last step of the stiffening-brace
                    // branch, so no later check is skipped by it.
                    return;
                }
            }
            else if (JointConfig == M.EJointConfig2.NonStiffeningBrace)
            {
                // The weld-room test only runs when the other side of the joint resists moment.
                if (fIsOtherSideMresist)
                {
                    // The same 45° test applies here, but SectionHeight is added to the horizontal
                    // room. The ratio is therefore smaller, and this test fails less often than
                    // the stiffening-brace one.
                    if (L.u(h_b + EndPlateValues.e_2(this) + (Is_LowerHaunch__2 ? h__LowerHaunch__2 : Consts.L_Haunch_min) - (t_w_b + (Is_LowerHaunch__1 ? t_fo_b : Consts.e2_min))) / (SectionHeight + e1__EP1 + L.un(t_w_b * 0.5)) > Math.Tan(MathHelper.ToRad(45)))
                    {
                        Msgs.AddMsg(new CMsg(string.Concat(BeamCaption, LanguageHelper.Translate(IsReverse ? 46433 : 46416)), EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(45939)));
                    }
                }
                // If a_w_UpperHaunch__2 is NaN (not given), t_w__UpperHaunch__2 · tan(45°) is used in
                // its place, which is about the plate thickness. For example, t = 10 gives about
                // 10.
                if (t_w__UpperHaunch__2 / gammaM0 + (!double.IsNaN(a_w_UpperHaunch__2) ? a_w_UpperHaunch__2 : t_w__UpperHaunch__2 * Math.Tan(MathHelper.ToRad(45))) + L.a(L.dCenter(SuppMember_Section)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(SuppMember_Section)) / Consts.gamma_tl1)
                {
                    Msgs.AddMsg(new CMsg(connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15655)));       // Thickness of plates is too high.
                }
            }
        }
    }
}

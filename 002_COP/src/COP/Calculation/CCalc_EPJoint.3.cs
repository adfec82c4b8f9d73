using System;
using System.Linq;

using M = RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using S = System.String;
using QT = FW.Math.BaseMath.Trig;
using L = FW.Math.Math_3D.Linear.CLinOps;
using LI = RALDATIA.Library.CFindI;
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
            // gammaM0 of Member1 is used below as a multiplier on t2D, giving the minimum exposed
            // widths, and as a divisor on plate thicknesses.
            double gammaM0 = EC_3.gammaM0(Member1);
            // With a stiffening brace, the exposed width is checked against both brace tubes (2
            // and 3). Otherwise it is checked against tube 1 only.
            if (JointConfig2 == M.EJointConfig2.StiffeningBrace)
            {
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB2.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15521)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB3.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15528)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }
            else
            {
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB1.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                    	                 LanguageHelper.Translate(15535)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }


            // CHECK UPPER GUSSET SIZE /////////////////////////////////////////////////////////////

            if (Is_UpperGusset__1)
            {
                if (h_UpperGusset__1 < Consts.h_UpperGusset__1_min)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                    //Upper gusset plate height to low.
                }
            }
            else //no gusset
            {
                // With no upper gusset, a negative height is allowed down to minus a
                // characteristic length. L.AngleD picks the L value instead of the H value.
                if (L.AngleD(this) == true)
                {
                    if (h_UpperGusset__1 < -GetLCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                        //Upper gusset plate height to low.
                    }
                }
                else
                {
                    if (h_UpperGusset__1 < -GetHCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                        //Upper gusset plate height to low.
                    }
                }
            }

            // CHECK Lower GUSSET SIZE /////////////////////////////////////////////////////////////
            if (Is_LowerGusset__1)
            {
                if (h_LowerGusset__1 < Consts.h_LowerGusset__1_min)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551));
                    //Lower gusset plate height to low.
                }
            }
            else if (Is_LowerHaunch__1)
            {
                if (h_LowerGusset__1 < -GetLCharacteristic())
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551));
                    //Lower gusset plate height to low.
                }
            }
            else //no gusset
            {
                if (h_LowerGusset__1 < -GetHCharacteristic())
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551));
                    //Lower gusset plate height to low.
                }
            }

            //THICKNESS OF GUSSETS tpl__h /////////////////////////////////////////////////////////////
            if (L.ExposedWidthLessBeam(Column1) < Consts.t2D * gammaM0)
            {
                CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this, LanguageHelper.Translate(15557));
                //Column side exposed width is too small to ensure connection.
            }
            if (L.ExposedWidthLessBeam(Column2) < Consts.t2D * gammaM0)
            {
                CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this, LanguageHelper.Translate(15559));
                // Stiffeners are too long. Stiffeners on both side of column will touch.
            }

            // The stiffener-reach checks only apply when an upper gusset exists.
            if (Is_UpperGusset__1)
            {
                if (PlateEdgeDistance1 + L.d(ToColumnInclLTB1.GetTubeT()) + BoltPitches[0] - EC_3.gammaM0(Member1) / Consts.gamma_tl1 <= -h__UpperHaunch__1)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15597));
                    // Stiffeners are too short. Column tube have been reached.
                }

                // BoltPitches[0] is read only when the array has entries.
                if (BoltPitches.Length != 0)
                {
                    if (PlateEdgeDistance1 + L.d(ToColumnInclLTB1.GetTubeT()) + BoltPitches[0] <= Consts.h_c2_max)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15599)); // Stiffeners are too low. Gottom plate will couch upper gusset between braces.
                    }
                }
            }

            // This sums the plate thickness over gammaM0, the weld term e1 · tan(45°) and column
            // terms. The sum must not exceed the exposed width divided by gamma_tl1.
            if (t_UpperGusset__1 / gammaM0 + e1 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
            {
                CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974));      //Thickness of plates is too high.
            }


            // The haunch web thickness counts when there is an upper gusset or when L.AngleD
            // holds.
            if (Is_UpperGusset__1 || L.AngleD(this))
            {
                if (t_w__UpperHaunch__1 / gammaM0 + a_w_UpperHaunch__1 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974));      // Thickness of plates is too high.
            }


            // The lower plate is checked only if a lower gusset or haunch exists.
            if (Is_LowerGusset__1 || Is_LowerHaunch__1)
            {
                if (t_w_LowerHaunch__1 / gammaM0 + a_w_LowerHaunch__1 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(45974));      // Thickness of plates is too high.
            }

            // Welding of gussets
            // UpperGusset
            if (Is_UpperGusset__1 == false)
            {
                // In the angled case, only non-fillet welds are checked against the haunch
                // thickness. Fillet welds pass here without a check.
                if (L.AngleD(this))
                {
                    if (WeldType_f_UpperHaunch__1 != EWeldType.FilletWeld)
                    {
                        if (L.u(t_UpperHaunch__1) < L.d(Consts.fux2) * a_f_UpperHaunch__1)
                        {
                            CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15571));  // Input value for throat thinkness is too low.
                        }
                    }
                }
                else
                {
                    // Without the angle, the Y throat a_fUpperHaunchY__1 is checked regardless of
                    // weld type.
                    if (L.u(t_UpperHaunch__1) < L.d(Consts.fux2) * a_fUpperHaunchY__1)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15571));  // Input value for throat thinkness is too low.
                    }
                }

            }

            // LowerGusset
            if (Is_LowerGusset__1 == false)
            {
                // A lower haunch checks its own throat, but only for non-fillet welds.
                if (Is_LowerHaunch__1)
                {
                    if (WeldType_f_LowerHaunch__1 != EWeldType.FilletWeld)
                    {
                        if (L.u(t_LowerHaunch__1) < L.d(Consts.fux2) * a_f_LowerHaunch__1)
                        {
                            CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15577));  // Input value for throat thinkness is too low.
                        }
                    }
                }
                else
                {
                    if (L.u(t_LowerHaunch__1) < L.d(Consts.fux2) * a_fUpperHaunchY__1)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15577)); // Input value for throat thinkness is too low.
                    }
                }
            }

            // Beam
            if (L.u(a_fBeam) > Consts.fux2)
            {
                CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15579)); // Input value for throat thinkness is too high.
            }

            // This repeats the exposed-width checks from the top of the method with the same
            // thresholds and messages. Each failure adds its message again.
            if (JointConfig2 == M.EJointConfig2.StiffeningBrace)
            {
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB2.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15521)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB3.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15528)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }
            else
            {
                if (L.d(L.LExposedWidth(Column1), ToColumnInclLTB1.GetTubeT().dCenter()) < Consts.t2D * gammaM0)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, this,
                                         LanguageHelper.Translate(15535)); //'Exposed width of tube is too small to ensure connection in axial direction of column.
                }
            }


            // CHECK BRACE 2 ///////////////////////////////////////////////////////////////////////
            if (JointConfig2 == M.EJointConfig2.StiffeningBrace)
            {
                if (Is_UpperGusset__2)
                {
                    if (h_UpperGusset__2 < Consts.h_UpperGusset__2_min)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                        //Upper gusset plate height to low.
                    }
                }
                else if (Is_UpperHaunch__2)
                {
                    if (h_UpperGusset__2 < -GetLCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                        //Upper gusset plate height to low.
                    }
                }
                else
                {
                    if (h_UpperGusset__2 < -GetHCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15539));
                        //Upper gusset plate height to low.
                    }
                }



                if (Is_LowerGusset__2)
                {
                    if (h_LowerGusset__2 < Consts.h_LowerGusset__2_min)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15551));
                        //Lower gusset plate height to low.
                    }
                }
                else if (Is_LowerHaunch__2)
                {
                    if (h_LowerGusset__2 < -GetLCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null,
                                             LanguageHelper.Translate(15551)); //Lower gusset plate height to low.
                    }
                }
                else
                {
                    if (h_LowerGusset__2 < -GetHCharacteristic())
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null,
                                             LanguageHelper.Translate(15551)); //Lower gusset plate height to low.
                    }
                }

                if (Is_UpperGusset__2)
                {
                    // Unlike the brace-1 check, BoltPitches[0] is not added here. The sum is edge
                    // distance plus tube value, minus the gammaM0 term.
                    if (PlateEdgeDistance2 + L.d(ToColumnInclLTB2.GetTubeT()) - EC_3.gammaM0(Member1) / Consts.gamma_tl1 <= -h__UpperHaunch__2)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15597));
                        // Stiffeners are too short. Column tube have been reached.
                    }

                    // BoltPitches[0] is read only when the array has entries.
                    if (BoltPitches.Length != 0)
                    {
                        if (PlateEdgeDistance2 + L.d(ToColumnInclLTB2.GetTubeT()) + BoltPitches[0] <= Consts.h_c2_max)
                        {
                            CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15599)); // Stiffeners are too low. Gottom plate will couch upper gusset between braces.
                        }
                    }
                }

                if (t_UpperGusset__2 / gammaM0 + e1 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                {
                    // Messages for brace 2 carry text 2077 as the second argument, where brace 1
                    // uses 45974, so the user can tell the two braces apart.
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077));
                    // Thickness of plates is too high.
                }


                if (Is_UpperGusset__2 || Is_UpperHaunch__2)
                {
                    if (t_w__UpperHaunch__2 / gammaM0 + a_w_UpperHaunch__2 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077)); // Thickness of plates is too high.
                    }
                }

                if (Is_LowerGusset__2 || Is_LowerHaunch__2)
                {
                    if (t_w__LowerHaunch__2 / gammaM0 + a_w_UpperHaunch__2 * QT.tan(LI.DegToRad(45)) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                    {
                        CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15561), LanguageHelper.Translate(2077)); // Thickness of plates is too high.
                    }
                }

                //We check here if there is enough material to make both filet welds.
                if (L.u(Beam1.HR.Height + e_2 + (Is_LowerHaunch__2 ? h__LowerHaunch__2 : Consts.L_Haunch_min) - (Beam1.HR.tw + (Is_LowerHaunch__1 ? Beam1.HR.tf : Consts.e2_min))) / (e_1 + L.un(Beam1.HR.tw * 0.5)) > QT.tan(LI.DegToRad(45)))
                {
                    // The caption is the beam name plus a side text chosen by IsReverse, not
                    // connCaption, so the message points at the beam side concerned.
                    CMessages.AddMessage(Msg, string.Concat(Beam1.TV.Name, LanguageHelper.Translate(IsReverse ? 46433 : 46416)), EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(45939));
                    // This is the only early return. It is the last step of the stiffening-brace
                    // branch, so no later check is skipped by it.
                    return;
                }
            }
            else if (JointConfig2 == M.EJointConfig2.NonStiffeningBrace)
            {
                // The weld-room test only runs when the other side of the joint resists moment.
                if (fIsOtherSideMresist)
                {
                    // The same 45° test applies here, but SectionHeight is added to the horizontal
                    // room. The ratio is therefore smaller, and this test fails less often than
                    // the stiffening-brace one.
                    if (L.u(Beam1.HR.Height + e_2 + (Is_LowerHaunch__2 ? h__LowerHaunch__2 : Consts.L_Haunch_min) - (Beam1.HR.tw + (Is_LowerHaunch__1 ? Beam1.HR.tf : Consts.e2_min))) / (SectionHeight + e_1 + L.un(Beam1.HR.tw * 0.5)) > QT.tan(LI.DegToRad(45)))
                    {
                        CMessages.AddMessage(Msg, string.Concat(Beam1.TV.Name, LanguageHelper.Translate(IsReverse ? 46433 : 46416)), EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(45939));
                    }
                }
                // If a_UpperGusset__2 is NaN (not given), t_UpperGusset__2 · tan(45°) is used in
                // its place, which is about the plate thickness. For example, t = 10 gives about
                // 10.
                if (t_UpperGusset__2 / gammaM0 + (!double.IsNaN(a_UpperGusset__2) ? a_UpperGusset__2 : t_UpperGusset__2 * QT.tan(LI.DegToRad(45))) + L.a(L.dCenter(Column1)) / Consts.gamma2 + Consts.gamma1 > L.d(L.LExposedWidth(Column1)) / Consts.gamma_tl1)
                {
                    CMessages.AddMessage(Msg, connCaption, EMsgType.Fail, EDataMsgOrigin.Calc, null, LanguageHelper.Translate(15655));       // Thickness of plates is too high.
                }
            }
        }
    }
}

/*
 * Computes where an I/H-beam stiffener plate sits in the node's 2D view, returning a vector whose
 * X runs along the beam and whose Y comes from the beam's chord offset. The X position starts from
 * the beam position, the beam offset and the stiffener distance. It is then shifted by half the
 * flange-to-stiffener thickness ratio and by haunch-dependent clearances chosen by alignment.
 * Exterior stiffeners are also checked against middle stiffeners in the supplied collection. When
 * they fall closer than 20 mm (scaled by HELP.mmTocm), they snap beside them, set the shared
 * leftCollision or rightCollision flags and may raise question markers on both view models.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;


using COP.Model;
using COP.Calculation;
using RALDATIA.Database;
using RALDATIA.Eurocode;
using RALDATIA.Helper;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    public partial class IHStiffenerViewModel : PlateViewModel
    {
        #region Methods
        /// <summary>
        /// Returns null when beamVM or its Item is missing, and throws when the item is not an
        /// IHSection. When isHaunchesActive is true, both upperHaunch and lowerHaunch must be
        /// non-null, because their DepthSetting is read. Any stiffener type other than middle,
        /// interior, full or exterior yields Vector3D.GrayCenter.
        /// </summary>
        public Vector3D GetP(ESide side, SNodeBeamViewModel beamVM, bool isHaunchesActive, Haunch upperHaunch, Haunch lowerHaunch, double beamOffsetX, double d_wc, ObservableCollection<IHStiffenerViewModel> IHStiffenerVMs)
        {
            Vector3D p = null;

            EStiffenerType eStiffenerType = this.Item.StiffenerTypeSetting.StiffenerType;
            EAlign eAlign = this.Item.AlignSetting.Align;
            double e = this.Item.Distance;

            if (beamVM == null || beamVM.Item == null)
            {
                return p;
            }

            StiffenerLCs stiffenerLCs = this.Item.StiffenerLCs;

            if (beamVM.Item is not IHSection)
            {
                throw new ArgumentNullException(Local.GetValue("error.notSupported"));
            }
            IHSection ihBeam = (IHSection)beamVM.Item;

            // These are ratios, not lengths. For example, a 20 thick bottom flange with a 10 thick
            // stiffener gives flgTWB = 2, and the alignment branches below add or subtract half of
            // it.
            double flgTWB = ihBeam.BottomFlange.Thickness / stiffenerLCs.Thickness;
            double flgTWT = ihBeam.TopFlange.Thickness / stiffenerLCs.Thickness;
            // The four clearances default to 3 mm in the scaled unit. Only an active haunch with
            // H1 greater than zero replaces them: upper values for the left/right (middle)
            // alignments and lower values for top/bottom.
            double hShortBU = 3 * HELP.mmTocm;
            double hShortBL = 3 * HELP.mmTocm;
            double hShortTU = 3 * HELP.mmTocm;
            double hShortTL = 3 * HELP.mmTocm;

            if (isHaunchesActive)
            {
                if(HELP.IsGrater(upperHaunch.DepthSetting.H1, 0))
                {
                    hShortTU = upperHaunch.DepthSetting.T;
                    // The haunch section's own dimension at depth H2 becomes the lower clearance.
                    // The LC returned through the out parameter is not used here.
                    hShortTL = GetHaunchTWOUTH((IHSection)upperHaunch.Section, upperHaunch.DepthSetting.H2, out LC lc);
                }
            }
                    


            if (isHaunchesActive)
            {
                if (HELP.IsGrater(lowerHaunch.DepthSetting.H1, 0))
                {
                    hShortBU = lowerHaunch.DepthSetting.T;
                    hShortBL = GetHaunchTWOUTH((IHSection)lowerHaunch.Section, lowerHaunch.DepthSetting.H2, out LC lc);
                }
            }
                    


            #region Middle
            // Middle, interior and full stiffeners share one rule set keyed only on alignment,
            // with no regard to the side.
            if (eStiffenerType is EStiffenerType.MIDDLE or EStiffenerType.INTERIOR or EStiffenerType.FULL)
            {
                // The first constructor argument is overwritten on the next line, so only the Y
                // value from GetChordOffset().B carries through.
                p = new(d_wc / HELP.mmTocm, beamVM.Item.GetChordOffset().B);
                p.X = beamVM.Position.X + beamOffsetX * HELP.mmTocm + e;

                if (eAlign == EAlign.LEFT)
                {
                    // The haunch term is used only when hShortTU exceeds 3. If the upper haunch
                    // end is extended, half of hShortTL is added after hShortTU; otherwise 3 mm is
                    // added. Without a qualifying haunch, only 3 mm follows the flange term.
                    p.X += flgTWB / 2 + (hShortTU > 3 ? hShortTU + (upperHaunch.HaunchEndConditionSetting.IsExtended ? hShortTL / 2 : 3 * HELP.mmTocm) : 3 * HELP.mmTocm);
                }
                else if (eAlign == EAlign.RIGHT)
                {
                    // This mirrors the LEFT case but subtracts inside the haunch term. Without a
                    // qualifying haunch, half of flgTWT is taken off instead.
                    p.X += flgTWB / 2 + (hShortTU > 3 ? hShortTU - (upperHaunch.HaunchEndConditionSetting.IsExtended ? 3 * HELP.mmTocm : hShortTL / 2) : -flgTWT / 2);
                }
                else if (eAlign == EAlign.TOP)
                {
                    // TOP and BOTTOM start from the negative half-ratio and read the lower haunch
                    // values, shifting the stiffener the opposite way from LEFT and RIGHT.
                    p.X += -flgTWB / 2 + (hShortBU > 3 ? -hShortBU + (lowerHaunch.HaunchEndConditionSetting.IsExtended ? 3 * HELP.mmTocm : hShortBL / 2) : flgTWT / 2);
                }
                else if (eAlign == EAlign.BOTTOM)
                {
                    p.X += -flgTWB / 2 - (hShortBU > 3 ? hShortBU + (lowerHaunch.HaunchEndConditionSetting.IsExtended ? hShortBL / 2 : 3 * HELP.mmTocm) : 3 * HELP.mmTocm);
                }
            }
            #endregion

            #region Exterior
            else if (eStiffenerType == EStiffenerType.EXTERIOR)
            {
                // The base position matches the middle case. Only the alignment-to-offset mapping
                // differs, because it depends on the side.
                p = new(d_wc / HELP.mmTocm, beamVM.Item.GetChordOffset().B);
                p.X = beamVM.Position.X + beamOffsetX * HELP.mmTocm + e;

                // On the right side the alignments keep their middle-case meaning. On the left,
                // BOTTOM takes LEFT's offset, TOP takes RIGHT's, RIGHT takes TOP's and LEFT takes
                // BOTTOM's.
                if ((side == ESide.LEFT && eAlign == EAlign.BOTTOM) || (side == ESide.RIGHT && eAlign == EAlign.LEFT))
                {
                    p.X += flgTWB / 2 + (hShortTU > 3 ? hShortTU + (upperHaunch.HaunchEndConditionSetting.IsExtended ? hShortTL / 2 : 3 * HELP.mmTocm) : 3 * HELP.mmTocm);
                }
                else if ((side == ESide.LEFT && eAlign == EAlign.TOP) || (side == ESide.RIGHT && eAlign == EAlign.RIGHT))
                {
                    p.X += flgTWB / 2 + (hShortTU > 3 ? hShortTU - (upperHaunch.HaunchEndConditionSetting.IsExtended ? 3 * HELP.mmTocm : hShortTL / 2) : -flgTWT / 2);
                }
                else if ((side == ESide.LEFT && eAlign == EAlign.RIGHT) || (side == ESide.RIGHT && eAlign == EAlign.TOP))
                {
                    p.X += -flgTWB / 2 + (hShortBU > 3 ? -hShortBU + (lowerHaunch.HaunchEndConditionSetting.IsExtended ? 3 * HELP.mmTocm : hShortBL / 2) : flgTWT / 2);
                }
                else if ((side == ESide.LEFT && eAlign == EAlign.LEFT) || (side == ESide.RIGHT && eAlign == EAlign.BOTTOM))
                {
                    p.X += -flgTWB / 2 - (hShortBU > 3 ? hShortBU + (lowerHaunch.HaunchEndConditionSetting.IsExtended ? hShortBL / 2 : 3 * HELP.mmTocm) : 3 * HELP.mmTocm);
                }

                // Only view models whose cross-section type is MIDDLE are checked. Each one is
                // compared with the current p.X, so a later snap can move a stiffener already
                // snapped by an earlier one.
                var alignMiddle = IHStiffenerVMs.Where(x => x.Item.CrossSectionTypeSetting == ECrossSectionType.MIDDLE);
                foreach (var middle in alignMiddle)
                {
                    EStiffenerType middleType = middle.Item.StiffenerTypeSetting.StiffenerType;
                    // Interior middle stiffeners never cause a snap, on either side.
                    if ((side == ESide.LEFT && middleType == EStiffenerType.INTERIOR)
                        || (side == ESide.RIGHT && middleType == EStiffenerType.INTERIOR))
                    {
                        continue;
                    }

                    // For a middle stiffener aligned LEFT or RIGHT, the left side reacts to
                    // TOP/BOTTOM exterior alignments and the right side to LEFT/RIGHT ones.
                    if (middle.Item.AlignSetting.Align is EAlign.LEFT or EAlign.RIGHT)
                    {
                        if (side == ESide.LEFT
                            && (eAlign is EAlign.TOP or EAlign.BOTTOM)
                            && Math.Abs(p.X - middle.LeftPosition.X) < (20 * HELP.mmTocm))
                        {
                            // Collision flags are only set to true here and never cleared in this
                            // method.
                            leftCollision = true;
                            // The question markers are raised on both view models only when this
                            // stiffener's question setting is checked, but the snap happens either
                            // way.
                            if (this.Item.QuestionSetting.IsChecked)
                            {
                                middle.IsLeftQuestionActive = true;
                                this.IsLeftQuestionActive = true;
                            }

                            // The stiffener is placed before the middle stiffener's left position
                            // by Height/Area, or by half of that when the middle is RIGHT-aligned.
                            if (middle.Item.AlignSetting.Align == EAlign.LEFT)
                            {
                                p.X = middle.LeftPosition.X - middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area;
                            }
                            else
                            {
                                p.X = middle.LeftPosition.X - middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area / 2;
                            }
                        }
                        else if (side == ESide.RIGHT
                            && (eAlign is EAlign.LEFT or EAlign.RIGHT)
                            && Math.Abs(p.X - middle.RightPosition.X) < (20 * HELP.mmTocm))
                        {
                            // The right side mirrors the left side but measures from the middle
                            // stiffener's RightPosition.
                            rightCollision = true;
                            if (this.Item.QuestionSetting.IsChecked)
                            {
                                middle.IsRightQuestionActive = true;
                                this.IsRightQuestionActive = true;
                            }

                            if (middle.Item.AlignSetting.Align == EAlign.LEFT)
                            {
                                p.X = middle.RightPosition.X - middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area;
                            }
                            else
                            {
                                p.X = middle.RightPosition.X - middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area / 2;
                            }
                        }
                    }
                    else
                    {
                        // For middle stiffeners aligned TOP or BOTTOM, the roles swap. The left
                        // side reacts to LEFT/RIGHT exterior alignments, and the snap adds the
                        // offset instead of subtracting it.
                        if (side == ESide.LEFT
                            && (eAlign is EAlign.LEFT or EAlign.RIGHT)
                            && Math.Abs(p.X - middle.LeftPosition.X) < (20 * HELP.mmTocm))
                        {
                            leftCollision = true;
                            if (this.Item.QuestionSetting.IsChecked)
                            {
                                middle.IsLeftQuestionActive = true;
                                this.IsLeftQuestionActive = true;
                            }

                            // The full Height/Area is used when the middle is TOP-aligned;
                            // otherwise half of it is used.
                            if (middle.Item.AlignSetting.Align == EAlign.TOP)
                            {
                                p.X = middle.LeftPosition.X + middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area;
                            }
                            else
                            {
                                p.X = middle.LeftPosition.X + middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area / 2;
                            }
                        }
                        else if (side == ESide.RIGHT
                            && (eAlign is EAlign.TOP or EAlign.BOTTOM)
                            && Math.Abs(p.X - middle.RightPosition.X) < (20 * HELP.mmTocm))
                        {
                            rightCollision = true;
                            if (this.Item.QuestionSetting.IsChecked)
                            {
                                middle.IsRightQuestionActive = true;
                                this.IsRightQuestionActive = true;
                            }

                            if (middle.Item.AlignSetting.Align == EAlign.TOP)
                            {
                                p.X = middle.RightPosition.X + middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area;
                            }
                            else
                            {
                                p.X = middle.RightPosition.X + middle.Item.StiffenerLCs.Height / middle.Item.StiffenerLCs.Area / 2;
                            }
                        }
                    }
                }
            }
            #endregion
            else
            {
                // Any other stiffener type gets the library's gray-center vector instead of a
                // computed position.
                p = Vector3D.GrayCenter;
            }
            // Null is returned only from the early exit above; every branch past that point
            // assigns p.
            return p;
        }
        #endregion
    }
}

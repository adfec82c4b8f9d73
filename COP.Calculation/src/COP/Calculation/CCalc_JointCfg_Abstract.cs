/*
 * Base for joint configuration calculations: it gathers its child calculations as joints and
 * writes one report chapter per joint. Its execute step does nothing and returns true, and
 * GetCalculation returns null, so derived classes supply the real work. Output runs for data check
 * and calculation only. Each non-null joint gets a numbered chapter with a serviceability part, an
 * ultimate part, and a sketch followed by the results, all bracketed by selection start and end
 * calls on the output.
 */
namespace COP.Calculation
{
    public class CCalc_JointCfg_Abstract : CCalculation
    {
        internal CCalc_JointCfg_Abstract(string aId, string aName,
                                    System.Collections.Generic.List<RALDATIA.Helper.Message> aFrmErrors,
                                    RALDATIA.Library.Messages.CMessages aLogFiles)
                                : base(aId, aName, aFrmErrors, aLogFiles)
        { }

        /// <summary>
        /// Every child from GetChildrenOfType(null) is cast to CCalc_Joint, so a child of any other
        /// type throws InvalidCastException; the children keep their order, which fixes the chapter
        /// numbers in DoOutput.
        /// </summary>
        internal System.Collections.Generic.List<CCalc_Joint> CollectJoints()
        {
            System.Collections.Generic.List<CCalculation> footingLst = GetChildrenOfType(null);
            System.Collections.Generic.List<CCalc_Joint> footingCalcLst = new System.Collections.Generic.List<CCalc_Joint>();
            for (int i = 0; i < footingLst.Count; ++i)
                footingCalcLst.Add((CCalc_Joint)footingLst[i]);
            return footingCalcLst;
        }

        /// <summary>
        /// Returns null here; JointConfigCalculation overrides it to return its helper.
        /// </summary>
        internal virtual CCalculation GetCalculation()
        {
            return null;
        }

        protected override void DoReset(EAction aAction)
        {
            base.DoReset(aAction);
        }

        protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess)
        {
            return true;
        }

        protected override void DoOutput(EAction aAction, RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
        {
            System.Collections.Generic.List<CCalc_Joint> footingCalcLst = CollectJoints();
            // Only the data check and the calculation produce a report; every other action writes nothing.
            switch (aAction)
            {
                case EAction.Calculation:
                case EAction.DataCheck:
                    for (int i = 0; i < footingCalcLst.Count; ++i)
                    {
                        // Chapter numbers come from the list index, not from a count of printed
                        // chapters, so a null entry leaves a gap: with a null at index 1 the
                        // chapters are numbered 1 and 3.
                        if (footingCalcLst[i] != null)
                        {
                            aOutput.AddText(C.Tx.STEP_BREAK);
                            RALDATIA.DocumentOutputLib.IHeading chapter = aOutput.AddHeading(RALDATIA.Library.Language.CLng.TranslateString(RALDATIA.Library.Language.CLng.EDest.Output, C.Tx.STATIC__CHAPTER) + " " + (i + 1));
                            // This selection stays open through all three sections and is closed
                            // by the second GetSelectionEnd at the end of the chapter.
                            int startIndex = aOutput.GetSelectionStart();

                            aOutput.AddText(C.Tx.STEP_BREAK);
                            RALDATIA.DocumentOutputLib.IHeading sectionSLS = aOutput.AddHeading(RALDATIA.Library.Language.CLng.TranslateString(RALDATIA.Library.Language.CLng.EDest.Output, C.Tx.JOINT_SLS_SUBHEADER));
                            aOutput.GetSelectionStart();
                            // The SLS heading introduces the joint's Data section and the ULS
                            // heading its MaterialData section; each Output call sits between its
                            // own start and end calls.
                            footingCalcLst[i].Output(aOutput, RALDATIA.Eurocode.Components.EOutputSection.Data);
                            aOutput.GetSelectionEnd();
                            aOutput.AddText("");

                            aOutput.AddText(C.Tx.STEP_BREAK);
                            RALDATIA.DocumentOutputLib.IHeading sectionULS = aOutput.AddHeading(RALDATIA.Library.Language.CLng.TranslateString(RALDATIA.Library.Language.CLng.EDest.Output, C.Tx.JOINT_ULS_SUBHEADER));
                            aOutput.GetSelectionStart();
                            footingCalcLst[i].Output(aOutput, RALDATIA.Eurocode.Components.EOutputSection.MaterialData);
                            aOutput.GetSelectionEnd();
                            aOutput.AddText("");

                            aOutput.AddText(C.Tx.LINE_BREAK);
                            RALDATIA.DocumentOutputLib.IHeading sectionSketch = aOutput.AddHeading(RALDATIA.Library.Language.CLng.TranslateString(RALDATIA.Library.Language.CLng.EDest.Output, C.Tx.JOINT_SKETCH_SUBHEADER));
                            // The figure is set to width 16, height 10 and margin 0.5 and holds an
                            // empty element; the joint's own sketch is written right after it.
                            RALDATIA.DocumentOutputLib.IContentElement sketchFrame = aOutput.AddFigure(RALDATIA.Library.Language.CLng.TranslateString(RALDATIA.Library.Language.CLng.EDest.Output, C.Tx.JOINT_SKETCH_TITLE))
                                                                                      .SetWidth(16.0)
                                                                                      .Add(new RALDATIA.DocumentOutputLib.CEmptyElement())
                                                                                      .SetHeight(10.0)
                                                                                      .SetMargin(0.5);
                            footingCalcLst[i].Sketch.Output(aOutput, C.Tx.LINE_BREAK);
                            aOutput.GetSelectionStart();
                            aOutput.AddText("");
                            footingCalcLst[i].Output(aOutput, RALDATIA.Eurocode.Components.EOutputSection.Results);
                            // This end closes the results selection opened after the sketch, and
                            // the next one closes the chapter selection.
                            aOutput.GetSelectionEnd();
                            aOutput.GetSelectionEnd();
                        }
                    }
                    break;
            }
        }
    }
}

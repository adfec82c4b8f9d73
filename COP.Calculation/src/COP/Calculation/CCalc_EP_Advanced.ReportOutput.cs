/*
 * Writes this joint's report into an IDocumentOutput, one call per output section. DoOutput sets
 * the tab stops first and then branches on the section. For Data it writes headings,
 * template-based reference lines, the force table and a graphic, with extra lines when
 * BoltRowCount is 1. For Results it writes one block per load case from ColumnWebInShear and one
 * line per load case from V_Rd, skipping through IsEdge any key that is not a load case in Lcs.
 * MaterialData and every other section go to the base class, and Data and Results also call the
 * base at a fixed point.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Units;
using static RALDATIA.Library.Language.CLng;
using System;
using System.Collections.Generic;

namespace COP.Calculation
{
    public partial class CCalc_EP_Advanced : CCalc_EPJoint
    {
        #region Methods - Output Report
        /// <summary>
        /// The base output sits at a different place in each section: in Data it comes after the
        /// beam caption and before this joint's reference lines, and in Results it comes after all
        /// of this class's checks.
        /// </summary>
        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // This runs before the section test, so every section, including the ones passed
            // straight to the base, uses the same tab layout.
            OutputHelper.ProcessTabs_Top_Tab100_120_Value(aOutput, OutputHelper.Tabs_100_115_120);
            if (aOutputSection == EOutputSection.Data)
            {
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(49649)));
                aOutput.AddText(string.Concat(BeamCaption, " ", TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(49680))));
                // Called here so the inherited data lines appear under this class's heading and
                // caption but before the lines that are specific to this joint.
                base.DoOutput(aOutput, aOutputSection);
                // Either condition alone adds the suffix: one bolt row, or a double-sided joint
                // with any row count.
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(49357)) +
                    (BoltRowCount == 1 || fIsDoubleSided ? RALDATIA.Library.CBase.GetDataLibText(7057) : ""));
                // Each template is formatted with this calculation object as its argument, so its
                // placeholders are filled from this instance; these lines pass EUnit.None, while
                // the force lines further down pass kNm or kN.
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(10932), this), EUnit.None, RALDATIA.Library.CBase.GetDataLibText(49396), ""));
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(10935), this), EUnit.None, RALDATIA.Library.CBase.GetDataLibText(49447), ""));
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(21654), this), EUnit.None, RALDATIA.Library.CBase.GetDataLibText(49496), ""));
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(4367), this), EUnit.None, RALDATIA.Library.CBase.GetDataLibText(49553), ""));
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(21821)));
                // The applied forces; the single-line horizontal type (one bolt row) also gets its
                // own two force lines below.
                OutputForceTable(aOutput);
                // The caption uses the same library text as the heading written above, but without
                // the suffix for one bolt row or a double-sided joint; the scale factor is 1.0.
                aOutput.AddGraphic(EPBitmap, TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(49357)), RALDATIA.Library.CBase.GetDataLibText(49396), 1.0);
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(39601)));
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(1501),
                    this), EUnit.kNm, RALDATIA.Library.CBase.GetDataLibText(25250), ""));
                aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(1593),
                    this), EUnit.kN, RALDATIA.Library.CBase.GetDataLibText(25295), ""));
                // Only exactly one bolt row adds these two kN lines, so a BoltRowCount of 0 or of
                // 2 and more writes just the moment and force lines above.
                if (BoltRowCount == 1)
                {
                    aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(49618),
                        this), EUnit.kN, RALDATIA.Library.CBase.GetDataLibText(25250), ""));
                    aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(6022),
                        this), EUnit.kN, RALDATIA.Library.CBase.GetDataLibText(25295), ""));
                }
            }
            else if (aOutputSection == EOutputSection.MaterialData)
            {
                // Material data adds nothing of its own and matches the final branch.
                base.DoOutput(aOutput, aOutputSection);
            }
            else if (aOutputSection == EOutputSection.Results)
            {
                // The Results section writes its text in a fixed order: component checks, column
                // web in shear, then the other component headings and the V_Rd lines, and last the
                // base results.
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(67974)));
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(2077));
                // Check Components
                aOutput.AddHeading(TranslateString(EDest.Output, IsReverse ? RALDATIA.Library.CBase.GetDataLibText(49774) : RALDATIA.Library.CBase.GetDataLibText(49729)));
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(3128));
                // Check Column Web in shear
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(49819)));
                // Iterates every entry in ColumnWebInShear and throws if the dictionary is null;
                // an empty dictionary prints only the surrounding heading. Keys are the load cases
                // DoCalculate stored, and they are reused for IsEdge and GetComponentLabel.
                foreach (var col in ColumnWebInShear)
                {
                    // Skipping keys that are not in Lcs also keeps GetComponentLabel from looking
                    // up Lcs with a key that is not there.
                    if (IsEdge(col.Key))
                        continue;
                    aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(9897)) + RALDATIA.Library.CBase.GetDataLibText(2798) + GetComponentLabel(col.Key) + RALDATIA.Library.CBase.GetDataLibText(2854));
                    // Looks up the entry again by its key instead of using col.Value; both give
                    // the same object.
                    ColumnWebInShear[col.Key].Output(aOutput, EOutputSection.Results);
                }
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(2077));
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(2401)));
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(3128));
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(7311)));
                aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(52430)));
                // With one bolt row the shared heading is repeated with a suffix; otherwise a
                // different heading text is used.
                if (BoltRowCount == 1)
                {
                    aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(52430)) + RALDATIA.Library.CBase.GetDataLibText(7105));
                }
                else
                {
                    aOutput.AddHeading(TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(52487)));
                }
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(2077));
                aOutput.AddHeading(TranslateString(EDest.Output, IsReverse ? RALDATIA.Library.CBase.GetDataLibText(13004) : RALDATIA.Library.CBase.GetDataLibText(8100)));
                // One line for each load case that V_Rd holds and that is not an edge.
                foreach (int loadCase in V_Rd.Keys)
                    if (!IsEdge(loadCase))
                        aOutput.AddText(CCalculation.MethodsReferences(String.Format(RALDATIA.Library.CBase.GetDataLibText(2457), V_Rd[loadCase]), EUnit.kN, RALDATIA.Library.CBase.GetDataLibText(7554), ""));
                // The V_Rd lines follow the key order of V_Rd, which is separate from the order of
                // ColumnWebInShear.
                aOutput.AddText(RALDATIA.Library.CBase.GetDataLibText(3128));
                // The base results come after this class's blocks, so they close the section.
                base.DoOutput(aOutput, aOutputSection);
            }
            else
            {
                // Any other section is left entirely to the base class.
                base.DoOutput(aOutput, aOutputSection);
            }
        }
        #endregion
        #region Helpers
        /// <summary>
        /// A key that names no load case of this joint gets no block of its own.
        /// </summary>
        private bool IsEdge(int aLc)
        {
            // For example, if Lcs holds the keys 0 and 1, key 2 returns true and its block and
            // line are left out.
            return !Lcs.ContainsKey(aLc);
        }
        /// <summary>
        /// Builds the label for the component at dictionary key i: the localized heading plus the
        /// one-based position (i + 1) and the name of load case i, so for key 0 it shows 1 and
        /// Lcs[0].Name. Requires that i is a load case of this joint.
        /// </summary>
        private string GetComponentLabel(int i)
        {
            // The load case name is read with the same key, so callers must first check that the
            // key is a load case in Lcs, as the Results loop does through IsEdge.
            return string.Format(RALDATIA.Library.CBase.GetDataLibText(53888),
                TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(51578)),
                i + 1,
                Lcs[i].Name);
        }
        /// <summary>
        /// Fills the row template with the translated row heading and the one-based number, so
        /// index 0 prints as 1. It reads no load case, so it needs no check on Lcs.
        /// </summary>
        private string GetRowLabel(int i)
        {
            return string.Format(RALDATIA.Library.CBase.GetDataLibText(53943),
                TranslateString(EDest.Output, RALDATIA.Library.CBase.GetDataLibText(53962)), i + 1);
        }
        #endregion
    }
}

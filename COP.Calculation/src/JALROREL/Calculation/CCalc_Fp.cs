/*
 * Turns the results of the CCalc_FP joint calculation into report content on an IDocumentOutput,
 * choosing what to write from the section it is asked for. DoOutput first sets tab stops, then
 * compares the section code against three codes read from ConstantTable. The first code writes
 * input geometry, the bolt pattern, an image and the weld, and the second only calls
 * StillSentinel. The third writes one block per resistance check, each ending in a V_Rd value,
 * then a governing line picked from WeldCount, a summary table repeating those V_Rd values, and
 * the check blocks. Every value comes from members of the class that DoOutput reads but never
 * assigns, so they must hold their final values before it is called.
 */
using System;
using App.Joints;
using RALDATIA;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace COP.Calculation

{
    public partial class CCalc_FP : CCalc_FrameJoint
    {   
        /// <summary>
        /// Output specific for Fp calculation
        /// </summary>        
        /// <param name="aOutput"> Current output</param>
        /// <param name="aOutputSection"> Output section</param>
        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // The precision is read once and passed to every ResistanceFormatter call on a V_Rd
            // value below, both on the per-check lines and in the summary table rows. Changing
            // this lookup therefore changes the digits in both places together, and they cannot
            // drift apart.
            int decimals = ConstantTable.GetInt(50572);
            // This runs before the section test, so tab settings are sent to the output for every
            // section. That includes a section code that matches none of the three branches and so
            // gets no other content.
            OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
            // The section codes come from ConstantTable at run time, and C# case labels must be
            // compile-time constants, so the branches are an if/else-if chain rather than a
            // switch. The enum is cast to int to compare with the looked-up values. Only the first
            // matching branch runs.
            if ((int)aOutputSection == ConstantTable.GetInt(50576))
            {
                // StillSentinel gets the same section value that selected this branch. It is
                // called before any of the branch's own content, so whatever it writes comes ahead
                // of the headings below.
                StillSentinel.Call(this, aOutput, aOutputSection);
                // Heading text goes through LanguageText with a destination cast from a table int.
                // The same string id 35396 is reused as the title of the image at the end of this
                // branch.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50580), StringTable.Get(35396)));
                // Each labelled line has one shape. TextFactory takes a label string, the value, a
                // unit from VoidFlag built on an EUnit cast from its own table entry, a further
                // string and a trailing string that is empty here, and InstanceHolder0702 sends
                // the result to aOutput. Every line has its own EUnit lookup, so the unit of one
                // quantity can change without touching the others.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(10932), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50584)), StringTable.Get(61788), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(10935), Length,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50588)), StringTable.Get(61843), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(15169), SectionArea2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50592)), StringTable.Get(61896), ""));
                // The values on these two lines are not members read directly. They are the
                // results of SingletonHolder0572 and InstanceHolder119 applied to Section,
                // evaluated at the moment each line is written.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4367), SingletonHolder0572.Invoke(Section),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50596)), StringTable.Get(61943), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(10456), InstanceHolder119.Invoke(Section),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50600)), StringTable.Get(61998), ""));
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50604), StringTable.Get(35435)));
                // Unlike the writer calls above, this call and the weld call below take the member
                // object first and aOutput second.
                SingletonHolder0732.Invoke(BoltPattern, aOutput);
                // The image call takes the output, ConnectionImage, a caption from
                // BitmapCaptionProvider on this instance, a title built from the same string id as
                // the branch's first heading, and a decimal from ConstantTable as its last
                // argument.
                SingletonHolder53.Invoke(aOutput, ConnectionImage, BitmapCaptionProvider.Call(this),
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50608), StringTable.Get(35396)), ConstantTable.GetDecimal(50612));
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50620), StringTable.Get(62059)));
                // The weld block is the last content written for this section.
                WeldWriter.Invoke(Weld, aOutput);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(50624))
            {
                // This section has no content of its own; all it does is call StillSentinel with
                // the current section.
                StillSentinel.Call(this, aOutput, aOutputSection);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(50628))
            {
                // The two headings that open this branch are each followed directly by
                // StorageGateway, which takes only the output, so no member value is written
                // between them.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50632), StringTable.Get(7311)));
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50636), StringTable.Get(35809)));
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50640), StringTable.Get(35858)));
                // Counts such as BoltRows and BoltColumns go through SingletonHolder0932, which
                // takes a label, the value and two strings but no unit. Measured quantities go
                // through TextFactory with a VoidFlag unit instead.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                // PatternSpacing, BoltSpacing and BoltGroupInertia each get their own unit lookup,
                // so the spacing lines and the inertia line can carry different EUnit values.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19195), PatternSpacing,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50644)), StringTable.Get(35961), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(36018), BoltSpacing,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50648)), StringTable.Get(36045), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(36102), BoltGroupInertia,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50652)), StringTable.Get(36105), ""));
                // NetworkProvider takes only the output. It is called here after the bolt-group
                // lines and again just before the summary heading further down.
                NetworkProvider.Invoke(aOutput);

                // SectionDepth is written here under a different label and unit lookup (4081,
                // 50660) than in the first branch (10932, 50584). The same member can therefore
                // appear with different text in the two sections.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50656), StringTable.Get(13787)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4081), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50660)), StringTable.Get(35615), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(13916), d_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50664)), StringTable.Get(35666), ""));
                // The nested calls run from the inside out, and C# evaluates arguments left to
                // right. First the check line for BoltShearCheck is written. Then NetworkLoader is
                // asked about the same check object to choose EventProvider or PhysicsFactory.
                // BlockWrapper combines the write result with that choice, and SingletonHolder050
                // receives the combined value with a decimal from the table.
                SingletonHolder050.Invoke(BlockWrapper.Invoke(
                    InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(BoltShearCheck, (CLng.EDest)ConstantTable.GetInt(50668))),
                    NetworkLoader.Invoke(BoltShearCheck) ? EventProvider.Call() : PhysicsFactory.Call()), ConstantTable.GetDecimal(50672));
                // WeldThroat and WeldStrength share the trailing-label string 35723 but each has
                // its own unit lookup.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(43386), WeldThroat,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50680)), StringTable.Get(35723), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(43457), WeldStrength,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50684)), StringTable.Get(35723), ""));
                // This block always gets EmptyElementFactory as its second part. No check object
                // is tested here, unlike the shear block above it.
                SingletonHolder050.Invoke(BlockWrapper.Invoke(
                    InstanceHolder0702.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50688), StringTable.Get(14112))),
                    EmptyElementFactory.Call()), ConstantTable.GetDecimal(50692));

                // The lines below repeat members already written (SectionArea2, SectionWidth2,
                // SectionThickness) with label ids that recur in later blocks. Editing the text
                // behind one of these ids changes every block that uses it.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50700), StringTable.Get(36154)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50704)), StringTable.Get(36219), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(9634), PlateThickness,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50708)), StringTable.Get(36276), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16411), SectionWidth2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50712)), StringTable.Get(36311), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14876), SectionThickness,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50716)), StringTable.Get(36376), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(9631), WeldSize,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50720)), StringTable.Get(36447), ""));
                // EndPlateRatio is one of the lines that fills the trailing string with a table
                // entry instead of leaving it empty.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(36486), EndPlateRatio,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50724)), StringTable.Get(36517), StringTable.Get(36572)));
                // This follows the same pattern for BoltBearingCheck. The check line is written,
                // and then NetworkLoader on the same object picks EventProvider or PhysicsFactory
                // for BlockWrapper.
                BlockWrapper.Invoke(
                    InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(BoltBearingCheck, (CLng.EDest)ConstantTable.GetInt(50728))),
                    NetworkLoader.Invoke(BoltBearingCheck) ? EventProvider.Call() : PhysicsFactory.Call());

                // Each of the two optional blocks is written only when its lookup on this instance
                // returns non-null. When both are non-null, both blocks appear, in this order.
                if (InstanceHolder108.Call(this) != null)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50732), StringTable.Get(62092)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(43962), WebDepth,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50736)), StringTable.Get(62161), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62190), FlangeThickness,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50740)), StringTable.Get(62217), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62246), FlangeYieldStrength,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50744)), StringTable.Get(62277), ""));
                    BlockWrapper.Invoke(
                        InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(PlateShearCheck, (CLng.EDest)ConstantTable.GetInt(50748))),
                        NetworkLoader.Invoke(PlateShearCheck) ? EventProvider.Call() : PhysicsFactory.Call());
                }
                // The second optional block writes SectionWidth, FlangeThickness and
                // FlangeYieldStrength. It then writes a check block on PlateShearCheck, the same
                // check object used in the block above.
                if (AssetMonitor.Call(this) != null)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50752), StringTable.Get(62338)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62407), SectionWidth,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50756)), StringTable.Get(62410), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(15169), FlangeThickness,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50760)), StringTable.Get(62217), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62246), FlangeYieldStrength,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50764)), StringTable.Get(62277), ""));
                    BlockWrapper.Invoke(
                        InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(PlateShearCheck, (CLng.EDest)ConstantTable.GetInt(50768))),
                        NetworkLoader.Invoke(PlateShearCheck) ? EventProvider.Call() : PhysicsFactory.Call());
                }
                // The combined block runs when either lookup is non-null, so it appears once even
                // when both blocks above were written. Both lookups are called again here rather
                // than cached. When the first is non-null, || skips the second call.
                if (InstanceHolder108.Call(this) != null || AssetMonitor.Call(this) != null)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50772), StringTable.Get(62439)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50776)), StringTable.Get(36219), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62508), FlangeUltimateStrength,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50780)), StringTable.Get(62539), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16411), SectionWidth2,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50784)), StringTable.Get(36311), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62190), FlangeThickness,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50788)), StringTable.Get(62217), ""));
                    BlockWrapper.Invoke(
                        InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(PlateBendingCheck, (CLng.EDest)ConstantTable.GetInt(50792))),
                        NetworkLoader.Invoke(PlateBendingCheck) ? EventProvider.Call() : PhysicsFactory.Call());
                }

                // From here on, each block opens with a heading and closes with one V_Rd value
                // formatted to the shared precision. The heading string id and the closing label
                // id are reused later in the governing switch and in the summary table rows; for
                // this block they are 36864 and 7521, with V_Rd_1. Changing an id here without the
                // same change there makes the summary name a block differently from its heading.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50796), StringTable.Get(36864)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                // BoltCount is written alongside BoltRows and BoltColumns rather than derived from
                // them here, so the three lines show whatever the members hold.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(2549), BoltCount, StringTable.Get(36911), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(5630), DesignLoad,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50800)), StringTable.Get(36936), ""));
                // ShearUtilization carries table string 14642 as its trailing argument, the same
                // string used by several later value lines.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14542), ShearUtilization,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50804)), StringTable.Get(36961), StringTable.Get(14642)));
                // ContentFactory builds content from ShearResults with an empty middle string and
                // a table string. The result goes to SingletonHolder94 with a destination before
                // being written.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(ShearResults, "", StringTable.Get(14527)),
                    (CLng.EDest)ConstantTable.GetInt(50808)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14311), BoltArea,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50812)), StringTable.Get(37026), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14355), BoltShearArea,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50816)), StringTable.Get(37065), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14433), HasEccentricity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50820)), StringTable.Get(37114), ""));
                // V_Rd_1 closes the block, formatted with the shared decimals. Its label 7521 and
                // trailing string 14659 recur in the first summary row and on other resistance
                // lines.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(7521), ResistanceFormatter.Invoke(V_Rd_1, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50824)), StringTable.Get(14659), ""));

                // This block is for V_Rd_2_down. Its heading 37177 and closing label 7690 are both
                // reused by switch case 1 and by the second summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50828), StringTable.Get(37177)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(2549), BoltCount, StringTable.Get(36911), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16979), MomentArm,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50832)), StringTable.Get(37234), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17035), TorsionFactor,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50836)), StringTable.Get(37267), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16927), BoltPitch,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50840)), StringTable.Get(37298), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50844)), StringTable.Get(36219), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14433), HasEccentricity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50848)), StringTable.Get(37114), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14876), SectionThickness,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50852)), StringTable.Get(36376), ""));
                // A label line built by InstanceHolder042 from a translated text and string 17130
                // is written first. Its write result is passed to SingletonHolder079 with a flag
                // that is true when the table int is non-zero, so a stored 0 gives false. The same
                // pattern, each with its own table entry, comes before every later pair of results
                // lines.
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Call(
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50856), StringTable.Get(37345)), StringTable.Get(17130))),
                    ConstantTable.GetInt(50860) != 0);
                // The results object is written twice, once with string 14972 and once with 14987,
                // each under its own destination lookup. The same pair of ids is used for
                // BendingResults, AxialResults, ConnectionResults and ForceResults.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(BendingResults, "", StringTable.Get(14972)),
                    (CLng.EDest)ConstantTable.GetInt(50864)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(BendingResults, "", StringTable.Get(14987)),
                    (CLng.EDest)ConstantTable.GetInt(50868)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17133), BendingMoment,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50872)), StringTable.Get(37384), StringTable.Get(14642)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Call(
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50876), StringTable.Get(37469)), StringTable.Get(17130))),
                    ConstantTable.GetInt(50880) != 0);
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(AxialResults, "", StringTable.Get(14972)),
                    (CLng.EDest)ConstantTable.GetInt(50884)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(AxialResults, "", StringTable.Get(14987)),
                    (CLng.EDest)ConstantTable.GetInt(50888)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17294), AxialForce,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50892)), StringTable.Get(37512), StringTable.Get(14642)));
                // V_Rd_2_down closes its block with a trailing string, whereas the V_Rd_1 line
                // leaves that argument empty.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(7690), ResistanceFormatter.Invoke(V_Rd_2_down, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50896)), StringTable.Get(37601), StringTable.Get(14642)));

                // This block is for V_Rd_4. Its heading 37652 and closing label 12971 are reused
                // by switch case 2 and the third summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50900), StringTable.Get(37652)));
                // The first value is the product SectionArea2 * SectionDepth, computed in place
                // and not stored; for example, 20 and 300 give 6000. The two factors are then
                // written on their own lines below.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(15596), SectionArea2 * SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50904)), StringTable.Get(37731), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50908)), StringTable.Get(36219), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4081), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50912)), StringTable.Get(35615), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16411), SectionWidth2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50916)), StringTable.Get(36311), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(12971), ResistanceFormatter.Invoke(V_Rd_4, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50920)), StringTable.Get(14659), ""));

                // This short block is for V_Rd_5 and has only ReducedMoment before the resistance.
                // Its heading 37760 and label 19769 match switch case 3 and the fourth summary
                // row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50924), StringTable.Get(37760)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(15868), ReducedMoment,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50928)), StringTable.Get(28445), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19769), ResistanceFormatter.Invoke(V_Rd_5, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50932)), StringTable.Get(7554), StringTable.Get(19153)));

                // This block is for V_Rd_6_down. Its heading 37835 and label 19802 match switch
                // case 4 and the fifth summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50936), StringTable.Get(37835)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4081), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50940)), StringTable.Get(35615), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16353), BoltPositionY,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50944)), StringTable.Get(37902), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16411), SectionWidth2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50948)), StringTable.Get(36311), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14876), SectionThickness,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50952)), StringTable.Get(36376), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(28330), NetArea,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50956)), StringTable.Get(28363), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(28412), GrossArea,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50960)), StringTable.Get(28445), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62606), ShearStress,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50964)), StringTable.Get(28531), ""));
                // EffectiveArea, YieldStrength and BearingStress are written only when BoltColumns
                // equals the table value exactly. For any other column count, the block goes
                // straight from ShearStress to the resistance line.
                if (BoltColumns == ConstantTable.GetInt(50968))
                {
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(30076), EffectiveArea,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50972)), StringTable.Get(28363), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(30109), YieldStrength,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50976)), StringTable.Get(28445), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(62649), BearingStress,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(50980)), StringTable.Get(30183), ""));
                }
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19802), ResistanceFormatter.Invoke(V_Rd_6_down, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50984)), StringTable.Get(7554), ""));

                // This block is for V_Rd_7. Its heading 38015 and label 16654 match switch case 5
                // and the sixth summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(50988), StringTable.Get(38015)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4081), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50992)), StringTable.Get(35615), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(5630), DesignLoad,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(50996)), StringTable.Get(36936), ""));
                // ShearCapacity and SectionArea2 are written only when SectionDepth is strictly
                // below the table factor times DesignLoad. For example, with a factor of 2 and
                // DesignLoad 10, SectionDepth 15 passes (15 < 20) but SectionDepth 20 does not.
                // The V_Rd_7 line after the test is written either way.
                if (SectionDepth < ConstantTable.GetDecimal(51000) * DesignLoad)
                {
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16592), ShearCapacity,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(51008)), StringTable.Get(38072), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(51012)), StringTable.Get(36219), ""));
                }
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16654), ResistanceFormatter.Invoke(V_Rd_7, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51016)), StringTable.Get(14659), ""));

                // This block is for V_Rd_8. Its heading 38103 and label 39203 match switch case 6
                // and the seventh summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51020), StringTable.Get(38103)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16592), ShearCapacity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51024)), StringTable.Get(38072), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4081), SectionDepth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51028)), StringTable.Get(35615), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(4267), SectionArea2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51032)), StringTable.Get(36219), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16411), SectionWidth2,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51036)), StringTable.Get(36311), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(5630), DesignLoad,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51040)), StringTable.Get(36936), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18295), UltimateStrength,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51044)), StringTable.Get(38158), StringTable.Get(18353)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18390), PartialFactor,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51048)), StringTable.Get(38187), StringTable.Get(18353)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18480), ShearLag,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51052)), StringTable.Get(38228), StringTable.Get(18546)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(39203), ResistanceFormatter.Invoke(V_Rd_8, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51056)), StringTable.Get(14659), ""));

                // This block is for V_Rd_11, with heading 38261 and label 17580. In the body it
                // comes before the V_Rd_9 and V_Rd_10 blocks, and the governing switch follows
                // that order (case 7). The summary table, however, lists V_Rd_9 and V_Rd_10 before
                // V_Rd_11.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51060), StringTable.Get(38261)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16927), BoltPitch,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51064)), StringTable.Get(37298), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17392), t_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51068)), StringTable.Get(38316), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14433), HasEccentricity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51072)), StringTable.Get(37114), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17478), f_u_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51076)), StringTable.Get(38371), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(2549), BoltCount, StringTable.Get(36911), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16979), MomentArm,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51080)), StringTable.Get(37234), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17035), TorsionFactor,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51084)), StringTable.Get(37267), ""));
                // This repeats the label-then-two-results pattern for ConnectionResults and then
                // ForceResults. Each is closed by a value line, EdgeDistance or EndDistance, that
                // reuses label id 17133 or 17294 from the bending and axial parts.
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Call(
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51088), StringTable.Get(37345)), StringTable.Get(17130))),
                    ConstantTable.GetInt(51092) != 0);
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(ConnectionResults, "", StringTable.Get(14972)),
                    (CLng.EDest)ConstantTable.GetInt(51096)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(ConnectionResults, "", StringTable.Get(14987)),
                    (CLng.EDest)ConstantTable.GetInt(51100)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17133), EdgeDistance,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51104)), StringTable.Get(38440), StringTable.Get(14642)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Call(
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51108), StringTable.Get(37469)), StringTable.Get(17130))),
                    ConstantTable.GetInt(51112) != 0);
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(ForceResults, "", StringTable.Get(14972)),
                    (CLng.EDest)ConstantTable.GetInt(51116)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(ForceResults, "", StringTable.Get(14987)),
                    (CLng.EDest)ConstantTable.GetInt(51120)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17294), EndDistance,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51124)), StringTable.Get(38440), StringTable.Get(14642)));
                // V_Rd_11 uses label 17580, which the eighth-position summary row repeats with the
                // same formatting call.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17580), ResistanceFormatter.Invoke(V_Rd_11, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51128)), StringTable.Get(14659), ""));

                // This block is for V_Rd_9. Its heading 38515 and label 16839 match switch case 8
                // and the summary row that follows V_Rd_8.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51132), StringTable.Get(38515)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18693), Eccentricity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51136)), StringTable.Get(38592), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18757), f_y_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51140)), StringTable.Get(38623), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16839), ResistanceFormatter.Invoke(V_Rd_9, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51144)), StringTable.Get(14659), ""));

                // This block is for V_Rd_10. Its heading 38686 and label 19835 match switch case
                // 9. Eccentricity is written here with a trailing string, whereas the previous
                // block writes it with an empty one.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51148), StringTable.Get(38686)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18963), Slenderness,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51152)), StringTable.Get(38759), StringTable.Get(28798)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17478), f_u_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51156)), StringTable.Get(38371), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18693), Eccentricity,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51160)), StringTable.Get(38592), StringTable.Get(38798)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14771), BoltGage,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51164)), StringTable.Get(38841), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17392), t_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51168)), StringTable.Get(38316), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19835), ResistanceFormatter.Invoke(V_Rd_10, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51172)), StringTable.Get(14659), StringTable.Get(17727)));

                // This block is for V_Rd_12, the last check that is always written. Its heading
                // 38888 and label 17692 match switch case 10 and the last fixed summary row.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51176), StringTable.Get(38888)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17392), t_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51180)), StringTable.Get(38316), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19166), ReactionForce,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51184)), StringTable.Get(38961), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(14771), BoltGage,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51188)), StringTable.Get(38841), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16150), Clearance,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51192)), StringTable.Get(38990), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(15942), BoltRows, StringTable.Get(35903), ""));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Call(StringTable.Get(35934), BoltColumns, StringTable.Get(15969), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(19253), Buckling,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51196)), StringTable.Get(39021), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(16291), Depth,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51200)), StringTable.Get(39050), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18757), f_y_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51204)), StringTable.Get(38623), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17478), f_u_w_b,
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51208)), StringTable.Get(38371), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17692), ResistanceFormatter.Invoke(V_Rd_12, decimals),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51212)), StringTable.Get(14659), StringTable.Get(39081)));

                // Beam_Notches gates both this part and the notch row of the summary table. Keep
                // the two tests matching, or the table and the body will disagree on whether the
                // notch check is shown.
                if (Beam_Notches != null)
                {
                    // The notched beam component gets the same output and section value that
                    // DoOutput received, before the V_Rd_14 line is written.
                    QuietProbe.Invoke(NotchedBeamComponent, aOutput, aOutputSection);
                    // V_Rd_14 is written, and its write result goes to SingletonHolder079 with a
                    // flag that is true when the table int is non-zero, as with the label lines
                    // above.
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(18113),
                        ResistanceFormatter.Invoke(V_Rd_14, decimals), VoidFlag.Call((EUnit)ConstantTable.GetInt(51216)),
                        StringTable.Get(19385), "")), ConstantTable.GetInt(51220) != 0);
                }
                // This is the second NetworkProvider call, placed after the last check block and
                // before the summary heading.
                NetworkProvider.Invoke(aOutput);

                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51224), StringTable.Get(8100)));
                // This value comes from a call chain run on the spot, innermost first:
                // SingletonHolder1322 on this instance, InputBuilder on that, BareAnchor with a
                // table int, and ResistanceFormatter with CachedValues. The closing summary row
                // runs the same chain again with its own table int. The two evaluations are
                // separate, so an edit to one does not reach the other.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(2457),
                    ResistanceFormatter.Invoke(CachedValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(51228))),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(51232)), StringTable.Get(14659), ""));

                // Only the text of the governing line is chosen here. Which block it names comes
                // from WeldCount as it stands; no V_Rd values are compared in this method.
                string governingTitle;
                // Subtracting the offset maps WeldCount onto case numbers 0 to 11, which follow
                // the order of the blocks in the body. For example, WeldCount equal to the offset
                // plus 3 selects the V_Rd_5 heading text, 37760. Each case rebuilds the title
                // through LanguageText with the block heading's string id, so the line names the
                // block in the same words.
                switch (WeldCount - ConstantTable.GetInt(51236))
                {
                    // Cases 0 to 10 stand for V_Rd_1, V_Rd_2_down, V_Rd_4, V_Rd_5, V_Rd_6_down,
                    // V_Rd_7, V_Rd_8, V_Rd_11, V_Rd_9, V_Rd_10 and V_Rd_12. Case 11 uses the notch
                    // text 39124; the switch itself does not test Beam_Notches.
                    case 0:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51240), StringTable.Get(36864));
                        break;
                    case 1:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51244), StringTable.Get(37177));
                        break;
                    case 2:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51248), StringTable.Get(37652));
                        break;
                    case 3:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51252), StringTable.Get(37760));
                        break;
                    case 4:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51256), StringTable.Get(37835));
                        break;
                    case 5:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51260), StringTable.Get(38015));
                        break;
                    case 6:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51264), StringTable.Get(38103));
                        break;
                    case 7:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51268), StringTable.Get(38261));
                        break;
                    case 8:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51272), StringTable.Get(38515));
                        break;
                    case 9:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51276), StringTable.Get(38686));
                        break;
                    case 10:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51280), StringTable.Get(38888));
                        break;
                    case 11:
                        governingTitle = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51284), StringTable.Get(39124));
                        break;
                    // Any value outside 0 to 11 takes the plain string 19675 without the
                    // LanguageText step used by the other cases. This includes negative values,
                    // where WeldCount is below the offset.
                    default:
                        governingTitle = StringTable.Get(19675);
                        break;
                }
                // The governing line passes empty first and last strings, with the chosen title
                // and string 19706 between them.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder1313.Call("", governingTitle, StringTable.Get(19706), ""));

                // Every row below goes into this one table, whose int and translated title come
                // from table lookups.
                ITable aTable = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(51288),
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51292), StringTable.Get(8184)));
                // One variable holds each row in turn. Every row reassigns it from
                // ObjectArrayFactory.Create before filling its slots.
                object[] aRow;

                // The row length and each slot index are separate lookups. Every index must be
                // less than the row's length, since writing past the end of an object[] throws
                // IndexOutOfRangeException. Each row fills three slots: the block title, the label
                // of its resistance line, and the formatted value with a unit from SessionLoader.
                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51296));
                aRow[ConstantTable.GetInt(51300)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51304), StringTable.Get(36864));
                aRow[ConstantTable.GetInt(51308)] = StringTable.Get(7521);
                // The value cell repeats the ResistanceFormatter call from the V_Rd_1 line with
                // the same decimals, so the table and the block show the same rounding.
                aRow[ConstantTable.GetInt(51312)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51316), ResistanceFormatter.Invoke(V_Rd_1, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                // Up to V_Rd_8, the rows follow the block order and use each block's heading and
                // label ids; for V_Rd_2_down these are 37177 and 7690.
                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51320));
                aRow[ConstantTable.GetInt(51324)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51328), StringTable.Get(37177));
                aRow[ConstantTable.GetInt(51332)] = StringTable.Get(7690);
                aRow[ConstantTable.GetInt(51336)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51340), ResistanceFormatter.Invoke(V_Rd_2_down, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51344));
                aRow[ConstantTable.GetInt(51348)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51352), StringTable.Get(37652));
                aRow[ConstantTable.GetInt(51356)] = StringTable.Get(12971);
                aRow[ConstantTable.GetInt(51360)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51364), ResistanceFormatter.Invoke(V_Rd_4, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51368));
                aRow[ConstantTable.GetInt(51372)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51376), StringTable.Get(37760));
                aRow[ConstantTable.GetInt(51380)] = StringTable.Get(19769);
                aRow[ConstantTable.GetInt(51384)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51388), ResistanceFormatter.Invoke(V_Rd_5, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51392));
                aRow[ConstantTable.GetInt(51396)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51400), StringTable.Get(37835));
                aRow[ConstantTable.GetInt(51404)] = StringTable.Get(19802);
                aRow[ConstantTable.GetInt(51408)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51412), ResistanceFormatter.Invoke(V_Rd_6_down, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51416));
                aRow[ConstantTable.GetInt(51420)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51424), StringTable.Get(38015));
                aRow[ConstantTable.GetInt(51428)] = StringTable.Get(16654);
                aRow[ConstantTable.GetInt(51432)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51436), ResistanceFormatter.Invoke(V_Rd_7, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51440));
                aRow[ConstantTable.GetInt(51444)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51448), StringTable.Get(38103));
                aRow[ConstantTable.GetInt(51452)] = StringTable.Get(39203);
                aRow[ConstantTable.GetInt(51456)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51460), ResistanceFormatter.Invoke(V_Rd_8, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                // From here on, the order differs from the body: the V_Rd_9 and V_Rd_10 rows come
                // before the V_Rd_11 row.
                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51464));
                aRow[ConstantTable.GetInt(51468)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51472), StringTable.Get(38515));
                aRow[ConstantTable.GetInt(51476)] = StringTable.Get(16839);
                aRow[ConstantTable.GetInt(51480)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51484), ResistanceFormatter.Invoke(V_Rd_9, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51488));
                aRow[ConstantTable.GetInt(51492)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51496), StringTable.Get(38686));
                aRow[ConstantTable.GetInt(51500)] = StringTable.Get(19835);
                aRow[ConstantTable.GetInt(51504)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51508), ResistanceFormatter.Invoke(V_Rd_10, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51512));
                aRow[ConstantTable.GetInt(51516)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51520), StringTable.Get(38261));
                aRow[ConstantTable.GetInt(51524)] = StringTable.Get(17580);
                aRow[ConstantTable.GetInt(51528)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51532), ResistanceFormatter.Invoke(V_Rd_11, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51536));
                aRow[ConstantTable.GetInt(51540)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51544), StringTable.Get(38888));
                aRow[ConstantTable.GetInt(51548)] = StringTable.Get(17692);
                aRow[ConstantTable.GetInt(51552)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51556), ResistanceFormatter.Invoke(V_Rd_12, decimals));
                TableRowWriter.Invoke(aTable, aRow);

                // This uses the same Beam_Notches test as the notch part of the body, so the
                // V_Rd_14 row appears exactly when that part was written.
                if (Beam_Notches != null)
                {
                    aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51560));
                    aRow[ConstantTable.GetInt(51564)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51568), StringTable.Get(39124));
                    aRow[ConstantTable.GetInt(51572)] = StringTable.Get(18113);
                    aRow[ConstantTable.GetInt(51576)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51580), ResistanceFormatter.Invoke(V_Rd_14, decimals));
                    TableRowWriter.Invoke(aTable, aRow);
                }
                // A zero-length row is written between the check rows and the closing row.
                // Array.Empty returns a cached instance, so no new array is created for it.
                TableRowWriter.Invoke(aTable, Array.Empty<object>());

                // The closing row uses label 2457, the same label as the overall line written
                // before the governing text. Its value is rebuilt with the same call chain, under
                // its own table int.
                aRow = ObjectArrayFactory.Create(ConstantTable.GetInt(51584));
                aRow[ConstantTable.GetInt(51588)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51592), StringTable.Get(8263));
                aRow[ConstantTable.GetInt(51596)] = StringTable.Get(2457);
                aRow[ConstantTable.GetInt(51600)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(51604),
                    ResistanceFormatter.Invoke(CachedValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(51608))));
                TableRowWriter.Invoke(aTable, aRow);

                // After this heading, blocks for GussetCheck and TensionCheck are always written,
                // and a block for CompressionCheck only when it is non-null. When NetworkLoader
                // returns false, these blocks use EmptyElementFactory rather than PhysicsFactory.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(51612), StringTable.Get(44183)));
                SingletonHolder050.Invoke(BlockWrapper.Invoke(
                    InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(GussetCheck, (CLng.EDest)ConstantTable.GetInt(51616))),
                    NetworkLoader.Invoke(GussetCheck) ? EventProvider.Call() : EmptyElementFactory.Call()), ConstantTable.GetDecimal(51620));
                SingletonHolder050.Invoke(BlockWrapper.Invoke(
                    InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(TensionCheck, (CLng.EDest)ConstantTable.GetInt(51628))),
                    NetworkLoader.Invoke(TensionCheck) ? EventProvider.Call() : EmptyElementFactory.Call()), ConstantTable.GetDecimal(51632));
                // When CompressionCheck is null, the whole block is skipped and NetworkLoader is
                // never called on it.
                if (CompressionCheck != null)
                {
                    SingletonHolder050.Invoke(BlockWrapper.Invoke(
                        InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(CompressionCheck, (CLng.EDest)ConstantTable.GetInt(51640))),
                        NetworkLoader.Invoke(CompressionCheck) ? EventProvider.Call() : EmptyElementFactory.Call()), ConstantTable.GetDecimal(51644));
                }
                // StillSentinel is called last, with a fixed section value from ConstantTable
                // instead of aOutputSection. Whatever it writes therefore comes after all of this
                // section's content, whereas in the first branch it comes first.
                StillSentinel.Call(this, aOutput, (EOutputSection)ConstantTable.GetInt(51652));
            }
        }
    }
}

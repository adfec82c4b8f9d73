/*
 * Writes the report output of a joint calculation to an IDocumentOutput, choosing what to write
 * from the requested output section. DoOutput compares that section against three values read from
 * ConstantTable. The first branch lists inputs and geometry. The second only calls StillSentinel.
 * The third writes the checks, the detailed resistance components and two summary tables. Every
 * label comes from StringTable, and every unit, language destination, column index and flag comes
 * from ConstantTable, so the text lives in those tables while this method fixes the order. Fields
 * of the class are only read here, never assigned.
 */
using System;
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
    public partial class CCalc_HP : CCalc_FrameJoint
    {
        /// <summary>
        /// Called with one section at a time. When the section matches none of the three
        /// ConstantTable values, only the digit lookup and the tab setup run, and nothing else is
        /// written.
        /// </summary>
        protected override void DoOutput(IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputSection)
        {
            // Decimal-place count read once and passed to every ResistanceFormatter call that
            // formats a V_Rd value. Changing this table entry therefore changes the precision of
            // all of them together, both in the text lines and in both summary tables.
            int digits = ConstantTable.GetInt(55336);
            // Runs before the section test, so the tab layout is set for every section. That
            // includes the branch that writes nothing but the StillSentinel call, and a section
            // that matches no branch.
            OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
            // The three comparisons are tried in order and the first match wins. If two of the
            // compared table entries held the same number, the later branch could never run.
            if ((int)aOutputSection == ConstantTable.GetInt(55340))
            {
                // In this branch the StillSentinel call with the requested section comes before
                // any heading or value, so whatever it writes precedes the input listing.
                StillSentinel.Create(this, aOutput, aOutputSection);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55344), StringTable.Get(66324)));
                // Each value line has the same shape: a StringTable label, the field value, a unit
                // from a ConstantTable entry wrapped by VoidFlag, a symbol text and an empty
                // trailing text. These are built by TextFactory and handed to InstanceHolder0702
                // together with the output.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(10932), sectionArea, VoidFlag.Create((EUnit)ConstantTable.GetInt(55348)), StringTable.Get(66369), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(10935), plateLength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55352)), StringTable.Get(66426), ""));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(21654), sectionInertia, VoidFlag.Create((EUnit)ConstantTable.GetInt(55356)), StringTable.Get(66481), ""));
                // The string returned here is written back through LineWriter after the two
                // entries that follow the StringTable 3128 line. Keep the read, the 3128 line and
                // the write-back together when moving or adding lines here.
                string tmpContent = EventLoader.Invoke(aOutput);
                LineWriter.Invoke(aOutput, StringTable.Get(3128));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(4367), sectionModulus, VoidFlag.Create((EUnit)ConstantTable.GetInt(55360)), StringTable.Get(66544), ""));
                // Uses the same label entry as the area line above, but its value comes from
                // CountLimit applied to section rather than from a field.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(10932), CountLimit.Invoke(section), VoidFlag.Create((EUnit)ConstantTable.GetInt(55364)), StringTable.Get(61788), ""));
                LineWriter.Invoke(aOutput, tmpContent);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55368), StringTable.Get(21821)));
                // Unlike the other writers in this method, SingletonHolder0732 takes the bolt
                // pattern first and the output second.
                SingletonHolder0732.Invoke(boltPattern, aOutput);
                // Ends the branch with the connection image. It passes a caption provider built
                // from this object, a language text that reuses the StringTable entry of this
                // branch's first heading, and a double read from ConstantTable.
                SingletonHolder53.Invoke(aOutput, connectionImage, BitmapCaptionProvider.Create(this), LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55372), StringTable.Get(66324)), ConstantTable.GetDouble(55376));
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(55384))
            {
                // This section writes nothing beyond the tab setup and this StillSentinel call
                // with the requested section.
                StillSentinel.Create(this, aOutput, aOutputSection);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(55388))
            {
                // The heading is written only when at least one of the three checks exists. With
                // all three null, the check area starts straight with the ratio block below, or
                // with the component headings when both InstanceHolder0492 results are true.
                if (boltCheck != null || plateCheck != null || weldCheck != null)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55392), StringTable.Get(9590)));
                }
                // Every non-null check follows the same pattern. Input lines come first, then the
                // check itself through SingletonHolder94 with a ConstantTable destination. That is
                // wrapped by BlockWrapper with one of two objects chosen by NetworkLoader on the
                // check, and finally passed to SingletonHolder050 with a double from
                // ConstantTable.
                if (boltCheck != null)
                {
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(4081), sectionArea, VoidFlag.Create((EUnit)ConstantTable.GetInt(55396)), StringTable.Get(66369), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(13916), d_b, VoidFlag.Create((EUnit)ConstantTable.GetInt(55400)), StringTable.Get(66611), ""));
                    // When NetworkLoader returns true for boltCheck, EventProvider.Create supplies
                    // the second BlockWrapper argument; otherwise PhysicsFactory.Create does. The
                    // same choice is made for the plate and weld checks.
                    SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(boltCheck, (CLng.EDest)ConstantTable.GetInt(55404))), NetworkLoader.Invoke(boltCheck) ? EventProvider.Create() : PhysicsFactory.Create()), ConstantTable.GetDouble(55408));
                }
                // The block runs when either ratio gives false from InstanceHolder0492. Example:
                // minimum false and maximum true writes the sectionInertia line, then bearingRatio
                // and minimumPlateRatio, skips the shear pair, and ends with the closing text.
                // When both are false, both pairs are written.
                if (!InstanceHolder0492.Create(minimumPlateRatio) || !InstanceHolder0492.Create(maximumPlateRatio))
                {
                    // Written once per block, ahead of whichever ratio pairs follow, so it appears
                    // even when only one ratio triggers the block.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(4267), sectionInertia, VoidFlag.Create((EUnit)ConstantTable.GetInt(55416)), StringTable.Get(66481), ""));
                    if (!InstanceHolder0492.Create(minimumPlateRatio))
                    {
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(66660), bearingRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55420)), StringTable.Get(66697), ""));
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(43386), minimumPlateRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55424)), StringTable.Get(66726), ""));
                    }
                    if (!InstanceHolder0492.Create(maximumPlateRatio))
                    {
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(66773), shearRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55428)), StringTable.Get(66697), ""));
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(43457), maximumPlateRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55432)), StringTable.Get(66726), ""));
                    }
                    // Closing text for the ratio block. It is wrapped with
                    // EmptyElementFactory.Create instead of the NetworkLoader choice used for the
                    // checks, since there is no check object here to test.
                    SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55436), StringTable.Get(14112))), EmptyElementFactory.Create()), ConstantTable.GetDouble(55440));
                }
                if (plateCheck != null)
                {
                    // The first plate-check input is computed from boltPattern by
                    // InstanceHolder1172 at output time, not read from a field.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(16927), InstanceHolder1172.Invoke(boltPattern), VoidFlag.Create((EUnit)ConstantTable.GetInt(55448)), StringTable.Get(66806), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(4267), sectionInertia, VoidFlag.Create((EUnit)ConstantTable.GetInt(55452)), StringTable.Get(66481), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(26151), sectionModulus, VoidFlag.Create((EUnit)ConstantTable.GetInt(55456)), StringTable.Get(66544), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(26182), FlangeYieldStrength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55460)), StringTable.Get(66853), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(26288), boltUltimateStrength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55464)), StringTable.Get(66916), ""));
                    SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(plateCheck, (CLng.EDest)ConstantTable.GetInt(55468))), NetworkLoader.Invoke(plateCheck) ? EventProvider.Create() : PhysicsFactory.Create()), ConstantTable.GetDouble(55472));
                }
                if (weldCheck != null)
                {
                    // Weld-check inputs, written in this order before the weld check result. Like
                    // the other checks, the whole group is skipped when weldCheck is null.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(9631), webWeldSize, VoidFlag.Create((EUnit)ConstantTable.GetInt(55480)), StringTable.Get(25295), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(26392), t_w_b, VoidFlag.Create((EUnit)ConstantTable.GetInt(55484)), StringTable.Get(66979), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(9634), tensionRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55488)), StringTable.Get(36276), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(26533), f_y_f_b, VoidFlag.Create((EUnit)ConstantTable.GetInt(55492)), StringTable.Get(67034), ""));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(9730), f_u_f_b, VoidFlag.Create((EUnit)ConstantTable.GetInt(55496)), StringTable.Get(67093), ""));
                    SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(weldCheck, (CLng.EDest)ConstantTable.GetInt(55500))), NetworkLoader.Invoke(weldCheck) ? EventProvider.Create() : PhysicsFactory.Create()), ConstantTable.GetDouble(55504));
                }
                // From here on, every line is written regardless of which checks exist. Apart from
                // the two conditional groups, the component groups and both summary tables always
                // appear in this section.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55512), StringTable.Get(7311)));
                // Same read-and-write-back pair as in the input branch. The string read here is
                // written back through LineWriter only after the last component group, so every
                // component heading and value in between follows the StringTable 3128 line.
                string tmpContent = EventLoader.Invoke(aOutput);
                LineWriter.Invoke(aOutput, StringTable.Get(3128));
                // There are four StorageGateway and four NetworkProvider calls in this branch, and
                // they nest like brackets. This first one is matched by the NetworkProvider call
                // after the notch component. The three inner pairs enclose the groups for V_Rd_2,
                // V_Rd_3 and V_Rd_6. Adding or removing one without its partner breaks that
                // nesting.
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55516), StringTable.Get(65711)));
                // The first two lines of this group pick entries out of bearingResults by
                // StringTable key through ContentFactory, with an empty second argument. Each is
                // rendered by SingletonHolder94 in a destination read from ConstantTable.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(bearingResults, "", StringTable.Get(14527)), (CLng.EDest)ConstantTable.GetInt(55520)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(bearingResults, "", StringTable.Get(26771)), (CLng.EDest)ConstantTable.GetInt(55524)));
                // Bolt count, written as the product of columns and rows: for example, 3 columns
                // and 4 rows give 12. It is computed at output time and not stored.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Create(StringTable.Get(2549), boltColumns * boltRows, StringTable.Get(67162), ""));
                // Each group ends with its resistance, here V_Rd_1 formatted to the shared digit
                // count. SingletonHolder079 is then applied to the written line with a flag that
                // is true when its ConstantTable entry is nonzero.
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67203), ResistanceFormatter.Invoke(V_Rd_1, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55528)), StringTable.Get(7554), "")), ConstantTable.GetInt(55532) != 0);

                // Two-part groups write two subheadings, StringTable entries 8100 and then 13004.
                // Each subheading is followed by its own result set and its own resistance, here
                // V_Rd_2_down and then V_Rd_2_up.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55536), StringTable.Get(65758)));
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55540), StringTable.Get(8100)));
                // The four StringTable keys used with shearResults are reused in the same order
                // for tensionResults, weldResults and plateResults.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(shearResults, "", StringTable.Get(27853)), (CLng.EDest)ConstantTable.GetInt(55544)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(shearResults, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(55548)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(shearResults, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(55552)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(shearResults, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(55556)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67246), ResistanceFormatter.Invoke(V_Rd_2_down, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55560)), StringTable.Get(7554), "")), ConstantTable.GetInt(55564) != 0);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55568), StringTable.Get(13004)));
                // Under the second subheading the same four keys are read from tensionResults, and
                // the group's upper value V_Rd_2_up closes the part.
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(tensionResults, "", StringTable.Get(27853)), (CLng.EDest)ConstantTable.GetInt(55572)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(tensionResults, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(55576)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(tensionResults, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(55580)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(tensionResults, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(55584)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67289), ResistanceFormatter.Invoke(V_Rd_2_up, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55588)), StringTable.Get(7554), "")), ConstantTable.GetInt(55592) != 0);
                NetworkProvider.Invoke(aOutput);

                // In the V_Rd_3 group, weldResults feeds the first part, which ends in
                // V_Rd_3_down, and plateResults feeds the second, which ends in V_Rd_3_up.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55596), StringTable.Get(65821)));
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55600), StringTable.Get(8100)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(weldResults, "", StringTable.Get(27853)), (CLng.EDest)ConstantTable.GetInt(55604)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(weldResults, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(55608)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(weldResults, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(55612)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(weldResults, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(55616)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67328), ResistanceFormatter.Invoke(V_Rd_3_down, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55620)), StringTable.Get(7554), "")), ConstantTable.GetInt(55624) != 0);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55628), StringTable.Get(13004)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(plateResults, "", StringTable.Get(27853)), (CLng.EDest)ConstantTable.GetInt(55632)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(plateResults, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(55636)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(plateResults, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(55640)));
                InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(plateResults, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(55644)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67371), ResistanceFormatter.Invoke(V_Rd_3_up, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55648)), StringTable.Get(7554), "")), ConstantTable.GetInt(55652) != 0);
                NetworkProvider.Invoke(aOutput);

                // The V_Rd_4 group writes only its resistance. The V_Rd_5 group after it shows
                // axialLoad with a non-empty fifth text argument, which most lines leave empty.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55656), StringTable.Get(65896)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(12971), ResistanceFormatter.Invoke(V_Rd_4, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55660)), StringTable.Get(7554), "")), ConstantTable.GetInt(55664) != 0);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55668), StringTable.Get(65979)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(15868), axialLoad, VoidFlag.Create((EUnit)ConstantTable.GetInt(55672)), StringTable.Get(28761), StringTable.Get(28798)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(19769), ResistanceFormatter.Invoke(V_Rd_5, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55676)), StringTable.Get(7554), StringTable.Get(17727))), ConstantTable.GetInt(55680) != 0);

                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55684), StringTable.Get(66058)));
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55688), StringTable.Get(8100)));
                // The V_Rd_6 group writes shearLoad and momentLoad under one subheading and
                // grossArea and netArea under the other. Label entries 28330 and 28412 are used in
                // both parts, so the labels repeat while the values differ.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28330), shearLoad, VoidFlag.Create((EUnit)ConstantTable.GetInt(55692)), StringTable.Get(28363), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28412), momentLoad, VoidFlag.Create((EUnit)ConstantTable.GetInt(55696)), StringTable.Get(28445), StringTable.Get(19153)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67410), ResistanceFormatter.Invoke(V_Rd_6_down, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55700)), StringTable.Get(7554), "")), ConstantTable.GetInt(55704) != 0);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55708), StringTable.Get(13004)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28330), grossArea, VoidFlag.Create((EUnit)ConstantTable.GetInt(55712)), StringTable.Get(28363), StringTable.Get(19153)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28412), netArea, VoidFlag.Create((EUnit)ConstantTable.GetInt(55716)), StringTable.Get(28445), StringTable.Get(19153)));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67453), ResistanceFormatter.Invoke(V_Rd_6_up, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55720)), StringTable.Get(7554), "")), ConstantTable.GetInt(55724) != 0);
                NetworkProvider.Invoke(aOutput);

                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55728), StringTable.Get(66131)));
                // The V_Rd_7 group lists yieldStrength and partialFactor, each with its own unit
                // entry. Its resistance line, like the V_Rd_5 and V_Rd_9 lines, carries a fifth
                // text from StringTable.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(16592), yieldStrength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55732)), StringTable.Get(29039), StringTable.Get(29098)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67492), partialFactor, VoidFlag.Create((EUnit)ConstantTable.GetInt(55736)), StringTable.Get(67495), ""));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(16654), ResistanceFormatter.Invoke(V_Rd_7, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55740)), StringTable.Get(7554), StringTable.Get(29769))), ConstantTable.GetInt(55744) != 0);
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55748), StringTable.Get(66194)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(15596), A_v_b, VoidFlag.Create((EUnit)ConstantTable.GetInt(55752)), StringTable.Get(29907), ""));
                SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(39203), ResistanceFormatter.Invoke(V_Rd_9, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55756)), StringTable.Get(7554), StringTable.Get(8043))), ConstantTable.GetInt(55760) != 0);
                // SingletonHolder1303 on this object decides whether this detailed group is
                // written. The same call later decides whether V_Rd_13_up appears in the weld
                // summary table, so the two places agree as long as it gives the same answer both
                // times. The bolt summary table has no row for it.
                if (SingletonHolder1303.Create(this))
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55764), StringTable.Get(67520)));
                    // Nine input lines, each pairing a value with its own unit entry from
                    // ConstantTable. Their symbol and suffix texts repeat a few shared StringTable
                    // keys.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28330), bearingStress, VoidFlag.Create((EUnit)ConstantTable.GetInt(55768)), StringTable.Get(28363), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28412), anchorDiameter, VoidFlag.Create((EUnit)ConstantTable.GetInt(55772)), StringTable.Get(28445), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(28490), anchorArea, VoidFlag.Create((EUnit)ConstantTable.GetInt(55776)), StringTable.Get(28531), StringTable.Get(16440)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30076), anchorStrength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55780)), StringTable.Get(28363), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30109), weldThroat, VoidFlag.Create((EUnit)ConstantTable.GetInt(55784)), StringTable.Get(28445), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30142), weldLength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55788)), StringTable.Get(30183), StringTable.Get(16440)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30232), weldStrength, VoidFlag.Create((EUnit)ConstantTable.GetInt(55792)), StringTable.Get(28363), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30265), utilisation, VoidFlag.Create((EUnit)ConstantTable.GetInt(55796)), StringTable.Get(28445), StringTable.Get(19153)));
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(30298), governingRatio, VoidFlag.Create((EUnit)ConstantTable.GetInt(55800)), StringTable.Get(30339), StringTable.Get(16440)));
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67595), ResistanceFormatter.Invoke(V_Rd_13_up, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55804)), StringTable.Get(7554), "")), ConstantTable.GetInt(55808) != 0);
                }
                // When notches are present, the notched-beam component writes its own part through
                // QuietProbe with the same output and section, and V_Rd_14 follows. Beam_Notches
                // is tested again for each summary table, so the notch row appears in both tables
                // or in neither.
                if (Beam_Notches != null)
                {
                    QuietProbe.Invoke(notchedBeamComponent, aOutput, aOutputSection);
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(19835), ResistanceFormatter.Invoke(V_Rd_14, digits), VoidFlag.Create((EUnit)ConstantTable.GetInt(55812)), StringTable.Get(19385), "")), ConstantTable.GetInt(55816) != 0);
                }
                // Closes the outermost StorageGateway opened at the start of the component groups.
                // This must happen before LineWriter writes back the string read earlier.
                NetworkProvider.Invoke(aOutput);
                LineWriter.Invoke(aOutput, tmpContent);

                // Bolt summary: a line with the combined bolt value, then a table. Each table row
                // holds a language text, a symbol from StringTable and a unit-tagged formatted
                // resistance, at column positions read from ConstantTable.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55820), StringTable.Get(8100)));
                // The combined value comes from ResistanceFormatter on boltValues, with a second
                // argument from BareAnchor over InputBuilder and SingletonHolder1322 for this
                // object, not from the shared digit count. The same expression is built again for
                // the table's last row with a different ConstantTable entry.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(67634), ResistanceFormatter.Invoke(boltValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Create(this)), ConstantTable.GetInt(55824))), VoidFlag.Create((EUnit)ConstantTable.GetInt(55828)), StringTable.Get(7554), ""));
                // InstanceHolder0872 returns the table e that the following TableRowWriter calls
                // fill. Later e is reassigned to a new table for the weld summary, so rows written
                // after that point go to the second table.
                ITable e = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(55832), LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55836), StringTable.Get(8184)));
                // A fresh array is created for each row, sized from ConstantTable. Only the three
                // indices set below receive values.
                object[] row = ObjectArrayFactory.Create(ConstantTable.GetInt(55840));
                row[ConstantTable.GetInt(55844)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55848), StringTable.Get(65711));
                row[ConstantTable.GetInt(55852)] = StringTable.Get(30437);
                row[ConstantTable.GetInt(55856)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55860), ResistanceFormatter.Invoke(V_Rd_1, digits));
                TableRowWriter.Invoke(e, row);
                // In this table the two-part groups use their lower values: V_Rd_2_down,
                // V_Rd_3_down and V_Rd_6_down.
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55864));
                row[ConstantTable.GetInt(55868)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55872), StringTable.Get(65758));
                row[ConstantTable.GetInt(55876)] = StringTable.Get(7690);
                row[ConstantTable.GetInt(55880)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55884), ResistanceFormatter.Invoke(V_Rd_2_down, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55888));
                row[ConstantTable.GetInt(55892)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55896), StringTable.Get(65821));
                row[ConstantTable.GetInt(55900)] = StringTable.Get(8010);
                row[ConstantTable.GetInt(55904)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55908), ResistanceFormatter.Invoke(V_Rd_3_down, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55912));
                row[ConstantTable.GetInt(55916)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55920), StringTable.Get(65896));
                row[ConstantTable.GetInt(55924)] = StringTable.Get(12971);
                row[ConstantTable.GetInt(55928)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55932), ResistanceFormatter.Invoke(V_Rd_4, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55936));
                row[ConstantTable.GetInt(55940)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55944), StringTable.Get(65979));
                row[ConstantTable.GetInt(55948)] = StringTable.Get(19769);
                row[ConstantTable.GetInt(55952)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55956), ResistanceFormatter.Invoke(V_Rd_5, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55960));
                row[ConstantTable.GetInt(55964)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55968), StringTable.Get(66058));
                row[ConstantTable.GetInt(55972)] = StringTable.Get(19802);
                row[ConstantTable.GetInt(55976)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(55980), ResistanceFormatter.Invoke(V_Rd_6_down, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(55984));
                row[ConstantTable.GetInt(55988)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(55992), StringTable.Get(66131));
                row[ConstantTable.GetInt(55996)] = StringTable.Get(16654);
                row[ConstantTable.GetInt(56000)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56004), ResistanceFormatter.Invoke(V_Rd_7, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56008));
                row[ConstantTable.GetInt(56012)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56016), StringTable.Get(66194));
                row[ConstantTable.GetInt(56020)] = StringTable.Get(39203);
                row[ConstantTable.GetInt(56024)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56028), ResistanceFormatter.Invoke(V_Rd_9, digits));
                TableRowWriter.Invoke(e, row);
                // Optional notch row. The V_Rd_13_up row that the weld table can add has no
                // counterpart in this table.
                if (Beam_Notches != null)
                {
                    row = ObjectArrayFactory.Create(ConstantTable.GetInt(56032));
                    row[ConstantTable.GetInt(56036)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56040), StringTable.Get(66245));
                    row[ConstantTable.GetInt(56044)] = StringTable.Get(19835);
                    row[ConstantTable.GetInt(56048)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56052), ResistanceFormatter.Invoke(V_Rd_14, digits));
                    TableRowWriter.Invoke(e, row);
                }
                // An empty row is written between the component rows and the final row, which
                // repeats the combined bolt value.
                TableRowWriter.Invoke(e, Array.Empty<object>());
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56056));
                row[ConstantTable.GetInt(56060)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56064), StringTable.Get(8263));
                row[ConstantTable.GetInt(56068)] = StringTable.Get(2457);
                // The final row rebuilds the same combined expression as the line above the table,
                // but with another ConstantTable entry as the BareAnchor argument.
                row[ConstantTable.GetInt(56072)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56076), ResistanceFormatter.Invoke(boltValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Create(this)), ConstantTable.GetInt(56080))));
                TableRowWriter.Invoke(e, row);

                // The weld summary is laid out like the bolt one, with three differences. It uses
                // the upper values V_Rd_2_up, V_Rd_3_up and V_Rd_6_up, a different language text
                // in the third row, and weldValues in the first line and in the final row.
                HeadingWriter.Invoke(aOutput, LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56084), StringTable.Get(13004)));
                InstanceHolder0702.Invoke(aOutput, TextFactory.Create(StringTable.Get(21450), ResistanceFormatter.Invoke(weldValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Create(this)), ConstantTable.GetInt(56088))), VoidFlag.Create((EUnit)ConstantTable.GetInt(56092)), StringTable.Get(7554), ""));
                e = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(56096), LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56100), StringTable.Get(30739)));
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56104));
                row[ConstantTable.GetInt(56108)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56112), StringTable.Get(65711));
                row[ConstantTable.GetInt(56116)] = StringTable.Get(7521);
                row[ConstantTable.GetInt(56120)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56124), ResistanceFormatter.Invoke(V_Rd_1, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56128));
                row[ConstantTable.GetInt(56132)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56136), StringTable.Get(65758));
                row[ConstantTable.GetInt(56140)] = StringTable.Get(7690);
                row[ConstantTable.GetInt(56144)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56148), ResistanceFormatter.Invoke(V_Rd_2_up, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56152));
                // This row takes its language text from StringTable entry 67673, where the bolt
                // table uses 65821 in the same position.
                row[ConstantTable.GetInt(56156)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56160), StringTable.Get(67673));
                row[ConstantTable.GetInt(56164)] = StringTable.Get(8010);
                row[ConstantTable.GetInt(56168)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56172), ResistanceFormatter.Invoke(V_Rd_3_up, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56176));
                row[ConstantTable.GetInt(56180)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56184), StringTable.Get(65896));
                row[ConstantTable.GetInt(56188)] = StringTable.Get(12971);
                row[ConstantTable.GetInt(56192)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56196), ResistanceFormatter.Invoke(V_Rd_4, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56200));
                row[ConstantTable.GetInt(56204)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56208), StringTable.Get(65979));
                row[ConstantTable.GetInt(56212)] = StringTable.Get(19769);
                row[ConstantTable.GetInt(56216)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56220), ResistanceFormatter.Invoke(V_Rd_5, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56224));
                row[ConstantTable.GetInt(56228)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56232), StringTable.Get(66058));
                row[ConstantTable.GetInt(56236)] = StringTable.Get(19802);
                row[ConstantTable.GetInt(56240)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56244), ResistanceFormatter.Invoke(V_Rd_6_up, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56248));
                row[ConstantTable.GetInt(56252)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56256), StringTable.Get(66131));
                row[ConstantTable.GetInt(56260)] = StringTable.Get(16654);
                row[ConstantTable.GetInt(56264)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56268), ResistanceFormatter.Invoke(V_Rd_7, digits));
                TableRowWriter.Invoke(e, row);
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56272));
                row[ConstantTable.GetInt(56276)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56280), StringTable.Get(66194));
                row[ConstantTable.GetInt(56284)] = StringTable.Get(39203);
                row[ConstantTable.GetInt(56288)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56292), ResistanceFormatter.Invoke(V_Rd_9, digits));
                TableRowWriter.Invoke(e, row);
                // Same SingletonHolder1303 test as for the detailed group above. The V_Rd_13_up
                // row is added only when that test is true.
                if (SingletonHolder1303.Create(this))
                {
                    row = ObjectArrayFactory.Create(ConstantTable.GetInt(56296));
                    row[ConstantTable.GetInt(56300)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56304), StringTable.Get(67520));
                    row[ConstantTable.GetInt(56308)] = StringTable.Get(16839);
                    row[ConstantTable.GetInt(56312)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56316), ResistanceFormatter.Invoke(V_Rd_13_up, digits));
                    TableRowWriter.Invoke(e, row);
                }
                if (Beam_Notches != null)
                {
                    row = ObjectArrayFactory.Create(ConstantTable.GetInt(56320));
                    row[ConstantTable.GetInt(56324)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56328), StringTable.Get(66245));
                    row[ConstantTable.GetInt(56332)] = StringTable.Get(19835);
                    row[ConstantTable.GetInt(56336)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56340), ResistanceFormatter.Invoke(V_Rd_14, digits));
                    TableRowWriter.Invoke(e, row);
                }
                // Empty separator row, as in the bolt table, before the combined weld value.
                TableRowWriter.Invoke(e, Array.Empty<object>());
                row = ObjectArrayFactory.Create(ConstantTable.GetInt(56344));
                row[ConstantTable.GetInt(56348)] = LanguageText.Create((CLng.EDest)ConstantTable.GetInt(56352), StringTable.Get(8263));
                row[ConstantTable.GetInt(56356)] = StringTable.Get(2457);
                row[ConstantTable.GetInt(56360)] = SessionLoader.Create((EUnit)ConstantTable.GetInt(56364), ResistanceFormatter.Invoke(weldValues, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Create(this)), ConstantTable.GetInt(56368))));
                TableRowWriter.Invoke(e, row);
                // Closes the branch with StillSentinel again, but with a section value read from
                // ConstantTable instead of aOutputSection. It is the last write of this branch,
                // after both tables.
                StillSentinel.Create(this, aOutput, (RALDATIA.Eurocode.Components.EOutputSection)ConstantTable.GetInt(56372));
            }
        }
    }
}

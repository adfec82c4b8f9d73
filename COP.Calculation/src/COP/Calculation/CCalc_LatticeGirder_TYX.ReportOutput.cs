/*
 * Writes one section of a calculation report to an IDocumentOutput, picking the content by
 * comparing the requested section with three integers from ConstantTable. One branch writes brace
 * geometry rows with a page break and a graphic per brace, one only delegates to DefaultOutput,
 * and the third lists joint parameters, axial failure-mode values, axial resistances and, when a
 * test on the moment resistances passes, the bending counterparts. Every value row is built by
 * TextFactory.Call and written by InstanceHolder0702.Invoke, and most rows are skipped when
 * InstanceHolder0492 or SingletonHolder272 returns true for the value. When IsMultiplanarResolved
 * is true, each group also writes a second set of values taken from the members ending in 2.
 */
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using static COP.Calculation.OutputHelper;

namespace COP.Calculation
{
    public partial class CCalc_LatticeGirder_TYX : CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Runs for every section, but only three section values produce report content; any other
        /// section gets nothing beyond the tab call below. All labels are StringTable keys and all
        /// heading destinations, units and flags are ConstantTable entries, so wording and units
        /// change in those tables rather than here.
        /// </summary>
        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // Runs before the section test, so the tab settings from Tabs_100_115_120 are applied
            // even for sections that write nothing else.
            ProcessTabs_Top_Tab100_120_Value(aOutput, Tabs_100_115_120);
            // The section enum is cast to int and compared with table integers, so a new or
            // renumbered EOutputSection value must match the table entry to reach a branch.
            if ((int)aOutputSection == ConstantTable.GetInt(83412))
            {
                // The default output is written before the brace rows, so it appears above them.
                DefaultOutput.Call(this, aOutput, aOutputSection);

                // Chooses the heading text from IsMultiplanarResolved: key 70828 for one brace,
                // 84063 when a second brace follows. The same two keys are chosen by
                // ConditionCheck further down.
                if (!IsMultiplanarResolved)
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83416), StringTable.Get(70828)));
                else
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83420), StringTable.Get(84063)));

                // First brace row, whose value comes from MemberLengthProvider; the empty last
                // argument is passed the same way on every TextFactory row in this method.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(79798), MemberLengthProvider.Call(this),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(83424)), StringTable.Get(79843), ""));

                // Called between the two rows of the first brace and given brace1Section, so
                // whatever it does for that section happens before the second row and the graphic.
                PageBreaker.Invoke(brace1Section, aOutput);

                // Second row of the first brace, taking its value from SecondDimensionProvider
                // with the unit from entry 83428.
                InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(9631), SecondDimensionProvider.Call(this),
                    VoidFlag.Call((EUnit)ConstantTable.GetInt(83428)), StringTable.Get(5989), ""));

                // The graphic closes the first brace block; its caption comes from
                // BitmapCaptionProvider and its size or scale argument from table entry 83432.
                GraphicFactory.Invoke(aOutput, brace1Bitmap, BitmapCaptionProvider.Call(this), ConstantTable.GetDouble(83432));

                // The second brace block repeats the first one's steps in the same order, using
                // brace2Section and brace2Bitmap.
                if (IsMultiplanarResolved)
                {
                    // Heading key 84094 marks the start of the second brace's rows, because the
                    // row labels that follow reuse the first brace's keys 79798 and 9631.
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83440), StringTable.Get(84094)));

                    // The value comes from RenderBuilder here instead of MemberLengthProvider; the
                    // label and suffix keys match the first brace's row.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(79798), RenderBuilder.Call(this),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83444)), StringTable.Get(79843), ""));

                    PageBreaker.Invoke(brace2Section, aOutput);

                    // The value comes from InstanceHolder032 here instead of
                    // SecondDimensionProvider; the unit entry differs from the first brace's.
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(9631), InstanceHolder032.Call(this),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83448)), StringTable.Get(5989), ""));

                    // The caption is again taken from BitmapCaptionProvider, as for the first
                    // graphic, while the numeric argument comes from entry 83452.
                    GraphicFactory.Invoke(aOutput, brace2Bitmap, BitmapCaptionProvider.Call(this), ConstantTable.GetDouble(83452));
                }
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(83460))
            {
                // This section is written only by DefaultOutput, with the same section value that
                // was passed in.
                DefaultOutput.Call(this, aOutput, aOutputSection);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(83464))
            {
                // The detailed section starts with a line from key 2077 and two headings, with
                // StorageGateway called between them.
                LineWriter.Invoke(aOutput, StringTable.Get(2077));
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83468), StringTable.Get(80397)));
                // Each StorageGateway call here is later matched by one NetworkProvider call (at
                // the ends of the parameter block, the axial block and the bending block); a new
                // group should keep that pairing.
                StorageGateway.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83472), StringTable.Get(80428)));

                #region "Joint parameters"
                // Each parameter row is written only when InstanceHolder0492 returns false for its
                // value; HollowToken is called once for the test and again for the row.
                if (!InstanceHolder0492.Call(HollowToken.Call(this)))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(17035), HollowToken.Call(this),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83476)), StringTable.Get(80475), ""));

                // The parameter from InstanceHolder0242 is listed only in the multiplanar case,
                // and it shares suffix key 80475 with the HollowToken row.
                if (IsMultiplanarResolved)
                {
                    if (!InstanceHolder0492.Call(InstanceHolder0242.Call(this)))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84125), InstanceHolder0242.Call(this),
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83480)), StringTable.Get(80475), ""));
                }

                // This row needs two conditions: InstanceHolder0492 must return false and the
                // value must exceed table entry 83484. LimitedValueProvider is called three times,
                // once for each test and once more for the row.
                if (!InstanceHolder0492.Call(LimitedValueProvider.Call(this)) && LimitedValueProvider.Call(this) > ConstantTable.GetDouble(83484))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80500), LimitedValueProvider.Call(this),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83492)), StringTable.Get(80545), ""));

                // The ParameterValue fields are read directly rather than through a provider, and
                // each one is gated the same way on InstanceHolder0492.
                if (!InstanceHolder0492.Call(ParameterValue09))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80574), ParameterValue09,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83496)), StringTable.Get(80595), ""));

                if (!InstanceHolder0492.Call(SingletonHolder0082.Call(this)))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80622), SingletonHolder0082.Call(this),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83500)), StringTable.Get(80667), ""));

                if (!InstanceHolder0492.Call(ParameterValue10))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84174), ParameterValue10,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83504)), StringTable.Get(84195), ""));

                // A second heading starts the next block of parameters, which runs up to the
                // NetworkProvider call at the end of the region.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83508), StringTable.Get(80698)));

                if (!InstanceHolder0492.Call(ParameterValue08))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80735), ParameterValue08,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83512)), StringTable.Get(80762), ""));

                if (!InstanceHolder0492.Call(ParameterValue20))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80835), ParameterValue20,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83516)), StringTable.Get(80856), ""));

                if (!InstanceHolder0492.Call(ParameterValue06))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(80877), ParameterValue06,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83520)), StringTable.Get(80904), ""));

                // ParameterValue17 and ParameterValue16 share label key 84218 and differ only in
                // their suffix keys, 84245 and 84272.
                if (!InstanceHolder0492.Call(ParameterValue17))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84218), ParameterValue17,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83524)), StringTable.Get(84245), ""));

                if (!InstanceHolder0492.Call(ParameterValue16))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84218), ParameterValue16,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83528)), StringTable.Get(84272), ""));

                if (!InstanceHolder0492.Call(ParameterValue03))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(11105), ParameterValue03,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83532)), StringTable.Get(81016), ""));

                if (!InstanceHolder0492.Call(ParameterValue05))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84299), ParameterValue05,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83536)), StringTable.Get(81113), ""));

                // ParameterValue13 and ParameterValue12 have different labels but share suffix key
                // 81208.
                if (!InstanceHolder0492.Call(ParameterValue13))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84330), ParameterValue13,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83540)), StringTable.Get(81208), ""));

                if (!InstanceHolder0492.Call(ParameterValue12))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84365), ParameterValue12,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83544)), StringTable.Get(81208), ""));

                if (!InstanceHolder0492.Call(ParameterValue07))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84400), ParameterValue07,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83548)), StringTable.Get(84427), ""));

                if (!InstanceHolder0492.Call(ParameterValue19))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84450), ParameterValue19,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83552)), StringTable.Get(81307), ""));

                if (!InstanceHolder0492.Call(ParameterValue14))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84483), ParameterValue14,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83556)), StringTable.Get(81404), ""));
                #endregion

                // Closes the parameter group opened after the first heading, then opens the
                // failure-mode group with its own heading and StorageGateway call.
                NetworkProvider.Invoke(aOutput);
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83560), StringTable.Get(57943)));
                StorageGateway.Invoke(aOutput);

                // ConditionCheck, not IsMultiplanarResolved, picks this heading, so the heading
                // used for the multiplanar case (84063) can appear even when only one set of
                // values is written below.
                if (ConditionCheck.Call(this))
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83564), StringTable.Get(84063)));
                else
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83568), StringTable.Get(70828)));

                #region "Axial failure modes"
                // Each failure-mode value is produced by SingletonHolder46 from a member such as
                // N_CFF1 and written only when SingletonHolder272 returns false for it. Every
                // axial row uses SingletonHolder272, unlike several bending rows.
                double cffValue = SingletonHolder46.Call(this, N_CFF1);
                // The result is stored in a local so the same number is both tested and written;
                // the second set reassigns these locals.
                if (!SingletonHolder272.Call(cffValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84510), cffValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83572)), StringTable.Get(81624), ""));

                double cwfValue = SingletonHolder46.Call(this, N_CWF1);
                if (!SingletonHolder272.Call(cwfValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84547), cwfValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83576)), StringTable.Get(81853), ""));

                // The compression and tension variants each have their own label, suffix and unit
                // entries, separate from the combined value above.
                double cwfCompressionValue = SingletonHolder46.Call(this, N_CWF_c1);
                if (!SingletonHolder272.Call(cwfCompressionValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84584), cwfCompressionValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83580)), StringTable.Get(84625), ""));

                double cwfTensionValue = SingletonHolder46.Call(this, N_CWF_t1);
                if (!SingletonHolder272.Call(cwfTensionValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84650), cwfTensionValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83584)), StringTable.Get(84691), ""));

                double csfValue = SingletonHolder46.Call(this, N_CSF1);
                if (!SingletonHolder272.Call(csfValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84716), csfValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83588)), StringTable.Get(81560), ""));

                double psfValue = SingletonHolder46.Call(this, N_PSF1);
                if (!SingletonHolder272.Call(psfValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84753), psfValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83592)), StringTable.Get(81789), ""));

                double bfValue = SingletonHolder46.Call(this, N_BF1);
                if (!SingletonHolder272.Call(bfValue))
                    InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84790), bfValue,
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83596)), StringTable.Get(81727), ""));

                // The second set writes the same seven modes in the same order, from the members
                // ending in 2, under heading 84094. Labels and suffixes repeat the first set's
                // keys; only the unit entries differ.
                if (IsMultiplanarResolved)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83600), StringTable.Get(84094)));

                    // Reassigns the local from the first set, so after this block the locals hold
                    // the second set's values.
                    cffValue = SingletonHolder46.Call(this, N_CFF2);
                    if (!SingletonHolder272.Call(cffValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84510), cffValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83604)), StringTable.Get(81624), ""));

                    cwfValue = SingletonHolder46.Call(this, N_CWF2);
                    if (!SingletonHolder272.Call(cwfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84547), cwfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83608)), StringTable.Get(81853), ""));

                    cwfCompressionValue = SingletonHolder46.Call(this, N_CWF_c2);
                    if (!SingletonHolder272.Call(cwfCompressionValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84584), cwfCompressionValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83612)), StringTable.Get(84625), ""));

                    cwfTensionValue = SingletonHolder46.Call(this, N_CWF_t2);
                    if (!SingletonHolder272.Call(cwfTensionValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84650), cwfTensionValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83616)), StringTable.Get(84691), ""));

                    csfValue = SingletonHolder46.Call(this, N_CSF2);
                    if (!SingletonHolder272.Call(csfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84716), csfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83620)), StringTable.Get(81560), ""));

                    psfValue = SingletonHolder46.Call(this, N_PSF2);
                    if (!SingletonHolder272.Call(psfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84753), psfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83624)), StringTable.Get(81789), ""));

                    bfValue = SingletonHolder46.Call(this, N_BF2);
                    if (!SingletonHolder272.Call(bfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84790), bfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83628)), StringTable.Get(81727), ""));
                }
                #endregion

                // Key 82079 heads both this axial resistance block and the bending resistance
                // block later on.
                HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83632), StringTable.Get(82079)));

                // When InstanceHolder1282 returns true, a text line is written and its result is
                // passed to BlockWrapper together with the element from EmptyElementFactory.
                if (InstanceHolder1282.Call(this))
                    BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83636), StringTable.Get(70655))),
                        EmptyElementFactory.Call());

                #region "Axial resistances"
                // The resistance rows are written without any InstanceHolder0492 gate.
                // ConditionCheck only swaps the label keys (84825/84864 or 56705/56738), while the
                // values stay N_1_t_Rd and N_1_c_Rd in both branches.
                if (ConditionCheck.Call(this))
                {
                    // Each resistance goes through ResistanceFormatter with an argument from
                    // BareAnchor, which is built from InputBuilder applied to
                    // SingletonHolder1322.Call(this) plus a per-row table entry. The row's result
                    // then goes to SingletonHolder079 with a flag that is true when its table
                    // entry is nonzero.
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84825),
                        ResistanceFormatter.Invoke(N_1_t_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83640))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83644)), StringTable.Get(7554), "")), ConstantTable.GetInt(83648) != 0);
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84864),
                        ResistanceFormatter.Invoke(N_1_c_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83652))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83656)), StringTable.Get(7554), "")), ConstantTable.GetInt(83660) != 0);
                }
                else
                {
                    // Same structure as the other branch; only the label keys and the table
                    // entries for the BareAnchor argument, the unit and the flag differ.
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(56705),
                        ResistanceFormatter.Invoke(N_1_t_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83664))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83668)), StringTable.Get(7554), "")), ConstantTable.GetInt(83672) != 0);
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(56738),
                        ResistanceFormatter.Invoke(N_1_c_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83676))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83680)), StringTable.Get(7554), "")), ConstantTable.GetInt(83684) != 0);
                }

                // The second set's tension and compression resistances use their own label keys
                // and are written after the first set's, whichever ConditionCheck branch ran.
                if (IsMultiplanarResolved)
                {
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84903),
                        ResistanceFormatter.Invoke(N_2_t_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83688))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83692)), StringTable.Get(7554), "")), ConstantTable.GetInt(83696) != 0);
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84942),
                        ResistanceFormatter.Invoke(N_2_c_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83700))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83704)), StringTable.Get(7554), "")), ConstantTable.GetInt(83708) != 0);
                }
                #endregion

                // Closes the axial group, so the bending group below, if written, starts a new
                // pairing.
                NetworkProvider.Invoke(aOutput);

                // The moment group is written only when this flag is true; the parameter rows,
                // axial rows and final DefaultOutput call do not depend on it.
                bool showMoments;
                // The three moment resistances are formatted just as in the rows below, with their
                // own BareAnchor entries. Only when InstanceHolder0492 returns true for all three
                // does the fourth resistance decide the flag.
                if (InstanceHolder0492.Call(ResistanceFormatter.Invoke(M_1_ip_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83712))))
                    && InstanceHolder0492.Call(ResistanceFormatter.Invoke(M_1_op_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83716))))
                    && InstanceHolder0492.Call(ResistanceFormatter.Invoke(M_2_ip_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83720)))))
                {
                    // The fourth test is turned into 1 or 0 and compared with table entry 83728.
                    // For example, if InstanceHolder0492 also returns true for M_2_op_Rd, the flag
                    // is true only when the entry returns 1.
                    showMoments = (InstanceHolder0492.Call(ResistanceFormatter.Invoke(M_2_op_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83724)))) ? 1 : 0)
                        == ConstantTable.GetInt(83728);
                }
                else
                {
                    // If any of the first three tests returns false, the flag comes from table
                    // entry 83732 alone, regardless of the resistance values.
                    showMoments = ConstantTable.GetInt(83732) != 0;
                }

                // The moment group follows the same order as the axial group: heading,
                // StorageGateway, a heading chosen by ConditionCheck, failure modes, resistance
                // heading, resistances, then NetworkProvider.
                if (showMoments)
                {
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83736), StringTable.Get(82110)));
                    StorageGateway.Invoke(aOutput);

                    // The same two heading keys as the axial group, chosen by ConditionCheck.
                    if (ConditionCheck.Call(this))
                        HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83740), StringTable.Get(84063)));
                    else
                        HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83744), StringTable.Get(70828)));

                    #region "Bending failure modes"
                    // In-plane rows come before out-of-plane rows. CFF and PSF values are gated on
                    // SingletonHolder272, while CSWC, BF and CDF values are gated on
                    // InstanceHolder0492, so the same value can be shown by one kind of row and
                    // skipped by the other.
                    double ipCffValue = SingletonHolder46.Call(this, M_ip_CFF1);
                    if (!SingletonHolder272.Call(ipCffValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(83650), ipCffValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83748)), StringTable.Get(81624), ""));

                    // Gated on InstanceHolder0492, unlike the CFF row above, which uses
                    // SingletonHolder272.
                    double ipCswcValue = SingletonHolder46.Call(this, M_ip_CSWC1);
                    if (!InstanceHolder0492.Call(ipCswcValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(83724), ipCswcValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83752)), StringTable.Get(81853), ""));

                    double ipBfValue = SingletonHolder46.Call(this, M_ip_BF1);
                    if (!InstanceHolder0492.Call(ipBfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(83798), ipBfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83756)), StringTable.Get(81727), ""));

                    double ipPsfValue = SingletonHolder46.Call(this, M_ip_PSF1);
                    if (!SingletonHolder272.Call(ipPsfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(78904), ipPsfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83760)), StringTable.Get(81789), ""));

                    double opCffValue = SingletonHolder46.Call(this, M_op_CFF1);
                    if (!SingletonHolder272.Call(opCffValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(78978), opCffValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83764)), StringTable.Get(81624), ""));

                    double opCswcValue = SingletonHolder46.Call(this, M_op_CSWC1);
                    if (!InstanceHolder0492.Call(opCswcValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(83870), opCswcValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83768)), StringTable.Get(81853), ""));

                    double opBfValue = SingletonHolder46.Call(this, M_op_BF1);
                    if (!InstanceHolder0492.Call(opBfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(83944), opBfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83772)), StringTable.Get(81727), ""));

                    // Only the out-of-plane list has a CDF row, so it has five rows against four
                    // for in-plane; its suffix key 84981 is not used in the axial block.
                    double opCdfValue = SingletonHolder46.Call(this, M_op_CDF1);
                    if (!InstanceHolder0492.Call(opCdfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(84016), opCdfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83776)), StringTable.Get(84981), ""));

                    double opPsfValue = SingletonHolder46.Call(this, M_op_PSF1);
                    if (!SingletonHolder272.Call(opPsfValue))
                        InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(79052), opPsfValue,
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83780)), StringTable.Get(81789), ""));

                    // Unlike the axial group, the second set here gets no extra heading; each row
                    // instead has its own label key (85004 through 85396), while the suffix keys
                    // repeat the first set's.
                    if (IsMultiplanarResolved)
                    {
                        // Reassigns the first set's local; the gate for each mode stays the same
                        // as in the first set.
                        ipCffValue = SingletonHolder46.Call(this, M_ip_CFF2);
                        if (!SingletonHolder272.Call(ipCffValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85004), ipCffValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83784)), StringTable.Get(81624), ""));

                        ipCswcValue = SingletonHolder46.Call(this, M_ip_CSWC2);
                        if (!InstanceHolder0492.Call(ipCswcValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85053), ipCswcValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83788)), StringTable.Get(81853), ""));

                        ipBfValue = SingletonHolder46.Call(this, M_ip_BF2);
                        if (!InstanceHolder0492.Call(ipBfValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85104), ipBfValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83792)), StringTable.Get(81727), ""));

                        ipPsfValue = SingletonHolder46.Call(this, M_ip_PSF2);
                        if (!SingletonHolder272.Call(ipPsfValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85151), ipPsfValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83796)), StringTable.Get(81789), ""));

                        opCffValue = SingletonHolder46.Call(this, M_op_CFF2);
                        if (!SingletonHolder272.Call(opCffValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85200), opCffValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83800)), StringTable.Get(81624), ""));

                        opCswcValue = SingletonHolder46.Call(this, M_op_CSWC2);
                        if (!InstanceHolder0492.Call(opCswcValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85249), opCswcValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83804)), StringTable.Get(81853), ""));

                        opBfValue = SingletonHolder46.Call(this, M_op_BF2);
                        if (!InstanceHolder0492.Call(opBfValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85300), opBfValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83808)), StringTable.Get(81727), ""));

                        opCdfValue = SingletonHolder46.Call(this, M_op_CDF2);
                        if (!InstanceHolder0492.Call(opCdfValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85347), opCdfValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83812)), StringTable.Get(84981), ""));

                        opPsfValue = SingletonHolder46.Call(this, M_op_PSF2);
                        if (!SingletonHolder272.Call(opPsfValue))
                            InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85396), opPsfValue,
                                VoidFlag.Call((EUnit)ConstantTable.GetInt(83816)), StringTable.Get(81789), ""));
                    }
                    #endregion

                    // Reuses heading key 82079 from the axial resistance block.
                    HeadingWriter.Invoke(aOutput, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(83820), StringTable.Get(82079)));

                    #region "Bending resistances"
                    // Bending resistances are written unconditionally once the moment group is
                    // shown, using the same formatting chain as the showMoments test but with
                    // separate table entries for the BareAnchor argument.
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(79321),
                        ResistanceFormatter.Invoke(M_1_ip_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83824))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83828)), StringTable.Get(7554), "")), ConstantTable.GetInt(83832) != 0);
                    SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(79360),
                        ResistanceFormatter.Invoke(M_1_op_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83836))),
                        VoidFlag.Call((EUnit)ConstantTable.GetInt(83840)), StringTable.Get(7554), "")), ConstantTable.GetInt(83844) != 0);

                    // The second set's moment resistances follow the first set's, with their own
                    // label keys.
                    if (IsMultiplanarResolved)
                    {
                        SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85445),
                            ResistanceFormatter.Invoke(M_2_ip_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83848))),
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83852)), StringTable.Get(7554), "")), ConstantTable.GetInt(83856) != 0);
                        SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Call(StringTable.Get(85486),
                            ResistanceFormatter.Invoke(M_2_op_Rd, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Call(this)), ConstantTable.GetInt(83860))),
                            VoidFlag.Call((EUnit)ConstantTable.GetInt(83864)), StringTable.Get(7554), "")), ConstantTable.GetInt(83868) != 0);
                    }
                    #endregion

                    // Closes the moment group opened by the StorageGateway call at its start.
                    NetworkProvider.Invoke(aOutput);
                }

                // Always the last step of the detailed section, shown or not shown moments alike;
                // it passes DefaultOutput a fixed section from table entry 83872 rather than the
                // section that was requested.
                DefaultOutput.Call(this, aOutput, (EOutputSection)ConstantTable.GetInt(83872));
            }
        }
    }
}

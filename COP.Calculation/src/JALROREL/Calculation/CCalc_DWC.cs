/*
 * Builds the report output for one section of a joint calculation, choosing the content by
 * comparing the requested section with integers read from ConstantTable. One branch lists the
 * input lengths and sections, two connection images and both bolt patterns. A second branch makes
 * only the StillSentinel call. The third walks through a long run of checks, each a heading, its
 * input rows and a resistance row, then picks a governing-check caption, fills a summary table
 * through AddResultRow and ends with a final check block. Label text comes from StringTable,
 * headings are localized through LanguageText, and units are resolved by VoidFlag. A section that
 * matches none of the branches gets only the tab setup.
 */
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace COP.Calculation
{
	public partial class CCalc_DWC : CCalc_FrameJoint
	{
		/// <summary>
		/// Dispatches on aOutputSection with three comparisons in turn. The first two branches
		/// return early and the third is last, so at most one branch runs per call. Every printed
		/// value is a member of this object read as it stands at call time. Apart from two
		/// area-times-depth products, nothing here computes a result. It only formats what is
		/// already held in the V_Rd_*, Result*, CheckResult* and geometry members.
		/// </summary>
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			// Read once and passed to each ResistanceFormatter call that formats a V_Rd_* member,
			// so every resistance in the detail rows and in the summary table shares one
			// precision. The two ValuesByIndex1 rows get their second argument from a different
			// expression instead.
			int decimals = ConstantTable.GetInt(28720);
			// Runs before any section test, so the tab layout is set for every section, including
			// one that matches no branch. It therefore applies to all rows the branches below add
			// to aOutput.
			OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
			// The section is compared as an int against a table entry rather than against a named
			// enum member. Which EOutputSection reaches each branch therefore depends only on what
			// ConstantTable returns for these three keys.
			if ((int)aOutputSection == ConstantTable.GetInt(28724))
			{
				// Called with this object, the output and the incoming section before any heading.
				// The same call shape is the whole of the second branch and also closes the check
				// branch, though there with a section taken from the table.
				StillSentinel.Get(this, aOutput, aOutputSection);
				// Each heading localizes its string through LanguageText.Get, with a destination
				// cast from its own table key. Two headings can therefore target different
				// destinations even when they use the same string.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28728), StringTable.Get(13224)));
				// The row pattern used throughout is TextFactory.Get(label, value, unit,
				// description, trailing text). The unit is resolved by VoidFlag.Get from an EUnit
				// cast from a table integer. Here the trailing text is empty, and the finished
				// item is handed to InstanceHolder0702.Invoke together with the output.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13273), Length1, VoidFlag.Get((EUnit)ConstantTable.GetInt(28732)), StringTable.Get(13300), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13337), Length2, VoidFlag.Get((EUnit)ConstantTable.GetInt(28736)), StringTable.Get(13364), ""));
				// Section1 and Section2 are not passed as row values directly. Each first goes
				// through SingletonHolder001.Invoke, and the check branch repeats that conversion
				// for Section1.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13401), SingletonHolder001.Invoke(Section1), VoidFlag.Get((EUnit)ConstantTable.GetInt(28740)), StringTable.Get(13428), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13483), SingletonHolder001.Invoke(Section2), VoidFlag.Get((EUnit)ConstantTable.GetInt(28744)), StringTable.Get(13510), ""));
				// Each image call takes the output, the image member, a caption provider built
				// from this object, a localized caption and a real read from the table.
				// ConnectionImage1 is emitted before ConnectionImage2.
				SingletonHolder53.Invoke(aOutput, ConnectionImage1, BitmapCaptionProvider.Get(this), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28748), StringTable.Get(43210)), ConstantTable.GetReal(28752));
				SingletonHolder53.Invoke(aOutput, ConnectionImage2, BitmapCaptionProvider.Get(this), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28760), StringTable.Get(43255)), ConstantTable.GetReal(28764));
				// Each bolt pattern follows its own heading. SingletonHolder0732.Invoke takes the
				// pattern first and the output second, the reverse of the argument order most
				// helpers here use.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28772), StringTable.Get(13565)));
				SingletonHolder0732.Invoke(BoltPattern1, aOutput);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28776), StringTable.Get(13614)));
				SingletonHolder0732.Invoke(BoltPattern2, aOutput);
				// Returning here keeps the later section comparisons from running once this branch
				// has produced its content.
				return;
			}
			// This branch produces nothing but the StillSentinel call for the incoming section.
			if ((int)aOutputSection == ConstantTable.GetInt(28780))
			{
				StillSentinel.Get(this, aOutput, aOutputSection);
				return;
			}
			// Everything below is emitted in report order, so moving a block moves it in the
			// printed report. Block headings are reused as captions by the governing-check switch
			// and by the summary table.
			if ((int)aOutputSection == ConstantTable.GetInt(28784))
			{
				// The heading and the rows after it test CheckResult1 separately but under the
				// same condition. When CheckResult1 is null, the heading, the CleatLength and d_b
				// rows and the check block are all left out together.
				if (CheckResult1 != null)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28788), StringTable.Get(9590)));
				}
				if (CheckResult1 != null)
				{
					// CleatLength shares description string 15654 with the Section1Depth and
					// Section2Depth rows further down.
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43300), CleatLength, VoidFlag.Get((EUnit)ConstantTable.GetInt(28792)), StringTable.Get(15654), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13916), d_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(28796)), StringTable.Get(43335), ""));
					// Inner to outer: CheckResult1 is localized by SingletonHolder94 and handed to
					// InstanceHolder0702.Invoke, whose return value is used here, unlike most
					// rows. That return goes to BlockWrapper.Invoke along with an element chosen
					// by NetworkLoader.Invoke(CheckResult1): EventProvider.Get() when it is true,
					// PhysicsFactory.Get() otherwise. The wrapped result then goes to
					// SingletonHolder050.Invoke with a real from the table.
					SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(CheckResult1, (CLng.EDest)ConstantTable.GetInt(28800))), NetworkLoader.Invoke(CheckResult1) ? EventProvider.Get() : PhysicsFactory.Get()), ConstantTable.GetReal(28804));
				}
				// CleatWidth and CleatThickness are emitted whether or not CheckResult1 exists,
				// and both rows use description string 14063.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43386), CleatWidth, VoidFlag.Get((EUnit)ConstantTable.GetInt(28812)), StringTable.Get(14063), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43457), CleatThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28816)), StringTable.Get(14063), ""));
				// The same wrap-and-pass chain as the check blocks, but for a plain localized
				// text. Its second element is fixed to EmptyElementFactory.Get() instead of being
				// picked by a test.
				SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28820), StringTable.Get(14112))), EmptyElementFactory.Get()), ConstantTable.GetReal(28824));
				// Every row down to the CheckResult2 block depends on CheckResult2 being non-null.
				// A null result drops the bolt-pattern value, the Section1 rows, the plate rows
				// and the check block together.
				if (CheckResult2 != null)
				{
					// The value shown is whatever InstanceHolder1172.Invoke derives from
					// BoltPattern1, not a stored member.
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16927), InstanceHolder1172.Invoke(BoltPattern1), VoidFlag.Get((EUnit)ConstantTable.GetInt(28832)), StringTable.Get(16930), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13401), SingletonHolder001.Invoke(Section1), VoidFlag.Get((EUnit)ConstantTable.GetInt(28836)), StringTable.Get(13428), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43524), Section1Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28840)), StringTable.Get(15734), ""));
					// Only one of two pairs appears. When ConnFace equals the table value, the web
					// thickness and web yield strength rows are shown. Any other ConnFace value
					// falls to the flange thickness and flange yield strength rows.
					if ((int)ConnFace == ConstantTable.GetInt(28844))
					{
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43563), WebThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28848)), StringTable.Get(15301), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43592), WebYieldStrength, VoidFlag.Get((EUnit)ConstantTable.GetInt(28852)), StringTable.Get(43625), ""));
					}
					else
					{
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43694), FlangeThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28856)), StringTable.Get(15172), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43723), FlangeYieldStrength, VoidFlag.Get((EUnit)ConstantTable.GetInt(28860)), StringTable.Get(43756), ""));
					}
					// This row labels Bolt1HasEdge with string 26288. Later rows for the same
					// member use label 14433.
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(26288), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28864)), StringTable.Get(14462), ""));
					SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(CheckResult2, (CLng.EDest)ConstantTable.GetInt(28868))), NetworkLoader.Invoke(CheckResult2) ? EventProvider.Get() : PhysicsFactory.Get()), ConstantTable.GetReal(28872));
				}
				// The heading is followed by a StorageGateway.Invoke call that receives only the
				// output, so whatever it adds depends on nothing local to this object.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28880), StringTable.Get(7311)));
				StorageGateway.Invoke(aOutput);
				// Start of the per-check blocks. Each one is a heading, its input rows and one
				// resistance row built from a V_Rd_* member. The heading strings come back in the
				// same order as the switch cases and summary captions further down.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28884), StringTable.Get(14190)));
				// Integer quantities such as bolt counts and rows go through
				// SingletonHolder0932.Get, which takes label, value, description and trailing text
				// but no unit argument.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt1Count, StringTable.Get(14241), ""));
				// The printed count is the table integer times Bolt1Count, computed at output
				// time. A count of 3 and a factor of 2 print 6.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), ConstantTable.GetInt(28888) * Bolt1Count, StringTable.Get(14272), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14311), Bolt1Gauge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28892)), StringTable.Get(14314), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14355), Bolt1Spacing2, VoidFlag.Get((EUnit)ConstantTable.GetInt(28896)), StringTable.Get(14382), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28900)), StringTable.Get(14462), ""));
				// Result1 is turned into content by ContentFactory with an empty second argument
				// and suffix string 14527. It is then localized by SingletonHolder94 before being
				// passed on.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result1, "", StringTable.Get(14527)), (CLng.EDest)ConstantTable.GetInt(28904)));
				// Unlike most rows, the trailing argument is filled here with string 14642, which
				// several other ratio rows in this branch reuse.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14542), Utilization, VoidFlag.Get((EUnit)ConstantTable.GetInt(28908)), StringTable.Get(14575), StringTable.Get(14642)));
				// Pattern for every resistance row: the formatted V_Rd value is emitted, and the
				// return of InstanceHolder0702.Invoke goes to SingletonHolder079.Invoke with a
				// flag. The flag is true exactly when the table integer for this row is non-zero,
				// so each row has its own switch.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(2457), ResistanceFormatter.Invoke(V_Rd_1, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(28912)), StringTable.Get(14659), "")), ConstantTable.GetInt(28916) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28920), StringTable.Get(14716)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt1PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(28924)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14847), Section1Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(28928)), StringTable.Get(13428), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28932)), StringTable.Get(14462), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section1Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(28936)), StringTable.Get(14905), ""));
				// One Result2 object gives two rows, selected by the two suffix strings 14972 and
				// 14987. The same pair of suffixes is used later for Result3, Result5, Result6,
				// Result7 and Result8.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result2, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(28940)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result2, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(28944)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14994), Ratio1, VoidFlag.Get((EUnit)ConstantTable.GetInt(28948)), StringTable.Get(15027), StringTable.Get(14642)));
				// V_Rd_2_down is labelled with string 7690, and the summary row for this check
				// reuses 7690 as its symbol.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(7690), ResistanceFormatter.Invoke(V_Rd_2_down, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(28952)), StringTable.Get(14659), "")), ConstantTable.GetInt(28956) != 0);
				// Chooses the heading and plate rows by LoadState. Zero gives flange thickness and
				// flange ultimate strength, and the two table values give web thickness and web
				// ultimate strength with different description pairs. Any other value adds no
				// heading or rows here, but the Result3 rows and the V_Rd_3_down row after this
				// chain still appear.
				if (LoadState == 0)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28960), StringTable.Get(15102)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt1Count, StringTable.Get(14241), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15169), FlangeThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28964)), StringTable.Get(15172), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28968)), StringTable.Get(14462), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(10456), FlangeUltimateStrength, VoidFlag.Get((EUnit)ConstantTable.GetInt(28972)), StringTable.Get(15205), ""));
				}
				else if ((int)LoadState == ConstantTable.GetInt(28976))
				{
					// Same rows as the flange case, with web members and descriptions 15301 and
					// 15334 instead of the flange ones.
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(28980), StringTable.Get(15240)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt1Count, StringTable.Get(14241), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15169), WebThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(28984)), StringTable.Get(15301), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(28988)), StringTable.Get(14462), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(10456), WebUltimateStrength, VoidFlag.Get((EUnit)ConstantTable.GetInt(28992)), StringTable.Get(15334), ""));
				}
				else if ((int)LoadState == ConstantTable.GetInt(28996))
				{
					// Web members again, but with descriptions 15434 and 15469. This case differs
					// from the previous one only in heading and description strings.
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29000), StringTable.Get(15369)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt1Count, StringTable.Get(14241), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15169), WebThickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29004)), StringTable.Get(15434), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt1HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(29008)), StringTable.Get(14462), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(10456), WebUltimateStrength, VoidFlag.Get((EUnit)ConstantTable.GetInt(29012)), StringTable.Get(15469), ""));
				}
				// Runs after the LoadState chain whichever branch matched. Result3 gives three
				// rows, adding suffix 15506 to the usual pair.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result3, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(29016)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result3, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(29020)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result3, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(29024)));
				// Unlike the first two resistance rows, this one carries trailing string 14642.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(2457), ResistanceFormatter.Invoke(V_Rd_3_down, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29028)), StringTable.Get(14659), StringTable.Get(14642))), ConstantTable.GetInt(29032) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29036), StringTable.Get(15519)));
				// The first value is the product Section1Area * Section1Depth, computed here
				// rather than stored. For example, an area of 2.0 and a depth of 10.0 print 20.0
				// in the table unit for this row.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15596), Section1Area * Section1Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29040)), StringTable.Get(15623), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14847), Section1Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29044)), StringTable.Get(13428), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13840), Section1Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29048)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15701), Section1Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29052)), StringTable.Get(15734), ""));
				// V_Rd_4 ends the block with trailing string 8043, which no other row here uses.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(2457), ResistanceFormatter.Invoke(V_Rd_4, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29056)), StringTable.Get(14659), StringTable.Get(8043))), ConstantTable.GetInt(29060) != 0);
				// Each block relists the inputs it needs, which is why Section1Area, Section1Depth
				// and Section1Mass appear again under this heading.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29064), StringTable.Get(15795)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15868), Moment, VoidFlag.Get((EUnit)ConstantTable.GetInt(29068)), StringTable.Get(15903), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14847), Section1Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29072)), StringTable.Get(13428), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(13840), Section1Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29076)), StringTable.Get(15654), ""));
				// Bolt1Rows is an integer count and so goes through SingletonHolder0932.Get like
				// the bolt counts.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt1Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt1PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29080)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section1Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(29084)), StringTable.Get(14905), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(2457), ResistanceFormatter.Invoke(V_Rd_5, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29088)), StringTable.Get(14659), StringTable.Get(16000))), ConstantTable.GetInt(29092) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29096), StringTable.Get(16077)));
				// The Shear and Stress rows share description 16179/16320 style labels and both
				// carry trailing string 16212.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16150), Shear, VoidFlag.Get((EUnit)ConstantTable.GetInt(29100)), StringTable.Get(16179), StringTable.Get(16212)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section1Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29104)), StringTable.Get(13428), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16233), BoltPattern1OffsetX, VoidFlag.Get((EUnit)ConstantTable.GetInt(29108)), StringTable.Get(16260), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt1PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29112)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16291), Stress, VoidFlag.Get((EUnit)ConstantTable.GetInt(29116)), StringTable.Get(16320), StringTable.Get(16212)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt1Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section1Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29120)), StringTable.Get(15654), ""));
				// BoltPattern1OffsetX and BoltPattern1OffsetY appear in this block with
				// descriptions 16260 and 16380. The Bolt2 counterpart uses its own descriptions
				// 18051 and 18082.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16353), BoltPattern1OffsetY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29124)), StringTable.Get(16380), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16411), Section1Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29128)), StringTable.Get(15734), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section1Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(29132)), StringTable.Get(14905), ""));
				// Trailing string 16440 also closes the V_Rd_12 row in the last Bolt2 block.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(2457), ResistanceFormatter.Invoke(V_Rd_6_down, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29136)), StringTable.Get(14659), StringTable.Get(16440))), ConstantTable.GetInt(29140) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29144), StringTable.Get(16475)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section1Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29148)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16530), Edge1Clearance, VoidFlag.Get((EUnit)ConstantTable.GetInt(29152)), StringTable.Get(16559), ""));
				// Inertia shares label 16592 and description 16621 with the SectionModulus2 rows
				// used later for the second section.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16592), Inertia, VoidFlag.Get((EUnit)ConstantTable.GetInt(29156)), StringTable.Get(16621), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16411), Section1Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29160)), StringTable.Get(15734), ""));
				// Label 16654 is reused as the summary symbol for V_Rd_7.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16654), ResistanceFormatter.Invoke(V_Rd_7, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29164)), StringTable.Get(14659), StringTable.Get(16687))), ConstantTable.GetInt(29168) != 0);
				// From here the blocks take their values from the Bolt2 and Section2 members,
				// following the same row patterns as the earlier Bolt1 and Section1 blocks.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29172), StringTable.Get(16730)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt2Count, StringTable.Get(16781), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(5630), Bolt2Ratio, VoidFlag.Get((EUnit)ConstantTable.GetInt(29176)), StringTable.Get(16812), ""));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result4, "", StringTable.Get(14527)), (CLng.EDest)ConstantTable.GetInt(29180)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14542), Modulus, VoidFlag.Get((EUnit)ConstantTable.GetInt(29184)), StringTable.Get(14575), StringTable.Get(14642)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14311), Bolt2Gauge, VoidFlag.Get((EUnit)ConstantTable.GetInt(29188)), StringTable.Get(14314), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14355), Bolt2Spacing2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29192)), StringTable.Get(14382), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt2HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(29196)), StringTable.Get(14462), ""));
				// Label 39203 is reused as the summary symbol for V_Rd_15.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(39203), ResistanceFormatter.Invoke(V_Rd_15, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29200)), StringTable.Get(14659), "")), ConstantTable.GetInt(29204) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29208), StringTable.Get(16872)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt2Count, StringTable.Get(16781), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16927), Bolt2PitchX, VoidFlag.Get((EUnit)ConstantTable.GetInt(29212)), StringTable.Get(16930), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29216)), StringTable.Get(13510), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt2HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(29220)), StringTable.Get(14462), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section2Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(29224)), StringTable.Get(14905), ""));
				// Force and Eccentricity use label and description pairs 16979/17000 and
				// 17035/17056. The later web block uses the same pairs for Force2 and Width.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16979), Force, VoidFlag.Get((EUnit)ConstantTable.GetInt(29228)), StringTable.Get(17000), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17035), Eccentricity, VoidFlag.Get((EUnit)ConstantTable.GetInt(29232)), StringTable.Get(17056), ""));
				// A text item built by InstanceHolder042.Get from a localized string and suffix
				// 17130 goes through the same flagged call as a resistance row. String 17089 is
				// used here and 17249 four rows below.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29236), StringTable.Get(17089)), StringTable.Get(17130))), ConstantTable.GetInt(29240) != 0);
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result5, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(29244)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result5, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(29248)));
				// Bending carries trailing string 14642, the same one used by the utilization and
				// ratio rows earlier.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17133), Bending, VoidFlag.Get((EUnit)ConstantTable.GetInt(29252)), StringTable.Get(17174), StringTable.Get(14642)));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29256), StringTable.Get(17249)), StringTable.Get(17130))), ConstantTable.GetInt(29260) != 0);
				// Result6 gives three rows with the same three suffixes used for Result3.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result6, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(29264)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result6, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(29268)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result6, "", StringTable.Get(15506)), (CLng.EDest)ConstantTable.GetInt(29272)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17294), Shear2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29276)), StringTable.Get(17174), StringTable.Get(14642)));
				// Label 16839 is reused as the summary symbol for V_Rd_16.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16839), ResistanceFormatter.Invoke(V_Rd_16, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29280)), StringTable.Get(14659), "")), ConstantTable.GetInt(29284) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29288), StringTable.Get(17615)));
				// The first value is the product Section2Area * Section2Depth, computed here in
				// the same way as the Section1 product.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15596), Section2Area * Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29292)), StringTable.Get(15623), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29296)), StringTable.Get(13510), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29300)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16411), Section2Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29304)), StringTable.Get(15734), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19835), ResistanceFormatter.Invoke(V_Rd_17, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29308)), StringTable.Get(14659), StringTable.Get(17727))), ConstantTable.GetInt(29312) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29316), StringTable.Get(17770)));
				// Capacity1 is shown with the label and description pair 15868/15903 that Moment
				// used in the Section1 moment block.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(15868), Capacity1, VoidFlag.Get((EUnit)ConstantTable.GetInt(29320)), StringTable.Get(15903), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29324)), StringTable.Get(13510), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29328)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt2Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt2PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29332)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section2Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(29336)), StringTable.Get(14905), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17580), ResistanceFormatter.Invoke(V_Rd_18, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29340)), StringTable.Get(14659), StringTable.Get(17878))), ConstantTable.GetInt(29344) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29348), StringTable.Get(17941)));
				// Demand and Slenderness carry trailing string 18014, which the V_Rd_19 row that
				// closes this block also uses.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16150), Demand, VoidFlag.Get((EUnit)ConstantTable.GetInt(29352)), StringTable.Get(16179), StringTable.Get(18014)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29356)), StringTable.Get(13510), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16233), BoltPattern2OffsetX, VoidFlag.Get((EUnit)ConstantTable.GetInt(29360)), StringTable.Get(18051), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt2PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29364)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16291), Slenderness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29368)), StringTable.Get(16320), StringTable.Get(18014)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt2Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29372)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16353), BoltPattern2OffsetY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29376)), StringTable.Get(18082), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16411), Section2Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29380)), StringTable.Get(15734), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14876), Section2Mass, VoidFlag.Get((EUnit)ConstantTable.GetInt(29384)), StringTable.Get(14905), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17692), ResistanceFormatter.Invoke(V_Rd_19, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29388)), StringTable.Get(14659), StringTable.Get(18014))), ConstantTable.GetInt(29392) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29396), StringTable.Get(18148)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29400)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(5630), Bolt2Ratio, VoidFlag.Get((EUnit)ConstantTable.GetInt(29404)), StringTable.Get(16812), ""));
				// The section modulus and area rows appear only when Section2Depth is below a
				// table factor times Bolt2Ratio. With a factor of 2.5 and Bolt2Ratio of 20, the
				// threshold is 50: a depth of 40 shows both rows and a depth of 60 hides them. The
				// V_Rd_20 row after them is emitted either way.
				if (Section2Depth < ConstantTable.GetReal(29408) * Bolt2Ratio)
				{
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16592), SectionModulus2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29416)), StringTable.Get(16621), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29420)), StringTable.Get(13510), ""));
				}
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17843), ResistanceFormatter.Invoke(V_Rd_20, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29424)), StringTable.Get(14659), "")), ConstantTable.GetInt(29428) != 0);
				// This block lists the web members t_w_b and f_u_w_b beside the Bolt2 count and
				// pitch, then repeats the two-text, two-result layout of the earlier Bolt2 block.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29432), StringTable.Get(17335)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(2549), Bolt2Count, StringTable.Get(16781), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16927), Bolt2PitchX, VoidFlag.Get((EUnit)ConstantTable.GetInt(29436)), StringTable.Get(16930), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17392), t_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29440)), StringTable.Get(17421), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14433), Bolt2HasEdge, VoidFlag.Get((EUnit)ConstantTable.GetInt(29444)), StringTable.Get(14462), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17478), f_u_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29448)), StringTable.Get(17509), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16979), Force2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29452)), StringTable.Get(17000), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17035), Width, VoidFlag.Get((EUnit)ConstantTable.GetInt(29456)), StringTable.Get(17056), ""));
				// Same InstanceHolder042 construction as the earlier block, with strings 17089 and
				// 17130.
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29460), StringTable.Get(17089)), StringTable.Get(17130))), ConstantTable.GetInt(29464) != 0);
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result7, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(29468)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result7, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(29472)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17133), Height, VoidFlag.Get((EUnit)ConstantTable.GetInt(29476)), StringTable.Get(14575), StringTable.Get(14642)));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29480), StringTable.Get(17249)), StringTable.Get(17130))), ConstantTable.GetInt(29484) != 0);
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result8, "", StringTable.Get(14972)), (CLng.EDest)ConstantTable.GetInt(29488)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(Result8, "", StringTable.Get(14987)), (CLng.EDest)ConstantTable.GetInt(29492)));
				// Limit carries label 17294, used before for Shear2, and description 14575 with
				// trailing 14642.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17294), Limit, VoidFlag.Get((EUnit)ConstantTable.GetInt(29496)), StringTable.Get(14575), StringTable.Get(14642)));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18113), ResistanceFormatter.Invoke(V_Rd_11, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29500)), StringTable.Get(14659), "")), ConstantTable.GetInt(29504) != 0);
				// Factor1 and Factor2 both carry trailing string 18353. Length3 has its own
				// trailing string 18546.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29508), StringTable.Get(18238)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16592), SectionModulus2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29512)), StringTable.Get(16621), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4081), Section2Depth, VoidFlag.Get((EUnit)ConstantTable.GetInt(29516)), StringTable.Get(15654), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(4267), Section2Area, VoidFlag.Get((EUnit)ConstantTable.GetInt(29520)), StringTable.Get(13510), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16411), Section2Thickness, VoidFlag.Get((EUnit)ConstantTable.GetInt(29524)), StringTable.Get(15734), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(5630), Bolt2Ratio, VoidFlag.Get((EUnit)ConstantTable.GetInt(29528)), StringTable.Get(16812), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18295), Factor1, VoidFlag.Get((EUnit)ConstantTable.GetInt(29532)), StringTable.Get(18322), StringTable.Get(18353)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18390), Factor2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29536)), StringTable.Get(18437), StringTable.Get(18353)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18480), Length3, VoidFlag.Get((EUnit)ConstantTable.GetInt(29540)), StringTable.Get(18511), StringTable.Get(18546)));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18203), ResistanceFormatter.Invoke(V_Rd_8, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29544)), StringTable.Get(14659), "")), ConstantTable.GetInt(29548) != 0);
				// This block shows Reduction1 and f_y_w_b. The next block shows Reduction1 again
				// next to Reduction2.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29552), StringTable.Get(18614)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18693), Reduction1, VoidFlag.Get((EUnit)ConstantTable.GetInt(29556)), StringTable.Get(18724), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18757), f_y_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29560)), StringTable.Get(18788), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18579), ResistanceFormatter.Invoke(V_Rd_9, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29564)), StringTable.Get(14659), StringTable.Get(17727))), ConstantTable.GetInt(29568) != 0);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29572), StringTable.Get(18888)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18963), Reduction2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29576)), StringTable.Get(19002), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17478), f_u_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29580)), StringTable.Get(17509), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18693), Reduction1, VoidFlag.Get((EUnit)ConstantTable.GetInt(29584)), StringTable.Get(18724), ""));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt2Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt2PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29588)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17392), t_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29592)), StringTable.Get(17421), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18853), ResistanceFormatter.Invoke(V_Rd_10, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29596)), StringTable.Get(14659), StringTable.Get(17878))), ConstantTable.GetInt(29600) != 0);
				// Ratio3 and Ratio4 share trailing string 19153. The block then lists spacing,
				// notch clearance and both strength members before V_Rd_12.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29604), StringTable.Get(19078)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16150), Ratio3, VoidFlag.Get((EUnit)ConstantTable.GetInt(29608)), StringTable.Get(16179), StringTable.Get(19153)));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17392), t_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29612)), StringTable.Get(17421), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19166), Edge2Clearance, VoidFlag.Get((EUnit)ConstantTable.GetInt(29616)), StringTable.Get(18051), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(14771), Bolt2PitchY, VoidFlag.Get((EUnit)ConstantTable.GetInt(29620)), StringTable.Get(14798), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(16291), Ratio4, VoidFlag.Get((EUnit)ConstantTable.GetInt(29624)), StringTable.Get(16320), StringTable.Get(19153)));
				InstanceHolder0702.Invoke(aOutput, SingletonHolder0932.Get(StringTable.Get(15942), Bolt2Rows, StringTable.Get(15969), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19195), Bolt2Spacing, VoidFlag.Get((EUnit)ConstantTable.GetInt(29628)), StringTable.Get(19222), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19253), NotchClearance, VoidFlag.Get((EUnit)ConstantTable.GetInt(29632)), StringTable.Get(19282), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(18757), f_y_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29636)), StringTable.Get(18788), ""));
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17478), f_u_w_b, VoidFlag.Get((EUnit)ConstantTable.GetInt(29640)), StringTable.Get(17509), ""));
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19043), ResistanceFormatter.Invoke(V_Rd_12, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29644)), StringTable.Get(14659), StringTable.Get(16440))), ConstantTable.GetInt(29648) != 0);
				// When Beam_Notches is non-null, NotchedBeamCheck gets the output and the section
				// through QuietProbe.Invoke, and then the V_Rd_14 row follows. The summary row for
				// V_Rd_14 uses the same test, so the detail and the summary agree.
				if (Beam_Notches != null)
				{
					QuietProbe.Invoke(NotchedBeamCheck, aOutput, aOutputSection);
					SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19315), ResistanceFormatter.Invoke(V_Rd_14, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29652)), StringTable.Get(19385), "")), ConstantTable.GetInt(29656) != 0);
				}
				// A heading is followed by a plain localized text row with no value or unit.
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29660), StringTable.Get(43139)));
				InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29664), StringTable.Get(43831)));
				// IsNotched chooses between two sets of three rows. When false, the Notch2, Notch1
				// and Notch3 values are shown; when true, Offset4, Offset3 and Offset5 are shown.
				// V_Rd_21 follows in both cases.
				if (!IsNotched)
				{
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(11105), Notch2, VoidFlag.Get((EUnit)ConstantTable.GetInt(29668)), StringTable.Get(43896), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43931), Notch1, VoidFlag.Get((EUnit)ConstantTable.GetInt(29672)), StringTable.Get(43896), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43962), Notch3, VoidFlag.Get((EUnit)ConstantTable.GetInt(29676)), StringTable.Get(43965), ""));
				}
				else
				{
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(43992), Offset4, VoidFlag.Get((EUnit)ConstantTable.GetInt(29680)), StringTable.Get(44027), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(17294), Offset3, VoidFlag.Get((EUnit)ConstantTable.GetInt(29684)), StringTable.Get(44066), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(44113), Offset5, VoidFlag.Get((EUnit)ConstantTable.GetInt(29688)), StringTable.Get(44146), ""));
				}
				SingletonHolder079.Invoke(InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19350), ResistanceFormatter.Invoke(V_Rd_21, decimals), VoidFlag.Get((EUnit)ConstantTable.GetInt(29692)), StringTable.Get(14659), "")), ConstantTable.GetInt(29696) != 0);
				// NetworkProvider.Invoke receives only the output and sits between the last check
				// row and the overall result heading.
				NetworkProvider.Invoke(aOutput);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29700), StringTable.Get(8100)));
				// This value is not formatted with decimals. Its second formatter argument comes
				// from SingletonHolder1322.Get(this) through InputBuilder and BareAnchor with a
				// table key. The final summary row builds the same chain with a different key.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.Get(19486), ResistanceFormatter.Invoke(ValuesByIndex1, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(29704))), VoidFlag.Get((EUnit)ConstantTable.GetInt(29708)), StringTable.Get(14659), ""));
				// Left unassigned here. Every case and the default assign it, which satisfies C#
				// definite assignment before use on the row below.
				string governingCheck;
				// The index is BoltCountTotal minus a table offset. Cases 0 to 19 select the
				// captions in exactly the order of the summary rows below. For example, an index
				// of 3 gives the caption from string 15519, which is also the heading of the
				// area-times-depth block for Section1 and the fourth summary caption.
				switch (BoltCountTotal - ConstantTable.GetInt(29712))
				{
					case 0:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29716), StringTable.Get(14190));
						break;
					case 1:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29720), StringTable.Get(14716));
						break;
					case 2:
						// String 19519 is not a heading in the detail blocks above. It appears
						// only here and as the caption of the third summary row, beside
						// V_Rd_3_down.
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29724), StringTable.Get(19519));
						break;
					case 3:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29728), StringTable.Get(15519));
						break;
					case 4:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29732), StringTable.Get(15795));
						break;
					case 5:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29736), StringTable.Get(16077));
						break;
					case 6:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29740), StringTable.Get(16475));
						break;
					case 7:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29744), StringTable.Get(16730));
						break;
					case 8:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29748), StringTable.Get(16872));
						break;
					case 9:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29752), StringTable.Get(17615));
						break;
					case 10:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29756), StringTable.Get(17770));
						break;
					case 11:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29760), StringTable.Get(17941));
						break;
					case 12:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29764), StringTable.Get(18148));
						break;
					case 13:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29768), StringTable.Get(17335));
						break;
					case 14:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29772), StringTable.Get(18238));
						break;
					case 15:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29776), StringTable.Get(18614));
						break;
					case 16:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29780), StringTable.Get(18888));
						break;
					case 17:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29784), StringTable.Get(19078));
						break;
					case 18:
						// Caption 19594 belongs to the summary row that exists only when
						// Beam_Notches is non-null.
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29788), StringTable.Get(19594));
						break;
					case 19:
						governingCheck = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29792), StringTable.Get(43139));
						break;
					default:
						// Any index outside 0 to 19, negative ones included, lands here. This
						// string is used as it is, without going through LanguageText.
						governingCheck = StringTable.Get(19675);
						break;
				}
				// The chosen caption goes in the second slot of a SingletonHolder1313 item, with
				// an empty first slot and descriptor 19706.
				InstanceHolder0702.Invoke(aOutput, SingletonHolder1313.Get("", governingCheck, StringTable.Get(19706), ""));
				// The ITable returned here collects every AddResultRow call that follows. Its
				// integer argument and localized title come from the table.
				ITable table = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(29796), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29800), StringTable.Get(8184)));
				// Each call passes key numbers for the row size and for the caption, symbol and
				// value column positions, followed by the localized caption, a plain symbol string
				// and the value. The value is SessionLoader.Get over the V_Rd member formatted
				// with the shared decimals.
				AddResultRow(table, 29804, 29808, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29812), StringTable.Get(14190)), 29816, StringTable.Get(7521), 29820, SessionLoader.Get((EUnit)ConstantTable.GetInt(29824), ResistanceFormatter.Invoke(V_Rd_1, decimals)));
				// Several symbols repeat the detail labels used above, such as 7690 here for
				// V_Rd_2_down. The first row and the three after this one use different strings
				// from their detail rows.
				AddResultRow(table, 29828, 29832, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29836), StringTable.Get(14716)), 29840, StringTable.Get(7690), 29844, SessionLoader.Get((EUnit)ConstantTable.GetInt(29848), ResistanceFormatter.Invoke(V_Rd_2_down, decimals)));
				AddResultRow(table, 29852, 29856, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29860), StringTable.Get(19519)), 29864, StringTable.Get(8010), 29868, SessionLoader.Get((EUnit)ConstantTable.GetInt(29872), ResistanceFormatter.Invoke(V_Rd_3_down, decimals)));
				AddResultRow(table, 29876, 29880, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29884), StringTable.Get(15519)), 29888, StringTable.Get(12971), 29892, SessionLoader.Get((EUnit)ConstantTable.GetInt(29896), ResistanceFormatter.Invoke(V_Rd_4, decimals)));
				AddResultRow(table, 29900, 29904, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29908), StringTable.Get(15795)), 29912, StringTable.Get(19769), 29916, SessionLoader.Get((EUnit)ConstantTable.GetInt(29920), ResistanceFormatter.Invoke(V_Rd_5, decimals)));
				AddResultRow(table, 29924, 29928, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29932), StringTable.Get(16077)), 29936, StringTable.Get(19802), 29940, SessionLoader.Get((EUnit)ConstantTable.GetInt(29944), ResistanceFormatter.Invoke(V_Rd_6_down, decimals)));
				AddResultRow(table, 29948, 29952, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29956), StringTable.Get(16475)), 29960, StringTable.Get(16654), 29964, SessionLoader.Get((EUnit)ConstantTable.GetInt(29968), ResistanceFormatter.Invoke(V_Rd_7, decimals)));
				AddResultRow(table, 29972, 29976, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(29980), StringTable.Get(16730)), 29984, StringTable.Get(39203), 29988, SessionLoader.Get((EUnit)ConstantTable.GetInt(29992), ResistanceFormatter.Invoke(V_Rd_15, decimals)));
				AddResultRow(table, 29996, 30000, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30004), StringTable.Get(16872)), 30008, StringTable.Get(16839), 30012, SessionLoader.Get((EUnit)ConstantTable.GetInt(30016), ResistanceFormatter.Invoke(V_Rd_16, decimals)));
				AddResultRow(table, 30020, 30024, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30028), StringTable.Get(17615)), 30032, StringTable.Get(19835), 30036, SessionLoader.Get((EUnit)ConstantTable.GetInt(30040), ResistanceFormatter.Invoke(V_Rd_17, decimals)));
				AddResultRow(table, 30044, 30048, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30052), StringTable.Get(17770)), 30056, StringTable.Get(17580), 30060, SessionLoader.Get((EUnit)ConstantTable.GetInt(30064), ResistanceFormatter.Invoke(V_Rd_18, decimals)));
				AddResultRow(table, 30068, 30072, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30076), StringTable.Get(17941)), 30080, StringTable.Get(17692), 30084, SessionLoader.Get((EUnit)ConstantTable.GetInt(30088), ResistanceFormatter.Invoke(V_Rd_19, decimals)));
				AddResultRow(table, 30092, 30096, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30100), StringTable.Get(18148)), 30104, StringTable.Get(17843), 30108, SessionLoader.Get((EUnit)ConstantTable.GetInt(30112), ResistanceFormatter.Invoke(V_Rd_20, decimals)));
				AddResultRow(table, 30116, 30120, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30124), StringTable.Get(17335)), 30128, StringTable.Get(18113), 30132, SessionLoader.Get((EUnit)ConstantTable.GetInt(30136), ResistanceFormatter.Invoke(V_Rd_11, decimals)));
				AddResultRow(table, 30140, 30144, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30148), StringTable.Get(18238)), 30152, StringTable.Get(18203), 30156, SessionLoader.Get((EUnit)ConstantTable.GetInt(30160), ResistanceFormatter.Invoke(V_Rd_8, decimals)));
				AddResultRow(table, 30164, 30168, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30172), StringTable.Get(18614)), 30176, StringTable.Get(18579), 30180, SessionLoader.Get((EUnit)ConstantTable.GetInt(30184), ResistanceFormatter.Invoke(V_Rd_9, decimals)));
				AddResultRow(table, 30188, 30192, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30196), StringTable.Get(18888)), 30200, StringTable.Get(18853), 30204, SessionLoader.Get((EUnit)ConstantTable.GetInt(30208), ResistanceFormatter.Invoke(V_Rd_10, decimals)));
				AddResultRow(table, 30212, 30216, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30220), StringTable.Get(19078)), 30224, StringTable.Get(19043), 30228, SessionLoader.Get((EUnit)ConstantTable.GetInt(30232), ResistanceFormatter.Invoke(V_Rd_12, decimals)));
				// The same Beam_Notches test as in the detail blocks, so the notch row is in the
				// table only when its detail block was written.
				if (Beam_Notches != null)
				{
					AddResultRow(table, 30236, 30240, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30244), StringTable.Get(19594)), 30248, StringTable.Get(19315), 30252, SessionLoader.Get((EUnit)ConstantTable.GetInt(30256), ResistanceFormatter.Invoke(V_Rd_14, decimals)));
				}
				// The V_Rd_21 row is added without a condition, matching its unconditional detail
				// row.
				AddResultRow(table, 30260, 30264, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30268), StringTable.Get(43139)), 30272, StringTable.Get(19350), 30276, SessionLoader.Get((EUnit)ConstantTable.GetInt(30280), ResistanceFormatter.Invoke(V_Rd_21, decimals)));
				// An empty argument array gives a row with no cells between the per-check rows and
				// the final overall row.
				TableRowWriter.Invoke(table, System.Array.Empty<object>());
				// The final row pairs caption 8263 with symbol 2457. Its value comes from
				// ValuesByIndex1 through the key 30308 chain rather than from a V_Rd member.
				AddResultRow(table, 30284, 30288, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30292), StringTable.Get(8263)), 30296, StringTable.Get(2457), 30300, SessionLoader.Get((EUnit)ConstantTable.GetInt(30304), ResistanceFormatter.Invoke(ValuesByIndex1, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(30308)))));
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(30312), StringTable.Get(44183)));
				// CheckResult3 is used here without a null test, unlike CheckResult1 and
				// CheckResult2. When NetworkLoader.Invoke returns false, EmptyElementFactory.Get()
				// is passed in place of PhysicsFactory.Get().
				SingletonHolder050.Invoke(BlockWrapper.Invoke(InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(CheckResult3, (CLng.EDest)ConstantTable.GetInt(30316))), NetworkLoader.Invoke(CheckResult3) ? EventProvider.Get() : EmptyElementFactory.Get()), ConstantTable.GetReal(30320));
				// The closing StillSentinel call passes a section cast from a table integer, not
				// aOutputSection.
				StillSentinel.Get(this, aOutput, (EOutputSection)ConstantTable.GetInt(30328));
			}
		}

		/// <summary>
		/// Builds one object array and hands it to TableRowWriter as one row. The caller supplies
		/// table keys instead of positions, so the row length and the column of each cell all come
		/// from ConstantTable.
		/// </summary>
		private static void AddResultRow(ITable table, int sizeKey, int captionIndexKey, string caption, int symbolIndexKey, string symbol, int valueIndexKey, object value)
		{
			// The array length is the table value for sizeKey. Slots no assignment below touches
			// keep whatever ObjectArrayFactory.Create put there.
			object[] row = ObjectArrayFactory.Create(ConstantTable.GetInt(sizeKey));
			// The assignments run in the order caption, symbol, value. If two keys resolve to the
			// same index, the later one overwrites the earlier, so the value wins over the symbol
			// and the symbol over the caption. An index at or past the length throws
			// IndexOutOfRangeException.
			row[ConstantTable.GetInt(captionIndexKey)] = caption;
			row[ConstantTable.GetInt(symbolIndexKey)] = symbol;
			row[ConstantTable.GetInt(valueIndexKey)] = value;
			// The same writer also takes the empty array used to split the summary table.
			TableRowWriter.Invoke(table, row);
		}
	}
}

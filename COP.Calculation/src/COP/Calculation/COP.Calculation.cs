/*
 * Writes one section of a frame joint's calculation report into an IDocumentOutput on each call.
 * DoOutput compares the requested section with three values from ConstantTable. The first branch
 * writes the supporting member, the first beam and an optional second beam, with their haunch and
 * gusset blocks and a weld length derived for each haunch. The second branch writes a notes table
 * and force tables. The third writes resistance tables, a stress check and per-load-case stiffness
 * and strength tables. It only reads this instance's fields and readers, and it writes each
 * heading before the values under it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Joints;
using RALDATIA;
using RALDATIA.Library;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;

namespace COP.Calculation
{
	public abstract partial class CCalc_FrameJoint : CCalc_Joint
	{
		/// <summary>
		/// Dispatches on aOutputSection cast to int against three ConstantTable values, checked in
		/// order; a section matching none of them writes nothing. Each branch only appends to
		/// aOutput and calls the table writers of this class, so the section order is set by
		/// whoever calls DoOutput.
		/// </summary>
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			// First branch: member and beam geometry. The supporting-member part is optional, but
			// the first-beam part always runs; the second-beam part depends on the joint
			// configuration.
			if ((int)aOutputSection == ConstantTable.GetInt(53012))
			{
				// Declared outside the optional block so that the first-beam picture further down
				// can reuse it; each use is assigned just before it, so no stale value is carried
				// across.
				string previousStyle;
				// The supporting-member part is written when the configuration read by
				// InstanceHolder0742 is the enum default or equals the ConstantTable value 53016;
				// any other configuration starts straight at the first beam.
				if (InstanceHolder0742.Get(this) == default(EJointConfig2) || (int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(53016))
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53020), StringTable.GetString(691)));
					PageBreaker.Invoke(InstanceHolder137.Get(this), aOutput);
					// The string returned by EventLoader is held, a fixed line is written, the
					// bitmap is drawn, and the held string is written back afterwards. Keep this
					// wrap around the picture, since the line at 31 depends on the value captured
					// here.
					previousStyle = EventLoader.Invoke(aOutput);
					LineWriter.Invoke(aOutput, StringTable.GetString(3128));
					SingletonHolder53.Invoke(aOutput, SuppMember_Bitmap, BitmapCaptionProvider.Get(this), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53024), StringTable.GetString(691)), ConstantTable.GetDouble(53028));
					LineWriter.Invoke(aOutput, previousStyle);
					// The block runs if either flag is set; the inner test then picks text 958
					// when both are set and text 899 when only one is, so exactly one of the two
					// lines is printed.
					if (SingletonHolder43.Get(this) || InstanceHolder128.Get(this))
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53036), StringTable.GetString(764)));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(809), NeutralToken.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53040)), StringTable.GetString(838), ""));
						// Reaching the else branch means exactly one flag is true, because the
						// enclosing condition already required at least one.
						if (SingletonHolder43.Get(this) && InstanceHolder128.Get(this))
						{
							InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53044), StringTable.GetString(958)));
						}
						else
						{
							InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53048), StringTable.GetString(899)));
						}
					}
					// Entered when any of three flags is set. Each flag then chooses between the
					// same two texts (1085 when set, 1064 when not) for its own labelled line, so
					// at least one of the three lines shows the 1085 text.
					if (SingletonHolder432.Get(this) || SingletonHolder1032.Get(this) || SpliceFlagReader.Get(this))
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53052), StringTable.GetString(1017)));
						// The first state line follows SingletonHolder1032 and the second follows
						// SingletonHolder432, which is not the order the flags appear in the
						// condition above; keep each flag paired with its label string when
						// editing.
						string firstState = SingletonHolder1032.Get(this)
							? LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53060), StringTable.GetString(1085))
							: LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53056), StringTable.GetString(1064));
						InstanceHolder0702.Invoke(aOutput, SingletonHolder1313.Get("", firstState, StringTable.GetString(1108), ""));
						string secondState;
						if (!SingletonHolder432.Get(this))
						{
							secondState = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53064), StringTable.GetString(1064));
						}
						else
						{
							secondState = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53068), StringTable.GetString(1085));
						}
						InstanceHolder0702.Invoke(aOutput, SingletonHolder1313.Get("", secondState, StringTable.GetString(1159), ""));
						string thirdState;
						if (!SpliceFlagReader.Get(this))
						{
							thirdState = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53072), StringTable.GetString(1064));
						}
						else
						{
							thirdState = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53076), StringTable.GetString(1085));
						}
						InstanceHolder0702.Invoke(aOutput, SingletonHolder1313.Get("", thirdState, StringTable.GetString(1216), ""));
						// These six value lines are printed whenever the block runs, whichever of
						// the three flags caused it. Each one passes a label, the value, a unit
						// from VoidFlag and a trailing text to TextFactory.
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1277), SentinelHolder.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53080)), StringTable.GetString(1304), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1393), VoidHandle.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53084)), StringTable.GetString(1420), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1501), BaseValueReader.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53088)), StringTable.GetString(1528), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), SingletonHolder522.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53092)), StringTable.GetString(1620), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1679), SingletonHolder015.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53096)), StringTable.GetString(1712), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1805), InputProvider.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53100)), StringTable.GetString(1838), ""));
					}
				}
				// The heading gets the suffix string 7057 when the configuration equals
				// ConstantTable 53108 or fIsDoubleSided is set, and an empty suffix otherwise. The
				// ternary binds after ||, so both conditions choose the suffix together.
				HeadingWriter.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53104), StringTable.GetString(1915)), (int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(53108) || fIsDoubleSided ? StringTable.GetString(7057) : ""));
				PageBreaker.Invoke(RenderProvider.Get(this), aOutput);
				// The value from SingletonHolder632 printed here also feeds every first-beam weld
				// length below, through SingletonHolder0942 and InstanceHolder0072.
				InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(16979), SingletonHolder632.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53112)), StringTable.GetString(62713), ""));
				// Same capture, fixed line, picture and restore sequence as the supporting-member
				// picture. The caption reuses the heading text with the same suffix choice, tested
				// against ConstantTable 53120.
				previousStyle = EventLoader.Invoke(aOutput);
				LineWriter.Invoke(aOutput, StringTable.GetString(3128));
				SingletonHolder53.Invoke(aOutput, Beam_Bitmap, BitmapCaptionProvider.Get(this), InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53116), StringTable.GetString(1915)), (int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(53120) || fIsDoubleSided ? StringTable.GetString(7057) : ""), ConstantTable.GetDouble(53124));
				LineWriter.Invoke(aOutput, previousStyle);
				// The notch heading and listing are skipped entirely when Beam_Notches is null, so
				// a beam without notches gets no empty heading.
				if (Beam_Notches != null)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53132), StringTable.GetString(1964)));
					SingletonHolder0182.Invoke(Beam_Notches, aOutput);
				}
				// Opens the first beam's haunch and gusset area. It is matched by the
				// NetworkProvider call after the upper gusset, and the second beam repeats the
				// same pair.
				StorageGateway.Invoke(aOutput);
				// Lower haunch of the first beam: seven labelled values read through accessor
				// calls, then a derived weld length.
				if (Is_LowerHaunch__1)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53136), StringTable.GetString(62770)));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10935), HaunchWidthReader.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53140)), StringTable.GetString(62819), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), StorageLoader.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53144)), StringTable.GetString(62858), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), SingletonHolder63.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53148)), StringTable.GetString(62899), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(62940), SingletonHolder029.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53152)), StringTable.GetString(62967), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), SingletonHolder1223.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53156)), StringTable.GetString(63026), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1501), CurrentRatioReader.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53160)), StringTable.GetString(63079), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), SingletonHolder081.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53164)), StringTable.GetString(63136), ""));
					// Weld length = ConstantTable 53168 + SingletonHolder75 of two terms. The
					// first term is the StorageLoader value plus the SingletonHolder63 value times
					// SingletonHolder0942 of the SingletonHolder632 value. The second is
					// InstanceHolder078 of the SingletonHolder63 value times InstanceHolder0072 of
					// that same value. The lower haunch adds the product in the first term, while
					// the upper haunches subtract it.
					double weldLength = ConstantTable.GetDouble(53168) + SingletonHolder75.Get(StorageLoader.Get(this) + SingletonHolder63.Get(this) * SingletonHolder0942.Get(SingletonHolder632.Get(this)), InstanceHolder078.Get(SingletonHolder63.Get(this) * InstanceHolder0072.Get(SingletonHolder632.Get(this))));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(17035), weldLength, VoidFlag.Get((EUnit)ConstantTable.GetInt(53176)), StringTable.GetString(63187), ""));
				}
				// The lower gusset reuses the lower-haunch readers and labels but prints only four
				// of them (depth, length, web and web weld), with no width, flange or weld length.
				// Both blocks can print if both flags are set.
				if (Is_LowerGusset__1)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53180), StringTable.GetString(63226)));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), StorageLoader.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53184)), StringTable.GetString(62858), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), SingletonHolder63.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53188)), StringTable.GetString(62899), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), SingletonHolder1223.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53192)), StringTable.GetString(63026), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), SingletonHolder081.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53196)), StringTable.GetString(63136), ""));
				}
				// The first beam's upper haunch is guarded by SingletonHolder016 rather than an
				// Is_ field, and it prints fields directly instead of accessor calls.
				if (SingletonHolder016.Get(this))
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53200), StringTable.GetString(63275)));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10935), b__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53204)), StringTable.GetString(62819), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53208)), StringTable.GetString(62858), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53212)), StringTable.GetString(62899), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(62940), t_f__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53216)), StringTable.GetString(62967), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53220)), StringTable.GetString(63026), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1501), a_f_UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53224)), StringTable.GetString(63079), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53228)), StringTable.GetString(63136), ""));
					// Same form as the lower-haunch weld length, but the product is subtracted
					// from h__UpperHaunch__1. The angle input is again the SingletonHolder632
					// value of the first beam.
					double weldLength2 = ConstantTable.GetDouble(53232) + SingletonHolder75.Get(h__UpperHaunch__1 - L__UpperHaunch__1 * SingletonHolder0942.Get(SingletonHolder632.Get(this)), InstanceHolder078.Get(L__UpperHaunch__1 * InstanceHolder0072.Get(SingletonHolder632.Get(this))));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(17035), weldLength2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53240)), StringTable.GetString(63187), ""));
				}
				// The upper gusset shares the upper-haunch fields, so a value changed there
				// appears in both blocks.
				if (Is_UpperGusset__1)
				{
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53244), StringTable.GetString(63324)));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53248)), StringTable.GetString(62858), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53252)), StringTable.GetString(62899), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53256)), StringTable.GetString(63026), ""));
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_UpperHaunch__1, VoidFlag.Get((EUnit)ConstantTable.GetInt(53260)), StringTable.GetString(63136), ""));
				}
				// Closes the area opened by StorageGateway for the first beam.
				NetworkProvider.Invoke(aOutput);
				// The second beam is written only for the configuration equal to ConstantTable
				// 53264. Its heading always carries the suffix string 7105, and its geometry uses
				// PlainFlag where the first beam uses SingletonHolder632.
				if ((int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(53264))
				{
					HeadingWriter.Invoke(aOutput, InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53268), StringTable.GetString(1915)), StringTable.GetString(7105)));
					PageBreaker.Invoke(Beam_Section__beam2, aOutput);
					InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(16979), PlainFlag.Get(this), VoidFlag.Get((EUnit)ConstantTable.GetInt(53272)), StringTable.GetString(62713), ""));
					// Unlike the first beam, this picture is drawn without the EventLoader and
					// LineWriter wrap.
					SingletonHolder53.Invoke(aOutput, Beam_Bitmap__beam2, BitmapCaptionProvider.Get(this), InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53276), StringTable.GetString(1915)), StringTable.GetString(7105)), ConstantTable.GetDouble(53280));
					StorageGateway.Invoke(aOutput);
					// The second beam's lower haunch reads *_LowerHaunch__2 fields directly, with
					// the same labels and units as the first beam's lower haunch.
					if (Is_LowerHaunch__2)
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53288), StringTable.GetString(62770)));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10935), b__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53292)), StringTable.GetString(62819), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53296)), StringTable.GetString(62858), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53300)), StringTable.GetString(62899), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(62940), t_f__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53304)), StringTable.GetString(62967), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53308)), StringTable.GetString(63026), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1501), a_f_LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53312)), StringTable.GetString(63079), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53316)), StringTable.GetString(63136), ""));
						// Mirrors the first beam's lower-haunch weld length (adding the product)
						// with PlainFlag as the angle input.
						double weldLength3 = ConstantTable.GetDouble(53320) + SingletonHolder75.Get(h__LowerHaunch__2 + L__LowerHaunch__2 * SingletonHolder0942.Get(PlainFlag.Get(this)), InstanceHolder078.Get(L__LowerHaunch__2 * InstanceHolder0072.Get(PlainFlag.Get(this))));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(17035), weldLength3, VoidFlag.Get((EUnit)ConstantTable.GetInt(53328)), StringTable.GetString(63187), ""));
					}
					if (Is_LowerGusset__2)
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53332), StringTable.GetString(63226)));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53336)), StringTable.GetString(62858), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53340)), StringTable.GetString(62899), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53344)), StringTable.GetString(63026), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_LowerHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53348)), StringTable.GetString(63136), ""));
					}
					if (Is_UpperHaunch__2)
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53352), StringTable.GetString(63275)));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10935), b__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53356)), StringTable.GetString(62819), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53360)), StringTable.GetString(62858), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53364)), StringTable.GetString(62899), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(62940), t_f__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53368)), StringTable.GetString(62967), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53372)), StringTable.GetString(63026), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1501), a_f_UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53376)), StringTable.GetString(63079), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53380)), StringTable.GetString(63136), ""));
						// The second beam's upper-haunch weld length subtracts the product, like
						// the first beam's upper haunch.
						double weldLength4 = ConstantTable.GetDouble(53384) + SingletonHolder75.Get(h__UpperHaunch__2 - L__UpperHaunch__2 * SingletonHolder0942.Get(PlainFlag.Get(this)), InstanceHolder078.Get(L__UpperHaunch__2 * InstanceHolder0072.Get(PlainFlag.Get(this))));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(17035), weldLength4, VoidFlag.Get((EUnit)ConstantTable.GetInt(53392)), StringTable.GetString(63187), ""));
					}
					if (Is_UpperGusset__2)
					{
						HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53396), StringTable.GetString(63324)));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(10932), h__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53400)), StringTable.GetString(62858), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(31156), L__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53404)), StringTable.GetString(62899), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(22628), t_w__UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53408)), StringTable.GetString(63026), ""));
						InstanceHolder0702.Invoke(aOutput, TextFactory.Get(StringTable.GetString(1593), a_w_UpperHaunch__2, VoidFlag.Get((EUnit)ConstantTable.GetInt(53412)), StringTable.GetString(63136), ""));
					}
					// Closes the second beam's area opened by StorageGateway above.
					NetworkProvider.Invoke(aOutput);
				}
			}
			else if ((int)aOutputSection == ConstantTable.GetInt(53416))
			{
				// Second branch. It builds the parallel arrays of numbers, labels and units passed
				// to NeutralHandle. Each label gets the suffix string 63373 through
				// InstanceHolder042.
				string suffix = StringTable.GetString(63373);
				string noteText = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53424), StringTable.GetString(63469));
				// Array sizes and slot indices all come from ConstantTable. Two slots of
				// noteNumbers are filled here and three slots each of labels and units, so adding
				// an entry means changing both the size constant and the index constants.
				int[] noteNumbers = IntArrayFactory.Create(ConstantTable.GetInt(53428));
				noteNumbers[ConstantTable.GetInt(53432)] = ConstantTable.GetInt(53436);
				noteNumbers[ConstantTable.GetInt(53440)] = ConstantTable.GetInt(53444);
				string[] noteLabels = StringArrayFactory.CreateArray(ConstantTable.GetInt(53448));
				noteLabels[ConstantTable.GetInt(53452)] = InstanceHolder042.Get(StringTable.GetString(2030), suffix);
				noteLabels[ConstantTable.GetInt(53456)] = InstanceHolder042.Get(StringTable.GetString(2033), suffix);
				noteLabels[ConstantTable.GetInt(53460)] = InstanceHolder042.Get(StringTable.GetString(63520), suffix);
				CUnit[] noteUnits = UnitArrayFactory.Create(ConstantTable.GetInt(53464));
				noteUnits[ConstantTable.GetInt(53468)] = VoidFlag.Get((EUnit)ConstantTable.GetInt(53472));
				noteUnits[ConstantTable.GetInt(53476)] = VoidFlag.Get((EUnit)ConstantTable.GetInt(53480));
				noteUnits[ConstantTable.GetInt(53484)] = VoidFlag.Get((EUnit)ConstantTable.GetInt(53488));
				// The note text and the three arrays go out in one call; an empty object array is
				// passed as the last argument.
				NeutralHandle.Get(this, aOutput, noteNumbers, noteLabels, noteUnits, noteText, Array.Empty<object>());
				OutputForceTable(aOutput);
				// The extra table is written only when the count that SingletonHolder1013 returns
				// for the InstanceHolder1242 collection is above ConstantTable 53492. The force
				// table above is always written.
				if (SingletonHolder1013.Invoke(InstanceHolder1242.Get(this)) > ConstantTable.GetInt(53492))
				{
					WriteForceMomentTable(aOutput);
				}
			}
			else if ((int)aOutputSection == ConstantTable.GetInt(53496))
			{
				// Third branch. Tab stops are set to Tabs_100_115_120 at the start, and again
				// before each classification table further down.
				OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
				LineWriter.Invoke(aOutput, StringTable.GetString(2077));
				NetworkProvider.Invoke(aOutput);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53500), StringTable.GetString(2080)));
				StorageGateway.Invoke(aOutput);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53504), StringTable.GetString(63523)));
				// A combined table is used when both M_Rd and axialResistance have more entries
				// than their thresholds and each has at least one entry failing its filter (!All
				// means some entry fails). Otherwise the else branch checks each collection on its
				// own.
				if (M_Rd.Count() > ConstantTable.GetInt(53508)
					&& !M_Rd.All(ColumnStiffenerFilters.Instance.IsEntryFilterOne)
					&& axialResistance.Count() > ConstantTable.GetInt(53512)
					&& !axialResistance.All(ColumnStiffenerFilters.Instance.IsEntryFilterTwo))
				{
					WriteMomentCheckTable(aOutput);
				}
				else
				{
					// Each separate table has its own count threshold and filter. Either one, both
					// or neither may be written, so this section can end up with no moment or
					// force table at all.
					if (M_Rd.Count() > ConstantTable.GetInt(53516) && !M_Rd.All(ColumnStiffenerFilters.Instance.IsEntryFilterThree))
					{
						WriteMomentTable(aOutput);
					}
					if (axialResistance.Count() > ConstantTable.GetInt(53520) && !axialResistance.All(ColumnStiffenerFilters.Instance.IsEntryFilterFour))
					{
						WriteForceTable(aOutput);
					}
				}
				// The calculation sheet depends only on V_Rd: it needs a count above ConstantTable
				// 53524 and at least one entry failing filter five.
				if (V_Rd.Count() > ConstantTable.GetInt(53524) && !V_Rd.All(ColumnStiffenerFilters.Instance.IsEntryFilterFive))
				{
					WriteCalculationSheet(aOutput);
				}
				// The outer test passes either through the InstanceHolder1242 count with filter
				// six, or through the CalcRess_Stiff count with filter seven applied to
				// InstanceHolder1242 entries. The inner test still demands the InstanceHolder1242
				// count and filter eight, so the CalcRess_Stiff route alone never writes the
				// table.
				if ((SingletonHolder1013.Invoke(InstanceHolder1242.Get(this)) > ConstantTable.GetInt(53528) && !Enumerable.All<KeyValuePair<int, double>>(InstanceHolder1242.Get(this), ColumnStiffenerFilters.Instance.IsEntryFilterSix))
					|| (SingletonHolder1023.Invoke(CalcRess_Stiff) > ConstantTable.GetInt(53532) && !Enumerable.All<KeyValuePair<int, double>>(InstanceHolder1242.Get(this), ColumnStiffenerFilters.Instance.IsEntryFilterSeven)))
				{
					if (SingletonHolder1013.Invoke(InstanceHolder1242.Get(this)) > ConstantTable.GetInt(53536) && !Enumerable.All<KeyValuePair<int, double>>(InstanceHolder1242.Get(this), ColumnStiffenerFilters.Instance.IsEntryFilterEight))
					{
						OutputMomentTable(aOutput);
					}
				}
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53540), StringTable.GetString(63572)));
				// The flag starts from one ConstantTable byte and takes another when
				// InstanceHolder019 returns true. InstanceHolder019 also receives aOutput, so it
				// runs every time, not only for its result. When the flag ends false, text 63615
				// is written, the same text used when both classification results are empty.
				bool stressesWritten = (byte)ConstantTable.GetInt(53544) != 0;
				if (InstanceHolder019.Invoke(this, aOutput))
				{
					stressesWritten = (byte)ConstantTable.GetInt(53548) != 0;
				}
				if (!stressesWritten)
				{
					InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53552), StringTable.GetString(63615)));
				}
				NetworkProvider.Invoke(aOutput);
				HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53556), StringTable.GetString(2943)));
				StorageGateway.Invoke(aOutput);
				// These two are shared by the stiffness and strength blocks; each block assigns
				// both before use, so neither carries a value over from the other.
				ITable table;
				IEnumerator<int> enumerator;
				// Stiffness block: runs when the CalcRess_Stiff count exceeds ConstantTable 53560.
				if (SingletonHolder1023.Invoke(CalcRess_Stiff) > ConstantTable.GetInt(53560))
				{
					OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53564), StringTable.GetString(2486)));
					// Each of these four lines picks an entry from CalcRess_Stiff, at the index
					// BareAnchor gives for a different ConstantTable value, and labels it with its
					// own string.
					InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(InstanceHolder055.Invoke(CalcRess_Stiff, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(53568))), "", StringTable.GetString(2750)), (CLng.EDest)ConstantTable.GetInt(53572)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(InstanceHolder055.Invoke(CalcRess_Stiff, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(53576))), "", StringTable.GetString(2757)), (CLng.EDest)ConstantTable.GetInt(53580)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(InstanceHolder055.Invoke(CalcRess_Stiff, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(53584))), "", StringTable.GetString(2764)), (CLng.EDest)ConstantTable.GetInt(53588)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(InstanceHolder055.Invoke(CalcRess_Stiff, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(53592))), "", StringTable.GetString(2781)), (CLng.EDest)ConstantTable.GetInt(53596)));
					// Creates the table that receives the header and rows; the style is applied
					// before any row is added.
					table = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(53600), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53604), StringTable.GetString(2486)));
					TableStyler.Invoke(table, ConstantTable.GetInt(53608));
					// Header and row arrays are sized by separate constants and filled at
					// ConstantTable indices, so a new column must be added to both the header and
					// the row with matching slots.
					object[] header = ObjectArrayFactory.Create(ConstantTable.GetInt(53612));
					header[ConstantTable.GetInt(53616)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53620), StringTable.GetString(53962));
					header[ConstantTable.GetInt(53624)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53628), StringTable.GetString(55281));
					header[ConstantTable.GetInt(53632)] = InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53636), StringTable.GetString(2857)), StringTable.GetString(2906));
					header[ConstantTable.GetInt(53640)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53644), StringTable.GetString(2943));
					TableRowWriter.Invoke(table, header);
					// Walks the load cases from InputBuilder over SingletonHolder1322.
					// NetworkCache advances the enumerator, InstanceHolder0192 reads the current
					// case, and the finally block makes SingletonHolder103 run on it even if a row
					// write throws.
					enumerator = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)));
					try
					{
						while (NetworkCache.Invoke(enumerator))
						{
							int loadCase = InstanceHolder0192.Invoke(enumerator);
							object[] row = ObjectArrayFactory.Create(ConstantTable.GetInt(53648));
							// The displayed number is the load-case index shifted by ConstantTable
							// 53656. The index itself still goes to the accessors, so only this
							// cell is shifted.
							row[ConstantTable.GetInt(53652)] = loadCase + ConstantTable.GetInt(53656);
							row[ConstantTable.GetInt(53660)] = InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), loadCase));
							// The moment comes from MomentAccessor per load case and is put into
							// the unit selected by ConstantTable 53668. The classification cell is
							// string 2988 joined with the StiffnessClassReader result's ToString.
							row[ConstantTable.GetInt(53664)] = SessionLoader.Get((EUnit)ConstantTable.GetInt(53668), MomentAccessor.Get(this, loadCase));
							row[ConstantTable.GetInt(53672)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53676), InstanceHolder042.Get(StringTable.GetString(2988), StiffnessClassReader.Get(this, loadCase).ToString()));
							TableRowWriter.Invoke(table, row);
						}
					}
					finally
					{
						// The null check covers the case where the enumerator was never obtained;
						// SingletonHolder103 is only called on a real instance.
						if (enumerator != null)
						{
							SingletonHolder103.Invoke(enumerator);
						}
					}
				}
				// Strength block: same layout as the stiffness block, driven by CalcRess_Strength,
				// with one summary line instead of four.
				if (SingletonHolder1023.Invoke(CalcRess_Strength) > ConstantTable.GetInt(53680))
				{
					OutputTabsWriter.Invoke(aOutput, OutputHelper.Tabs_100_115_120);
					HeadingWriter.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53684), StringTable.GetString(63654)));
					InstanceHolder0702.Invoke(aOutput, SingletonHolder94.Invoke(ContentFactory.Invoke(InstanceHolder055.Invoke(CalcRess_Strength, BareAnchor.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)), ConstantTable.GetInt(53688))), "", StringTable.GetString(63715)), (CLng.EDest)ConstantTable.GetInt(53692)));
					table = InstanceHolder0872.Invoke(aOutput, ConstantTable.GetInt(53696), LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53700), StringTable.GetString(63654)));
					TableStyler.Invoke(table, ConstantTable.GetInt(53704));
					object[] header = ObjectArrayFactory.Create(ConstantTable.GetInt(53708));
					header[ConstantTable.GetInt(53712)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53716), StringTable.GetString(53962));
					header[ConstantTable.GetInt(53720)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53724), StringTable.GetString(55281));
					header[ConstantTable.GetInt(53728)] = InstanceHolder042.Get(LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53732), StringTable.GetString(9848)), StringTable.GetString(63726));
					header[ConstantTable.GetInt(53736)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53740), StringTable.GetString(2943));
					TableRowWriter.Invoke(table, header);
					enumerator = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Get(this)));
					try
					{
						while (NetworkCache.Invoke(enumerator))
						{
							int loadCase = InstanceHolder0192.Invoke(enumerator);
							// Unlike the stiffness table, load cases whose InstanceHolder073
							// result is not IsResolved are skipped, so this table can have fewer
							// rows than there are load cases.
							if (InstanceHolder073.Invoke(SingletonHolder1322.Get(this), loadCase).IsResolved)
							{
								object[] row = ObjectArrayFactory.Create(ConstantTable.GetInt(53744));
								row[ConstantTable.GetInt(53748)] = loadCase + ConstantTable.GetInt(53752);
								row[ConstantTable.GetInt(53756)] = InstanceHolder074.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Get(this), loadCase));
								// The strength row takes its moment from MomentAccessorFallback
								// and its class from GetStrengthClass; the other cells are built
								// as in the stiffness row.
								row[ConstantTable.GetInt(53760)] = SessionLoader.Get((EUnit)ConstantTable.GetInt(53764), MomentAccessorFallback.Get(this, loadCase));
								row[ConstantTable.GetInt(53768)] = LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53772), InstanceHolder042.Get(StringTable.GetString(63761), GetStrengthClass(loadCase).ToString()));
								TableRowWriter.Invoke(table, row);
							}
						}
					}
					finally
					{
						if (enumerator != null)
						{
							SingletonHolder103.Invoke(enumerator);
						}
					}
				}
				// This test uses a literal zero, while the two blocks above compare against
				// ConstantTable thresholds. The fallback text is written only when both
				// collections are empty.
				if (SingletonHolder1023.Invoke(CalcRess_Stiff) == 0 && SingletonHolder1023.Invoke(CalcRess_Strength) == 0)
				{
					InstanceHolder0702.Invoke(aOutput, LanguageText.Get((CLng.EDest)ConstantTable.GetInt(53776), StringTable.GetString(63615)));
				}
				NetworkProvider.Invoke(aOutput);
				LineWriter.Invoke(aOutput, StringTable.GetString(3128));
				StorageGateway.Invoke(aOutput);
			}
		}
	}
}

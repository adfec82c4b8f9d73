/*
 * Runs the joint's resistance checks for one load case aLc. Every V_Rd_* dictionary is first
 * seeded from ConstantTable, and geometry and material values are then derived from instance
 * fields and boltPattern. Bolt, plate and weld pass/fail items are built along the way, and some
 * of them post a message to the joint's message list when they fail. Computed resistances
 * overwrite the seeds; the down-side set is combined into boltValues, the up-side set into
 * weldValues, and both into V_Rd. A report of the down-side rows is then stored for aLc.
 */
using App.Joints;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using System;
using System.Collections.Generic;

namespace COP.Calculation
{
	public partial class CCalc_HP : CCalc_FrameJoint
	{
		/// <summary>
		/// Later steps read instance fields set earlier in this same call, so the order of the
		/// assignments matters. For example, ultimateStrength, concreteStrength, bearingWidth and
		/// shearLoad all feed formulas further down.
		/// </summary>
		protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
		{
			SingletonHolder172.Invoke(this, messages, aLc);
			// Each V_Rd_* dictionary is keyed by load case and gets a ConstantTable value for aLc
			// here. Components recomputed below overwrite it. V_Rd_8, V_Rd_10, V_Rd_11 and V_Rd_12
			// are not recomputed anywhere in this method, so they keep these seeds. V_Rd_13_up and
			// V_Rd_14 keep theirs when their guarding conditions are false.
			ResistanceRecorder.Invoke(this, V_Rd_1, aLc, ConstantTable.GetDouble(54376));
			ResistanceRecorder.Invoke(this, V_Rd_2_down, aLc, ConstantTable.GetDouble(54384));
			ResistanceRecorder.Invoke(this, V_Rd_2_up, aLc, ConstantTable.GetDouble(54392));
			ResistanceRecorder.Invoke(this, V_Rd_3_down, aLc, ConstantTable.GetDouble(54400));
			ResistanceRecorder.Invoke(this, V_Rd_3_up, aLc, ConstantTable.GetDouble(54408));
			ResistanceRecorder.Invoke(this, V_Rd_4, aLc, ConstantTable.GetDouble(54416));
			ResistanceRecorder.Invoke(this, V_Rd_5, aLc, ConstantTable.GetDouble(54424));
			ResistanceRecorder.Invoke(this, V_Rd_6_down, aLc, ConstantTable.GetDouble(54432));
			ResistanceRecorder.Invoke(this, V_Rd_6_up, aLc, ConstantTable.GetDouble(54440));
			ResistanceRecorder.Invoke(this, V_Rd_7, aLc, ConstantTable.GetDouble(54448));
			ResistanceRecorder.Invoke(this, V_Rd_8, aLc, ConstantTable.GetDouble(54456));
			ResistanceRecorder.Invoke(this, V_Rd_9, aLc, ConstantTable.GetDouble(54464));
			ResistanceRecorder.Invoke(this, V_Rd_10, aLc, ConstantTable.GetDouble(54472));
			ResistanceRecorder.Invoke(this, V_Rd_11, aLc, ConstantTable.GetDouble(54480));
			ResistanceRecorder.Invoke(this, V_Rd_12, aLc, ConstantTable.GetDouble(54488));
			ResistanceRecorder.Invoke(this, V_Rd_13_up, aLc, ConstantTable.GetDouble(54496));
			ResistanceRecorder.Invoke(this, V_Rd_14, aLc, ConstantTable.GetDouble(54504));
			// The division boltRows / ConstantTable.GetInt(54512) is integer division, so any
			// remainder is dropped before the offset is subtracted. The resulting index must be
			// valid for the collection PlainHandle returns for boltPattern.
			partialFactor = PlainHandle.Call(boltPattern)[boltRows / ConstantTable.GetInt(54512) - ConstantTable.GetInt(54516)];
			// concreteStrength is used again only in the two shearLoad formulas further down.
			concreteStrength = (plateLength - SingletonHolder0142.Call(boltPattern)) / ConstantTable.GetDouble(54520);
			// ultimateStrength is assigned only for these two row counts. For any other count it
			// keeps whatever value it already held, and the V_Rd_6_down branch test and the V_Rd_7
			// formula still read it.
			if (boltRows == ConstantTable.GetInt(54528))
			{
				ultimateStrength = partialFactor;
			}
			else if (boltRows == ConstantTable.GetInt(54532))
			{
				ultimateStrength = partialFactor + mBoltHorSpacing;
			}
			// Example: sectionArea 300, boltPatternEccentricity 40 and HollowSlot(boltPattern) 100
			// give bearingWidth 160. momentLoad later subtracts this value from sectionArea.
			bearingWidth = sectionArea - boltPatternEccentricity - HollowSlot.Call(boltPattern);
			// The two EventRegistry values come from the Steelgrade of RenderProvider(this) and
			// the Steelgrade of InstanceHolder137(this), both taken under fNA. They are combined
			// by SingletonHolder0312, and the result is used only as the numerator of
			// requiredWeld.
			tensionRatio = SingletonHolder0312.Invoke(EventRegistry.Invoke(RenderProvider.Invoke(this).Steelgrade, fNA), EventRegistry.Invoke(InstanceHolder137.Invoke(this).Steelgrade, fNA));
			// The condition passed is true when (sectionArea <= d_b ? 0 : 1) equals
			// ConstantTable.GetInt(54536). Which comparison result counts as passing therefore
			// depends on that table value.
			boltCheck = InstanceHolder0012.Invoke(StringTable.GetString(13045), "", StringTable.GetString(35204), (sectionArea <= d_b ? 0 : 1) == ConstantTable.GetInt(54536), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54540), StringTable.GetString(65125)), "", StringTable.GetString(13164));
			double requiredWeld;
			double notchTop;
			double notchBottom;
			double eccentricity;
			CCalcRess results;
			// lineNumber is shared by every failure message below. It is reassigned to aLc plus a
			// table offset before each PhysicsGateway call because it is passed by ref.
			int lineNumber;
			// This is the same posting pattern used for the plate and weld failures. A category,
			// an origin and a localized text are wrapped by HeadingTextBuilder together with the
			// line-number value and added to SingletonHolder05(this).
			if (!NetworkLoader.Call(boltCheck))
			{
				CMessages messageList = SingletonHolder05.Invoke(this);
				int category = ConstantTable.GetInt(54544);
				EDataMsgOrigin? source = (EDataMsgOrigin)ConstantTable.GetInt(54548);
				string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54552), StringTable.GetString(65168));
				string extraInfo = StringTable.GetString(4713);
				lineNumber = aLc + ConstantTable.GetInt(54556);
				SingletonHolder0392.Call(messageList, InstanceHolder024.Invoke((EMsgType)category, source, null, HeadingTextBuilder.Invoke(text, extraInfo, PhysicsGateway.Invoke(ref lineNumber)), Array.Empty<object>()));
			}
			// f_ub of the bolts, which the ductility checks below set against the plate's and the support's f_y.
			boltUltimateStrength = EN1993_1_8.BoltUltimateStrength(boltPattern.BoltClass, null);
			// Example: h_b 400, plateEccentricity 50 and sectionArea 250 give bearingRatio 100.
			// With sectionInertia 10 this yields minimumPlateRatio 0.1 and maximumPlateRatio 10 /
			// 50 = 0.2. Both divisors are lengths derived from the plate position, so their zero
			// cases depend on the inputs.
			bearingRatio = h_b - plateEccentricity - sectionArea;
			minimumPlateRatio = sectionInertia / bearingRatio;
			shearRatio = plateEccentricity;
			maximumPlateRatio = sectionInertia / shearRatio;
			// The plate check depends on the joint configuration. BeCo splits on the
			// connected face, flange or web, while the other configuration uses only the section
			// check and raises its own warning on failure.
			if (InstanceHolder0742.Invoke(this) == EJointConfig2.BeCo)
			{
				if (ConnFace == EConnFace.IH_F)
				{
					// The flange comparison, which uses FlangeThickness and FlangeYieldStrength,
					// is evaluated only when the plate comparison against sectionInertia and
					// sectionModulus fails. If the plate comparison holds, the table value 54580
					// decides the result directly.
					plateCheck = InstanceHolder0012.Invoke(StringTable.GetString(20040), "", StringTable.GetString(65203), (InstanceHolder1172.Call(boltPattern) / sectionInertia >= ConstantTable.GetDouble(54560) * InstanceHolder043.Invoke(sectionModulus / boltUltimateStrength) ? ConstantTable.GetInt(54580) : (((InstanceHolder1172.Call(boltPattern) / FlangeThickness >= ConstantTable.GetDouble(54568) * InstanceHolder043.Invoke(FlangeYieldStrength / boltUltimateStrength)) ? 0 : 1) == ConstantTable.GetInt(54576) ? 1 : 0)) != 0, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54584), StringTable.GetString(65353)), "", StringTable.GetString(13164));
				}
				else
				{
					int webCheck;
					// This mirrors the flange branch with WebThickness and WebYieldStrength. It is
					// written as an explicit if, so the web comparison runs only when the plate
					// comparison fails.
					if (!(InstanceHolder1172.Call(boltPattern) / sectionInertia >= ConstantTable.GetDouble(54588) * InstanceHolder043.Invoke(sectionModulus / boltUltimateStrength)))
					{
						webCheck = ((InstanceHolder1172.Call(boltPattern) / WebThickness >= ConstantTable.GetDouble(54596) * InstanceHolder043.Invoke(WebYieldStrength / boltUltimateStrength)) ? 0 : 1) == ConstantTable.GetInt(54604) ? 1 : 0;
					}
					else
					{
						webCheck = ConstantTable.GetInt(54608);
					}
					plateCheck = InstanceHolder0012.Invoke(StringTable.GetString(20040), "", StringTable.GetString(65396), webCheck != 0, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54612), StringTable.GetString(65353)), "", StringTable.GetString(13164));
				}
			}
			else if ((int)InstanceHolder0742.Invoke(this) == ConstantTable.GetInt(54616))
			{
				// Only the plate comparison is used here; no fallback to a supporting-member
				// property exists in this branch. When InstanceHolder0742 returns neither BeCo nor
				// this value, plateCheck keeps its previous value.
				plateCheck = InstanceHolder0012.Invoke(StringTable.GetString(20040), "", StringTable.GetString(65546), (InstanceHolder1172.Call(boltPattern) / sectionInertia >= ConstantTable.GetDouble(54620) * InstanceHolder043.Invoke(sectionModulus / boltUltimateStrength) ? 0 : 1) == ConstantTable.GetInt(54628), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54632), StringTable.GetString(65353)), "", StringTable.GetString(13164));
				if (!NetworkLoader.Call(plateCheck))
				{
					CMessages messageList2 = SingletonHolder05.Invoke(this);
					int category2 = ConstantTable.GetInt(54636);
					EDataMsgOrigin? source2 = (EDataMsgOrigin)ConstantTable.GetInt(54640);
					string text2 = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54644), StringTable.GetString(65676));
					string extraInfo2 = StringTable.GetString(4713);
					lineNumber = aLc + ConstantTable.GetInt(54648);
					SingletonHolder0392.Call(messageList2, InstanceHolder024.Invoke((EMsgType)category2, source2, null, HeadingTextBuilder.Invoke(text2, extraInfo2, PhysicsGateway.Invoke(ref lineNumber)), Array.Empty<object>()));
				}
			}
			// The expression is evaluated left to right: tensionRatio / InstanceHolder043(k), then
			// multiplied by f_y_w_b, divided by f_u_w_b, multiplied by SingletonHolder702(this),
			// divided by PlasticFactor(this), and finally multiplied by t_w_b.
			requiredWeld = tensionRatio / InstanceHolder043.Invoke(ConstantTable.GetDouble(54652)) * f_y_w_b / f_u_w_b * SingletonHolder702.Invoke(this) / PlasticFactor.Invoke(this) * t_w_b;
			// The lower weld limit applies only for the one fNA value matched here. For every
			// other fNA, requiredWeld stays as computed above.
			if ((int)fNA == ConstantTable.GetInt(54660))
			{
				double weldLimit = (InstanceHolder043.Invoke(SingletonHolder0312.Invoke(sectionInertia, t_w_b) * ConstantTable.GetDouble(54664)) - ConstantTable.GetDouble(54672)) / ConstantTable.GetDouble(54680);
				// When the computed weld is below the limit, a message reports both values
				// converted by SessionLoader, plus a localized fNA text, and requiredWeld is
				// raised to the limit. Example: requiredWeld 3 and weldLimit 4 post the message,
				// and weldCheck then tests against 4.
				if (requiredWeld < weldLimit)
				{
					CMessages messageList3 = SingletonHolder05.Invoke(this);
					int category3 = ConstantTable.GetInt(54688);
					EDataMsgOrigin? source3 = (EDataMsgOrigin)ConstantTable.GetInt(54692);
					string text3 = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54696), StringTable.GetString(3275));
					object[] array = ObjectArrayFactory.Create(ConstantTable.GetInt(54700));
					array[ConstantTable.GetInt(54704)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(54708), requiredWeld);
					array[ConstantTable.GetInt(54712)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(54716), weldLimit);
					array[ConstantTable.GetInt(54720)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54724), InstanceHolder042.Invoke(StringTable.GetString(3320), fNA.ToString()));
					SingletonHolder0392.Call(messageList3, InstanceHolder024.Invoke((EMsgType)category3, source3, null, text3, array));
					requiredWeld = weldLimit;
				}
			}
			// The comparison is strict. A webWeldSize exactly equal to requiredWeld fails
			// weldCheck and posts the weld message below.
			weldCheck = InstanceHolder0012.Invoke(StringTable.GetString(8299), "", StringTable.GetString(8308), webWeldSize > requiredWeld, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54728), StringTable.GetString(8588)), "", "");
			if (!NetworkLoader.Call(weldCheck))
			{
				CMessages messageList4 = SingletonHolder05.Invoke(this);
				int category4 = ConstantTable.GetInt(54732);
				EDataMsgOrigin? source4 = (EDataMsgOrigin)ConstantTable.GetInt(54736);
				string text4 = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(54740), StringTable.GetString(8631));
				string extraInfo3 = StringTable.GetString(4713);
				lineNumber = aLc + ConstantTable.GetInt(54744);
				SingletonHolder0392.Call(messageList4, InstanceHolder024.Invoke((EMsgType)category4, source4, null, HeadingTextBuilder.Invoke(text4, extraInfo3, PhysicsGateway.Invoke(ref lineNumber)), Array.Empty<object>()));
			}
			// Each component call below receives its own result holder from SingletonHolder014 for
			// fLog and the joint's message list. The holder is stored in a field (bearingResults,
			// shearResults, weldResults, tensionResults, plateResults) before use.
			bearingResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
			plateThickness = SingletonHolder2.Invoke(SingletonHolder006.Call(boltPattern), mA_bolt, boltPattern.StressArea, SessionCache.Call(boltPattern), bearingResults);
			// The per-pattern result is scaled by the bolt count. Example: 3 rows and 2 columns
			// multiply a plateThickness of 50 by 6, and then by the table factor.
			ResistanceRecorder.Invoke(this, V_Rd_1, aLc, ConstantTable.GetDouble(54748) * boltRows * boltColumns * plateThickness);
			shearResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
			// The sixth argument, boltPatternEccentricity, is what distinguishes this down-side
			// call from the up-side prying call further below. The eighth argument splits
			// plateLength minus mBoltHorSpacing by a table divisor.
			tensionForce = InstanceHolder1162.Invoke(sectionInertia, sectionShearArea, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), boltPatternEccentricity, mBoltVerSpacing, (plateLength - mBoltHorSpacing) / ConstantTable.GetDouble(54756), mBoltHorSpacing, SingletonHolder702.Invoke(this), shearResults);
			ResistanceRecorder.Invoke(this, V_Rd_2_down, aLc, boltRows * boltColumns * tensionForce);
			// The column-side bearing resistance uses flange properties for BeCo and web
			// properties for the other configuration. For any third configuration V_Rd_3_down
			// keeps its seeded value.
			if (InstanceHolder0742.Invoke(this) == EJointConfig2.BeCo)
			{
				weldResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
				// The flange variant passes FlangeThickness and FlangeUltimateStrength, and
				// derives the eighth argument from SectionWidth instead of plateLength. Its sixth
				// and ninth arguments come from ConstantTable.
				pryingFactor = InstanceHolder1162.Invoke(FlangeThickness, FlangeUltimateStrength, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), ConstantTable.GetDouble(54764), mBoltVerSpacing, (SectionWidth - mBoltHorSpacing) / ConstantTable.GetDouble(54772), ConstantTable.GetDouble(54780), SingletonHolder702.Invoke(this), weldResults);
				ResistanceRecorder.Invoke(this, V_Rd_3_down, aLc, boltRows * boltColumns * pryingFactor);
			}
			else if ((int)InstanceHolder0742.Invoke(this) == ConstantTable.GetInt(54788))
			{
				weldResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
				// The web variant replaces the SectionWidth-based argument with table constants,
				// because no width of the supporting member is passed here.
				pryingFactor = InstanceHolder1162.Invoke(WebThickness, WebUltimateStrength, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), ConstantTable.GetDouble(54792), mBoltVerSpacing, ConstantTable.GetDouble(54800), ConstantTable.GetDouble(54808), SingletonHolder702.Invoke(this), weldResults);
				ResistanceRecorder.Invoke(this, V_Rd_3_down, aLc, boltRows * boltColumns * pryingFactor);
			}
			// V_Rd_4 depends only on section values, table constants and PlasticFactor(this), with
			// no bolt-pattern input.
			ResistanceRecorder.Invoke(this, V_Rd_4, aLc, ConstantTable.GetDouble(54816) * sectionArea * sectionInertia / ConstantTable.GetDouble(54824) * sectionModulus / InstanceHolder043.Invoke(ConstantTable.GetDouble(54832)) / PlasticFactor.Invoke(this));
			// One InstanceHolder069(boltPattern) width is removed per bolt column. Example:
			// sectionArea 200, 2 columns, value 18 and sectionInertia 10 give (200 − 36) × 10 =
			// 1640.
			axialLoad = (sectionArea - boltColumns * InstanceHolder069.Call(boltPattern)) * sectionInertia;
			ResistanceRecorder.Invoke(this, V_Rd_5, aLc, ConstantTable.GetDouble(54840) * axialLoad * sectionShearArea / InstanceHolder043.Invoke(ConstantTable.GetDouble(54848)) / SingletonHolder702.Invoke(this));
			// shearLoad is assigned only for these two row counts; otherwise it keeps its previous
			// value. It is read both by the V_Rd_6_down calculation and, as grossArea, by
			// V_Rd_6_up.
			if (boltRows == ConstantTable.GetInt(54856))
			{
				shearLoad = sectionInertia * (concreteStrength - InstanceHolder069.Call(boltPattern) / ConstantTable.GetDouble(54860));
			}
			else if (boltRows == ConstantTable.GetInt(54868))
			{
				shearLoad = sectionInertia * (mBoltHorSpacing + concreteStrength - ConstantTable.GetDouble(54872) * InstanceHolder069.Call(boltPattern) / ConstantTable.GetDouble(54880));
			}
			// Unlike shearLoad, momentLoad is recomputed for every row count. It subtracts
			// bearingWidth and a column-count multiple of InstanceHolder069(boltPattern) from
			// sectionArea.
			momentLoad = sectionInertia * (sectionArea - bearingWidth - (boltColumns - ConstantTable.GetDouble(54888)) * InstanceHolder069.Call(boltPattern));
			// Both branches call WeldStressCalculator with the same loads. They differ only in the
			// leading table factor and the boolean flag taken from ConstantTable.
			if (sectionArea < ConstantTable.GetDouble(54896) * ultimateStrength && boltColumns > ConstantTable.GetInt(54904))
			{
				ResistanceRecorder.Invoke(this, V_Rd_6_down, aLc, ConstantTable.GetDouble(54908) * WeldStressCalculator.Invoke(sectionShearArea, sectionModulus, shearLoad, momentLoad, ConstantTable.GetInt(54916) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this)));
			}
			else
			{
				ResistanceRecorder.Invoke(this, V_Rd_6_down, aLc, ConstantTable.GetDouble(54920) * WeldStressCalculator.Invoke(sectionShearArea, sectionModulus, shearLoad, momentLoad, ConstantTable.GetInt(54928) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this)));
			}
			yieldStrength = sectionInertia * sectionArea * sectionArea / ConstantTable.GetDouble(54932);
			// When sectionArea reaches the table multiple of partialFactor, V_Rd_7 is a fixed
			// table value. Otherwise it is yieldStrength divided by a lever term built from
			// ultimateStrength − t_w_b.
			ResistanceRecorder.Invoke(this, V_Rd_7, aLc, sectionArea >= ConstantTable.GetDouble(54940) * partialFactor ? ConstantTable.GetDouble(54964) : ConstantTable.GetDouble(54948) * yieldStrength / ((ultimateStrength - t_w_b) / ConstantTable.GetDouble(54956)) * sectionModulus / PlasticFactor.Invoke(this));
			// Without Beam_Notches, both notch values come from ConstantTable. The bearing-length
			// call then uses them as if the beam had no notch input.
			notchTop = (Beam_Notches != null) ? SingletonHolder0332.Call(Beam_Notches) : ConstantTable.GetDouble(54972);
			notchBottom = (Beam_Notches != null) ? InstanceHolder0622.Call(Beam_Notches) : ConstantTable.GetDouble(54980);
			// The plate span [plateEccentricity, plateEccentricity + sectionArea] and the
			// unnotched span [notchTop, h_b − notchBottom] are both passed to SingletonHolder0532,
			// which yields bearingLength.
			bearingLength = SingletonHolder0532.Invoke(plateEccentricity, plateEccentricity + sectionArea, notchTop, h_b - notchBottom);
			// The comparison is exact. Only a bearingLength exactly equal to h_b takes A_v_b from
			// the section via SingletonHolder1123; any other length uses bearingLength × t_w_b.
			// Example: 280 × 8 = 2240.
			if (bearingLength == h_b)
			{
				A_v_b = SingletonHolder1123.Call(RenderProvider.Invoke(this));
			}
			else
			{
				A_v_b = bearingLength * t_w_b;
			}
			// V_Rd_9 uses A_v_b as set just above. It divides by the product of InstanceHolder043
			// of a table value and PlasticFactor(this).
			ResistanceRecorder.Invoke(this, V_Rd_9, aLc, A_v_b * f_y_w_b / (InstanceHolder043.Invoke(ConstantTable.GetDouble(54988)) * PlasticFactor.Invoke(this)));
			if (Beam_Notches != null)
			{
				// The notched component is built and then passed through SingletonHolder772,
				// SingletonHolder1353 and SingletonHolder0192 in this order. Its value is read
				// into V_Rd_14 only after all three calls.
				notchedBeamComponent = VacantPlaceholder.Invoke(string.Empty, string.Empty, MessagesHolder.Messages);
				SingletonHolder772.Call(notchedBeamComponent, SingletonHolder35.Invoke(this), Beam_Notches, ConstantTable.GetDouble(54996));
				SingletonHolder1353.Call(notchedBeamComponent, PlasticFactor.Invoke(this));
				SingletonHolder0192.Call(notchedBeamComponent);
				ResistanceRecorder.Invoke(this, V_Rd_14, aLc, ParentLinkReader.Call(notchedBeamComponent));
			}
			// boltValues[aLc] is written from the down-side components plus the shared V_Rd_1,
			// V_Rd_4, V_Rd_5, V_Rd_7, V_Rd_9 and V_Rd_14. SingletonHolder59 reduces the array to
			// one value.
			Dictionary<int, double> vRd_ = boltValues;
			int key = aLc;
			double[] downValues = DoubleArrayFactory.Create(ConstantTable.GetInt(55004));
			downValues[ConstantTable.GetInt(55008)] = ResistanceFormatter.Call(V_Rd_1, aLc);
			downValues[ConstantTable.GetInt(55012)] = ResistanceFormatter.Call(V_Rd_2_down, aLc);
			downValues[ConstantTable.GetInt(55016)] = ResistanceFormatter.Call(V_Rd_3_down, aLc);
			downValues[ConstantTable.GetInt(55020)] = ResistanceFormatter.Call(V_Rd_4, aLc);
			downValues[ConstantTable.GetInt(55024)] = ResistanceFormatter.Call(V_Rd_5, aLc);
			downValues[ConstantTable.GetInt(55028)] = ResistanceFormatter.Call(V_Rd_6_down, aLc);
			downValues[ConstantTable.GetInt(55032)] = ResistanceFormatter.Call(V_Rd_7, aLc);
			downValues[ConstantTable.GetInt(55036)] = ResistanceFormatter.Call(V_Rd_9, aLc);
			downValues[ConstantTable.GetInt(55040)] = ResistanceFormatter.Call(V_Rd_14, aLc);
			DictionaryWriter.Call(vRd_, key, SingletonHolder59.Invoke(downValues));
			tensionResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
			// For the up side, the sixth argument is sectionArea minus boltPatternEccentricity
			// minus the span of the bolt columns, computed only when boltColumns exceeds the table
			// count (a table value otherwise). This takes the place of the eccentricity used in
			// the down-side call.
			prying = InstanceHolder1162.Invoke(sectionInertia, sectionShearArea, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), sectionArea - boltPatternEccentricity - (boltColumns > ConstantTable.GetInt(55044) ? (boltColumns - ConstantTable.GetInt(55056)) * mBoltVerSpacing : ConstantTable.GetDouble(55048)), mBoltVerSpacing, (plateLength - mBoltHorSpacing) / ConstantTable.GetDouble(55060), mBoltHorSpacing, SingletonHolder702.Invoke(this), tensionResults);
			ResistanceRecorder.Invoke(this, V_Rd_2_up, aLc, boltRows * boltColumns * prying);
			if (InstanceHolder0742.Invoke(this) == EJointConfig2.BeCo)
			{
				plateResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
				// When SingletonHolder1303(this) is true, the sixth argument adds
				// EdgeDistanceReader(this), plateEccentricity and boltPatternEccentricity.
				// Otherwise a table constant is used. V_Rd_3_up is left at its seed for any
				// configuration other than the two shown.
				momentArm = InstanceHolder1162.Invoke(FlangeThickness, FlangeUltimateStrength, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), SingletonHolder1303.Invoke(this) ? (EdgeDistanceReader.Invoke(this) + plateEccentricity + boltPatternEccentricity) : ConstantTable.GetDouble(55068), mBoltVerSpacing, (SectionWidth - mBoltHorSpacing) / ConstantTable.GetDouble(55076), ConstantTable.GetDouble(55084), SingletonHolder702.Invoke(this), plateResults);
				ResistanceRecorder.Invoke(this, V_Rd_3_up, aLc, boltRows * boltColumns * momentArm);
			}
			else if ((int)InstanceHolder0742.Invoke(this) == ConstantTable.GetInt(55092))
			{
				plateResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
				momentArm = InstanceHolder1162.Invoke(WebThickness, WebUltimateStrength, SingletonHolder006.Call(boltPattern), InstanceHolder1172.Call(boltPattern), InstanceHolder069.Call(boltPattern), ConstantTable.GetDouble(55096), mBoltVerSpacing, ConstantTable.GetDouble(55104), ConstantTable.GetDouble(55112), SingletonHolder702.Invoke(this), plateResults);
				ResistanceRecorder.Invoke(this, V_Rd_3_up, aLc, boltRows * boltColumns * momentArm);
			}
			grossArea = shearLoad;
			eccentricity = boltPatternEccentricity;
			// netArea mirrors momentLoad but subtracts eccentricity (boltPatternEccentricity)
			// instead of bearingWidth. grossArea is simply the shearLoad computed earlier.
			netArea = sectionInertia * (sectionArea - eccentricity - (boltColumns - ConstantTable.GetDouble(55120)) * InstanceHolder069.Call(boltPattern));
			ResistanceRecorder.Invoke(this, V_Rd_6_up, aLc, ConstantTable.GetDouble(55128) * WeldStressCalculator.Invoke(sectionShearArea, sectionModulus, grossArea, netArea, ConstantTable.GetInt(55136) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this)));
			// The three block-tearing paths run only when SingletonHolder1303(this) is true. Each
			// path is a WeldStressCalculator call on flange strengths, taking one length ×
			// FlangeThickness term and one further term.
			if (SingletonHolder1303.Invoke(this))
			{
				bearingStress = (SectionWidth - mBoltHorSpacing - InstanceHolder069.Call(boltPattern)) * FlangeThickness;
				anchorDiameter = ConstantTable.GetDouble(55140) * (EdgeDistanceReader.Invoke(this) + eccentricity + HollowSlot.Call(boltPattern) - (boltColumns - ConstantTable.GetDouble(55148)) * InstanceHolder069.Call(boltPattern)) * FlangeThickness;
				anchorArea = WeldStressCalculator.Invoke(FlangeUltimateStrength, FlangeYieldStrength, bearingStress, anchorDiameter, ConstantTable.GetInt(55156) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this));
				anchorStrength = (SectionWidth - ConstantTable.GetDouble(55160) * InstanceHolder069.Call(boltPattern)) * FlangeThickness;
				weldThroat = (EdgeDistanceReader.Invoke(this) + eccentricity + HollowSlot.Call(boltPattern)) * WebThickness;
				weldLength = WeldStressCalculator.Invoke(FlangeUltimateStrength, FlangeYieldStrength, anchorStrength, weldThroat, ConstantTable.GetInt(55168) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this));
				weldStrength = (mBoltHorSpacing - InstanceHolder069.Call(boltPattern)) * FlangeThickness;
				// utilisation sums the two second-path lengths, anchorDiameter and weldThroat, for
				// the third tearing path.
				utilisation = anchorDiameter + weldThroat;
				governingRatio = WeldStressCalculator.Invoke(FlangeUltimateStrength, FlangeYieldStrength, weldStrength, utilisation, ConstantTable.GetInt(55172) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this));
				// The three path results are combined by SingletonHolder59 and recorded in
				// V_Rd_13_up for aLc.
				Dictionary<int, double> vRd_3 = V_Rd_13_up;
				int key3 = aLc;
				double[] tearingValues = DoubleArrayFactory.Create(ConstantTable.GetInt(55176));
				tearingValues[ConstantTable.GetInt(55180)] = anchorArea;
				tearingValues[ConstantTable.GetInt(55184)] = weldLength;
				tearingValues[ConstantTable.GetInt(55188)] = governingRatio;
				ResistanceRecorder.Invoke(this, vRd_3, key3, SingletonHolder59.Invoke(tearingValues));
			}
			Dictionary<int, double> vRd_4 = weldValues;
			int key4 = aLc;
			// weldValues[aLc] uses the up-side components, the shared ones, and V_Rd_13_up.
			// V_Rd_13_up still holds its seed when the tearing block was skipped.
			double[] upValues = DoubleArrayFactory.Create(ConstantTable.GetInt(55192));
			upValues[ConstantTable.GetInt(55196)] = ResistanceFormatter.Call(V_Rd_1, aLc);
			upValues[ConstantTable.GetInt(55200)] = ResistanceFormatter.Call(V_Rd_2_up, aLc);
			upValues[ConstantTable.GetInt(55204)] = ResistanceFormatter.Call(V_Rd_3_up, aLc);
			upValues[ConstantTable.GetInt(55208)] = ResistanceFormatter.Call(V_Rd_4, aLc);
			upValues[ConstantTable.GetInt(55212)] = ResistanceFormatter.Call(V_Rd_5, aLc);
			upValues[ConstantTable.GetInt(55216)] = ResistanceFormatter.Call(V_Rd_6_up, aLc);
			upValues[ConstantTable.GetInt(55220)] = ResistanceFormatter.Call(V_Rd_7, aLc);
			upValues[ConstantTable.GetInt(55224)] = ResistanceFormatter.Call(V_Rd_9, aLc);
			upValues[ConstantTable.GetInt(55228)] = ResistanceFormatter.Call(V_Rd_13_up, aLc);
			upValues[ConstantTable.GetInt(55232)] = ResistanceFormatter.Call(V_Rd_14, aLc);
			DictionaryWriter.Call(vRd_4, key4, SingletonHolder59.Invoke(upValues));
			// V_Rd[aLc] combines the down-side result (boltValues) and the up-side result
			// (weldValues) through SingletonHolder59, and is written with SingletonHolder068.
			Dictionary<int, double> vRd_5 = V_Rd;
			int key5 = aLc;
			double[] overallValues = DoubleArrayFactory.Create(ConstantTable.GetInt(55236));
			overallValues[ConstantTable.GetInt(55240)] = ResistanceFormatter.Call(boltValues, aLc);
			overallValues[ConstantTable.GetInt(55244)] = ResistanceFormatter.Call(weldValues, aLc);
			SingletonHolder068.Call(vRd_5, key5, SingletonHolder59.Invoke(overallValues));
			// The report starts with a heading row. The remaining rows are added only when
			// SingletonHolder6 returns true for boltValues and aLc.
			results = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
			HollowPlaceholder.Call(results, StringTable.GetString(3978));
			if (SingletonHolder6.Call(boltValues, aLc))
			{
				// The check row compares boltValues[aLc] with SingletonHolder0702(this, aLc). Its
				// pass flag is (value >= SingletonHolder0702 ? 0 : 1) compared with table value
				// 55252.
				SingletonHolder0202.Call(results, InstanceHolder051.Invoke(StringTable.GetString(42689), StringTable.GetString(2457), ResistanceFormatter.Call(boltValues, aLc), StringTable.GetString(42704), SingletonHolder0702.Invoke(this, aLc), StringTable.GetString(2428), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55248)), (ResistanceFormatter.Call(boltValues, aLc) >= SingletonHolder0702.Invoke(this, aLc) ? 0 : 1) == ConstantTable.GetInt(55252), string.Empty, string.Empty, string.Empty));
				HollowPlaceholder.Call(results, string.Empty);
				// Each row shows one resistance for aLc with a unit from VoidFlag. Only the
				// down-side variants are listed, so V_Rd_2_up, V_Rd_3_up, V_Rd_6_up and V_Rd_13_up
				// do not appear in this report.
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(39535), StringTable.GetString(2457), ResistanceFormatter.Call(boltValues, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55256)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55260), StringTable.GetString(39544)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42711), StringTable.GetString(7521), ResistanceFormatter.Call(V_Rd_1, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55264)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55268), StringTable.GetString(65711)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42724), StringTable.GetString(7690), ResistanceFormatter.Call(V_Rd_2_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55272)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55276), StringTable.GetString(65758)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42737), StringTable.GetString(8010), ResistanceFormatter.Call(V_Rd_3_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55280)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55284), StringTable.GetString(65821)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42896), StringTable.GetString(12971), ResistanceFormatter.Call(V_Rd_4, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55288)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55292), StringTable.GetString(65896)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42909), StringTable.GetString(19769), ResistanceFormatter.Call(V_Rd_5, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55296)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55300), StringTable.GetString(65979)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42922), StringTable.GetString(19802), ResistanceFormatter.Call(V_Rd_6_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55304)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55308), StringTable.GetString(66058)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42935), StringTable.GetString(16654), ResistanceFormatter.Call(V_Rd_7, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55312)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55316), StringTable.GetString(66131)), string.Empty, string.Empty));
				SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(42961), StringTable.GetString(16839), ResistanceFormatter.Call(V_Rd_9, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55320)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55324), StringTable.GetString(66194)), string.Empty, string.Empty));
				// The V_Rd_14 row is omitted whenever SingletonHolder272 returns true for its
				// value for aLc.
				if (!SingletonHolder272.Invoke(ResistanceFormatter.Call(V_Rd_14, aLc)))
				{
					SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.GetString(43034), StringTable.GetString(18113), ResistanceFormatter.Call(V_Rd_14, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(55328)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(55332), StringTable.GetString(66245)), string.Empty, string.Empty));
				}
			}
			// The finished report is stored under aLc in the holder returned by
			// SingletonHolder030(this), whether or not the detail rows were added.
			CalcResultStore.Call(SingletonHolder030.Invoke(this), aLc, results);
		}
	}
}

/*
 * Computes, for one load case aLc, a set of design resistance values for two bolt patterns and two
 * sections, and records each one under aLc through ResistanceRecorder into the V_Rd_* fields. It
 * first resets every V_Rd_* entry and derives geometry fields. Up to two input checks then post
 * messages. Resistances follow, first for BoltPattern1 and Section1, then for BoltPattern2,
 * Section2 and the t_w_b, f_u_w_b and f_y_w_b values. The recorded values seed an iterative solve
 * for V_Rd_21, one value chosen from all of them is stored in ValuesByIndex1 and V_Rd, and a third
 * check compares it with V_Rd_15 and V_Rd_8. Many steps read fields or recorded values written
 * earlier in the same call, so statement order carries data dependencies, and a CCalcRess report
 * built last is stored under aLc.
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
	public partial class CCalc_DWC : CCalc_FrameJoint
	{
		/// <summary>
		/// Runs the whole calculation for load case aLc. The messages list is handed only to
		/// SingletonHolder172; the checks below post their messages to the list returned by
		/// SingletonHolder05.Invoke(this) instead. Results leave the method through fields, through
		/// the per-load-case stores written by ResistanceRecorder, DictionaryWriter and
		/// SingletonHolder068, and through CalcResultStore.
		/// </summary>
		protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
		{
			// state is shared with the V_Rd_21 iteration near the end. Its owner is set here and
			// its scale and values just before the solve, and it reaches whichever callback runs,
			// either directly or through IterationContext.
			CCalc_DWC.CalcState state = new CCalc_DWC.CalcState();
			state.owner = this;
			// SingletonHolder172 runs before the reset and before every computation, receiving
			// this instance, the caller's messages list and aLc.
			SingletonHolder172.Invoke(this, messages, aLc);
			// Every V_Rd_* entry for aLc is first set to a table value. Later steps overwrite most
			// of them, but an entry that no taken branch reaches keeps this value; V_Rd_13_up is
			// not written again in this method.
			ResistanceRecorder.Invoke(this, this.V_Rd_1, aLc, ConstantTable.GetDouble(26976));
			ResistanceRecorder.Invoke(this, this.V_Rd_2_down, aLc, ConstantTable.GetDouble(26984));
			ResistanceRecorder.Invoke(this, this.V_Rd_2_up, aLc, ConstantTable.GetDouble(26992));
			ResistanceRecorder.Invoke(this, this.V_Rd_3_down, aLc, ConstantTable.GetDouble(27000));
			ResistanceRecorder.Invoke(this, this.V_Rd_3_up, aLc, ConstantTable.GetDouble(27008));
			ResistanceRecorder.Invoke(this, this.V_Rd_4, aLc, ConstantTable.GetDouble(27016));
			ResistanceRecorder.Invoke(this, this.V_Rd_5, aLc, ConstantTable.GetDouble(27024));
			ResistanceRecorder.Invoke(this, this.V_Rd_6_down, aLc, ConstantTable.GetDouble(27032));
			ResistanceRecorder.Invoke(this, this.V_Rd_6_up, aLc, ConstantTable.GetDouble(27040));
			ResistanceRecorder.Invoke(this, this.V_Rd_7, aLc, ConstantTable.GetDouble(27048));
			ResistanceRecorder.Invoke(this, this.V_Rd_8, aLc, ConstantTable.GetDouble(27056));
			ResistanceRecorder.Invoke(this, this.V_Rd_9, aLc, ConstantTable.GetDouble(27064));
			ResistanceRecorder.Invoke(this, this.V_Rd_10, aLc, ConstantTable.GetDouble(27072));
			ResistanceRecorder.Invoke(this, this.V_Rd_11, aLc, ConstantTable.GetDouble(27080));
			ResistanceRecorder.Invoke(this, this.V_Rd_12, aLc, ConstantTable.GetDouble(27088));
			ResistanceRecorder.Invoke(this, this.V_Rd_13_up, aLc, ConstantTable.GetDouble(27096));
			ResistanceRecorder.Invoke(this, this.V_Rd_14, aLc, ConstantTable.GetDouble(27104));
			ResistanceRecorder.Invoke(this, this.V_Rd_15, aLc, ConstantTable.GetDouble(27112));
			ResistanceRecorder.Invoke(this, this.V_Rd_16, aLc, ConstantTable.GetDouble(27120));
			ResistanceRecorder.Invoke(this, this.V_Rd_17, aLc, ConstantTable.GetDouble(27128));
			ResistanceRecorder.Invoke(this, this.V_Rd_18, aLc, ConstantTable.GetDouble(27136));
			ResistanceRecorder.Invoke(this, this.V_Rd_19, aLc, ConstantTable.GetDouble(27144));
			ResistanceRecorder.Invoke(this, this.V_Rd_20, aLc, ConstantTable.GetDouble(27152));
			ResistanceRecorder.Invoke(this, this.V_Rd_21, aLc, ConstantTable.GetDouble(27160));
			// Operator precedence divides only the SingletonHolder0142 result by the table value;
			// Length1 and BoltPattern1OffsetX are subtracted whole. Bolt2Ratio on the next line
			// has the same shape for the second pattern and is read by the angle branches and by
			// most Section2 formulas below.
			this.Bolt2Factor = this.Length1 - this.BoltPattern1OffsetX - SingletonHolder0142.Run(this.BoltPattern1) / ConstantTable.GetDouble(27168);
			this.Bolt2Ratio = this.Length2 - this.BoltPattern2OffsetX - SingletonHolder0142.Run(this.BoltPattern2) / ConstantTable.GetDouble(27176);
			// CleatDepth subtracts Section1OffsetY and the CountLimit.Run(Section2) value that
			// also becomes CleatLength. When both CountLimit calls return the same value,
			// CleatDepth + CleatOffset + CleatLength equals the NetworkMonitor result. These three
			// fields feed CheckResult1 and the two angle branches, so they must be set first.
			this.CleatDepth = NetworkMonitor.Run(RenderProvider.Invoke(this), ConstantTable.GetDouble(27184)) - this.Section1OffsetY - CountLimit.Run(this.Section2);
			this.CleatOffset = this.Section1OffsetY;
			this.CleatLength = CountLimit.Run(this.Section2);
			// The pass flag is (CleatLength <= d_b ? 0 : 1) compared with a table integer, so
			// which outcome passes depends on that integer. When NetworkLoader.Run returns false
			// for the result, one message is posted to the instance's own message list.
			this.CheckResult1 = InstanceHolder0012.Invoke(StringTable.Get(13045), "", StringTable.Get(42009), (this.CleatLength <= this.d_b ? 0 : 1) == ConstantTable.GetInt(27192), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(27196), StringTable.Get(13119)), "", StringTable.Get(13164));
			if (!NetworkLoader.Run(this.CheckResult1))
			{
				SingletonHolder0392.Run(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(27200), new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt(27204)), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(27208), StringTable.Get(13187)), Array.Empty<object>()));
			}
			// The branch guards AngleCalc. It is called with Bolt2Ratio divided by the
			// InstanceHolder043 value only when Bolt2Ratio does not exceed that value, so the
			// quotient is at most 1 whenever the value is positive. Otherwise CleatWidth takes a
			// fixed table value.
			if (this.Bolt2Ratio > InstanceHolder043.Invoke((this.Bolt2Ratio - this.Gap) * (this.Bolt2Ratio - this.Gap) + (this.CleatLength / ConstantTable.GetDouble(27212) + this.CleatDepth) * (this.CleatLength / ConstantTable.GetDouble(27220) + this.CleatDepth)))
			{
				this.CleatWidth = ConstantTable.GetDouble(27228);
			}
			else
			{
				// CleatWidth is the AngleCalc result minus Math.Atan of (Bolt2Ratio − Gap) over
				// (CleatLength / k + CleatDepth), with Math.Atan in radians. For example,
				// Bolt2Ratio − Gap = 40 over a denominator of 30 gives atan(1.333) ≈ 0.927.
				this.CleatWidth = AngleCalc.Invoke(this.Bolt2Ratio / InstanceHolder043.Invoke((this.Bolt2Ratio - this.Gap) * (this.Bolt2Ratio - this.Gap) + (this.CleatLength / ConstantTable.GetDouble(27236) + this.CleatDepth) * (this.CleatLength / ConstantTable.GetDouble(27244) + this.CleatDepth))) - Math.Atan((this.Bolt2Ratio - this.Gap) / (this.CleatLength / ConstantTable.GetDouble(27252) + this.CleatDepth));
			}
			// Same construction as CleatWidth, with CleatOffset in place of CleatDepth, giving
			// CleatThickness.
			if (this.Bolt2Ratio > InstanceHolder043.Invoke((this.Bolt2Ratio - this.Gap) * (this.Bolt2Ratio - this.Gap) + (this.CleatLength / ConstantTable.GetDouble(27260) + this.CleatOffset) * (this.CleatLength / ConstantTable.GetDouble(27268) + this.CleatOffset)))
			{
				this.CleatThickness = ConstantTable.GetDouble(27276);
			}
			else
			{
				this.CleatThickness = AngleCalc.Invoke(this.Bolt2Ratio / InstanceHolder043.Invoke((this.Bolt2Ratio - this.Gap) * (this.Bolt2Ratio - this.Gap) + (this.CleatLength / ConstantTable.GetDouble(27284) + this.CleatOffset) * (this.CleatLength / ConstantTable.GetDouble(27292) + this.CleatOffset))) - Math.Atan((this.Bolt2Ratio - this.Gap) / (this.CleatLength / ConstantTable.GetDouble(27300) + this.CleatOffset));
			}
			// default(EJointConfig2) is the enum's zero value, and the CheckResult2 block runs
			// only for that configuration. ConnFace at its zero value selects a Section1 test
			// followed by a flange test; any other face selects a Section1 test followed by a web
			// test.
			if (InstanceHolder0742.Invoke(this) == default(EJointConfig2))
			{
				if (this.ConnFace == default(EConnFace))
				{
					// The nested conditional yields a table integer when the Section1 test holds.
					// Otherwise it yields 1 or 0 by comparing the flange test outcome (0 when the
					// flange test holds) with another table integer. The flag passed on is whether
					// that integer is non-zero.
					this.CheckResult2 = InstanceHolder0012.Invoke(StringTable.Get(20040), "", StringTable.Get(42080), (InstanceHolder1172.Run(this.BoltPattern1) / SingletonHolder001.Run(this.Section1) >= ConstantTable.GetDouble(27308) * InstanceHolder043.Invoke(this.Section1Thickness / this.Bolt1HasEdge) ? ConstantTable.GetInt(27328) : ((InstanceHolder1172.Run(this.BoltPattern1) / this.FlangeThickness >= ConstantTable.GetDouble(27316) * InstanceHolder043.Invoke(this.FlangeYieldStrength / this.Bolt1HasEdge) ? 0 : 1) == ConstantTable.GetInt(27324) ? 1 : 0)) != 0, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(27332), StringTable.Get(42238)), "", StringTable.Get(13164));
				}
				else
				{
					// webCheck reproduces the flange branch's nested conditional as if/else, using
					// WebThickness and WebYieldStrength in the second test, and gives the same 0/1
					// shape.
					int webCheck;
					if (!(InstanceHolder1172.Run(this.BoltPattern1) / SingletonHolder001.Run(this.Section1) >= ConstantTable.GetDouble(27336) * InstanceHolder043.Invoke(this.Section1Thickness / this.Bolt1HasEdge)))
					{
						webCheck = (InstanceHolder1172.Run(this.BoltPattern1) / this.WebThickness >= ConstantTable.GetDouble(27344) * InstanceHolder043.Invoke(this.WebYieldStrength / this.Bolt1HasEdge) ? 0 : 1) == ConstantTable.GetInt(27352) ? 1 : 0;
					}
					else
					{
						webCheck = ConstantTable.GetInt(27356);
					}
					this.CheckResult2 = InstanceHolder0012.Invoke(StringTable.Get(20040), "", StringTable.Get(42283), webCheck != 0, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(27360), StringTable.Get(42238)), "", StringTable.Get(13164));
				}
				// On failure the message text is built from a heading, a key and a load case
				// number. loadCaseNumber is aLc offset by a table integer and is held in a local
				// because PhysicsGateway takes it by ref.
				if (!NetworkLoader.Run(this.CheckResult2))
				{
					CMessages messageList = SingletonHolder05.Invoke(this);
					int messageType = ConstantTable.GetInt(27364);
					EDataMsgOrigin? origin = new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt(27368));
					string heading = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(27372), StringTable.Get(8631));
					string headingKey = StringTable.Get(4713);
					int loadCaseNumber = aLc + ConstantTable.GetInt(27376);
					SingletonHolder0392.Run(messageList, InstanceHolder024.Invoke((EMsgType)messageType, origin, null, HeadingTextBuilder.Invoke(heading, headingKey, PhysicsGateway.Invoke(ref loadCaseNumber)), Array.Empty<object>()));
				}
			}
			// Each SingletonHolder014.Invoke(this.fLog, …) call yields a fresh CCalcRess (the same
			// call builds the report at the end), which is handed to one computation. Here it goes
			// into SingletonHolder2 beside four lookups on BoltPattern1. V_Rd_1 is then a table
			// factor times Bolt1Count times Utilization.
			this.Result1 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			this.Utilization = SingletonHolder2.Invoke(SingletonHolder006.Run(this.BoltPattern1), BoltFactorLookup.Run(this.BoltPattern1), SingletonHolder092.Run(this.BoltPattern1), SessionCache.Run(this.BoltPattern1), this.Result1);
			ResistanceRecorder.Invoke(this, this.V_Rd_1, aLc, ConstantTable.GetDouble(27380) * this.Bolt1Count * this.Utilization);
			this.Result2 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			// InstanceHolder1162 takes two leading values (here Section1Area and Section1Mass),
			// three pattern values, four distance or spacing values, SingletonHolder702 and a
			// fresh CCalcRess. The same helper is reused below for Ratio2, Bending, Shear2, Height
			// and Limit with other inputs. V_Rd_2_down is a table factor times Bolt1Count times
			// Ratio1.
			this.Ratio1 = InstanceHolder1162.Invoke(this.Section1Area, this.Section1Mass, SingletonHolder006.Run(this.BoltPattern1), this.Bolt1PitchX, this.Bolt1PitchY, this.BoltPattern1OffsetY, this.Bolt1Spacing, this.BoltPattern1OffsetX, this.Bolt1EdgeDistance, SingletonHolder702.Invoke(this), this.Result2);
			ResistanceRecorder.Invoke(this, this.V_Rd_2_down, aLc, ConstantTable.GetDouble(27388) * this.Bolt1Count * this.Ratio1);
			// The up value copies the down value just recorded, read back through
			// ResistanceFormatter.Run, so it must follow the down line; V_Rd_3_up and V_Rd_6_up
			// are formed the same way. Only the down values enter the candidate and resistance
			// arrays at the end.
			ResistanceRecorder.Invoke(this, this.V_Rd_2_up, aLc, ResistanceFormatter.Run(this.V_Rd_2_down, aLc));
			// LoadState and Ratio2 are set in three cases. The first is the zero configuration
			// with the zero face, using flange inputs and Edge1Position. The second is the zero
			// configuration with the face equal to a table integer, and the third is the
			// configuration equal to another table integer; both use web inputs and fixed
			// distances. In any other case neither field is written here, and both keep their
			// previous values.
			if (InstanceHolder0742.Invoke(this) == default(EJointConfig2))
			{
				if (this.ConnFace == default(EConnFace))
				{
					// LoadState is cast from a table integer. The report later picks the
					// V_Rd_3_down description from its value.
					this.LoadState = (CCalc_DWC.CleatLoadState)ConstantTable.GetInt(27396);
					this.Result3 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
					this.Ratio2 = InstanceHolder1162.Invoke(this.FlangeThickness, this.FlangeUltimateStrength, SingletonHolder006.Run(this.BoltPattern1), this.Bolt1PitchX, this.Bolt1PitchY, ConstantTable.GetDouble(27400), this.Bolt1Spacing, this.Edge1Position, this.Bolt1EdgeDistance, SingletonHolder702.Invoke(this), this.Result3);
				}
				else if ((int)this.ConnFace == ConstantTable.GetInt(27408))
				{
					this.LoadState = (CCalc_DWC.CleatLoadState)ConstantTable.GetInt(27412);
					this.Result3 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
					this.Ratio2 = InstanceHolder1162.Invoke(this.WebThickness, this.WebUltimateStrength, SingletonHolder006.Run(this.BoltPattern1), this.Bolt1PitchX, this.Bolt1PitchY, ConstantTable.GetDouble(27416), this.Bolt1Spacing, ConstantTable.GetDouble(27424), this.Bolt1EdgeDistance, SingletonHolder702.Invoke(this), this.Result3);
				}
			}
			else if ((int)InstanceHolder0742.Invoke(this) == ConstantTable.GetInt(27432))
			{
				this.LoadState = (CCalc_DWC.CleatLoadState)ConstantTable.GetInt(27436);
				this.Result3 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
				this.Ratio2 = InstanceHolder1162.Invoke(this.WebThickness, this.WebUltimateStrength, SingletonHolder006.Run(this.BoltPattern1), this.Bolt1PitchX, this.Bolt1PitchY, ConstantTable.GetDouble(27440), this.Bolt1Spacing, ConstantTable.GetDouble(27448), this.Bolt1EdgeDistance, SingletonHolder702.Invoke(this), this.Result3);
			}
			// The product is divided by one of two table integers chosen by fIsDoubleSided.
			// Because Ratio2 is a double, the expression is evaluated in floating point from that
			// factor on, and the division does not truncate.
			ResistanceRecorder.Invoke(this, this.V_Rd_3_down, aLc, ConstantTable.GetInt(27456) * this.Bolt1Count * this.Ratio2 / (this.fIsDoubleSided ? ConstantTable.GetInt(27464) : ConstantTable.GetInt(27460)));
			ResistanceRecorder.Invoke(this, this.V_Rd_3_up, aLc, ResistanceFormatter.Run(this.V_Rd_3_down, aLc));
			// V_Rd_4 scales Section1Depth × Section1Area by table factors and Section1Thickness,
			// then divides by InstanceHolder043 of a table value and by PlasticFactor. V_Rd_17
			// repeats this with Section2 values.
			ResistanceRecorder.Invoke(this, this.V_Rd_4, aLc, ConstantTable.GetDouble(27468) * this.Section1Depth * this.Section1Area / ConstantTable.GetDouble(27476) * this.Section1Thickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(27484)) / PlasticFactor.Invoke(this));
			// Moment reduces Section1Depth by Bolt1Rows × Bolt1PitchY before multiplying by
			// Section1Area. For example, area 10, depth 300, 3 rows and pitch 22 give 10 × (300 −
			// 66) = 2340. Capacity1 is the Section2 counterpart.
			this.Moment = this.Section1Area * (this.Section1Depth - this.Bolt1Rows * this.Bolt1PitchY);
			ResistanceRecorder.Invoke(this, this.V_Rd_5, aLc, ConstantTable.GetDouble(27492) * this.Moment * this.Section1Mass / InstanceHolder043.Invoke(ConstantTable.GetDouble(27500)) / SingletonHolder702.Invoke(this));
			// Shear is written only for two column counts given by table integers. For any other
			// Bolt1Columns it keeps its previous value, which then flows into Strain.
			if (this.Bolt1Columns == ConstantTable.GetInt(27508))
			{
				this.Shear = this.Section1Area * (this.BoltPattern1OffsetX - this.Bolt1PitchY / ConstantTable.GetDouble(27512));
			}
			else if (this.Bolt1Columns == ConstantTable.GetInt(27520))
			{
				this.Shear = this.Section1Area * (this.Bolt1EdgeDistance + this.BoltPattern1OffsetX - ConstantTable.GetDouble(27524) * this.Bolt1PitchY / ConstantTable.GetDouble(27532));
			}
			// Stress subtracts BoltPattern1OffsetY and (Bolt1Rows minus a table value) pitches
			// from Section1Depth, then multiplies by Section1Area.
			this.Stress = this.Section1Area * (this.Section1Depth - this.BoltPattern1OffsetY - (this.Bolt1Rows - ConstantTable.GetDouble(27540)) * this.Bolt1PitchY);
			// The two Strain formulas differ only in a table factor on the Shear term. The first
			// applies when Section1Depth reaches a multiple of (a multiple of Edge1Clearance plus
			// t_w_b) and Bolt1Rows exceeds a table integer.
			if (this.Section1Depth >= ConstantTable.GetDouble(27548) * (ConstantTable.GetDouble(27556) * this.Edge1Clearance + this.t_w_b) && this.Bolt1Rows > ConstantTable.GetInt(27564))
			{
				this.Strain = this.Section1Mass * this.Shear / SingletonHolder702.Invoke(this) + this.Section1Thickness * this.Stress / InstanceHolder043.Invoke(ConstantTable.GetDouble(27568)) / PlasticFactor.Invoke(this);
			}
			else
			{
				this.Strain = ConstantTable.GetDouble(27576) * this.Section1Mass * this.Shear / SingletonHolder702.Invoke(this) + this.Section1Thickness * this.Stress / InstanceHolder043.Invoke(ConstantTable.GetDouble(27584)) / PlasticFactor.Invoke(this);
			}
			ResistanceRecorder.Invoke(this, this.V_Rd_6_down, aLc, ConstantTable.GetDouble(27592) * this.Strain);
			ResistanceRecorder.Invoke(this, this.V_Rd_6_up, aLc, ResistanceFormatter.Run(this.V_Rd_6_down, aLc));
			// The table factor is a double, so the division by Edge1Clearance is floating point: a
			// zero Edge1Clearance yields an infinite or NaN value rather than an exception.
			ResistanceRecorder.Invoke(this, this.V_Rd_7, aLc, ConstantTable.GetDouble(27600) * this.Inertia / this.Edge1Clearance * this.Section1Thickness / PlasticFactor.Invoke(this));
			this.Result4 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			// Modulus is the second-pattern counterpart of Utilization, built from the same four
			// lookups on BoltPattern2 and a fresh CCalcRess, and is the base of V_Rd_15.
			this.Modulus = SingletonHolder2.Invoke(SingletonHolder006.Run(this.BoltPattern2), BoltFactorLookup.Run(this.BoltPattern2), SingletonHolder092.Run(this.BoltPattern2), SessionCache.Run(this.BoltPattern2), this.Result4);
			// V_Rd_15 has four outcomes by column and row count: a single-row case scaled directly
			// from Modulus, and a multi-row case dividing by InstanceHolder043 of a table value
			// plus a powered term in Bolt2Ratio, Bolt2Count and Bolt2Spacing. The third is a
			// second-column case combining powered terms in Bolt2EdgeDistance and Bolt2Spacing,
			// and the fourth a fixed table value for any other column count.
			if (this.Bolt2Columns == ConstantTable.GetInt(27608))
			{
				if (this.Bolt2Rows == ConstantTable.GetInt(27612))
				{
					ResistanceRecorder.Invoke(this, this.V_Rd_15, aLc, ConstantTable.GetDouble(27616) * this.Modulus);
				}
				else
				{
					ResistanceRecorder.Invoke(this, this.V_Rd_15, aLc, ConstantTable.GetInt(27624) * this.Bolt2Count * this.Modulus / InstanceHolder043.Invoke(ConstantTable.GetDouble(27628) + PowerProvider.Invoke(ConstantTable.GetDouble(27636) * this.Bolt2Ratio / (this.Bolt2Count + ConstantTable.GetInt(27644)) / this.Bolt2Spacing, ConstantTable.GetDouble(27648))));
				}
			}
			else if (this.Bolt2Columns == ConstantTable.GetInt(27656))
			{
				// The Bolt2Spacing term enters the sum only when Bolt2Rows exceeds a table
				// integer; otherwise a table value takes its place.
				ResistanceRecorder.Invoke(this, this.V_Rd_15, aLc, ConstantTable.GetDouble(27660) * this.Modulus / InstanceHolder043.Invoke(PowerProvider.Invoke(this.Bolt2Ratio * this.Bolt2EdgeDistance / ConstantTable.GetDouble(27668) / this.Bolt2Capacity + ConstantTable.GetDouble(27676) / this.Bolt2Count, ConstantTable.GetDouble(27684)) + (this.Bolt2Rows > ConstantTable.GetInt(27692) ? PowerProvider.Invoke(this.Bolt2Ratio * this.Bolt2Spacing / ConstantTable.GetDouble(27704) / this.Bolt2Capacity * (this.Bolt2Rows - ConstantTable.GetInt(27712)), ConstantTable.GetDouble(27716)) : ConstantTable.GetDouble(27696))));
			}
			else
			{
				ResistanceRecorder.Invoke(this, this.V_Rd_15, aLc, ConstantTable.GetDouble(27724));
			}
			this.Result5 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			// Bending and Shear2 call the same helper with identical section and pattern inputs,
			// but with the four distance arguments exchanged in pairs. Edge2Distance and
			// Bolt2Spacing trade slots with BoltPattern2OffsetX and Bolt2EdgeDistance, so the two
			// results differ only in which distances sit in which slot.
			this.Bending = InstanceHolder1162.Invoke(this.Section2Area, this.Section2Mass, SingletonHolder006.Run(this.BoltPattern2), this.Bolt2PitchX, this.Bolt2PitchY, this.Edge2Distance, this.Bolt2Spacing, this.BoltPattern2OffsetX, this.Bolt2EdgeDistance, SingletonHolder702.Invoke(this), this.Result5);
			this.Result6 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			this.Shear2 = InstanceHolder1162.Invoke(this.Section2Area, this.Section2Mass, SingletonHolder006.Run(this.BoltPattern2), this.Bolt2PitchX, this.Bolt2PitchY, this.BoltPattern2OffsetX, this.Bolt2EdgeDistance, this.Edge2Distance, this.Bolt2Spacing, SingletonHolder702.Invoke(this), this.Result6);
			// Force and Eccentricity start from defaults and are replaced according to
			// Bolt2Columns; for a column count outside the two tested values the defaults stand.
			// V_Rd_16 then divides a table value by InstanceHolder043 of two powered ratios added
			// together: (k / Bolt2Count + Force) over Bending, and Eccentricity over Shear2.
			this.Force = ConstantTable.GetDouble(27732) / this.Bolt2Count;
			this.Eccentricity = ConstantTable.GetDouble(27740);
			if (this.Bolt2Columns == ConstantTable.GetInt(27748))
			{
				this.Force = ConstantTable.GetDouble(27752);
				if (this.Bolt2Rows == ConstantTable.GetInt(27760))
				{
					this.Eccentricity = ConstantTable.GetDouble(27764);
				}
				else
				{
					// Bolt2Count appears twice in this denominator. Going from 2 to 4 bolts
					// multiplies the denominator by 4 × (4 + c) / (2 × (2 + c)), where c is the
					// table integer, so the eccentricity term falls faster than the bolt count
					// rises.
					this.Eccentricity = ConstantTable.GetDouble(27772) * this.Bolt2Ratio / (this.Bolt2Spacing * this.Bolt2Count * (this.Bolt2Count + ConstantTable.GetInt(27780)));
				}
			}
			else if (this.Bolt2Columns == ConstantTable.GetInt(27784))
			{
				// In the second-column case Force is proportional to Bolt2Ratio and
				// Bolt2EdgeDistance and inversely proportional to Bolt2Capacity, so doubling
				// Bolt2Ratio doubles Force.
				this.Force = this.Bolt2Ratio / this.Bolt2Capacity * this.Bolt2EdgeDistance / ConstantTable.GetDouble(27788);
				this.Eccentricity = (this.Bolt2Rows > ConstantTable.GetInt(27796)) ? (this.Bolt2Ratio / this.Bolt2Capacity * (this.Bolt2Rows - ConstantTable.GetInt(27808)) / ConstantTable.GetDouble(27812) * this.Bolt2Spacing) : ConstantTable.GetDouble(27800);
			}
			ResistanceRecorder.Invoke(this, this.V_Rd_16, aLc, ConstantTable.GetDouble(27820) / InstanceHolder043.Invoke(PowerProvider.Invoke((ConstantTable.GetDouble(27828) / this.Bolt2Count + this.Force) / this.Bending, ConstantTable.GetDouble(27836)) + PowerProvider.Invoke(this.Eccentricity / this.Shear2, ConstantTable.GetDouble(27844))));
			// V_Rd_17, V_Rd_18 and V_Rd_19 mirror V_Rd_4, V_Rd_5 and V_Rd_6_down with Section2 and
			// BoltPattern2 inputs. Unlike Strain, Capacity2 uses a single formula with no depth
			// test.
			ResistanceRecorder.Invoke(this, this.V_Rd_17, aLc, ConstantTable.GetDouble(27852) * this.Section2Depth * this.Section2Area / ConstantTable.GetDouble(27860) * this.Section2Thickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(27868)) / PlasticFactor.Invoke(this));
			this.Capacity1 = this.Section2Area * (this.Section2Depth - this.Bolt2Rows * this.Bolt2PitchY);
			ResistanceRecorder.Invoke(this, this.V_Rd_18, aLc, ConstantTable.GetDouble(27876) * this.Capacity1 * this.Section2Mass / InstanceHolder043.Invoke(ConstantTable.GetDouble(27884)) / SingletonHolder702.Invoke(this));
			// Demand is written only for the two tested column counts; otherwise it keeps its
			// prior value.
			if (this.Bolt2Columns == ConstantTable.GetInt(27892))
			{
				this.Demand = this.Section2Area * (this.BoltPattern2OffsetX - this.Bolt2PitchY / ConstantTable.GetDouble(27896));
			}
			else if (this.Bolt2Columns == ConstantTable.GetInt(27904))
			{
				this.Demand = this.Section2Area * (this.Bolt2EdgeDistance + this.BoltPattern2OffsetX - ConstantTable.GetDouble(27908) * this.Bolt2PitchY / ConstantTable.GetDouble(27916));
			}
			this.Slenderness = this.Section2Area * (this.Section2Depth - this.BoltPattern2OffsetY - (this.Bolt2Rows - ConstantTable.GetDouble(27924)) * this.Bolt2PitchY);
			this.Capacity2 = ConstantTable.GetDouble(27932) * this.Section2Mass * this.Demand / SingletonHolder702.Invoke(this) + this.Slenderness * this.Section2Thickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(27940)) / PlasticFactor.Invoke(this);
			ResistanceRecorder.Invoke(this, this.V_Rd_19, aLc, ConstantTable.GetDouble(27948) * this.Capacity2);
			// V_Rd_20 takes a fixed table value when Section2Depth reaches a multiple of
			// Bolt2Ratio, and a SectionModulus2-based value otherwise. It must be recorded before
			// V_Rd_8, whose second branch copies it.
			if (this.Section2Depth >= ConstantTable.GetDouble(27956) * this.Bolt2Ratio)
			{
				ResistanceRecorder.Invoke(this, this.V_Rd_20, aLc, ConstantTable.GetDouble(27964));
			}
			else
			{
				ResistanceRecorder.Invoke(this, this.V_Rd_20, aLc, ConstantTable.GetDouble(27972) * this.SectionModulus2 / this.Bolt2Ratio * this.Section2Thickness / PlasticFactor.Invoke(this));
			}
			// Factor1 is Bolt2Ratio, reduced by Bolt2EdgeDistance over a table value for one
			// column count. Factor2 and Length3 derive from it and from Section2 values, and
			// Factor1 also selects the V_Rd_8 branch.
			this.Factor1 = (this.Bolt2Columns == ConstantTable.GetInt(27980)) ? (this.Bolt2Ratio - this.Bolt2EdgeDistance / ConstantTable.GetDouble(27984)) : this.Bolt2Ratio;
			this.Factor2 = ConstantTable.GetDouble(27992) * InstanceHolder043.Invoke(this.Factor1 * this.Section2Depth / ConstantTable.GetDouble(28000) / this.Section2Area / this.Section2Area);
			this.Length3 = SingletonHolder114.Invoke(this.Section2Thickness, this.Factor2);
			if (this.Factor1 > this.Section2Area / ConstantTable.GetDouble(28008))
			{
				// V_Rd_8 applies a table factor to DoubleMath of two values. One uses Length3 and
				// SingletonHolder093; the other is SectionModulus2 over Factor1 with
				// Section2Thickness and PlasticFactor. In the other branch V_Rd_8 repeats the
				// already recorded V_Rd_20.
				ResistanceRecorder.Invoke(this, this.V_Rd_8, aLc, ConstantTable.GetDouble(28016) * DoubleMath.Invoke(this.SectionModulus2 / this.Bolt2Ratio * this.Length3 / ConstantTable.GetDouble(28024) / SingletonHolder093.Invoke(this), this.SectionModulus2 / this.Factor1 * this.Section2Thickness / PlasticFactor.Invoke(this)));
			}
			else
			{
				ResistanceRecorder.Invoke(this, this.V_Rd_8, aLc, ResistanceFormatter.Run(this.V_Rd_20, aLc));
			}
			this.Result7 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			// Height and Limit use t_w_b and f_u_w_b, with a table value replacing NotchClearance
			// when Beam_Notches is null. As with Bending and Shear2, the two calls place the same
			// four distances in swapped slots.
			this.Height = InstanceHolder1162.Invoke(this.t_w_b, this.f_u_w_b, SingletonHolder006.Run(this.BoltPattern2), this.Bolt2PitchX, this.Bolt2PitchY, (this.Beam_Notches != null) ? this.NotchClearance : ConstantTable.GetDouble(28032), this.Bolt2Spacing, this.Edge2Clearance, this.Bolt2EdgeDistance, SingletonHolder702.Invoke(this), this.Result7);
			this.Result8 = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			this.Limit = InstanceHolder1162.Invoke(this.t_w_b, this.f_u_w_b, SingletonHolder006.Run(this.BoltPattern2), this.Bolt2PitchX, this.Bolt2PitchY, this.Edge2Clearance, this.Bolt2EdgeDistance, (this.Beam_Notches != null) ? this.NotchClearance : ConstantTable.GetDouble(28040), this.Bolt2Spacing, SingletonHolder702.Invoke(this), this.Result8);
			// Force2 and Width repeat the Force and Eccentricity logic, and V_Rd_11 repeats the
			// V_Rd_16 form over Height and Limit.
			this.Force2 = ConstantTable.GetDouble(28048) / this.Bolt2Count;
			this.Width = ConstantTable.GetDouble(28056);
			if (this.Bolt2Columns == ConstantTable.GetInt(28064))
			{
				this.Force2 = ConstantTable.GetDouble(28068);
				if (this.Bolt2Rows == ConstantTable.GetInt(28076))
				{
					this.Width = ConstantTable.GetDouble(28080);
				}
				else
				{
					// As with Eccentricity, Bolt2Count appears twice in the denominator, so Width
					// shrinks quickly as bolts are added.
					this.Width = ConstantTable.GetDouble(28088) * this.Bolt2Ratio / (this.Bolt2Spacing * this.Bolt2Count * (this.Bolt2Count + ConstantTable.GetInt(28096)));
				}
			}
			else if (this.Bolt2Columns == ConstantTable.GetInt(28100))
			{
				this.Force2 = this.Bolt2Ratio / this.Bolt2Capacity * this.Bolt2EdgeDistance / ConstantTable.GetDouble(28104);
				this.Width = (this.Bolt2Rows > ConstantTable.GetInt(28112)) ? (this.Bolt2Ratio / this.Bolt2Capacity * (this.Bolt2Rows - ConstantTable.GetInt(28124)) / ConstantTable.GetDouble(28128) * this.Bolt2Spacing) : ConstantTable.GetDouble(28116);
			}
			ResistanceRecorder.Invoke(this, this.V_Rd_11, aLc, ConstantTable.GetDouble(28136) / InstanceHolder043.Invoke(PowerProvider.Invoke((ConstantTable.GetDouble(28144) / this.Bolt2Count + this.Force2) / this.Height, ConstantTable.GetDouble(28152)) + PowerProvider.Invoke(this.Width / this.Limit, ConstantTable.GetDouble(28160))));
			// Reduction1 comes from RenderProvider by default and is replaced by a value computed
			// from the notch data when Beam_Notches is set. V_Rd_9 uses it with f_y_w_b.
			this.Reduction1 = SingletonHolder1123.Run(RenderProvider.Invoke(this));
			if (this.Beam_Notches != null)
			{
				this.Reduction1 = InstanceHolder1212.Run(SingletonHolder35.Invoke(this), this.Beam_Notches);
			}
			ResistanceRecorder.Invoke(this, this.V_Rd_9, aLc, this.Reduction1 * this.f_y_w_b / InstanceHolder043.Invoke(ConstantTable.GetDouble(28168)) / PlasticFactor.Invoke(this));
			// Reduction2 subtracts Bolt2Rows × Bolt2PitchY × t_w_b from Reduction1 for V_Rd_10,
			// e.g. 2000 − 3 × 22 × 8 = 1472.
			this.Reduction2 = this.Reduction1 - this.Bolt2Rows * this.Bolt2PitchY * this.t_w_b;
			ResistanceRecorder.Invoke(this, this.V_Rd_10, aLc, this.Reduction2 * this.f_u_w_b / InstanceHolder043.Invoke(ConstantTable.GetDouble(28176)) / SingletonHolder702.Invoke(this));
			// Ratio3 is written only for the two tested column counts. Ratio4 uses one formula
			// when Bolt2Rows equals a table integer and another for all other counts. V_Rd_12 adds
			// an f_u_w_b term on Ratio3 to an f_y_w_b term on Ratio4.
			if (this.Bolt2Columns == ConstantTable.GetInt(28184))
			{
				this.Ratio3 = this.t_w_b * (this.Edge2Clearance - this.Bolt2PitchY / ConstantTable.GetDouble(28188));
			}
			else if (this.Bolt2Columns == ConstantTable.GetInt(28196))
			{
				this.Ratio3 = this.t_w_b * (this.Bolt2EdgeDistance + this.Edge2Clearance - ConstantTable.GetDouble(28200) * this.Bolt2PitchY / ConstantTable.GetDouble(28208));
			}
			if (this.Bolt2Rows == ConstantTable.GetInt(28216))
			{
				this.Ratio4 = this.t_w_b * (this.NotchClearance + ConstantTable.GetDouble(28220) - (this.Bolt2Rows - ConstantTable.GetDouble(28228)) * this.Bolt2PitchY);
			}
			else
			{
				this.Ratio4 = this.t_w_b * (this.NotchClearance + (this.Bolt2Rows - ConstantTable.GetInt(28236)) * this.Bolt2Spacing - (this.Bolt2Rows - ConstantTable.GetDouble(28240)) * this.Bolt2PitchY);
			}
			ResistanceRecorder.Invoke(this, this.V_Rd_12, aLc, ConstantTable.GetDouble(28248) * this.f_u_w_b * this.Ratio3 / SingletonHolder702.Invoke(this) + ConstantTable.GetDouble(28256) / InstanceHolder043.Invoke(ConstantTable.GetDouble(28264)) * this.f_y_w_b * this.Ratio4 / PlasticFactor.Invoke(this));
			// V_Rd_14 is first set to a table value and is replaced only when Beam_Notches is set.
			// In that case NotchedBeamCheck is created and fed the notch data and Gap,
			// BoltPattern2 with Edge2Clearance, and PlasticFactor. It is then processed by
			// SingletonHolder0192, and ParentLinkReader reads its result.
			ResistanceRecorder.Invoke(this, this.V_Rd_14, aLc, ConstantTable.GetDouble(28272));
			if (this.Beam_Notches != null)
			{
				this.NotchedBeamCheck = VacantPlaceholder.Invoke("", "", MessagesHolder.Messages);
				SingletonHolder772.Run(this.NotchedBeamCheck, SingletonHolder35.Invoke(this), this.Beam_Notches, this.Gap);
				VideoGateway.Run(this.NotchedBeamCheck, this.BoltPattern2, this.Edge2Clearance);
				SingletonHolder1353.Run(this.NotchedBeamCheck, PlasticFactor.Invoke(this));
				SingletonHolder0192.Run(this.NotchedBeamCheck);
				ResistanceRecorder.Invoke(this, this.V_Rd_14, aLc, ParentLinkReader.Run(this.NotchedBeamCheck));
			}
			// Notch4 picks one of two table integers by Bolt1Rows and scales it by a ratio of
			// table values. Notch2 combines InstanceHolder0072 and SingletonHolder0942 of Notch4
			// with the Section1 measure and Radius, divides by SingletonHolder0942(Notch4) and
			// subtracts Gap. sectionMeasure is read once and reused in both places.
			this.Notch4 = ((this.Bolt1Rows == ConstantTable.GetInt(28280)) ? ConstantTable.GetInt(28288) : ConstantTable.GetInt(28284)) * ConstantTable.GetDouble(28292) / ConstantTable.GetDouble(28300);
			double sectionMeasure = SingletonHolder001.Run(this.Section1);
			this.Notch2 = (InstanceHolder0072.Invoke(this.Notch4) * sectionMeasure + this.Radius * InstanceHolder0072.Invoke(this.Notch4) + this.Radius * SingletonHolder0942.Invoke(this.Notch4) - this.Radius + sectionMeasure * SingletonHolder0942.Invoke(this.Notch4)) / SingletonHolder0942.Invoke(this.Notch4) - this.Gap;
			// IsNotched is assigned only in this branch. When Notch2 is above the threshold it
			// keeps the value it had before this call, and it selects the iteration callback for
			// V_Rd_21.
			if (this.Notch2 <= ConstantTable.GetDouble(28308))
			{
				this.IsNotched = (ConstantTable.GetInt(28316) != 0);
			}
			// candidates gathers 19 recorded resistances; V_Rd_21 is not yet computed, and the up
			// values and V_Rd_13_up are left out. SingletonHolder59 reduces them to the starting
			// value for the V_Rd_21 iteration.
			double[] candidates = DoubleArrayFactory.Create(ConstantTable.GetInt(28320));
			candidates[ConstantTable.GetInt(28324)] = ResistanceFormatter.Run(this.V_Rd_1, aLc);
			candidates[ConstantTable.GetInt(28328)] = ResistanceFormatter.Run(this.V_Rd_2_down, aLc);
			candidates[ConstantTable.GetInt(28332)] = ResistanceFormatter.Run(this.V_Rd_3_down, aLc);
			candidates[ConstantTable.GetInt(28336)] = ResistanceFormatter.Run(this.V_Rd_4, aLc);
			candidates[ConstantTable.GetInt(28340)] = ResistanceFormatter.Run(this.V_Rd_5, aLc);
			candidates[ConstantTable.GetInt(28344)] = ResistanceFormatter.Run(this.V_Rd_6_down, aLc);
			candidates[ConstantTable.GetInt(28348)] = ResistanceFormatter.Run(this.V_Rd_7, aLc);
			candidates[ConstantTable.GetInt(28352)] = ResistanceFormatter.Run(this.V_Rd_15, aLc);
			candidates[ConstantTable.GetInt(28356)] = ResistanceFormatter.Run(this.V_Rd_16, aLc);
			candidates[ConstantTable.GetInt(28360)] = ResistanceFormatter.Run(this.V_Rd_17, aLc);
			candidates[ConstantTable.GetInt(28364)] = ResistanceFormatter.Run(this.V_Rd_18, aLc);
			candidates[ConstantTable.GetInt(28368)] = ResistanceFormatter.Run(this.V_Rd_19, aLc);
			candidates[ConstantTable.GetInt(28372)] = ResistanceFormatter.Run(this.V_Rd_20, aLc);
			candidates[ConstantTable.GetInt(28376)] = ResistanceFormatter.Run(this.V_Rd_11, aLc);
			candidates[ConstantTable.GetInt(28380)] = ResistanceFormatter.Run(this.V_Rd_8, aLc);
			candidates[ConstantTable.GetInt(28384)] = ResistanceFormatter.Run(this.V_Rd_9, aLc);
			candidates[ConstantTable.GetInt(28388)] = ResistanceFormatter.Run(this.V_Rd_10, aLc);
			candidates[ConstantTable.GetInt(28392)] = ResistanceFormatter.Run(this.V_Rd_12, aLc);
			candidates[ConstantTable.GetInt(28396)] = ResistanceFormatter.Run(this.V_Rd_14, aLc);
			double startValue = SingletonHolder59.Invoke(candidates);
			// state.scale and state.values describe the first pattern for the callbacks. values
			// starts with BoltPattern1OffsetY, and the loop appends an earlier entry plus
			// Bolt1Spacing for each index below Bolt1Rows. When that entry is the one just added
			// the list is arithmetic, e.g. offset 40 and spacing 70 give 40, 110, 180.
			state.scale = this.Length1 - this.BoltPattern1OffsetX;
			state.values = NeutralSentinel.Invoke();
			SingletonHolder047.Run(state.values, this.BoltPattern1OffsetY);
			for (int row = ConstantTable.GetInt(28400); row < this.Bolt1Rows; row += ConstantTable.GetInt(28408))
			{
				SingletonHolder047.Run(state.values, InstanceHolder015.Run(state.values, row - ConstantTable.GetInt(28404)) + this.Bolt1Spacing);
			}
			// Both branches call IterationSolver from startValue with a table parameter. Without a
			// notch the callback is IterationContext.SolveProfile, which also carries
			// DoubleListHolder.Value as baseValues; with a notch it is state.ComputeFlux directly.
			if (!this.IsNotched)
			{
				CCalc_DWC.IterationContext context = new CCalc_DWC.IterationContext();
				context.state = state;
				context.baseValues = DoubleListHolder.Value;
				ResistanceRecorder.Invoke(this, this.V_Rd_21, aLc, IterationSolver.Invoke(startValue, new RALDATIA.Helper.MathHelper.Iteration.Func(context.SolveProfile), ConstantTable.GetDouble(28412)));
			}
			else
			{
				ResistanceRecorder.Invoke(this, this.V_Rd_21, aLc, IterationSolver.Invoke(startValue, new RALDATIA.Helper.MathHelper.Iteration.Func(state.ComputeFlux), ConstantTable.GetDouble(28420)));
			}
			// resistances holds 20 values: the 19 candidates plus V_Rd_21, placed at table-given
			// indices. BoltCountTotal below is derived from a position in this array, so changing
			// those indices changes it.
			double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(28428));
			resistances[ConstantTable.GetInt(28432)] = ResistanceFormatter.Run(this.V_Rd_1, aLc);
			resistances[ConstantTable.GetInt(28436)] = ResistanceFormatter.Run(this.V_Rd_2_down, aLc);
			resistances[ConstantTable.GetInt(28440)] = ResistanceFormatter.Run(this.V_Rd_3_down, aLc);
			resistances[ConstantTable.GetInt(28444)] = ResistanceFormatter.Run(this.V_Rd_4, aLc);
			resistances[ConstantTable.GetInt(28448)] = ResistanceFormatter.Run(this.V_Rd_5, aLc);
			resistances[ConstantTable.GetInt(28452)] = ResistanceFormatter.Run(this.V_Rd_6_down, aLc);
			resistances[ConstantTable.GetInt(28456)] = ResistanceFormatter.Run(this.V_Rd_7, aLc);
			resistances[ConstantTable.GetInt(28460)] = ResistanceFormatter.Run(this.V_Rd_15, aLc);
			resistances[ConstantTable.GetInt(28464)] = ResistanceFormatter.Run(this.V_Rd_16, aLc);
			resistances[ConstantTable.GetInt(28468)] = ResistanceFormatter.Run(this.V_Rd_17, aLc);
			resistances[ConstantTable.GetInt(28472)] = ResistanceFormatter.Run(this.V_Rd_18, aLc);
			resistances[ConstantTable.GetInt(28476)] = ResistanceFormatter.Run(this.V_Rd_19, aLc);
			resistances[ConstantTable.GetInt(28480)] = ResistanceFormatter.Run(this.V_Rd_20, aLc);
			resistances[ConstantTable.GetInt(28484)] = ResistanceFormatter.Run(this.V_Rd_8, aLc);
			resistances[ConstantTable.GetInt(28488)] = ResistanceFormatter.Run(this.V_Rd_9, aLc);
			resistances[ConstantTable.GetInt(28492)] = ResistanceFormatter.Run(this.V_Rd_10, aLc);
			resistances[ConstantTable.GetInt(28496)] = ResistanceFormatter.Run(this.V_Rd_11, aLc);
			resistances[ConstantTable.GetInt(28500)] = ResistanceFormatter.Run(this.V_Rd_12, aLc);
			resistances[ConstantTable.GetInt(28504)] = ResistanceFormatter.Run(this.V_Rd_14, aLc);
			resistances[ConstantTable.GetInt(28508)] = ResistanceFormatter.Run(this.V_Rd_21, aLc);
			// The value chosen by SingletonHolder59 is stored under aLc in ValuesByIndex1.
			// Array.IndexOf then finds the first slot holding an equal double, so ties resolve to
			// the lowest index, and a value not present gives −1 before the table offset is added.
			DictionaryWriter.Run(this.ValuesByIndex1, aLc, SingletonHolder59.Invoke(resistances));
			this.BoltCountTotal = Array.IndexOf<double>(resistances, ResistanceFormatter.Run(this.ValuesByIndex1, aLc)) + ConstantTable.GetInt(28512);
			// CheckResult3's flag is whether the stored value is below DoubleMath of V_Rd_15 and
			// V_Rd_8. On failure the warning argument reuses the description text of V_Rd_15 when
			// V_Rd_15 ≤ V_Rd_8 and that of V_Rd_8 otherwise, the same strings their report lines
			// use.
			this.CheckResult3 = InstanceHolder0012.Invoke(StringTable.Get(42443), "", StringTable.Get(42454), ResistanceFormatter.Run(this.ValuesByIndex1, aLc) < DoubleMath.Invoke(ResistanceFormatter.Run(this.V_Rd_15, aLc), ResistanceFormatter.Run(this.V_Rd_8, aLc)), StringTable.Get(42573), "", "");
			if (!NetworkLoader.Run(this.CheckResult3))
			{
				CMessages warningList = SingletonHolder05.Invoke(this);
				int warningType = ConstantTable.GetInt(28516);
				EDataMsgOrigin? warningOrigin = new EDataMsgOrigin?((EDataMsgOrigin)ConstantTable.GetInt(28520));
				string warningText = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28524), StringTable.Get(42650));
				object[] warningArgs = ObjectArrayFactory.Create(ConstantTable.GetInt(28528));
				warningArgs[ConstantTable.GetInt(28532)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28536), (ResistanceFormatter.Run(this.V_Rd_15, aLc) <= ResistanceFormatter.Run(this.V_Rd_8, aLc)) ? StringTable.Get(16730) : StringTable.Get(18238));
				SingletonHolder0392.Run(warningList, InstanceHolder024.Invoke((EMsgType)warningType, warningOrigin, null, warningText, warningArgs));
			}
			// V_Rd for aLc receives the same stored value whatever the CheckResult3 outcome.
			SingletonHolder068.Run(this.V_Rd, aLc, ResistanceFormatter.Run(this.ValuesByIndex1, aLc));
			// The report's heading line is added before the test. The detailed lines follow only
			// when SingletonHolder6.Run accepts the ValuesByIndex1 entry for aLc.
			CCalcRess calcResults = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
			HollowPlaceholder.Run(calcResults, StringTable.Get(3978));
			if (SingletonHolder6.Run(this.ValuesByIndex1, aLc))
			{
				// The summary line sets its flag by comparing (stored value >=
				// SingletonHolder0702(this, aLc) ? 0 : 1) with a table integer.
				SingletonHolder0202.Run(calcResults, InstanceHolder051.Invoke(StringTable.Get(42689), StringTable.Get(2457), ResistanceFormatter.Run(this.ValuesByIndex1, aLc), StringTable.Get(42704), SingletonHolder0702.Invoke(this, aLc), StringTable.Get(2428), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28540)), (ResistanceFormatter.Run(this.ValuesByIndex1, aLc) >= SingletonHolder0702.Invoke(this, aLc) ? 0 : 1) == ConstantTable.GetInt(28544), "", "", ""));
				HollowPlaceholder.Run(calcResults, "");
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), ResistanceFormatter.Run(this.ValuesByIndex1, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28548)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28552), StringTable.Get(39544)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42711), StringTable.Get(7521), ResistanceFormatter.Run(this.V_Rd_1, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28556)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28560), StringTable.Get(14190)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42724), StringTable.Get(7690), ResistanceFormatter.Run(this.V_Rd_2_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28564)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28568), StringTable.Get(14716)), "", ""));
				// The V_Rd_3_down line's description is formatted with one of three texts chosen
				// by LoadState: its zero value, the value equal to a table integer, or any other
				// value.
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42737), StringTable.Get(8010), ResistanceFormatter.Run(this.V_Rd_3_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28572)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28576), InstanceHolder042.Invoke(StringTable.Get(42750), (this.LoadState == default(CCalc_DWC.CleatLoadState)) ? StringTable.Get(42853) : (((int)this.LoadState == ConstantTable.GetInt(28580)) ? StringTable.Get(42816) : StringTable.Get(42775)))), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42896), StringTable.Get(12971), ResistanceFormatter.Run(this.V_Rd_4, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28584)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28588), StringTable.Get(15519)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42909), StringTable.Get(19769), ResistanceFormatter.Run(this.V_Rd_5, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28592)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28596), StringTable.Get(15795)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42922), StringTable.Get(19802), ResistanceFormatter.Run(this.V_Rd_6_down, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28600)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28604), StringTable.Get(16077)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42935), StringTable.Get(16654), ResistanceFormatter.Run(this.V_Rd_7, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28608)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28612), StringTable.Get(16475)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42948), StringTable.Get(39203), ResistanceFormatter.Run(this.V_Rd_15, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28616)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28620), StringTable.Get(16730)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42961), StringTable.Get(16839), ResistanceFormatter.Run(this.V_Rd_16, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28624)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28628), StringTable.Get(16872)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42974), StringTable.Get(19835), ResistanceFormatter.Run(this.V_Rd_17, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28632)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28636), StringTable.Get(17615)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(42989), StringTable.Get(17580), ResistanceFormatter.Run(this.V_Rd_18, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28640)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28644), StringTable.Get(17770)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43004), StringTable.Get(17692), ResistanceFormatter.Run(this.V_Rd_19, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28648)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28652), StringTable.Get(17941)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43019), StringTable.Get(17843), ResistanceFormatter.Run(this.V_Rd_20, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28656)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28660), StringTable.Get(18148)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43034), StringTable.Get(18113), ResistanceFormatter.Run(this.V_Rd_8, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28664)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28668), StringTable.Get(18238)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43049), StringTable.Get(18203), ResistanceFormatter.Run(this.V_Rd_11, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28672)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28676), StringTable.Get(17335)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43064), StringTable.Get(18579), ResistanceFormatter.Run(this.V_Rd_9, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28680)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28684), StringTable.Get(18614)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43079), StringTable.Get(18853), ResistanceFormatter.Run(this.V_Rd_10, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28688)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28692), StringTable.Get(18888)), "", ""));
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43094), StringTable.Get(19043), ResistanceFormatter.Run(this.V_Rd_12, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28696)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28700), StringTable.Get(19078)), "", ""));
				// The V_Rd_14 line is left out when SingletonHolder272 returns true for its value.
				// Every other resistance line in this block is written unconditionally.
				if (!SingletonHolder272.Invoke(ResistanceFormatter.Run(this.V_Rd_14, aLc)))
				{
					SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43109), StringTable.Get(19315), ResistanceFormatter.Run(this.V_Rd_14, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28704)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28708), StringTable.Get(19594)), "", ""));
				}
				SingletonHolder0202.Run(calcResults, InstanceHolder0262.Invoke(StringTable.Get(43124), StringTable.Get(19350), ResistanceFormatter.Run(this.V_Rd_21, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(28712)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(28716), StringTable.Get(43139)), "", ""));
			}
			// Storing happens outside the SingletonHolder6 test, so a report without the detailed
			// lines is still saved for aLc.
			CalcResultStore.Run(SingletonHolder030.Invoke(this), aLc, calcResults);
		}
	}
}

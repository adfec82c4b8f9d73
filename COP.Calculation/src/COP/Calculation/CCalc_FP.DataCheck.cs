/*
 * Derives the frame joint's plate, bolt and weld geometry from its current properties, then runs a
 * series of data checks and posts a message for each one that fails. Each check object is built by
 * InstanceHolder0012 from captions, keys and a pass condition, and is then read back through
 * NetworkLoader.Call; a false result adds an entry to the message collection returned by
 * SingletonHolder05. Later values depend on ones assigned earlier in the method, so the
 * assignments must stay in their present order. EndPlateRatio may be raised to a computed minimum
 * before the bolt bearing check compares against it.
 */
using System;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using App.Joints;

namespace COP.Calculation
{
	public partial class CCalc_FP : CCalc_FrameJoint
	{
		/// <summary>
		/// Runs as a single pass with no early return: every check below is evaluated even after an
		/// earlier one has posted a message. Neither parameter is read in the shown body.
		/// </summary>
		protected override void DoDataCheck(string beamCaption, string connName2)
		{
			// PlateWidth and PlateHeight set here are reused below in the two angle calculations,
			// so they must be assigned first.
			PlateWidth = NetworkMonitor.Call(RenderProvider.Invoke(this), ConstantTable.GetDouble(48996)) - PositionY - CountLimit.Call(Section);
			PlateHeight = PositionY;
			// DesignLoad is Length less the bolt X position and the BoltPattern term scaled by a
			// table constant; it drives both angle branches below.
			DesignLoad = Length - BoltPositionX - SingletonHolder0142.Call(BoltPattern) / ConstantTable.GetDouble(49004);
			// PlateStrength must hold Gap before ReactionForce is computed, because ReactionForce
			// subtracts it.
			PlateStrength = Gap;
			// When InstanceHolder0492 accepts PatternSpacing, a table constant replaces the
			// spacing, so an unset spacing still gives a defined edge distance. The count of gaps
			// is BoltRows less a table integer.
			BoltEdgeDistance = SectionDepth - BoltPositionY - (BoltRows - ConstantTable.GetInt(49012)) * (InstanceHolder0492.Invoke(PatternSpacing) ? ConstantTable.GetDouble(49016) : PatternSpacing);
			Buckling = PositionY + BoltPositionY;
			// Example: with Length 300, BoltPositionX 40, a BoltPattern term of 60 and Gap 10,
			// ReactionForce is 300 − 40 − 60 − 10 = 190. Here the pattern term is not divided,
			// unlike in DesignLoad.
			ReactionForce = Length - BoltPositionX - SingletonHolder0142.Call(BoltPattern) - PlateStrength;
			// Pass conditions in this method turn a comparison into 0 or 1 and test it against a
			// table integer, so whether the check passes on true or false depends on that integer.
			BoltShearCheck = InstanceHolder0012.Invoke(StringTable.Get(13045), "", StringTable.Get(35204), (!(SectionDepth <= d_b) ? 1 : 0) == ConstantTable.GetInt(49024), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49028), StringTable.Get(35267)), "", StringTable.Get(13164));
			// A failed check posts one message whose argument array is sized and indexed by table
			// integers; the args indices and array size must agree or the assignment throws.
			if (!NetworkLoader.Call(BoltShearCheck))
			{
				CMessages messages = SingletonHolder05.Invoke(this);
				int type = ConstantTable.GetInt(49032);
				EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.GetInt(49036);
				string caption = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49040), StringTable.Get(59659));
				object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(49044));
				args[ConstantTable.GetInt(49048)] = StringTable.Get(4081);
				args[ConstantTable.GetInt(49052)] = StringTable.Get(13916);
				SingletonHolder0392.Call(messages, InstanceHolder024.Invoke((EMsgType)type, origin, null, caption, args));
			}
			// The guard compares DesignLoad with the same expression that later divides it, so in
			// the else branch the quotient passed to AngleCalc is at most 1 whenever that
			// expression is positive.
			if (DesignLoad > InstanceHolder043.Invoke((DesignLoad - PlateStrength) * (DesignLoad - PlateStrength) + (SectionDepth / ConstantTable.GetDouble(49056) + PlateWidth) * (SectionDepth / ConstantTable.GetDouble(49064) + PlateWidth)))
			{
				WeldThroat = ConstantTable.GetDouble(49072);
			}
			else
			{
				// The angle is reduced by Math.Atan of the remaining length over the depth term;
				// if the denominator is zero, double division yields infinity and Atan gives ±π/2
				// rather than throwing.
				WeldThroat = AngleCalc.Invoke(DesignLoad / InstanceHolder043.Invoke((DesignLoad - PlateStrength) * (DesignLoad - PlateStrength) + (SectionDepth / ConstantTable.GetDouble(49080) + PlateWidth) * (SectionDepth / ConstantTable.GetDouble(49088) + PlateWidth))) - Math.Atan((DesignLoad - PlateStrength) / (SectionDepth / ConstantTable.GetDouble(49096) + PlateWidth));
			}
			// Same calculation as for WeldThroat, with PlateHeight (the Y position) in place of
			// PlateWidth.
			if (DesignLoad > InstanceHolder043.Invoke((DesignLoad - PlateStrength) * (DesignLoad - PlateStrength) + (SectionDepth / ConstantTable.GetDouble(49104) + PlateHeight) * (SectionDepth / ConstantTable.GetDouble(49112) + PlateHeight)))
			{
				WeldStrength = ConstantTable.GetDouble(49120);
			}
			else
			{
				WeldStrength = AngleCalc.Invoke(DesignLoad / InstanceHolder043.Invoke((DesignLoad - PlateStrength) * (DesignLoad - PlateStrength) + (SectionDepth / ConstantTable.GetDouble(49128) + PlateHeight) * (SectionDepth / ConstantTable.GetDouble(49136) + PlateHeight))) - Math.Atan((DesignLoad - PlateStrength) / (SectionDepth / ConstantTable.GetDouble(49144) + PlateHeight));
			}
			// fy and fu are taken from the section values and the flange strengths; fu is compared
			// with SectionThickness below to choose which steel grade to use.
			double fy = DoubleMath.Invoke(SectionWidth2, FlangeYieldStrength);
			double fu = DoubleMath.Invoke(SectionThickness, FlangeUltimateStrength);
			// When fu equals SectionThickness, Section is cast to CSteelSection, which throws
			// InvalidCastException if it is another section type.
			PlateThickness = EventRegistry.Invoke(fu == SectionThickness ? ((CSteelSection)Section).Steelgrade : InstanceHolder137.Invoke(this).Steelgrade, fNA);
			// EndPlateRatio scales PlateThickness by the strength ratio fy/fu, the two factors
			// from this object and SectionArea2.
			EndPlateRatio = PlateThickness / InstanceHolder043.Invoke(ConstantTable.GetDouble(49152)) * fy / fu * SingletonHolder702.Invoke(this) / PlasticFactor.Invoke(this) * SectionArea2;
			// The minimum is enforced only for the fNA value matching the table integer; for other
			// values EndPlateRatio stays as computed.
			if ((int)fNA == ConstantTable.GetInt(49160))
			{
				// The lower bound depends on SectionArea2 and on the flange thickness when
				// ConnFace is its default value, otherwise on the web thickness.
				double minimum = (InstanceHolder043.Invoke(SingletonHolder0312.Invoke(SectionArea2, ConnFace == default(EConnFace) ? FlangeThickness : WebThickness) * ConstantTable.GetDouble(49164)) - ConstantTable.GetDouble(49172)) / ConstantTable.GetDouble(49180);
				if (EndPlateRatio < minimum)
				{
					CMessages messages = SingletonHolder05.Invoke(this);
					int type = ConstantTable.GetInt(49188);
					EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.GetInt(49192);
					string caption = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49196), StringTable.Get(3275));
					object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(49200));
					args[ConstantTable.GetInt(49204)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49208), EndPlateRatio);
					args[ConstantTable.GetInt(49212)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49216), minimum);
					args[ConstantTable.GetInt(49220)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49224), InstanceHolder042.Invoke(StringTable.Get(3320), fNA.ToString()));
					SingletonHolder0392.Call(messages, InstanceHolder024.Invoke((EMsgType)type, origin, null, caption, args));
					// Raising EndPlateRatio after reporting means the message shows the original
					// value while the bearing check below tests the raised one.
					EndPlateRatio = minimum;
				}
			}
			// Must follow the clamp above: it passes or fails on WeldSize against the final
			// EndPlateRatio.
			BoltBearingCheck = InstanceHolder0012.Invoke(StringTable.Get(20040), "", StringTable.Get(35310), WeldSize > EndPlateRatio, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49228), StringTable.Get(35353)), "", StringTable.Get(13164));
			if (!NetworkLoader.Call(BoltBearingCheck))
			{
				CMessages messages = SingletonHolder05.Invoke(this);
				int type = ConstantTable.GetInt(49232);
				EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.GetInt(49236);
				string caption = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49240), StringTable.Get(59694));
				object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(49244));
				args[ConstantTable.GetInt(49248)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49252), EndPlateRatio);
				SingletonHolder0392.Call(messages, InstanceHolder024.Invoke((EMsgType)type, origin, null, caption, args));
			}
			// If both InstanceHolder108 and AssetMonitor return non-null, the second assignment
			// overwrites this result, so only the AssetMonitor variant is reported.
			if (InstanceHolder108.Invoke(this) != null)
			{
				PlateShearCheck = InstanceHolder0012.Invoke(StringTable.Get(8299), "", StringTable.Get(59729), (!(WebDepth / FlangeThickness <= ConstantTable.GetDouble(49256) * (ConstantTable.GetDouble(49264) / FlangeYieldStrength)) ? 1 : 0) == ConstantTable.GetInt(49272), StringTable.Get(59826), "", StringTable.Get(59869));
			}
			if (AssetMonitor.Invoke(this) != null)
			{
				PlateShearCheck = InstanceHolder0012.Invoke(StringTable.Get(8299), "", StringTable.Get(59896), (!((SectionWidth - ConstantTable.GetDouble(49276) * FlangeThickness) / FlangeThickness <= ConstantTable.GetDouble(49284) * InstanceHolder043.Invoke(ConstantTable.GetDouble(49292) / FlangeYieldStrength)) ? 1 : 0) == ConstantTable.GetInt(49300), StringTable.Get(59826), "", StringTable.Get(59869));
			}
			// PlateBendingCheck is assigned only when either of the two objects exists; otherwise
			// it keeps whatever value it already had.
			if (InstanceHolder108.Invoke(this) != null || AssetMonitor.Invoke(this) != null)
			{
				PlateBendingCheck = InstanceHolder0012.Invoke(StringTable.Get(60032), "", StringTable.Get(60041), SectionArea2 < ConstantTable.GetDouble(49304) * PlasticFactor.Invoke(this) / SingletonHolder702.Invoke(this) * FlangeUltimateStrength / SectionWidth2 * FlangeThickness, StringTable.Get(60168), "", StringTable.Get(13164));
			}
			// Null guards here and below skip checks that were not built in this call; this method
			// does not reset them to null.
			if (PlateShearCheck != null)
			{
				if (!NetworkLoader.Call(PlateShearCheck))
				{
					SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49312), (EDataMsgOrigin)ConstantTable.GetInt(49316), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49320), StringTable.Get(60219)), Array.Empty<object>()));
				}
			}
			if (PlateBendingCheck != null)
			{
				if (!NetworkLoader.Call(PlateBendingCheck))
				{
					CMessages messages = SingletonHolder05.Invoke(this);
					int type = ConstantTable.GetInt(49324);
					EDataMsgOrigin? origin = (EDataMsgOrigin)ConstantTable.GetInt(49328);
					string caption = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49332), StringTable.Get(60254));
					object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(49336));
					// The limit shown in the message is recomputed with the same expression used
					// in the PlateBendingCheck condition, so the two must be edited together.
					args[ConstantTable.GetInt(49340)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49344), ConstantTable.GetDouble(49348) * PlasticFactor.Invoke(this) / SingletonHolder702.Invoke(this) * FlangeUltimateStrength / SectionWidth2 * FlangeThickness);
					SingletonHolder0392.Call(messages, InstanceHolder024.Invoke((EMsgType)type, origin, null, caption, args));
				}
			}
			string weldCheckTitle = StringTable.Get(60289);
			string weldCheckKey = StringTable.Get(60298);
			int weldCheckState;
			// weldCheckState is an int flag: the edge-distance comparison decides it only when
			// BoltPositionY reaches the scaled gage; otherwise a table integer is used, and any
			// nonzero value counts as passed.
			if (BoltPositionY >= ConstantTable.GetDouble(49356) * BoltGage)
			{
				weldCheckState = (!(BoltEdgeDistance >= ConstantTable.GetDouble(49364) * BoltGage) ? 1 : 0) == ConstantTable.GetInt(49372) ? 1 : 0;
			}
			else
			{
				weldCheckState = ConstantTable.GetInt(49376);
			}
			WeldCheck = InstanceHolder0012.Invoke(weldCheckTitle, "", weldCheckKey, weldCheckState != 0, StringTable.Get(60369), "", StringTable.Get(13164));
			string blockShearTitle = StringTable.Get(60410);
			string blockShearKey = StringTable.Get(60419);
			int blockShearState;
			// Same pattern as the weld check, using BoltPositionX and ReactionForce against
			// BoltGage.
			if (BoltPositionX >= ConstantTable.GetDouble(49380) * BoltGage)
			{
				blockShearState = (!(ReactionForce >= ConstantTable.GetDouble(49388) * BoltGage) ? 1 : 0) == ConstantTable.GetInt(49396) ? 1 : 0;
			}
			else
			{
				blockShearState = ConstantTable.GetInt(49400);
			}
			BlockShearCheck = InstanceHolder0012.Invoke(blockShearTitle, "", blockShearKey, blockShearState != 0, StringTable.Get(60369), "", StringTable.Get(13164));
			// Spacing checks are built only when InstanceHolder0492 rejects PatternSpacing,
			// matching the case where BoltEdgeDistance above used the real spacing.
			if (!InstanceHolder0492.Invoke(PatternSpacing))
			{
				NetSectionCheck = InstanceHolder0012.Invoke(StringTable.Get(60490), "", StringTable.Get(60499), (!(PatternSpacing >= ConstantTable.GetDouble(49404) * BoltGage) ? 1 : 0) == ConstantTable.GetInt(49412), StringTable.Get(60369), "", StringTable.Get(13164));
				// The caption embeds a formatted table value, and the pass condition bounds
				// PatternSpacing by DoubleMath of a multiple of SectionArea2 and a constant.
				BoltGroupCheck = InstanceHolder0012.Invoke(StringTable.Get(60570), "", HeadingTextBuilder.Invoke(StringTable.Get(60581), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49416), ConstantTable.GetDouble(49420)), StringTable.Get(2854)), (!(PatternSpacing <= DoubleMath.Invoke(ConstantTable.GetDouble(49428) * SectionArea2, ConstantTable.GetDouble(49436))) ? 1 : 0) == ConstantTable.GetInt(49444), StringTable.Get(60369), "", StringTable.Get(13164));
			}
			// BoltSpacing is handled like PatternSpacing: a spacing check and an upper-bound
			// check, both built only when InstanceHolder0492 rejects it.
			if (!InstanceHolder0492.Invoke(BoltSpacing))
			{
				BeamWebCheck = InstanceHolder0012.Invoke(StringTable.Get(60662), "", StringTable.Get(60671), (!(BoltSpacing >= ConstantTable.GetDouble(49448) * BoltGage) ? 1 : 0) == ConstantTable.GetInt(49456), StringTable.Get(60369), "", StringTable.Get(13164));
				ColumnCheck = InstanceHolder0012.Invoke(StringTable.Get(60742), "", HeadingTextBuilder.Invoke(StringTable.Get(60753), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(49460), ConstantTable.GetDouble(49464)), StringTable.Get(2854)), (!(BoltSpacing <= DoubleMath.Invoke(ConstantTable.GetDouble(49472) * SectionArea2, ConstantTable.GetDouble(49480))) ? 1 : 0) == ConstantTable.GetInt(49488), StringTable.Get(60369), "", StringTable.Get(13164));
			}
			// WeldCheck and BlockShearCheck are always rebuilt above, so they are read without a
			// null test.
			if (!NetworkLoader.Call(WeldCheck))
			{
				SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49492), (EDataMsgOrigin)ConstantTable.GetInt(49496), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49500), StringTable.Get(60834)), Array.Empty<object>()));
			}
			if (!NetworkLoader.Call(BlockShearCheck))
			{
				SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49504), (EDataMsgOrigin)ConstantTable.GetInt(49508), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49512), StringTable.Get(60869)), Array.Empty<object>()));
			}
			if (NetSectionCheck != null && !NetworkLoader.Call(NetSectionCheck))
			{
				SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49516), (EDataMsgOrigin)ConstantTable.GetInt(49520), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49524), StringTable.Get(60904)), Array.Empty<object>()));
			}
			if (BeamWebCheck != null && !NetworkLoader.Call(BeamWebCheck))
			{
				SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49528), (EDataMsgOrigin)ConstantTable.GetInt(49532), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49536), StringTable.Get(60939)), Array.Empty<object>()));
			}
			// BoltGroupCheck uses nested ifs instead of the combined condition used for the other
			// checks; the behaviour is the same.
			if (BoltGroupCheck != null)
			{
				if (!NetworkLoader.Call(BoltGroupCheck))
				{
					SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49540), (EDataMsgOrigin)ConstantTable.GetInt(49544), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49548), StringTable.Get(60974)), Array.Empty<object>()));
				}
			}
			if (ColumnCheck != null && !NetworkLoader.Call(ColumnCheck))
			{
				SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(49552), (EDataMsgOrigin)ConstantTable.GetInt(49556), null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(49560), StringTable.Get(61011)), Array.Empty<object>()));
			}
		}
	}
}

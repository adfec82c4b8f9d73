/*
 * Writes the weld part of a frame-joint report into an IDocumentOutput, and the requested output
 * section decides what is written. DoOutput first sets tab stops. It then handles three section
 * codes read from ConstantTable. One writes the weld sizes after StillSentinel's output, one
 * writes only StillSentinel's output, and one writes the full check: component blocks, per-key
 * ratio and resistance tables, and pass/fail tables for the weld sizes. Values flow from this
 * joint's fields and keyed collections through formatting helpers into text lines and table rows.
 * Every per-key loop walks the same key sequence, taken from InputBuilder over
 * SingletonHolder1322(this).
 */
namespace COP.Calculation
{
	using RALDATIA.Eurocode;
	using RALDATIA.Library.Language;
	using RALDATIA.Library.Units;
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using App.Joints;
	using RALDATIA.DocumentOutputLib;
	using RALDATIA.Eurocode.Components;
	
	public partial class CCalc_Weld : CCalc_FrameJoint
	{
		/// <summary>
		/// Compares the section with ConstantTable codes in order. The first two branches return
		/// after writing, so only one branch runs. A section that matches no code gets only the tab
		/// setup. The third branch has no return and ends with a further StillSentinel call for a
		/// different section code.
		/// </summary>
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			// Tab stops are set before any branch, so they apply to every section, including
			// sections this method writes nothing else for.
			OutputTabsWriter.Call(aOutput, OutputHelper.Tabs_100_115_120);
			
			// The enum is cast to int because the section codes come from ConstantTable as
			// integers, not as EOutputSection members.
			if ((int)aOutputSection == ConstantTable.GetInt(61840))
			{
				// StillSentinel receives this joint and the same section. Its output therefore
				// comes before the heading and the two weld-size lines below, and moving the call
				// changes the order in the document.
				StillSentinel.Invoke(this, aOutput, aOutputSection);
				
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61844), StringTable.Get(39601)));
				
				// Each value line is built by TextFactory from a label, a number, a unit from
				// VoidFlag, a symbol string and an empty trailing text. The line is then handed to
				// InstanceHolder0702 together with the output.
				InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(1501), flangeWeldSize, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61848)), StringTable.Get(25250), ""));
				
				InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(1593), webWeldSize, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61852)), StringTable.Get(25295), ""));
				
				return;
			}
			
			if ((int)aOutputSection == ConstantTable.GetInt(61856))
			{
				// This section writes nothing of its own beyond what StillSentinel produces.
				StillSentinel.Invoke(this, aOutput, aOutputSection);
				return;
			}
			
			// Main branch. In it, each StorageGateway call is matched later by a NetworkProvider
			// call, and the pairs nest inside one another. An edit that adds or removes one of
			// these calls must keep that pairing.
			if ((int)aOutputSection == ConstantTable.GetInt(61860))
			{
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61864), StringTable.Get(9848)));
				
				StorageGateway.Call(aOutput);
				
				// Is_LowerHaunch__1 chooses which compression component is reported. With the
				// flag, it is the haunch flange component plus extra column-web values; without
				// it, the beam flange and web component alone. The same flag later switches a row
				// in the per-key table and adds the lower-haunch weld table.
				if (Is_LowerHaunch__1) 
				{
					// Lower haunch
					HeadingWriter.Call(aOutput, InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61868), StringTable.Get(47407)), StringTable.Get(7057)));
					// QuietProbe gives the component the output and a section code, so the
					// component writes its own block under the heading just written.
					QuietProbe.Call(haunchFlangeCompressionComponent, aOutput, (EOutputSection)ConstantTable.GetInt(61872));
					
					HeadingWriter.Call(aOutput, InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61876), StringTable.Get(47520)), StringTable.Get(7057)));
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(11405), ultimateStrengthFlange, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61880)), StringTable.Get(49856), ""));
					// SymbolLookup, ValueFormatter and SingletonHolder0362 each read a value from
					// columnWebCompressionPart. F_CWC_Rd_constr on the next line is read directly
					// as a field.
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50060), SymbolLookup.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61884)), StringTable.Get(50105), StringTable.Get(50174)));
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50211), ValueFormatter.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61888)), StringTable.Get(50232), StringTable.Get(50039)));
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50291), SingletonHolder0362.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61892)), StringTable.Get(50312), StringTable.Get(50375)));
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50408), columnWebCompressionPart.F_CWC_Rd_constr, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61896)), StringTable.Get(50447), ""));
					// SingletonHolder079 receives the line returned by InstanceHolder0702 and a
					// flag that is true only when the ConstantTable entry is non-zero. The same
					// pattern closes several value groups further down.
					SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(22221), yieldStrengthFlange, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61900)), StringTable.Get(7554), "")), ConstantTable.GetInt(61904) != 0);
					
					// The detail block runs only when ComponentFlags holds for this joint. Its own
					// StorageGateway call is matched by the NetworkProvider call at its end.
					if (ComponentFlags.Invoke(this))
					{
						StorageGateway.Call(aOutput);
						HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61908), StringTable.Get(50506)));
						
						// If any of the three values from columnWebCompressionPart is below its
						// own ConstantTable threshold, one fixed text line replaces all three
						// values. For example, if the second value is below its bound, the ||
						// stops there, the third helper is never called, and no values are
						// printed.
						if (VacantHandle.Call(columnWebCompressionPart) < ConstantTable.GetDouble(61912)
							|| InertToken.Call(columnWebCompressionPart) < ConstantTable.GetDouble(61920)
							|| SingletonHolder062.Call(columnWebCompressionPart) < ConstantTable.GetDouble(61928))
						{
							InstanceHolder0702.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61936), StringTable.Get(50609)));
						}
						else
						{
							// Reached only when none of the three values is below its threshold,
							// so each printed value is at or above its bound.
							InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50702), VacantHandle.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61940)), StringTable.Get(50739), ""));
							InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50834), InertToken.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61944)), StringTable.Get(50871), ""));
							InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(50960), SingletonHolder062.Call(columnWebCompressionPart), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(61948)), StringTable.Get(51001), ""));
						}
						
						NetworkProvider.Call(aOutput);
					}
				}
				else 
				{
					HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61952), StringTable.Get(4587)));
					// Without a lower haunch, only the beam flange and web component writes a
					// block here, and no column-web values are printed.
					QuietProbe.Call(beamFlangeAndWebCompressionComponent, aOutput, (EOutputSection)ConstantTable.GetInt(61956));
				}
				
				NetworkProvider.Call(aOutput);
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61960), StringTable.Get(4820)));
				StorageGateway.Call(aOutput);
				
				ITable table;
				object[] row;
				int number;
				
				// Dictionary<int, T>.Enumerator is a struct, so it is passed by ref to the move
				// and current helpers. If a copy were passed, the copy would advance while this
				// variable stayed at its start. The finally disposes it even if a write throws.
				Dictionary<int, ColumnWebInShear>.Enumerator shearEnumerator = InstanceHolder087.Call(webShearComponents);
				try
				{
					while (SingletonHolder1083.Invoke(ref shearEnumerator))
					{
						KeyValuePair<int, ColumnWebInShear> shearEntry = DictionaryEntryReader.Invoke(ref shearEnumerator);
						// The heading is assembled from parts placed at ConstantTable indexes and
						// joined by TextJoiner. Both the array size and each index come from the
						// table, so adding a part means changing both.
						string[] headingParts = StringArrayFactory.CreateArray(ConstantTable.GetInt(61964));
						headingParts[ConstantTable.GetInt(61968)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(61972), StringTable.Get(9897));
						headingParts[ConstantTable.GetInt(61976)] = StringTable.Get(4713);
						// The entry's key is shifted by a ConstantTable offset before formatting.
						// It is held in number because PhysicsGateway takes it by ref, and a ref
						// argument must be a variable. For example, key 2 with offset d prints as
						// 2 + d.
						number = SingletonHolder120.Invoke(ref shearEntry) + ConstantTable.GetInt(61984);
						headingParts[ConstantTable.GetInt(61980)] = PhysicsGateway.Invoke(ref number);
						headingParts[ConstantTable.GetInt(61988)] = StringTable.Get(4726);
						// The last part comes from looking up the entry's key in
						// SingletonHolder1322(this) through InstanceHolder073, then turning the
						// result into text with InstanceHolder074.
						headingParts[ConstantTable.GetInt(61992)] = InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), SingletonHolder120.Invoke(ref shearEntry)));
						HeadingWriter.Call(aOutput, TextJoiner.Invoke(headingParts));
						// ConfigBuilder looks the component up again in webShearComponents by the
						// same key, and QuietProbe writes that component's block under the heading
						// just written.
						QuietProbe.Call(ConfigBuilder.Call(webShearComponents, SingletonHolder120.Invoke(ref shearEntry)), aOutput, (EOutputSection)ConstantTable.GetInt(61996));
					}
				}
				finally
				{
					shearEnumerator.Dispose();
				}
				
				// Same pattern as the shear loop, for webCompressionComponents with its own
				// helpers and ConstantTable entries. The struct enumerator is again passed by ref
				// and disposed in finally.
				Dictionary<int, ColumnWebInCompression>.Enumerator compressionEnumerator = ColumnWebInCompressionAccess.Call(webCompressionComponents);
				try
				{
					while (InstanceHolder138.Invoke(ref compressionEnumerator))
					{
						KeyValuePair<int, ColumnWebInCompression> compressionEntry = SingletonHolder1012.Invoke(ref compressionEnumerator);
						string[] headingParts = StringArrayFactory.CreateArray(ConstantTable.GetInt(62000));
						headingParts[ConstantTable.GetInt(62004)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62008), StringTable.Get(9946));
						headingParts[ConstantTable.GetInt(62012)] = StringTable.Get(4713);
						number = SingletonHolder88.Invoke(ref compressionEntry) + ConstantTable.GetInt(62020);
						headingParts[ConstantTable.GetInt(62016)] = PhysicsGateway.Invoke(ref number);
						headingParts[ConstantTable.GetInt(62024)] = StringTable.Get(4726);
						headingParts[ConstantTable.GetInt(62028)] = InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), SingletonHolder88.Invoke(ref compressionEntry)));
						HeadingWriter.Call(aOutput, TextJoiner.Invoke(headingParts));
						QuietProbe.Call(InstanceHolder1062.Call(webCompressionComponents, SingletonHolder88.Invoke(ref compressionEntry)), aOutput, (EOutputSection)ConstantTable.GetInt(62032));
					}
				}
				finally
				{
					compressionEnumerator.Dispose();
				}
				
				// Third repeat of the pattern, for webTensionComponents. The key shift, heading
				// layout and component lookup follow the shear loop.
				Dictionary<int, ColumnWebInTension>.Enumerator tensionEnumerator = SingletonHolder792.Call(webTensionComponents);
				try
				{
					while (SingletonHolder0282.Invoke(ref tensionEnumerator))
					{
						KeyValuePair<int, ColumnWebInTension> tensionEntry = SingletonHolder1002.Invoke(ref tensionEnumerator);
						string[] headingParts = StringArrayFactory.CreateArray(ConstantTable.GetInt(62036));
						headingParts[ConstantTable.GetInt(62040)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62044), StringTable.Get(21990));
						headingParts[ConstantTable.GetInt(62048)] = StringTable.Get(4713);
						number = SingletonHolder0862.Invoke(ref tensionEntry) + ConstantTable.GetInt(62056);
						headingParts[ConstantTable.GetInt(62052)] = PhysicsGateway.Invoke(ref number);
						headingParts[ConstantTable.GetInt(62060)] = StringTable.Get(4726);
						headingParts[ConstantTable.GetInt(62064)] = InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), SingletonHolder0862.Invoke(ref tensionEntry)));
						HeadingWriter.Call(aOutput, TextJoiner.Invoke(headingParts));
						QuietProbe.Call(SingletonHolder106.Call(webTensionComponents, SingletonHolder0862.Invoke(ref tensionEntry)), aOutput, (EOutputSection)ConstantTable.GetInt(62068));
					}
				}
				finally
				{
					tensionEnumerator.Dispose();
				}
				
				// keyEnumerator walks the key sequence of InputBuilder over
				// SingletonHolder1322(this). The same expression is evaluated again before each
				// later per-key loop, so each loop starts from a fresh enumerator after the
				// previous one was released in its finally.
				IEnumerator<int> keyEnumerator = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
				try
				{
					while (NetworkCache.Call(keyEnumerator))
					{
						int key = InstanceHolder0192.Call(keyEnumerator);
						string title = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62072), StringTable.Get(9848));
						string separator = StringTable.Get(4713);
						// The key is shifted by a ConstantTable offset and held in number for the
						// by-ref call, as in the component headings.
						number = key + ConstantTable.GetInt(62076);
						HeadingWriter.Call(aOutput, HeadingTextBuilder.Invoke(title, separator, PhysicsGateway.Invoke(ref number)));
						
						// A new table is opened for each key, with a ConstantTable column count
						// and caption. Each row array below is sized and indexed by ConstantTable
						// entries, and continuation rows put an empty string in the first cell.
						table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62080), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62084), StringTable.Get(5012)));
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62088));
						row[ConstantTable.GetInt(62092)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62096), StringTable.Get(23168));
						row[ConstantTable.GetInt(62100)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62104), StringTable.Get(9897));
						row[ConstantTable.GetInt(62108)] = StringTable.Get(10030);
						// ResistanceFormatter reads the value for this key from a keyed collection
						// such as weldStressRatios. SessionLoader pairs that number with a unit
						// from ConstantTable to make the cell.
						row[ConstantTable.GetInt(62112)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62116), ResistanceFormatter.Call(weldStressRatios, key));
						row[ConstantTable.GetInt(62120)] = StringTable.Get(10067);
						// k_1 comes from the web shear component for the same key, found through
						// ConfigBuilder as in the component headings.
						row[ConstantTable.GetInt(62124)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62128), ConfigBuilder.Call(webShearComponents, key).k_1);
						TableRowWriter.Call(table, row);
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62132));
						row[ConstantTable.GetInt(62136)] = "";
						row[ConstantTable.GetInt(62140)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62144), StringTable.Get(9946));
						row[ConstantTable.GetInt(62148)] = StringTable.Get(10094);
						row[ConstantTable.GetInt(62152)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62156), ResistanceFormatter.Call(haunchLengths, key));
						row[ConstantTable.GetInt(62160)] = StringTable.Get(10131);
						row[ConstantTable.GetInt(62164)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62168), InstanceHolder1062.Call(webCompressionComponents, key).k_2);
						TableRowWriter.Call(table, row);
						
						// With a lower haunch, two rows follow: the haunch flange value from
						// StorageTracker, and columnWebCompressionPart.F_CWC_Rd_constr. Without
						// one, a single row shows designShearForce and the k7Factor of
						// beamFlangeAndWebCompressionComponent. Neither variant depends on key, so
						// each key's table shows the same values there.
						if (Is_LowerHaunch__1) 
						{
							row = ObjectArrayFactory.Create(ConstantTable.GetInt(62172));
							row[ConstantTable.GetInt(62176)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62180), StringTable.Get(35770));
							row[ConstantTable.GetInt(62184)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62188), StringTable.Get(47407));
							row[ConstantTable.GetInt(62192)] = StringTable.Get(51611);
							row[ConstantTable.GetInt(62196)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62200), StorageTracker.Call(haunchFlangeCompressionComponent));
							TableRowWriter.Call(table, row);
							
							row = ObjectArrayFactory.Create(ConstantTable.GetInt(62204));
							row[ConstantTable.GetInt(62208)] = "";
							row[ConstantTable.GetInt(62212)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62216), StringTable.Get(47520));
							row[ConstantTable.GetInt(62220)] = StringTable.Get(51648);
							row[ConstantTable.GetInt(62224)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62228), columnWebCompressionPart.F_CWC_Rd_constr);
							TableRowWriter.Call(table, row);
						}
						else 
						{
							row = ObjectArrayFactory.Create(ConstantTable.GetInt(62232));
							row[ConstantTable.GetInt(62236)] = "";
							row[ConstantTable.GetInt(62240)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62244), StringTable.Get(5095));
							row[ConstantTable.GetInt(62248)] = StringTable.Get(5158);
							row[ConstantTable.GetInt(62252)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62256), designShearForce);
							row[ConstantTable.GetInt(62260)] = StringTable.Get(5195);
							row[ConstantTable.GetInt(62264)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62268), beamFlangeAndWebCompressionComponent.k7Factor);
							TableRowWriter.Call(table, row);
						}
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62272));
						row[ConstantTable.GetInt(62276)] = "";
						row[ConstantTable.GetInt(62280)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62284), StringTable.Get(5351));
						row[ConstantTable.GetInt(62288)] = StringTable.Get(5410);
						row[ConstantTable.GetInt(62292)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62296), ResistanceFormatter.Call(webStressRatios, key));
						TableRowWriter.Call(table, row);
						
						// An empty row array writes a blank row that separates the upper group of
						// rows from the lower group.
						TableRowWriter.Call(table, Array.Empty<object>());
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62300));
						row[ConstantTable.GetInt(62304)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62308), StringTable.Get(32007));
						row[ConstantTable.GetInt(62312)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62316), StringTable.Get(21990));
						row[ConstantTable.GetInt(62320)] = StringTable.Get(39637);
						row[ConstantTable.GetInt(62324)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62328), ResistanceFormatter.Call(flangeStressRatios, key));
						row[ConstantTable.GetInt(62332)] = StringTable.Get(23314);
						row[ConstantTable.GetInt(62336)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62340), beamDepth);
						TableRowWriter.Call(table, row);
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62344));
						row[ConstantTable.GetInt(62348)] = "";
						row[ConstantTable.GetInt(62352)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62356), StringTable.Get(5509));
						row[ConstantTable.GetInt(62360)] = StringTable.Get(10173);
						row[ConstantTable.GetInt(62364)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62368), ResistanceFormatter.Call(columnStressRatios, key));
						TableRowWriter.Call(table, row);
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62372));
						row[ConstantTable.GetInt(62376)] = "";
						row[ConstantTable.GetInt(62380)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62384), StringTable.Get(5597));
						row[ConstantTable.GetInt(62388)] = StringTable.Get(5630);
						row[ConstantTable.GetInt(62392)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62396), columnHeight);
						TableRowWriter.Call(table, row);
						
						// A second table is opened for each key. TableStyler is applied with a
						// ConstantTable value before any of its rows are written.
						table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62400), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62404), StringTable.Get(68428)));
						TableStyler.Call(table, ConstantTable.GetInt(62408));
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62412));
						row[ConstantTable.GetInt(62416)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62420), StringTable.Get(48298));
						row[ConstantTable.GetInt(62424)] = StringTable.Get(48263);
						row[ConstantTable.GetInt(62428)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62432), ResistanceFormatter.Call(M_pl_Rd, key));
						row[ConstantTable.GetInt(62436)] = StringTable.Get(5701);
						row[ConstantTable.GetInt(62440)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62444), ResistanceFormatter.Call(S_j, key));
						TableRowWriter.Call(table, row);
						
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62448));
						row[ConstantTable.GetInt(62452)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62456), StringTable.Get(48409));
						row[ConstantTable.GetInt(62460)] = StringTable.Get(48374);
						// This cell is M_pl_Rd for the key scaled by a ConstantTable factor. For
						// example, M_pl_Rd of 200 with factor f shows 200 × f, beside S_j_ini for
						// the same key.
						row[ConstantTable.GetInt(62464)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62468), ConstantTable.GetDouble(62472) * ResistanceFormatter.Call(M_pl_Rd, key));
						row[ConstantTable.GetInt(62480)] = StringTable.Get(5633);
						row[ConstantTable.GetInt(62484)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62488), ResistanceFormatter.Call(S_j_ini, key));
						TableRowWriter.Call(table, row);
					}
				}
				finally
				{
					// SingletonHolder103 is called only when an enumerator was obtained. The same
					// guard follows each later per-key loop.
					if (keyEnumerator != null)
					{
						SingletonHolder103.Call(keyEnumerator);
					}
				}
				
				NetworkProvider.Call(aOutput);
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62492), StringTable.Get(7311)));
				StorageGateway.Call(aOutput);
				
				// A_v_b is always written. upperHaunchDepth is added when either haunch flag
				// holds, and lowerHaunchDepth closes the group with the SingletonHolder079 flag.
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62496), StringTable.Get(40068)));
				InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(68475), A_v_b, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62500)), StringTable.Get(40113), ""));
				if (Is_LowerHaunch__1 || SingletonHolder016.Invoke(this))
				{
					InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(68506), upperHaunchDepth, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62504)), StringTable.Get(40113), ""));
				}
				SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(2457), lowerHaunchDepth, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62508)), StringTable.Get(7554), "")), ConstantTable.GetInt(62512) != 0);
				
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62516), StringTable.Get(53135)));
				string weldLabel = StringTable.Get(1593);
				// weldSizes holds three entries: the web weld size; the lower-haunch value or a
				// ConstantTable fallback; and a_w_UpperHaunch__1 or another fallback.
				// SingletonHolder59 reduces the array to the one number printed. For example, with
				// only a lower haunch, the third slot holds its fallback instead of
				// a_w_UpperHaunch__1.
				double[] weldSizes = DoubleArrayFactory.Create(ConstantTable.GetInt(62520));
				weldSizes[ConstantTable.GetInt(62524)] = webWeldSize;
				weldSizes[ConstantTable.GetInt(62528)] = Is_LowerHaunch__1 ? SingletonHolder081.Invoke(this) : ConstantTable.GetDouble(62532);
				weldSizes[ConstantTable.GetInt(62540)] = SingletonHolder016.Invoke(this) ? a_w_UpperHaunch__1 : ConstantTable.GetDouble(62544);
				InstanceHolder0702.Call(aOutput, TextFactory.Invoke(weldLabel, SingletonHolder59.Invoke(weldSizes), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62552)), StringTable.Get(5989), ""));
				InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(10301), yieldStrengthWeb, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62556)), StringTable.Get(53376), ""));
				SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(2457), ultimateStrengthWeb, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62560)), StringTable.Get(7554), StringTable.Get(6498))), ConstantTable.GetInt(62564) != 0);
				NetworkProvider.Call(aOutput);
				
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62568), StringTable.Get(40156)));
				// V_Rd is read at the key that BareAnchor returns for a fixed ConstantTable
				// position in the key collection, not at every key. The table row further down
				// looks V_Rd up the same way, using its own ConstantTable position.
				SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(2457), ResistanceFormatter.Call(V_Rd, BareAnchor.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(62572))), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(62576)), StringTable.Get(7554), "")), ConstantTable.GetInt(62580) != 0);
				
				table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62584), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62588), StringTable.Get(40241)));
				
				row = ObjectArrayFactory.Create(ConstantTable.GetInt(62592));
				row[ConstantTable.GetInt(62596)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62600), StringTable.Get(40068));
				row[ConstantTable.GetInt(62604)] = StringTable.Get(29954);
				row[ConstantTable.GetInt(62608)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62612), lowerHaunchDepth);
				TableRowWriter.Call(table, row);
				
				row = ObjectArrayFactory.Create(ConstantTable.GetInt(62616));
				row[ConstantTable.GetInt(62620)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62624), StringTable.Get(53135));
				row[ConstantTable.GetInt(62628)] = StringTable.Get(53413);
				row[ConstantTable.GetInt(62632)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62636), ultimateStrengthWeb);
				TableRowWriter.Call(table, row);
				
				// Blank row separating the input rows above from the result row below.
				TableRowWriter.Call(table, Array.Empty<object>());
				
				row = ObjectArrayFactory.Create(ConstantTable.GetInt(62640));
				row[ConstantTable.GetInt(62644)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62648), StringTable.Get(8263));
				row[ConstantTable.GetInt(62652)] = StringTable.Get(2457);
				row[ConstantTable.GetInt(62656)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62660), ResistanceFormatter.Call(V_Rd, BareAnchor.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(62664))));
				TableRowWriter.Call(table, row);
				
				// One fixed text line follows this table, before the weld check tables begin.
				LineWriter.Call(aOutput, StringTable.Get(2077));
				
				HeadingWriter.Call(aOutput, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62668), StringTable.Get(59168)));
				table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62672), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62676), StringTable.Get(55234)));
				TableStyler.Call(table, ConstantTable.GetInt(62680));
				
				// The header row is written first, and one row per key follows in the loop below.
				row = ObjectArrayFactory.Create(ConstantTable.GetInt(62684));
				row[ConstantTable.GetInt(62688)] = StringTable.Get(2148);
				row[ConstantTable.GetInt(62692)] = StringTable.Get(1501);
				row[ConstantTable.GetInt(62696)] = StringTable.Get(6887);
				row[ConstantTable.GetInt(62700)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62704), StringTable.Get(2306));
				TableRowWriter.Call(table, row);
				
				keyEnumerator = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
				try
				{
					while (NetworkCache.Call(keyEnumerator))
					{
						int key = InstanceHolder0192.Call(keyEnumerator);
						row = ObjectArrayFactory.Create(ConstantTable.GetInt(62708));
						// Unlike the headings, no ConstantTable offset is added here, so the raw
						// key is formatted for the row label.
						row[ConstantTable.GetInt(62712)] = InstanceHolder042.Invoke(StringTable.Get(5005), PhysicsGateway.Invoke(ref key));
						row[ConstantTable.GetInt(62716)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62720), flangeWeldSize);
						row[ConstantTable.GetInt(62724)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62728), ResistanceFormatter.Call(webShearResistances, key));
						// The row gets the check-mark text when flangeWeldSize is at least this
						// key's webShearResistances value, and the ballot-X text otherwise. For
						// example, flangeWeldSize 6 passes against 5 or 6 but fails against 6.5.
						// The comparison uses the raw fields, not the unit-converted cell text.
						row[ConstantTable.GetInt(62732)] = flangeWeldSize >= ResistanceFormatter.Call(webShearResistances, key)
							? HeadingTextBuilder.Invoke(StringTable.Get(2369), CCalc_Joint.CheckMark, StringTable.Get(2384))
							: HeadingTextBuilder.Invoke(StringTable.Get(2345), CCalc_Joint.BallotX, StringTable.Get(2356));
						TableRowWriter.Call(table, row);
					}
				}
				finally
				{
					if (keyEnumerator != null)
					{
						SingletonHolder103.Call(keyEnumerator);
					}
				}
				
				// The lower-haunch weld table is written only with the flag. It uses the same
				// header layout as the table above and takes its own fresh key enumerator.
				if (Is_LowerHaunch__1) 
				{
					// Lower haunch
					table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62736), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62740), StringTable.Get(55316)));
					TableStyler.Call(table, ConstantTable.GetInt(62744));
					
					row = ObjectArrayFactory.Create(ConstantTable.GetInt(62748));
					row[ConstantTable.GetInt(62752)] = StringTable.Get(2148);
					row[ConstantTable.GetInt(62756)] = StringTable.Get(55375);
					row[ConstantTable.GetInt(62760)] = StringTable.Get(6887);
					row[ConstantTable.GetInt(62764)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62768), StringTable.Get(2306));
					TableRowWriter.Call(table, row);
					
					keyEnumerator = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
					try
					{
						while (NetworkCache.Call(keyEnumerator))
						{
							int key = InstanceHolder0192.Call(keyEnumerator);
							row = ObjectArrayFactory.Create(ConstantTable.GetInt(62772));
							row[ConstantTable.GetInt(62776)] = InstanceHolder042.Invoke(StringTable.Get(5005), PhysicsGateway.Invoke(ref key));
							// CurrentRatioReader is called once for the cell and again for the
							// comparison below. Both calls must return the same value for the
							// printed number and the verdict to agree.
							row[ConstantTable.GetInt(62780)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62784), CurrentRatioReader.Invoke(this));
							row[ConstantTable.GetInt(62788)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62792), ResistanceFormatter.Call(webShearResistances, key));
							row[ConstantTable.GetInt(62796)] = CurrentRatioReader.Invoke(this) >= ResistanceFormatter.Call(webShearResistances, key)
								? HeadingTextBuilder.Invoke(StringTable.Get(2369), CCalc_Joint.CheckMark, StringTable.Get(2384))
								: HeadingTextBuilder.Invoke(StringTable.Get(2345), CCalc_Joint.BallotX, StringTable.Get(2356));
							TableRowWriter.Call(table, row);
						}
					}
					finally
					{
						if (keyEnumerator != null)
						{
							SingletonHolder103.Call(keyEnumerator);
						}
					}
				}
				
				// The upper haunch check is written only when SingletonHolder016 holds. It
				// compares a_f_UpperHaunch__1 against the same per-case required size with the same
				// greater-or-equal rule.
				if (SingletonHolder016.Invoke(this)) 
				{
					// This table repeats the lower-haunch layout with its own ConstantTable
					// entries for caption, style and row sizes.
					table = InstanceHolder0872.Call(aOutput, ConstantTable.GetInt(62800), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62804), StringTable.Get(55457)));
					TableStyler.Call(table, ConstantTable.GetInt(62808));
					
					row = ObjectArrayFactory.Create(ConstantTable.GetInt(62812));
					row[ConstantTable.GetInt(62816)] = StringTable.Get(2148);
					row[ConstantTable.GetInt(62820)] = StringTable.Get(55375);
					row[ConstantTable.GetInt(62824)] = StringTable.Get(6887);
					row[ConstantTable.GetInt(62828)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(62832), StringTable.Get(2306));
					TableRowWriter.Call(table, row);
					
					keyEnumerator = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
					try
					{
						while (NetworkCache.Call(keyEnumerator))
						{
							int key = InstanceHolder0192.Call(keyEnumerator);
							row = ObjectArrayFactory.Create(ConstantTable.GetInt(62836));
							row[ConstantTable.GetInt(62840)] = InstanceHolder042.Invoke(StringTable.Get(5005), PhysicsGateway.Invoke(ref key));
							row[ConstantTable.GetInt(62844)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62848), a_f_UpperHaunch__1);
							row[ConstantTable.GetInt(62852)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(62856), ResistanceFormatter.Call(webShearResistances, key));
							// For example, an a_f_UpperHaunch__1 of 5 against a required 5.5 fails
							// and gets the ballot-X text, while 5.5 against 5.5 passes.
							row[ConstantTable.GetInt(62860)] = a_f_UpperHaunch__1 >= ResistanceFormatter.Call(webShearResistances, key)
								? HeadingTextBuilder.Invoke(StringTable.Get(2369), CCalc_Joint.CheckMark, StringTable.Get(2384))
								: HeadingTextBuilder.Invoke(StringTable.Get(2345), CCalc_Joint.BallotX, StringTable.Get(2356));
							TableRowWriter.Call(table, row);
						}
					}
					finally
					{
						if (keyEnumerator != null)
						{
							SingletonHolder103.Call(keyEnumerator);
						}
					}
				}
				
				// Last step of the main branch: StillSentinel is called with a different section
				// code from ConstantTable, so its output follows all the tables above.
				StillSentinel.Invoke(this, aOutput, (EOutputSection)ConstantTable.GetInt(62864));
			}
		}
	}
}

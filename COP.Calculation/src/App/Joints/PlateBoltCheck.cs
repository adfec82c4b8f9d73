/*
 * Checks a bolted plate joint one load case at a time and prints the results. LoadSection,
 * SetBoltPattern, SetWeld, ApplySection and SetConfiguration copy plate, bolt, weld and support
 * values into fields, so they must run before DoCalculate reads them. DoCalculate fills the
 * bolt-group shear, bolt-group bearing and block-tearing results that memberConfig enables, and
 * computes plate shear. It then stores a combined resistance in V_Rd for the load case and records
 * which entry of its resistance array matched. DoOutput prints inputs or step-by-step results from
 * these same fields, so it shows what the latest DoCalculate call left there.
 */
namespace App.Joints
{
    /// <summary>
    /// Derives from CCalc_FrameJoint and uses fLog, V_Rd, f_y_w_b, SuppMember_Bitmap and
    /// Beam_Bitmap from it; none of these is declared here.
    /// </summary>
    class PlateBoltCheck : COP.Calculation.CCalc_FrameJoint
    {
        double plateWidth;
        double plateHeight;
        double plateThickness;
        double plateYieldStrength;
        double plateUltimateStrength;
        /// <summary>
        /// Kept so that DoCalculate and DoOutput can query the pattern again; the bolt fields below
        /// are snapshots taken from it in SetBoltPattern.
        /// </summary>
        RALDATIA.Eurocode.ECModel.CBoltPattern boltPattern;
        double endDistance;
        double edgeDistance;
        /// <summary>
        /// The column and row counts multiply the single-bolt resistances into group values and
        /// also select the block-tearing formulas.
        /// </summary>
        int boltColumnCount;
        int boltRowCount;
        double boltPitch;
        double boltGauge;
        double holeDiameter;
        double boltDiameter;
        double boltTensileArea;
        double boltShearFactor;
        double boltUltimateStrength;
        RALDATIA.Eurocode.ECModel.CWeld weld;
        double supportHeight;
        bool showSupportDetails;
        COP.Calculation.CCalc_Joint.EMemberConfig memberConfig;
        /// <summary>
        /// Position in the resistances array of the value stored in V_Rd, shifted by a table
        /// constant; DoOutput subtracts another table constant to pick the caption of the governing
        /// check.
        /// </summary>
        int governingMode;
        double boltGroupShearResistance;
        double boltShearResistance;
        /// <summary>
        /// Calculation record filled by the shear-resistance call; DoOutput prints its content, so
        /// it must hold the record of the last shear calculation.
        /// </summary>
        RALDATIA.Eurocode.CCalcRess shearCalcRess;
        double boltGroupBearingResistance;
        double boltBearingResistance;
        RALDATIA.Eurocode.CCalcRess bearingCalcRess;
        /// <summary>
        /// The first and second block-tearing paths; blockTearingResistance combines the two
        /// through DoubleMath.
        /// </summary>
        double blockTearingResistance1;
        double blockTearingResistance2;
        double blockTearingResistance;
        double netTensionArea;
        double netShearArea;
        double netTensionArea2;
        double netShearArea2;
        double plateShearResistance;
        double plateShearArea;


        /// <summary>
        /// Passes every argument to the base joint calculation; all geometry comes later through
        /// the setters.
        /// </summary>
        internal PlateBoltCheck(string name, string title, string info, System.Collections.Generic.List<RALDATIA.Helper.Message> messages, RALDATIA.Library.Messages.CMessages messageHandler) : base(name, title, info, messages, messageHandler)
        {

        }


        /// <summary>
        /// Reads thickness, height and both strengths from the section, while the plate width comes
        /// from the caller. Both this method and ApplySection read thickness and height through the
        /// same two accessors.
        /// </summary>
        internal void LoadSection(RALDATIA.Eurocode.ECModel.CRect_Section section, double width)
        {
            plateThickness = SingletonHolder001.Run(section);
            plateHeight = CountLimit.Run(section);
            plateWidth = width;
            plateYieldStrength = SingletonHolder0572.Run(section);
            plateUltimateStrength = InstanceHolder119.Run(section);
        }


        /// <summary>
        /// Snapshots bolt geometry and material from the pattern. The edge and end distances are
        /// passed in separately and later feed bearing and block tearing.
        /// </summary>
        internal void SetBoltPattern(RALDATIA.Eurocode.ECModel.CBoltPattern pattern, double edge, double end)
        {
            boltPattern = pattern;
            endDistance = end;
            edgeDistance = edge;
            boltDiameter = InstanceHolder1172.Run(boltPattern);
            holeDiameter = InstanceHolder069.Run(boltPattern);
            // The tensile area is derived from the pattern's bolt value together with the shared
            // CalcRessHolder record.
            boltTensileArea = SingletonHolder81.Invoke(SingletonHolder006.Run(boltPattern), CalcRessHolder.Value);
            boltColumnCount = BoltColumnLookup.Run(boltPattern);
            boltRowCount = BoltRowLookup.Run(boltPattern);
            // An empty pitch array would make the indexed read throw IndexOutOfRangeException, so
            // a table constant is used instead. For example, a pattern with one column has no
            // pitch entries and takes the fallback.
            if (DoubleLengthReader.GetLength(SingletonHolder212.Run(boltPattern)) == 0)
                boltPitch = ConstantTable.GetDouble(26196);
            else
                boltPitch = SingletonHolder212.Run(boltPattern)[ConstantTable.GetInt(26204)];
            // Same guard as for the pitch: the gauge array is indexed only when it is non-empty,
            // and otherwise a table constant is used.
            boltGauge = DoubleLengthReader.GetLength(PlainHandle.Run(boltPattern)) != 0 ? PlainHandle.Run(boltPattern)[ConstantTable.GetInt(26216)] : ConstantTable.GetDouble(26208);
            boltShearFactor = BoltFactorLookup.Run(boltPattern);
            boltUltimateStrength = SingletonHolder092.Run(boltPattern);
        }


        internal void SetWeld(RALDATIA.Eurocode.ECModel.CWeld weld)
        {
            this.weld = weld;
        }


        /// <summary>
        /// Sets data for the supporting member. Its thickness goes to PlateThicknessSetter together
        /// with this instance, its height becomes supportHeight, and the offset goes to
        /// SingletonHolder1272. showSupportDetails is set from a table constant and not from the
        /// section.
        /// </summary>
        internal void ApplySection(RALDATIA.Eurocode.ECModel.CRect_Section section, double offset)
        {
            PlateThicknessSetter.Invoke(this, SingletonHolder001.Run(section));
            supportHeight = CountLimit.Run(section);
            SingletonHolder1272.Invoke(this, offset);
            showSupportDetails = ConstantTable.GetInt(26220) != 0;
        }


        /// <summary>
        /// memberConfig decides which resistance blocks DoCalculate evaluates, so set it before
        /// calculating.
        /// </summary>
        internal void SetConfiguration(COP.Calculation.CCalc_Joint.EMemberConfig config)
        {
            memberConfig = config;
        }


        /// <summary>
        /// All preparation is delegated to SingletonHolder1092 with this instance.
        /// </summary>
        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);
        }


        /// <summary>
        /// Performs no data check; both captions are ignored.
        /// </summary>
        protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {

        }


        /// <summary>
        /// Each block below assigns its fields only when memberConfig matches one of its two table
        /// constants. Otherwise those fields keep their earlier values (zero on a new instance),
        /// and those values still enter the resistance array.
        /// </summary>
        protected override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, int aLc)
        {
            if ((int)memberConfig == ConstantTable.GetInt(26224) || (int)memberConfig == ConstantTable.GetInt(26228))
            {
                // A fresh calculation record is built from fLog for each load case, so the printed
                // shear steps belong to the last evaluated case.
                shearCalcRess = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
                boltShearResistance = SingletonHolder2.Invoke(SingletonHolder006.Run(boltPattern), boltShearFactor, boltUltimateStrength, SessionCache.Run(boltPattern), shearCalcRess);
                // The group value is the single-bolt value times the number of bolts. For example,
                // 2 columns × 3 rows × 50 kN gives 300 kN.
                boltGroupShearResistance = boltColumnCount * boltRowCount * boltShearResistance;
            }
            if ((int)memberConfig == ConstantTable.GetInt(26236) || (int)memberConfig == ConstantTable.GetInt(26240))
            {
                bearingCalcRess = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
                // Bolt diameter and hole diameter are read from the pattern again here rather than
                // taken from the stored fields. Pitch and gauge are the stored values, which may
                // be the table fallbacks.
                boltBearingResistance = InstanceHolder1162.Invoke(plateThickness, plateUltimateStrength, SingletonHolder006.Run(boltPattern), InstanceHolder1172.Run(boltPattern), InstanceHolder069.Run(boltPattern), endDistance, boltPitch, edgeDistance, boltGauge, SingletonHolder702.Invoke(this), bearingCalcRess);
                // Scaled by the bolt count in the same way as shear, for example 6 bolts × 40 kN =
                // 240 kN.
                boltGroupBearingResistance = boltColumnCount * boltRowCount * boltBearingResistance;
            }
            if ((int)memberConfig == ConstantTable.GetInt(26248) || (int)memberConfig == ConstantTable.GetInt(26252))
            {
                // The net tension area formula is chosen by the row count. If the count matches
                // neither constant, netTensionArea keeps its previous value.
                if (boltRowCount == ConstantTable.GetInt(26256))
                    netTensionArea = (edgeDistance - holeDiameter / ConstantTable.GetDouble(26260)) * plateThickness;
                else if (boltRowCount == ConstantTable.GetInt(26268))
                    netTensionArea = (boltGauge + edgeDistance - ConstantTable.GetDouble(26272) * holeDiameter / ConstantTable.GetDouble(26280)) * plateThickness;
                // The net shear length is the plate height minus the end distance and minus the
                // holes counted from the column count. Multiplying by thickness turns that length
                // into an area.
                netShearArea = (plateHeight - endDistance - (boltColumnCount - ConstantTable.GetDouble(26288)) * holeDiameter) * plateThickness;
                blockTearingResistance1 = WeldStressCalculator.Invoke(plateUltimateStrength, plateYieldStrength, netTensionArea, netShearArea, ConstantTable.GetInt(26296) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this));
                // Preset from a table constant so that a value exists for the combination when the
                // second path does not apply.
                blockTearingResistance2 = ConstantTable.GetDouble(26300);
                // The second block-tearing path is evaluated only for one specific row count,
                // using the gauge between holes as its tension length.
                if (boltRowCount == ConstantTable.GetInt(26308))
                {
                    netTensionArea2 = (boltGauge - holeDiameter) * plateThickness;
                    netShearArea2 = ConstantTable.GetDouble(26312) * (plateHeight - endDistance - (boltColumnCount - ConstantTable.GetDouble(26320)) * holeDiameter) * plateThickness;
                    blockTearingResistance2 = WeldStressCalculator.Invoke(plateUltimateStrength, plateYieldStrength, netTensionArea2, netShearArea2, ConstantTable.GetInt(26328) != 0, PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this));
                }
                blockTearingResistance = DoubleMath.Invoke(blockTearingResistance1, blockTearingResistance2);

            }
            // The shear area comes from the object returned by RenderProvider for this joint,
            // which is the same object DoOutput draws under the beam heading.
            plateShearArea = SingletonHolder1123.Run(RenderProvider.Invoke(this));
            // The resistance is the area times f_y_w_b, divided by a factor from InstanceHolder043
            // and by PlasticFactor. For example, 2000 mm² × 235 N/mm² = 470000 N before both
            // divisions.
            plateShearResistance = plateShearArea * f_y_w_b / InstanceHolder043.Invoke(ConstantTable.GetDouble(26332)) / PlasticFactor.Invoke(this);
            // The slots are chosen by table constants. Only shear, bearing and block tearing are
            // written here; plate shear is printed but is not placed into this array.
            double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(26340));
            resistances[ConstantTable.GetInt(26344)] = boltGroupShearResistance;
            resistances[ConstantTable.GetInt(26348)] = boltGroupBearingResistance;
            resistances[ConstantTable.GetInt(26352)] = blockTearingResistance;
            // The combined value that SingletonHolder59 derives from the array is stored in V_Rd
            // under this load case.
            DictionaryWriter.Run(V_Rd, aLc, SingletonHolder59.Invoke(resistances));
            // Array.IndexOf uses exact equality and returns -1 when no entry equals the stored
            // value, so the offset then yields a mode outside the captions DoOutput knows.
            governingMode = System.Array.IndexOf<double>(resistances, ResistanceFormatter.Run(V_Rd, aLc)) + ConstantTable.GetInt(26356);
            // Summary record for this load case; it starts with a fixed title line.
            RALDATIA.Eurocode.CCalcRess summary = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            HollowPlaceholder.Run(summary, StringTable.Get(3978));
            // The detail lines are added only when SingletonHolder6 reports true for V_Rd and this
            // load case. The blank line separates the combined value from the three component
            // values.
            if (SingletonHolder6.Run(V_Rd, aLc))
            {
                SingletonHolder0202.Run(summary, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), ResistanceFormatter.Run(V_Rd, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26364)), "", "", ""));
                HollowPlaceholder.Run(summary, "");
                SingletonHolder0202.Run(summary, InstanceHolder0262.Invoke(StringTable.Get(40312), StringTable.Get(30437), boltGroupShearResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26368)), "", "", ""));
                SingletonHolder0202.Run(summary, InstanceHolder0262.Invoke(StringTable.Get(40327), StringTable.Get(40344), boltGroupBearingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26372)), "", "", ""));
                SingletonHolder0202.Run(summary, InstanceHolder0262.Invoke(StringTable.Get(40381), StringTable.Get(40402), plateShearResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26376)), "", "", ""));
            }
            // Stores the summary under the key from SingletonHolder030 and this load case, so each
            // case keeps its own summary even though the fields are overwritten.
            CalcResultStore.Run(SingletonHolder030.Invoke(this), aLc, summary);
        }


        /// <summary>
        /// Prints one of three sections chosen by aOutputSection against table constants, after
        /// setting the shared tab stops. No section reads a load-case argument, so calculated
        /// fields reflect the last DoCalculate call.
        /// </summary>
        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputSection)
        {
            OutputTabsWriter.Run(aOutput, COP.Calculation.OutputHelper.Tabs_100_115_120);
            // Input section: the supporting member and beam drawings, the plate dimensions, the
            // bolt pattern, optional support data and the weld.
            if ((int)aOutputSection == ConstantTable.GetInt(26380))
            {
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26384), StringTable.Get(691)));
                PageBreaker.Run(InstanceHolder137.Invoke(this), aOutput);
                SingletonHolder53.Run(aOutput, SuppMember_Bitmap, BitmapCaptionProvider.Invoke(this), "", ConstantTable.GetDouble(26388));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26396), StringTable.Get(1915)));
                PageBreaker.Run(RenderProvider.Invoke(this), aOutput);
                SingletonHolder53.Run(aOutput, Beam_Bitmap, BitmapCaptionProvider.Invoke(this), "", ConstantTable.GetDouble(26400));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26408), StringTable.Get(40443)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(4267), plateThickness, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26412)), StringTable.Get(40484), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(4175), plateWidth, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26416)), StringTable.Get(40539), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(4081), plateHeight, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26420)), StringTable.Get(40586), ""));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26424), StringTable.Get(35435)));
                SingletonHolder0732.Run(boltPattern, aOutput);
                // Support data is printed only when ApplySection enabled it. supportHeight comes
                // from ApplySection, and the other two values are queried from this instance.
                if (showSupportDetails)
                {
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(1277), SentinelHolder.Invoke(this), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26428)), StringTable.Get(40635), ""));
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(1393), VoidHandle.Invoke(this), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26432)), StringTable.Get(40726), ""));
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(40809), supportHeight, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26436)), StringTable.Get(40836), ""));
                }
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26440), StringTable.Get(35484)));
                WeldOutputWriter.Run(weld, aOutput);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(26444))
            {
                // The second section is produced entirely by StillSentinel with this instance and
                // the unchanged section value.
                StillSentinel.Invoke(this, aOutput, aOutputSection);
            }
            else if ((int)aOutputSection == ConstantTable.GetInt(26448))
            {
                // Result section. It prints two headings each followed by StorageGateway output,
                // then the bolt layout, then one block for each check in the same order as the
                // summary table further down.
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26452), StringTable.Get(7311)));
                StorageGateway.Run(aOutput);
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26456), StringTable.Get(35809)));
                StorageGateway.Run(aOutput);
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26460), StringTable.Get(40893)));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(15942), boltColumnCount, StringTable.Get(35903), ""));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(35934), boltRowCount, StringTable.Get(15969), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(19195), boltPitch, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26464)), StringTable.Get(35961), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(36018), boltGauge, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26468)), StringTable.Get(36045), ""));
                NetworkProvider.Run(aOutput);
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26472), StringTable.Get(40938)));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(15942), boltColumnCount, StringTable.Get(35903), ""));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(35934), boltRowCount, StringTable.Get(15969), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14542), boltShearResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26476)), StringTable.Get(40985), StringTable.Get(14642)));
                // Prints the steps held in shearCalcRess, so the shear branch in DoCalculate must
                // have run for this to show meaningful content.
                InstanceHolder0702.Run(aOutput, SingletonHolder94.Run(ContentFactory.Run(shearCalcRess, "", StringTable.Get(14527)), (RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26480)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14311), boltShearFactor, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26484)), StringTable.Get(41050), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14355), boltUltimateStrength, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26488)), StringTable.Get(41089), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14433), boltTensileArea, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26492)), StringTable.Get(41138), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(2457), boltGroupShearResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26496)), StringTable.Get(14659), ""));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26500), StringTable.Get(41201)));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(15942), boltColumnCount, StringTable.Get(35903), ""));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(35934), boltRowCount, StringTable.Get(15969), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(16927), boltDiameter, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26504)), StringTable.Get(41260), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(4267), plateThickness, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26508)), StringTable.Get(41307), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14433), boltTensileArea, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26512)), StringTable.Get(41138), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14876), plateUltimateStrength, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26516)), StringTable.Get(41366), ""));
                // Two separate extracts of the bearing record are printed, each selected by its
                // own string key.
                InstanceHolder0702.Run(aOutput, SingletonHolder94.Run(ContentFactory.Run(bearingCalcRess, "", StringTable.Get(14972)), (RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26520)));
                InstanceHolder0702.Run(aOutput, SingletonHolder94.Run(ContentFactory.Run(bearingCalcRess, "", StringTable.Get(14987)), (RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26524)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(17133), boltBearingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26528)), StringTable.Get(41439), StringTable.Get(14642)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(2457), boltGroupBearingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26532)), StringTable.Get(37601), StringTable.Get(14642)));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26536), StringTable.Get(41524)));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(15942), boltColumnCount, StringTable.Get(35903), ""));
                InstanceHolder0702.Run(aOutput, SingletonHolder0932.Invoke(StringTable.Get(35934), boltRowCount, StringTable.Get(35903), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(4081), plateHeight, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26540)), StringTable.Get(41593), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(16353), endDistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26544)), StringTable.Get(41646), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(16411), plateYieldStrength, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26548)), StringTable.Get(41673), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(14876), plateUltimateStrength, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26552)), StringTable.Get(41366), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(28330), netTensionArea, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26556)), StringTable.Get(28363), StringTable.Get(19153)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(28412), netShearArea, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26560)), StringTable.Get(28445), StringTable.Get(19153)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(37929), blockTearingResistance1, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26564)), StringTable.Get(28531), ""));
                // The second-path block-tearing values are printed only for a particular row
                // count, tested against a table constant.
                if (boltRowCount == ConstantTable.GetInt(26568))
                {
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(30076), netTensionArea2, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26572)), StringTable.Get(28363), StringTable.Get(19153)));
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(30109), netShearArea2, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26576)), StringTable.Get(28445), StringTable.Get(19153)));
                    InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(37972), blockTearingResistance2, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26580)), StringTable.Get(30183), ""));
                }
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(8145), blockTearingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26584)), StringTable.Get(7554), ""));
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26588), StringTable.Get(41740)));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(18693), plateShearArea, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26592)), StringTable.Get(41817), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(18757), f_y_w_b, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26596)), StringTable.Get(41848), ""));
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(2457), plateShearResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26600)), StringTable.Get(14659), ""));
                NetworkProvider.Run(aOutput);
                HeadingWriter.Run(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26604), StringTable.Get(2401)));
                // The governing value is read from V_Rd under a key built from
                // SingletonHolder1322, not from a load-case parameter.
                InstanceHolder0702.Run(aOutput, TextFactory.Invoke(StringTable.Get(19486), ResistanceFormatter.Run(V_Rd, BareAnchor.Run(InputBuilder.Run(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(26608))), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26612)), StringTable.Get(14659), ""));
                RALDATIA.DocumentOutputLib.ITable table;
                string governingCaption;
                int mode = governingMode;
                // The stored mode minus a table constant selects the caption. Cases 0 to 3 reuse
                // the headings for bolt shear, bearing, block tearing and plate shear, and any
                // other value, such as one from a failed IndexOf, falls to the default caption.
                switch (mode - ConstantTable.GetInt(26616))
                {
                    case 0: governingCaption = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26620), StringTable.Get(40938)); break;
                    case 1: governingCaption = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26624), StringTable.Get(41201)); break;
                    case 2: governingCaption = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26628), StringTable.Get(41524)); break;
                    case 3: governingCaption = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26632), StringTable.Get(41740)); break;
                    default: governingCaption = StringTable.Get(19675); break;
                }
                InstanceHolder0702.Run(aOutput, SingletonHolder1313.Invoke("", governingCaption, StringTable.Get(19706), ""));
                // The summary table has one row for each check, then an empty separator row, then
                // the governing row. Each row holds a caption, a symbol and a value converted to
                // its unit by SessionLoader.
                table = InstanceHolder0872.Run(aOutput, ConstantTable.GetInt(26636), LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26640), StringTable.Get(41911)));
                object[] shearRow = ObjectArrayFactory.Create(ConstantTable.GetInt(26644));
                shearRow[ConstantTable.GetInt(26648)] = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26652), StringTable.Get(40938));
                shearRow[ConstantTable.GetInt(26656)] = StringTable.Get(2457);
                shearRow[ConstantTable.GetInt(26660)] = SessionLoader.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26664), boltGroupShearResistance);
                TableRowWriter.Run(table, shearRow);
                object[] bearingRow = ObjectArrayFactory.Create(ConstantTable.GetInt(26668));
                bearingRow[ConstantTable.GetInt(26672)] = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26676), StringTable.Get(41201));
                bearingRow[ConstantTable.GetInt(26680)] = StringTable.Get(2457);
                bearingRow[ConstantTable.GetInt(26684)] = SessionLoader.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26688), boltGroupBearingResistance);
                TableRowWriter.Run(table, bearingRow);
                object[] blockTearingRow = ObjectArrayFactory.Create(ConstantTable.GetInt(26692));
                blockTearingRow[ConstantTable.GetInt(26696)] = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26700), StringTable.Get(41524));
                blockTearingRow[ConstantTable.GetInt(26704)] = StringTable.Get(2457);
                blockTearingRow[ConstantTable.GetInt(26708)] = SessionLoader.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26712), blockTearingResistance);
                TableRowWriter.Run(table, blockTearingRow);
                object[] plateShearRow = ObjectArrayFactory.Create(ConstantTable.GetInt(26716));
                plateShearRow[ConstantTable.GetInt(26720)] = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26724), StringTable.Get(41740));
                plateShearRow[ConstantTable.GetInt(26728)] = StringTable.Get(2457);
                plateShearRow[ConstantTable.GetInt(26732)] = SessionLoader.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26736), plateShearResistance);
                TableRowWriter.Run(table, plateShearRow);
                // Called without a row array, this writes the separator between the component rows
                // and the governing row.
                TableRowWriter.Run(table);
                object[] governingRow = ObjectArrayFactory.Create(ConstantTable.GetInt(26740));
                governingRow[ConstantTable.GetInt(26744)] = LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(26748), StringTable.Get(8263));
                governingRow[ConstantTable.GetInt(26752)] = StringTable.Get(2457);
                // Uses the same V_Rd key as the governing line above, so the table and the text
                // show the same value.
                governingRow[ConstantTable.GetInt(26756)] = SessionLoader.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(26760), ResistanceFormatter.Run(V_Rd, BareAnchor.Run(InputBuilder.Run(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(26764))));
                TableRowWriter.Run(table, governingRow);
                // Ends the result section by handing a table-constant section value to
                // StillSentinel.
                StillSentinel.Invoke(this, aOutput, (RALDATIA.Eurocode.Components.EOutputSection)ConstantTable.GetInt(26768));
            }
        }


    }
}

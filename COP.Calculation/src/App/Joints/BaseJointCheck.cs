/*
 * Checks a beam-to-column joint with a slab for each load case. It works out compression
 * resistances from the column, the beam flange and a contact plate, the tension resistance and
 * stiffness of the slab reinforcement, and from these a moment resistance and a rotational
 * stiffness. It also checks three welds against required sizes. The Set methods store sections,
 * welds and dimensions and derive values from them, and DoPrepare builds the beam-flange and
 * contact-plate components from those stored values, so every setter must run before DoPrepare.
 * DoCalculate then runs once per load-case index aLc, writes per-case results into dictionaries
 * keyed by aLc, and reports messages and results through the base class.
 */
namespace App.Joints
{
    using RALDATIA.Eurocode.Components;
    using RALDATIA.Helper;
    using RALDATIA.Library;
    using RALDATIA.Library.Messages;
    using RALDATIA.Library.Units;
    using System.Collections.Generic;

    internal class BaseJointCheck : JointComponentBase
    {
        /// <summary>
        /// Column data set by SetColumnSection; columnValueA, columnValueC and columnValueD feed
        /// the force, effective-length and weld-grade steps of DoCalculate.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CRect_Section columnSection;
        private double columnValueA;
        private double plateFactor;
        private double columnValueB;
        private double columnOffset1;
        private double columnOffset2;
        private double columnValueC;
        private double columnValueD;
        private double columnOffset3;
        /// <summary>
        /// Weld objects from SetWelds; the calculation compares only their derived sizes weld1Size
        /// to weld3Size against the required values.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CWeld weld1;
        private RALDATIA.Eurocode.ECModel.CWeld weld2;
        private RALDATIA.Eurocode.ECModel.CWeld weld3;
        private double weld1Size;
        private double weld2Size;
        private double weld3Size;
        private RALDATIA.Eurocode.ECModel.CRect_Section plateSection;
        private double plateParameter;
        private double plateValueA;
        private double plateValueB;
        private double plateValueC;
        private double plateValueD;
        private RALDATIA.Eurocode.ECModel.CRect_Section basePlateSection;
        private double basePlateParameter;
        private double basePlateValue;
        private double basePlateValueA;
        private double basePlateValueB;
        private double basePlateValueC;
        private CBeamFlangeAndWebInCompression_Cpnt beamFlangeComponent;
        private CContactPlateInCompression_Cpnt contactPlateComponent;
        /// <summary>
        /// Paired results of DoubleMath over thickness and section values, rewritten by each
        /// DoCalculate call; minThickness2, minThickness4 and minThickness6 also decide which steel
        /// grade sets each weld strength.
        /// </summary>
        private double minThickness1;
        private double minThickness2;
        private double minThickness3;
        private double minThickness4;
        private double minThickness5;
        private double minThickness6;
        private double weld3Limit;
        private double requiredWeld1;
        private double requiredWeld2;
        private double weldStrength1;
        private double weldStrength2;
        private double weldStrength3;
        /// <summary>
        /// Scalar results are overwritten by every DoCalculate call, so after several load cases
        /// they hold the values of the last one run. The dictionaries below keep one entry per
        /// load-case index instead.
        /// </summary>
        private double force1;
        private double areaProduct;
        private double force2;
        private double effectiveLength;
        private double force3;
        private double beamFlangeResistance;
        private double contactPlateResistance;
        private double leverArm;
        private bool contactValueA;
        private bool contactValueB;
        private double contactValueC;
        private double lengthOffset;
        private double thicknessA;
        private double thicknessB;
        private double thicknessC;
        private double thicknessD;
        private double thicknessE;
        private double thicknessF;
        private double thicknessG;
        /// <summary>
        /// Every DoCalculate call puts a new slab reinforcement component into slabReinforcements1
        /// under its load-case key, so GetAllComponents lists one per calculated case.
        /// </summary>
        private Dictionary<int, CSlabReinforcement_Cpnt> slabReinforcements1 = new Dictionary<int, CSlabReinforcement_Cpnt>();
        private Dictionary<int, CSlabReinforcement_Cpnt> slabReinforcements2 = new Dictionary<int, CSlabReinforcement_Cpnt>();
        private Dictionary<int, double> requiredWeld3 = new Dictionary<int, double>();
        private Dictionary<int, double> governingMoment = new Dictionary<int, double>();
        private Dictionary<int, RALDATIA.Eurocode.CCheckRes> weld3Checks = new Dictionary<int, RALDATIA.Eurocode.CCheckRes>();
        private Dictionary<int, RALDATIA.Eurocode.CCheckRes> weld1Checks = new Dictionary<int, RALDATIA.Eurocode.CCheckRes>();
        private Dictionary<int, RALDATIA.Eurocode.CCheckRes> weld2Checks = new Dictionary<int, RALDATIA.Eurocode.CCheckRes>();
        private Dictionary<int, double> columnResistance = new Dictionary<int, double>();
        private Dictionary<int, double> slabResistance = new Dictionary<int, double>();
        private Dictionary<int, double> slabStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> compressionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> jointResistance = new Dictionary<int, double>();
        private Dictionary<int, double> momentResistance = new Dictionary<int, double>();
        private Dictionary<int, double> rotationalStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> scaledStiffness = new Dictionary<int, double>();

        /// <summary>
        /// Construction only forwards to the base class; the joint is not usable until the setters
        /// and DoPrepare have run.
        /// </summary>
        internal BaseJointCheck(string name, string title, string clause, List<Message> messageList, CMessages calcMessages) : base(name, title, clause, messageList, calcMessages)
        {
        }

        /// <summary>
        /// plateParameter and plateFactor both take the same parameter value. DoCalculate
        /// multiplies by plateFactor in force1 and force2, and DoPrepare passes plateValueB on to
        /// the contact plate.
        /// </summary>
        internal void SetPlateSection(RALDATIA.Eurocode.ECModel.CRect_Section section, double parameter)
        {
            this.plateSection = section;
            plateParameter = (this.plateFactor = parameter);
            // The same four section helpers are applied to the column in SetColumnSection, so
            // plate and column values with the same letter come from the same helper.
            this.plateValueA = CountLimit.Invoke(section);
            plateValueB = SingletonHolder001.Invoke(section);
            plateValueC = SingletonHolder0572.Invoke(section);
            this.plateValueD = InstanceHolder119.Invoke(section);
        }

        /// <summary>
        /// The three offsets are stored as given. columnOffset1 shortens the column value in
        /// areaProduct and effectiveLength, columnOffset2 scales force2, and columnOffset3 reduces
        /// effectiveLength and is also handed to the contact plate in DoPrepare.
        /// </summary>
        internal void SetColumnSection(RALDATIA.Eurocode.ECModel.CRect_Section section, double columnOffset1, double columnOffset2, double columnOffset3)
        {
            this.columnSection = section;
            columnValueA = CountLimit.Invoke(section);
            columnValueB = SingletonHolder001.Invoke(section);
            columnValueC = SingletonHolder0572.Invoke(section);
            columnValueD = InstanceHolder119.Invoke(section);
            this.columnOffset1 = columnOffset1;
            this.columnOffset2 = columnOffset2;
            this.columnOffset3 = columnOffset3;
        }

        /// <summary>
        /// Unlike the plate and column setters, this one applies three of the helpers and does not
        /// call InstanceHolder119. basePlateValue is simply the parameter, and all four values
        /// reach the contact plate through BlankProbe in DoPrepare.
        /// </summary>
        internal void SetBasePlate(RALDATIA.Eurocode.ECModel.CRect_Section section, double parameter)
        {
            this.basePlateSection = section;
            this.basePlateParameter = parameter;
            basePlateValueA = CountLimit.Invoke(this.basePlateSection);
            basePlateValue = this.basePlateParameter;
            basePlateValueB = SingletonHolder001.Invoke(this.basePlateSection);
            basePlateValueC = SingletonHolder0572.Invoke(this.basePlateSection);
        }

        /// <summary>
        /// These flags and b_st are read only when DoPrepare initialises the contact plate, so
        /// changing them afterwards has no effect until DoPrepare runs again.
        /// </summary>
        internal void SetData_SupportingMember(bool isColumnEncased, bool isBottomStiff, double b_st)
        {
            contactValueA = isColumnEncased;
            contactValueB = isBottomStiff;
            contactValueC = b_st;
        }

        /// <summary>
        /// thicknessA enters the effective area, both weld1 and weld2 requirements and the shared
        /// weld minimum. The other thicknesses are paired with each other or with column values
        /// through DoubleMath.
        /// </summary>
        internal void SetData_Dimensions(double lengthOffset, double thicknessA, double thicknessB, double thicknessC, double thicknessD, double thicknessE, double thicknessF, double thicknessG)
        {
            this.lengthOffset = lengthOffset;
            this.thicknessA = thicknessA;
            this.thicknessB = thicknessB;
            this.thicknessC = thicknessC;
            this.thicknessD = thicknessD;
            this.thicknessE = thicknessE;
            this.thicknessF = thicknessF;
            this.thicknessG = thicknessG;
        }

        /// <summary>
        /// Sizes are derived once here. weld3Size is also passed to the contact plate in DoPrepare,
        /// so SetWelds must come before DoPrepare.
        /// </summary>
        internal void SetWelds(RALDATIA.Eurocode.ECModel.CWeld firstWeld, RALDATIA.Eurocode.ECModel.CWeld secondWeld, RALDATIA.Eurocode.ECModel.CWeld thirdWeld)
        {
            weld1 = firstWeld;
            weld2 = secondWeld;
            weld3 = thirdWeld;
            weld1Size = InstanceHolder0102.Invoke(firstWeld);
            weld2Size = InstanceHolder0102.Invoke(secondWeld);
            weld3Size = InstanceHolder0102.Invoke(thirdWeld);
        }

        /// <summary>
        /// Collects the beam-flange component, every slab reinforcement in both dictionaries, and
        /// the contact-plate component, in that order. The two component fields are null until
        /// DoPrepare has run.
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            List<ComponentBase> components = SingletonHolder0652.Call();
            ListAdder.Invoke(components, this.beamFlangeComponent);
            // Dictionary enumerators are structs, so the enumerator is advanced and read by ref;
            // passing it by value would advance a copy and the loop would not progress on the real
            // one.
            Dictionary<int, CSlabReinforcement_Cpnt>.Enumerator enumerator = InstanceHolder1232.Invoke(this.slabReinforcements1);
            try
            {
                while (EnumeratorMover.Call(ref enumerator))
                {
                    KeyValuePair<int, CSlabReinforcement_Cpnt> entry = SingletonHolder04.Call(ref enumerator);
                    ListAdder.Invoke(components, SingletonHolder3.Call(ref entry));
                }
            }
            finally
            {
                // Disposed in finally so the enumerator is released even if adding a component
                // throws.
                enumerator.Dispose();
            }
            enumerator = InstanceHolder1232.Invoke(this.slabReinforcements2);
            try
            {
                while (EnumeratorMover.Call(ref enumerator))
                {
                    KeyValuePair<int, CSlabReinforcement_Cpnt> entry = SingletonHolder04.Call(ref enumerator);
                    ListAdder.Invoke(components, SingletonHolder3.Call(ref entry));
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            ListAdder.Invoke(components, this.contactPlateComponent);
            return InstanceHolder141.Invoke(components);
        }

        /// <summary>
        /// Must run after the setters, because the contact plate is fed the stored base-plate,
        /// plate, column-offset and weld values. Without a Beam and a Column nothing is built and
        /// an exception is thrown instead.
        /// </summary>
        protected override void DoPrepare()
        {
            SingletonHolder1092.Call(this);
            if ((Beam != null) && (Column != null))
            {
                // The beam-flange component gets the beam, a table constant and gamma_M0;
                // DoCalculate later reads its resistance.
                beamFlangeComponent = SingletonHolder562.Call(StringTable.Get(3131), "", fLog);
                InputFactory.Invoke(this.beamFlangeComponent, Beam, ConstantTable.GetDouble(1992));
                ComponentFactorSetter.Invoke(this.beamFlangeComponent, gamma_M0);
                contactPlateComponent = SingletonHolder037.Call(StringTable.Get(3138), "", fLog);
                // The contact plate takes its settings in several separate calls, so all of them
                // must come before DoCalculate reads F_CPC_Rd.
                ContactPlateInitializer.Invoke(this.contactPlateComponent, Column, contactValueA, contactValueB, contactValueC, fJointConfig);
                InstanceHolder0342.Invoke(this.contactPlateComponent, Beam);
                BlankProbe.Invoke(this.contactPlateComponent, this.basePlateValue, this.basePlateValueA, this.basePlateValueB, this.basePlateValueC);
                SingletonHolder332.Invoke(this.contactPlateComponent, gamma_M0);
                AssetGateway.Invoke(this.contactPlateComponent, plateValueB, columnOffset3, weld3Size);
            }
            else
            {
                throw SingletonHolder0752.Call(StringTable.Get(3145), new object[0]);
            }
        }

        /// <summary>
        /// Runs once for each load-case index aLc and relies on the components built by DoPrepare;
        /// a null beamFlangeComponent or contactPlateComponent would fail here.
        /// </summary>
        protected override void DoCalculate(List<Message> messages, int aLc)
        {
            double modulus = ConstantTable.GetDouble(2000);
            // The lever arm adds deck height and slab thickness to the beam height and subtracts a
            // multiple of the flange thickness and the reinforcement cover; it scales both the
            // moment resistance and the stiffness.
            this.leverArm = Beam.Height - ConstantTable.GetDouble(2008) * Beam.t_fo + fDeckHeight + fSlabThickness - fReinforcementCover;
            // Example: plateFactor 10, columnValueA 200 and columnOffset1 20 give areaProduct 10 *
            // 180 = 1800; with columnValueC 235 and gamma_M0 1.0, force1 is 1800 * 235 = 423000.
            this.areaProduct = this.plateFactor * (this.columnValueA - this.columnOffset1);
            this.force1 = this.areaProduct * this.columnValueC / gamma_M0;
            this.force2 = ((this.plateFactor * this.columnOffset2) * this.columnValueC) / gamma_M0;
            // Example: columnValueA 200, columnOffset1 20, columnOffset3 10, Beam.t_fo 12 and
            // lengthOffset 8 give effectiveLength 200 - 20 - 10 - 12 - 8 = 150. A negative result
            // would carry through into a negative force3.
            this.effectiveLength = (((this.columnValueA - this.columnOffset1) - this.columnOffset3) - Beam.t_fo) - lengthOffset;
            double effectiveArea = this.effectiveLength * this.thicknessA;
            // This divides by gamma_M0 and by a function of a constant. A zero gamma_M0
            // gives infinity, and force1 and force2 divide by it too.
            this.force3 = (effectiveArea * this.thicknessB) / (InstanceHolder043.Call(ConstantTable.GetDouble(2016)) * gamma_M0);
            // The three column forces are placed at table-given indices and reduced to one value
            // by SingletonHolder59, stored per load case.
            double[] columnForces = DoubleArrayFactory.Create(ConstantTable.GetInt(2024));
            columnForces[ConstantTable.GetInt(2028)] = this.force1;
            columnForces[ConstantTable.GetInt(2032)] = this.force2;
            columnForces[ConstantTable.GetInt(2036)] = this.force3;
            DictionaryWriter.Invoke(this.columnResistance, aLc, SingletonHolder59.Call(columnForces));
            this.beamFlangeResistance = ResistanceReader.Invoke(this.beamFlangeComponent);
            // A new slab reinforcement component is made for each load case and registered before
            // it is loaded, so GetAllComponents sees it even if a later step throws.
            CSlabReinforcement_Cpnt slabReinforcement = SlabReinforcementFactory.Call(StringTable.Get(3268), "", fLog);
            InstanceHolder035.Invoke(this.slabReinforcements1, aLc, slabReinforcement);
            // The slab is loaded with this case's beta and moments, and with the moment from the
            // other side for double-sided joints.
            SlabLoadSetter.Invoke(slabReinforcement, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(2040) != 0);
            SceneCache.Invoke(slabReinforcement, Column);
            PlainTag.Invoke(slabReinforcement, Beam);
            SlabGeometrySetter.Invoke(slabReinforcement, fSlab, ConstantTable.GetDouble(2044), Beam.Height / ConstantTable.GetDouble(2052) + fSlab.h - fReinforcementCover, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(2060) + fSlab.h - fReinforcementCover);
            ReinforcementSetter.Invoke(slabReinforcement, fGammaC, fGammaS);
            // The tensile resistance and k_13 are read only after SingletonHolder0192 has run on
            // the component.
            SingletonHolder0192.Invoke(slabReinforcement);
            DictionaryWriter.Invoke(this.slabResistance, aLc, slabReinforcement.SlabTensileResistance);
            DictionaryWriter.Invoke(this.slabStiffness, aLc, slabReinforcement.k_13);
            this.contactPlateResistance = this.contactPlateComponent.F_CPC_Rd;
            // The beam-flange and contact-plate resistances are reduced the same way as the column
            // forces, and DoubleMath then combines slab tension with that compression value into
            // jointResistance.
            double[] compressionValues = DoubleArrayFactory.Create(ConstantTable.GetInt(2068));
            compressionValues[ConstantTable.GetInt(2072)] = this.beamFlangeResistance;
            compressionValues[ConstantTable.GetInt(2076)] = this.contactPlateResistance;
            DictionaryWriter.Invoke(this.compressionResistance, aLc, SingletonHolder59.Call(compressionValues));
            DictionaryWriter.Invoke(this.jointResistance, aLc, DoubleMath.Call(ResistanceFormatter.Invoke(this.slabResistance, aLc), ResistanceFormatter.Invoke(this.compressionResistance, aLc)));
            DictionaryWriter.Invoke(this.momentResistance, aLc, ResistanceFormatter.Invoke(this.jointResistance, aLc) * this.leverArm);
            // Stiffness is modulus * leverArm squared divided by (table constant / k_13), so a
            // zero k_13 makes the divisor infinite and the stiffness zero.
            DictionaryWriter.Invoke(this.rotationalStiffness, aLc, (modulus * this.leverArm) * this.leverArm / (ConstantTable.GetDouble(2080) / ResistanceFormatter.Invoke(this.slabStiffness, aLc)));
            double stiffnessDivisor = ConstantTable.GetDouble(2088);
            // The scaled value is stored separately; SetStiffness below is given the unscaled
            // rotationalStiffness.
            DictionaryWriter.Invoke(this.scaledStiffness, aLc, ResistanceFormatter.Invoke(this.rotationalStiffness, aLc) / stiffnessDivisor);
            this.minThickness1 = DoubleMath.Call(thicknessC, thicknessB);
            this.minThickness2 = DoubleMath.Call(thicknessD, thicknessE);
            this.minThickness3 = DoubleMath.Call(thicknessB, this.columnValueC);
            this.minThickness4 = DoubleMath.Call(thicknessE, this.columnValueD);
            this.minThickness5 = DoubleMath.Call(thicknessF, this.columnValueC);
            this.minThickness6 = DoubleMath.Call(thicknessG, this.columnValueD);
            // The grade follows whichever input DoubleMath returned. If the two thicknesses are
            // equal, the first branch is taken, which picks the column grade here but the beam
            // grade for weld2 and weld3.
            this.weldStrength1 = EventRegistry.Call((this.minThickness2 == thicknessD) ? Column.Steelgrade : Beam.Steelgrade, fNA);
            this.weldStrength2 = EventRegistry.Call((this.minThickness4 == thicknessE) ? Beam.Steelgrade : columnSection.Steelgrade, fNA);
            this.weldStrength3 = EventRegistry.Call((this.minThickness6 == thicknessG) ? Beam.Steelgrade : columnSection.Steelgrade, fNA);
            // Only one slot of the array is set before MaxValueFinder picks the governing moment
            // stored for this case.
            double[] momentValues = DoubleArrayFactory.Create(ConstantTable.GetInt(2096));
            momentValues[ConstantTable.GetInt(2100)] = ResistanceFormatter.Invoke(this.momentResistance, aLc);
            DictionaryWriter.Invoke(this.governingMoment, aLc, MaxValueFinder.Call(momentValues));
            // weld3 is sized from its own strength and thickness pair with Beam.t_fo as the last
            // input, whereas weld1 and weld2 below use thicknessA.
            this.weld3Limit = InstanceHolder025.Call(this.weldStrength3, this.minThickness5, this.minThickness6, gamma_M0, gamma_M2, Beam.t_fo);
            // requiredWeld3 is DoubleMath of weld3Limit and the governing moment divided by a
            // product of weld strength, thickness, column height less thicknessA and lengthOffset,
            // and the beam's flange-to-flange depth.
            DictionaryWriter.Invoke(this.requiredWeld3, aLc, DoubleMath.Call(this.weld3Limit, ResistanceFormatter.Invoke(this.governingMoment, aLc) / (this.minThickness6 / InstanceHolder043.Call(ConstantTable.GetDouble(2104)) / (this.weldStrength3 * gamma_M2) * (ConstantTable.GetDouble(2112) * Column.Height - thicknessA - ConstantTable.GetDouble(2120) * lengthOffset) * (Beam.Height - Beam.t_fo))));
            this.requiredWeld1 = InstanceHolder025.Call(this.weldStrength1, this.minThickness1, this.minThickness2, gamma_M0, gamma_M2, this.thicknessA);
            this.requiredWeld2 = InstanceHolder025.Call(this.weldStrength2, this.minThickness3, this.minThickness4, gamma_M0, gamma_M2, this.thicknessA);
            // Minimum weld sizes apply only when the national annex cast to int matches the table
            // value. Otherwise the required sizes from above are checked unchanged.
            if ((int)fNA == ConstantTable.GetInt(2128))
            {
                // The minimum for weld3 is a linear function of a helper applied to the beam
                // flange thickness, using three table constants.
                double weld3Minimum = ((InstanceHolder043.Call(Beam.t_fo) * ConstantTable.GetDouble(2132)) - ConstantTable.GetDouble(2140)) / ConstantTable.GetDouble(2148);
                if (ResistanceFormatter.Invoke(this.requiredWeld3, aLc) < weld3Minimum)
                {
                    CMessages calcMessages = SingletonHolder05.Call(this);
                    int msgType = ConstantTable.GetInt(2156);
                    int dataMsgOrigin = ConstantTable.GetInt(2160);
                    string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2164), StringTable.Get(3275));
                    object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2168));
                    args[ConstantTable.GetInt(2172)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2176), ResistanceFormatter.Invoke(this.requiredWeld3, aLc));
                    args[ConstantTable.GetInt(2180)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2184), weld3Minimum);
                    args[ConstantTable.GetInt(2188)] = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2192), InstanceHolder042.Call(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
                    // Raising the stored requirement to the minimum must happen before the weld
                    // checks below, so the check compares against the raised value.
                    SingletonHolder068.Invoke(this.requiredWeld3, aLc, weld3Minimum);
                }
                // One minimum, from thicknessA, serves both weld1 and weld2; each one raised is
                // reported separately.
                double weldMinimum = ((InstanceHolder043.Call(thicknessA) * ConstantTable.GetDouble(2196)) - ConstantTable.GetDouble(2204)) / ConstantTable.GetDouble(2212);
                if (this.requiredWeld1 < weldMinimum)
                {
                    CMessages calcMessages = SingletonHolder05.Call(this);
                    int msgType = ConstantTable.GetInt(2220);
                    int dataMsgOrigin = ConstantTable.GetInt(2224);
                    string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2228), StringTable.Get(3275));
                    object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2232));
                    args[ConstantTable.GetInt(2236)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2240), this.requiredWeld1);
                    args[ConstantTable.GetInt(2244)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2248), weldMinimum);
                    args[ConstantTable.GetInt(2252)] = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2256), InstanceHolder042.Call(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
                    this.requiredWeld1 = weldMinimum;
                }
                if (this.requiredWeld2 < weldMinimum)
                {
                    CMessages calcMessages = SingletonHolder05.Call(this);
                    int msgType = ConstantTable.GetInt(2260);
                    int dataMsgOrigin = ConstantTable.GetInt(2264);
                    string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2268), StringTable.Get(3275));
                    object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2272));
                    args[ConstantTable.GetInt(2276)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2280), this.requiredWeld2);
                    args[ConstantTable.GetInt(2284)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2288), weldMinimum);
                    args[ConstantTable.GetInt(2292)] = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2296), InstanceHolder042.Call(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
                    this.requiredWeld2 = weldMinimum;
                }
            }
            // The flag passed is whether the shortfall indicator (1 when weld3Size is below the
            // requirement, 0 otherwise) equals the table value. A NaN requirement makes the
            // comparison false, giving 1.
            CheckResultWriter.Invoke(this.weld3Checks, aLc, InstanceHolder0012.Call(StringTable.Get(3361), "", StringTable.Get(3372), ((!(weld3Size >= ResistanceFormatter.Invoke(this.requiredWeld3, aLc))) ? 1 : 0) == ConstantTable.GetInt(2300), LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2304), StringTable.Get(3447)), "", ""));
            if (!NetworkLoader.Invoke(SingletonHolder1402.Invoke(this.weld3Checks, aLc)))
            {
                CMessages calcMessages = SingletonHolder05.Call(this);
                int msgType = ConstantTable.GetInt(2308);
                int dataMsgOrigin = ConstantTable.GetInt(2312);
                string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2316), StringTable.Get(3508));
                object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2320));
                int headingIndex = ConstantTable.GetInt(2324);
                string headingFormat = StringTable.Get(3561);
                // The load-case number shown in the message is aLc shifted by a table constant,
                // not aLc itself.
                int loadCaseNumber = aLc + ConstantTable.GetInt(2328);
                args[headingIndex] = HeadingTextBuilder.Call(headingFormat, PhysicsGateway.Call(ref loadCaseNumber), StringTable.Get(2854));
                args[ConstantTable.GetInt(2332)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2336), ResistanceFormatter.Invoke(this.requiredWeld3, aLc));
                SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
            }
            // weld1 and weld2 are checked the same way as weld3, but against the scalar
            // requirements, which hold this load case's values.
            CheckResultWriter.Invoke(this.weld1Checks, aLc, InstanceHolder0012.Call(StringTable.Get(3570), "", StringTable.Get(3581), ((!(this.weld1Size >= this.requiredWeld1)) ? 1 : 0) == ConstantTable.GetInt(2340), LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2344), StringTable.Get(3660)), "", ""));
            if (!NetworkLoader.Invoke(SingletonHolder1402.Invoke(this.weld1Checks, aLc)))
            {
                CMessages calcMessages = SingletonHolder05.Call(this);
                int msgType = ConstantTable.GetInt(2348);
                int dataMsgOrigin = ConstantTable.GetInt(2352);
                string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2356), StringTable.Get(3721));
                object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2360));
                int headingIndex = ConstantTable.GetInt(2364);
                string headingFormat = StringTable.Get(3561);
                int loadCaseNumber = aLc + ConstantTable.GetInt(2368);
                args[headingIndex] = HeadingTextBuilder.Call(headingFormat, PhysicsGateway.Call(ref loadCaseNumber), StringTable.Get(2854));
                args[ConstantTable.GetInt(2372)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2376), this.requiredWeld1);
                SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
            }
            CheckResultWriter.Invoke(this.weld2Checks, aLc, InstanceHolder0012.Call(StringTable.Get(3774), "", StringTable.Get(3785), ((!(this.weld2Size >= this.requiredWeld2)) ? 1 : 0) == ConstantTable.GetInt(2380), LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2384), StringTable.Get(3864)), "", ""));
            if (!NetworkLoader.Invoke(SingletonHolder1402.Invoke(this.weld2Checks, aLc)))
            {
                CMessages calcMessages = SingletonHolder05.Call(this);
                int msgType = ConstantTable.GetInt(2388);
                int dataMsgOrigin = ConstantTable.GetInt(2392);
                string msgClauseNo = LanguageText.Call((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(2396), StringTable.Get(3925));
                object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(2400));
                int headingIndex = ConstantTable.GetInt(2404);
                string headingFormat = StringTable.Get(3561);
                int loadCaseNumber = aLc + ConstantTable.GetInt(2408);
                args[headingIndex] = HeadingTextBuilder.Call(headingFormat, PhysicsGateway.Call(ref loadCaseNumber), StringTable.Get(2854));
                args[ConstantTable.GetInt(2412)] = SessionLoader.Call((EUnit)ConstantTable.GetInt(2416), this.requiredWeld2);
                SingletonHolder0392.Invoke(calcMessages, MessageFactory.Call((EMsgType)msgType, (EDataMsgOrigin)dataMsgOrigin, null, null, msgClauseNo, args));
            }
            // Stiffness is set for this load case with the unscaled rotational stiffness and a
            // table constant.
            this.SetStiffness(aLc, ResistanceFormatter.Invoke(this.rotationalStiffness, aLc), ConstantTable.GetDouble(2420));
            RALDATIA.Eurocode.CCalcRess calcResults = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            HollowPlaceholder.Invoke(calcResults, StringTable.Get(3978));
            // The moment resistance is listed only when the base-class state for this case reports
            // IsResolved and SingletonHolder6 accepts the dictionary entry; the column resistance
            // needs only the latter.
            if (InstanceHolder073.Invoke(SingletonHolder1322.Call(this), aLc).IsResolved)
            {
                if (SingletonHolder6.Invoke(this.momentResistance, aLc))
                {
                    SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(378), StringTable.Get(3987), ResistanceFormatter.Invoke(this.momentResistance, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(2428)), "", "", ""));
                }
            }
            if (SingletonHolder6.Invoke(this.columnResistance, aLc))
            {
                SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(311), StringTable.Get(2457), ResistanceFormatter.Invoke(this.columnResistance, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(2432)), "", "", ""));
            }
            // The assembled results are stored under aLc, so a later run for the same index
            // replaces them.
            CalcResultStore.Invoke(SingletonHolder030.Call(this), aLc, calcResults);
        }
    }
}

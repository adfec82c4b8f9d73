/*
 * Computes the design resistances of a beam-to-column joint for one load case at a time. The
 * setters store sections, bolt patterns, slab data and nine dimension values, and derive helper
 * quantities from them. DoPrepare builds the beam-flange and contact-plate components from those
 * fields and needs Beam and Column. DoCalculate combines bolt, bending, web, bearing and anchor
 * values with web, slab-reinforcement and compression components, fills dictionaries keyed by the
 * load case aLc, passes a stiffness to SetStiffness and stores a result list. SetData_Dimensions
 * and SetSlabSection must therefore run before DoPrepare, and every setter before DoCalculate.
 */
#pragma warning disable 1591

namespace App.Joints
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the joint's inputs and intermediate results as fields, so values set by the setters
    /// and DoPrepare persist into each DoCalculate call; per-load-case results live in the
    /// dictionaries keyed by aLc.
    /// </summary>
    internal class ColumnBaseJoint : JointComponentBase
    {
        /// <summary>
        /// Column and plate sections from SetColumnAndPlateSections; the doubles below them are
        /// derived from these sections when that setter runs, not on each calculation.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CRect_Section columnSection;
        private RALDATIA.Eurocode.ECModel.CRect_Section plateSection;
        private double compressionForce;
        private double columnHeight;
        private double plateHeight;
        private double columnWebThickness;
        private double columnFlangeThickness;
        private double columnEffectiveWidth;
        private double plateEffectiveWidth;
        private double mu;
        /// <summary>
        /// Primary bolt pattern; its derived fields below drive the bolt, flange-bending and
        /// plate-bending resistances in DoCalculate.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CBoltPattern boltPattern;
        private double boltTensionForce;
        private int boltColumns;
        private int boltRows;
        private int boltCount;
        private double boltFirstSpacing;
        private double boltFirstEdge;
        private double boltParamB;
        private double boltParamA;
        private double boltEffectiveFactor;
        private double boltFactor;
        private double boltParamC;
        private double boltParamD;
        private double boltHoleDiameter;
        private double boltParamE;
        private double boltTensileStrength;
        private double leverArm;
        /// <summary>
        /// Second bolt pattern with the same derived fields as the primary one, filled by
        /// SetSecondBoltPattern.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CBoltPattern secondBoltPattern;
        private double secondBoltTensionForce;
        private int secondBoltColumns;
        private int secondBoltRows;
        private int secondBoltCount;
        private double secondBoltFirstSpacing;
        private double secondBoltFirstEdge;
        private double secondBoltParamB;
        private double secondBoltParamA;
        private double secondBoltEffectiveFactor;
        private double secondBoltFactor;
        private double secondBoltParamC;
        private double secondBoltParamD;
        private double secondBoltHoleDiameter;
        private double secondBoltParamE;
        private double secondBoltTensileStrength;
        /// <summary>
        /// Slab data from SetSlabSection; DoPrepare passes these to the contact-plate component, so
        /// SetSlabSection must precede DoPrepare.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CRect_Section slabSection;
        private double slabForce;
        private double slabEffectiveWidth;
        private double slabDesignForce;
        private double slabHeight;
        private double slabThickness;
        private RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt beamFlangeComponent;
        private RALDATIA.Eurocode.Components.CContactPlateInCompression_Cpnt contactPlateComponent;
        private int minResistanceRow;
        private double compressionLeverArm;
        private double tensionLeverArm;
        private double beamFlangeResistance;
        private double contactPlateResistance;
        private const double NoLimit = double.PositiveInfinity;
        private RALDATIA.Eurocode.CCheckRes sectionCheck;
        private double boltGroupResistance;
        private RALDATIA.Eurocode.CCalcRess calcResults;
        private double boltResistance;
        private double flangeBendingGroupResistance;
        private double flangeBendingResistance;
        private RALDATIA.Eurocode.CCalcRess flangeBendingResults;
        private double plateBendingGroupResistance;
        private double plateBendingResistance;
        private RALDATIA.Eurocode.CCalcRess plateBendingResults;
        private CalcCase calcCase;
        private double bearingLength;
        private double bearingArea;
        private double bearingResistance;
        private double effectiveLength;
        private double effectiveWidth;
        private double effectiveThickness;
        private double webResistance;
        private double armWidth;
        private double armOffset;
        private double diagonalDistance;
        private double factorA;
        private double stiffnessRatio;
        private double stiffnessOffset;
        private double radiusA;
        private double radiusZero;
        private double cubicTerm;
        private double factorAlpha;
        private double factorBeta;
        private double effectiveRadius;
        private double anchorResistance;
        /// <summary>
        /// Component instances per load case; each is added with Dictionary.Add, so a second
        /// DoCalculate for the same aLc throws ArgumentException unless the dictionaries are
        /// cleared first.
        /// </summary>
        private Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear> webInShearComponents = new Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInShear>();
        private Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression> webInCompressionComponents = new Dictionary<int, RALDATIA.Eurocode.Components.ColumnWebInCompression>();
        private Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt> slabReinforcementComponents = new Dictionary<int, RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt>();
        /// <summary>
        /// Result dictionaries keyed by load case; the tension, compression and bending entries are
        /// read back by the message step at the end of DoCalculate.
        /// </summary>
        private Dictionary<int, double> webInShearResistance = new Dictionary<int, double>();
        private Dictionary<int, double> webInShearStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> webInCompressionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> webInCompressionStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> slabReinforcementResistance = new Dictionary<int, double>();
        private Dictionary<int, double> additionalValues = new Dictionary<int, double>();
        private Dictionary<int, double> slabReinforcementStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> minCompressionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> minResistance = new Dictionary<int, double>();
        private Dictionary<int, double> tensionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> minComponentResistance = new Dictionary<int, double>();
        private Dictionary<int, double> compressionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> bendingResistance = new Dictionary<int, double>();

        /// <summary>
        /// Passes all arguments to the base constructor unchanged; no field is initialised here
        /// beyond the dictionary initialisers.
        /// </summary>
        internal ColumnBaseJoint(string aName, string aCaption, string aDescription, List<RALDATIA.Helper.Message> aMessages, RALDATIA.Library.Messages.CMessages aLog)
            : base(aName, aCaption, aDescription, aMessages, aLog)
        {
        }
        /// <summary>
        /// Set only by SetData_Dimensions from a0 to a8 in order. a0 feeds leverArm; a1 to a4 feed
        /// the web, anchor and stiffness formulas; a5 is tested for null; a6 to a8 go to
        /// components.
        /// </summary>
        private double c5fb459b2d10e1ddc473c450466a1f07a;
        private double c3843bb3d7bada9b6dacfdef9bf11f875;
        private double cf0d42b4f89b0be2a761503c48f2bfc56;
        private double c38f213c8c8fe33676045587bb4192996;
        private double c064dd7ce2101b913bf976943220c4660;
        private object c9847a71e48bfe6c58afc1b6bfee13e58;
        private double cb06fc087d08ce08aed850f411355254a;
        private double c57ad76b83053bc7bf7fb3fda37d84324;
        private double cad6033185fdd9d3a3012a54718f3cae9;
        /// <summary>
        /// Failure modes per load case; an entry is written into the results only when the check at
        /// the end of DoCalculate passes for that aLc.
        /// </summary>
        private Dictionary<int, COP.Calculation.EFailureMode> c5bbda319ad5971d6f4d8beec731e97e4 = new Dictionary<int, COP.Calculation.EFailureMode>();

        /// <summary>
        /// Stores the sections, the compression force and mu, then derives heights, web and flange
        /// thickness and effective widths through helpers. The same helper gives the column and
        /// plate heights, so both use one definition. mu is later added to twice the column height
        /// when the effective width is formed.
        /// </summary>
        internal void SetColumnAndPlateSections
        (RALDATIA.Eurocode.ECModel.CRect_Section aColumnSection, RALDATIA.Eurocode.ECModel.CRect_Section aPlateSection
            , double aCompressionForce, double aMu)
        {
            columnSection = aColumnSection;
            plateSection = aPlateSection;
            compressionForce = aCompressionForce;
            mu = aMu;

            // These derived values are computed once here; changing columnSection later without
            // calling this method again leaves them stale.
            columnHeight = SingletonHolder001.cdd73245577fa7442e81be98d597f420d(aColumnSection);
            plateHeight = SingletonHolder001.cdd73245577fa7442e81be98d597f420d(aPlateSection);
            columnWebThickness = InstanceHolder119.cdd73245577fa7442e81be98d597f420d(aColumnSection);
            columnFlangeThickness = SingletonHolder0572.cdd73245577fa7442e81be98d597f420d(aColumnSection);
            columnEffectiveWidth = CountLimit.cdd73245577fa7442e81be98d597f420d(columnSection);
            plateEffectiveWidth = CountLimit.cdd73245577fa7442e81be98d597f420d(plateSection);
        }
        /// <summary>
        /// Stores the pattern and its tension force and derives every per-pattern quantity
        /// DoCalculate needs. The bolt count is columns times rows, e.g. 2 columns and 3 rows give
        /// 6.
        /// </summary>
        internal void SetBoltPattern
        (RALDATIA.Eurocode.ECModel.CBoltPattern aBoltPattern, double aTensionForce)
        {
            boltPattern = aBoltPattern;
            boltTensionForce = aTensionForce;

            boltParamA = InstanceHolder1172.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltParamB = InstanceHolder069.cdd73245577fa7442e81be98d597f420d(boltPattern);
            // The effective factor combines a value taken from the pattern with the shared
            // CalcRessHolder.Value.
            boltEffectiveFactor = SingletonHolder81.c283b5baba80840766773ca39747f4854(SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern)
                , CalcRessHolder.Value);
            boltColumns = BoltColumnLookup.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltRows = BoltRowLookup.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltCount = boltColumns * boltRows;
            // An empty spacing array falls back to a table constant; otherwise one element is
            // picked at a table index, so a non-empty array shorter than that index throws
            // IndexOutOfRangeException.
            boltFirstSpacing = SingletonHolder212.cdd73245577fa7442e81be98d597f420d(boltPattern).Length == 0
                ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(18992)
                : SingletonHolder212.cdd73245577fa7442e81be98d597f420d(boltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19000)];
            // Same fallback rule as the spacing: an empty edge-distance array yields a table
            // constant, a non-empty one an element at a table index.
            boltFirstEdge = PlainHandle.cdd73245577fa7442e81be98d597f420d(boltPattern).Length != 0
                ? PlainHandle.cdd73245577fa7442e81be98d597f420d(boltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19012)]
                : ConstantTable.c3104266abb744d75f7cc0677a909f23d(19004);
            boltFactor = BoltFactorLookup.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltParamC = SingletonHolder092.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltParamD = VoidTag.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltHoleDiameter = HoleLookup.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltParamE = PlainStub.cdd73245577fa7442e81be98d597f420d(boltPattern);
            boltTensileStrength = TensileLookup.cdd73245577fa7442e81be98d597f420d(boltPattern);
        }
        /// <summary>
        /// Mirrors SetBoltPattern for the second pattern, filling only the secondBolt* fields; the
        /// ternaries are written with the opposite test but pick the same way, constant on an empty
        /// array and element otherwise.
        /// </summary>
        internal void SetSecondBoltPattern
        (RALDATIA.Eurocode.ECModel.CBoltPattern aBoltPattern, double aTensionForce)
        {
            secondBoltPattern = aBoltPattern;
            secondBoltTensionForce = aTensionForce;

            secondBoltParamA = InstanceHolder1172.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltParamB = InstanceHolder069.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltEffectiveFactor = SingletonHolder81.c283b5baba80840766773ca39747f4854(SingletonHolder006.cdd73245577fa7442e81be98d597f420d(secondBoltPattern)
                , CalcRessHolder.Value);
            secondBoltColumns = BoltColumnLookup.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltRows = BoltRowLookup.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltCount = secondBoltColumns * secondBoltRows;
            secondBoltFirstSpacing = SingletonHolder212.cdd73245577fa7442e81be98d597f420d(secondBoltPattern).Length != 0
                ? SingletonHolder212.cdd73245577fa7442e81be98d597f420d(secondBoltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19024)]
                : ConstantTable.c3104266abb744d75f7cc0677a909f23d(19016);
            secondBoltFirstEdge = PlainHandle.cdd73245577fa7442e81be98d597f420d(secondBoltPattern).Length == 0
                ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(19028)
                : PlainHandle.cdd73245577fa7442e81be98d597f420d(secondBoltPattern)[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19036)];
            secondBoltFactor = BoltFactorLookup.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltParamC = SingletonHolder092.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltParamD = VoidTag.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltHoleDiameter = HoleLookup.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltParamE = PlainStub.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
            secondBoltTensileStrength = TensileLookup.cdd73245577fa7442e81be98d597f420d(secondBoltPattern);
        }
        /// <summary>
        /// Copies the nine arguments into fields in order. a7 and a8 are read by DoPrepare, so this
        /// must run before it; a5 is only checked for null later.
        /// </summary>
        internal void SetData_Dimensions(double a0, double a1, double a2, double a3, double a4, object a5, double a6, double a7, double a8)
        {
            c5fb459b2d10e1ddc473c450466a1f07a = a0;
            c3843bb3d7bada9b6dacfdef9bf11f875 = a1;
            cf0d42b4f89b0be2a761503c48f2bfc56 = a2;
            c38f213c8c8fe33676045587bb4192996 = a3;
            c064dd7ce2101b913bf976943220c4660 = a4;
            c9847a71e48bfe6c58afc1b6bfee13e58 = a5;
            cb06fc087d08ce08aed850f411355254a = a6;
            c57ad76b83053bc7bf7fb3fda37d84324 = a7;
            cad6033185fdd9d3a3012a54718f3cae9 = a8;
        }

        /// <summary>
        /// Stores the slab section and force; slabDesignForce is the given force unchanged, and the
        /// width, height and thickness come from the same helpers used for the column section.
        /// </summary>
        internal void SetSlabSection
        (RALDATIA.Eurocode.ECModel.CRect_Section aSection, double aCompressionForce)
        {
            slabSection = aSection;
            slabForce = aCompressionForce;

            slabEffectiveWidth = CountLimit.cdd73245577fa7442e81be98d597f420d(slabSection);
            slabDesignForce = slabForce;
            slabHeight = SingletonHolder001.cdd73245577fa7442e81be98d597f420d(slabSection);
            slabThickness = SingletonHolder0572.cdd73245577fa7442e81be98d597f420d(slabSection);
        }
        /// <summary>
        /// Gathers every component for the base class in a fixed order: web-in-shear,
        /// web-in-compression, beam flange, contact plate, then slab reinforcement. The beam flange
        /// and contact plate are added even when DoPrepare has not yet created them, so the array
        /// can hold nulls before DoPrepare.
        /// </summary>
        protected override RALDATIA.Eurocode.Components.ComponentBase[] GetAllComponents()
        {
            var components = new List<RALDATIA.Eurocode.Components.ComponentBase>();
            foreach (var item in webInShearComponents)
                components.Add(item.Value);
            foreach (var item in webInCompressionComponents)
                components.Add(item.Value);
            components.Add(beamFlangeComponent);
            components.Add(contactPlateComponent);
            foreach (var item in slabReinforcementComponents)
                components.Add(item.Value);

            return components.ToArray();
        }
        /// <summary>
        /// Builds the two components shared by all load cases. It returns normally only when both
        /// Beam and Column are set; if either is null, control falls through to the throw at the
        /// end.
        /// </summary>
        protected override void DoPrepare()
        {
            // A helper is applied to the joint first, before any null check.
            SingletonHolder1092.c283b5baba80840766773ca39747f4854(this);

            if (Beam != null)
            {
                if (Column != null)
                {
                    // The beam-flange component gets the beam, a table constant and gamma_M0 as
                    // its inputs.
                    beamFlangeComponent = new RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt("", "", fLog);
                    InputFactory.cdd73245577fa7442e81be98d597f420d(beamFlangeComponent, Beam, ConstantTable.c3104266abb744d75f7cc0677a909f23d(19040));
                    c85746f7d9dd30235e566f1d0a6d93da7.cdd73245577fa7442e81be98d597f420d(beamFlangeComponent, gamma_M0);

                    contactPlateComponent = new RALDATIA.Eurocode.Components.CContactPlateInCompression_Cpnt("", "", fLog);
                    // The contact plate uses the column, stiffener thickness, the a7 and a8
                    // dimensions and the joint configuration, then the beam, the slab values from
                    // SetSlabSection and gamma_M0.
                    cdc3417a17794b057de2d0b940faab3ee.cdd73245577fa7442e81be98d597f420d(contactPlateComponent, Column, fStiffenerThickness, c57ad76b83053bc7bf7fb3fda37d84324, cad6033185fdd9d3a3012a54718f3cae9, fJointConfig);
                    InstanceHolder0342.cdd73245577fa7442e81be98d597f420d(contactPlateComponent, Beam);
                    BlankProbe.cdd73245577fa7442e81be98d597f420d(contactPlateComponent, slabDesignForce, slabEffectiveWidth, slabHeight, slabThickness);
                    SingletonHolder332.cdd73245577fa7442e81be98d597f420d(contactPlateComponent, gamma_M0);
                    return;
                }
            }
            // Reached only when Beam or Column is null; the thrown exception is built from a
            // string-table message with no arguments.
            throw SingletonHolder0752.c283b5baba80840766773ca39747f4854(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3145), Array.Empty<object>());
        }
        /// <summary>
        /// Runs one load case aLc. It first forms bolt-side resistances and takes the governing one
        /// among six. It then builds the web and slab components, combines their resistances and
        /// stiffnesses into tension, compression and bending values, and stores messages. It reads
        /// fields from every setter and the components from DoPrepare.
        /// </summary>
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            // calcResults collects the per-bolt calculation output; the bolt resistance below is
            // per bolt and is multiplied by boltCount afterwards.
            calcResults = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, SingletonHolder05.c283b5baba80840766773ca39747f4854(this));
            boltResistance = SingletonHolder2.c283b5baba80840766773ca39747f4854(SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern),
                boltFactor, boltParamC, SessionCache.cdd73245577fa7442e81be98d597f420d(boltPattern), calcResults);
            // The lever arm is half of a0 minus an edge distance. With two or more rows it uses
            // boltFirstEdge: a0 = 200 and an edge of 40 give (200 − 40) / 2 = 80. With one row a
            // table constant replaces the edge.
            leverArm = (c5fb459b2d10e1ddc473c450466a1f07a - (boltRows < 2 ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(19052) : boltFirstEdge)) / 2.0;
            // Check the section type
            sectionCheck = ce8b46a1e5917e13b5ad0822363d42be1.c283b5baba80840766773ca39747f4854(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(13045), "",
                (!(slabHeight <= columnHeight) ? 1 : 0) == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19068),
                LanguageText.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Language.CLng.EDest)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19072), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(30853)),
                StringTable.ccb0c353500998e9e00fa4d34181c3bc1(30912), "");
            // The check built above compares whether slabHeight exceeds columnHeight with a table
            // flag. When the helper reports it as not met, a message with the same string-table
            // text as its argument is posted; calculation continues either way.
            if (!NetworkLoader.cdd73245577fa7442e81be98d597f420d(sectionCheck))
            {
                var messageArgs = new object[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19088)];
                messageArgs[ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19092)] = StringTable.ccb0c353500998e9e00fa4d34181c3bc1(30912);
                SingletonHolder0392.cdd73245577fa7442e81be98d597f420d(SingletonHolder05.c283b5baba80840766773ca39747f4854(this),
                    ce5db7a481e792f071703b9d97329a8a7.c283b5baba80840766773ca39747f4854(
                        (RALDATIA.Library.Messages.EMsgType)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19076),
                        (RALDATIA.Library.Messages.EDataMsgOrigin)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19080), null, null,
                        LanguageText.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Language.CLng.EDest)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19084), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(30955)),
                        messageArgs));
            }

            // Design resistance for all rows
            boltGroupResistance = boltCount * boltResistance;
            // Flange bending uses column height and web thickness with fixed factors 0.85 and 1.
            // The lever value is (compressionForce − edge) / 2 with two or more rows, or
            // compressionForce / 2 with one: 500 and an edge of 40 give 230, one row gives 250.
            flangeBendingResults = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, fLog);
            flangeBendingResistance = InstanceHolder1162.c283b5baba80840766773ca39747f4854(columnHeight, columnWebThickness,
                SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern), boltParamA, boltParamB,
                0.85, 1,
                (compressionForce - (boltRows >= 2 ? boltFirstEdge : 0)) / 2,
                boltFirstEdge, gamma_M2, flangeBendingResults);
            // Group value is per-bolt resistance times boltCount, e.g. 6 bolts × 40 = 240.
            flangeBendingGroupResistance = boltCount * flangeBendingResistance;
            // Plate bending depends on the configuration. The default configuration with the
            // default face uses the column flange thickness and leverArm; the default
            // configuration with the table face uses the web thickness and lever 0; the table
            // configuration uses the web thickness, factor 0.85 and lever 1. Any other combination
            // leaves calcCase and plateBendingResistance as they were from an earlier call, or
            // zero.
            if (fJointConfig == default(RALDATIA.Eurocode.Components.EJointConfig2))
            {
                if (fConnFace == default(RALDATIA.Eurocode.Components.EConnFace))
                {
                    calcCase = CalcCase.Primary;
                    plateBendingResults = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, fLog);
                    plateBendingResistance = InstanceHolder1162.c283b5baba80840766773ca39747f4854(Column.t_fo,
                    Column.UltimateStrengthFlange, SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern), boltParamA,
                    boltParamB, 1, boltFirstSpacing, leverArm, boltFirstEdge, gamma_M2, plateBendingResults);
                }
                else if ((int)fConnFace == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19144))
                {
                    calcCase = CalcCase.Secondary;
                    plateBendingResults = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, fLog);
                    plateBendingResistance = InstanceHolder1162.c283b5baba80840766773ca39747f4854(Column.t_w,
                    Column.UltimateStrengthFlange, SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern), boltParamA,
                    boltParamB, 1, boltFirstSpacing, 0, boltFirstEdge, gamma_M2, plateBendingResults);
                }
            }
            else if ((int)fJointConfig == ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19168))
            {
                calcCase = CalcCase.Tertiary;
                plateBendingResults = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, fLog);
                plateBendingResistance = InstanceHolder1162.c283b5baba80840766773ca39747f4854(Column.t_w,
                Column.UltimateStrengthFlange, SingletonHolder006.cdd73245577fa7442e81be98d597f420d(boltPattern), boltParamA,
                boltParamB, 0.85, boltFirstSpacing, 1, boltFirstEdge, gamma_M2, plateBendingResults);
            }
            // A double-sided joint halves the group value: 6 bolts × 50 = 300, or 150 when
            // fIsDoubleSided.
            plateBendingGroupResistance = boltCount * plateBendingResistance / (fIsDoubleSided ? 2 : 1);
            // The effective length is a1 + a2 + the beam flange thickness, capped by
            // compressionForce: 10 + 20 + 15 = 45 unless compressionForce is smaller.
            effectiveLength = Math.Min(c3843bb3d7bada9b6dacfdef9bf11f875 + 1 * (cf0d42b4f89b0be2a761503c48f2bfc56 + Beam.t_fo), compressionForce);
            // Width is the smaller of 2·columnHeight + mu and the column effective width, minus
            // slabHeight; a slab taller than that minimum makes it negative, and so webResistance
            // negative too.
            effectiveWidth = Math.Min(2 * columnHeight + mu, columnEffectiveWidth) - slabHeight;
            // The thinner of the column flange and a3 governs; webResistance is then length ×
            // width × thickness / gamma_M0.
            effectiveThickness = Math.Min(columnFlangeThickness, c38f213c8c8fe33676045587bb4192996);
            webResistance = effectiveLength * effectiveWidth * effectiveThickness / gamma_M0;
            // Bearing length adds twice the plate height to the effective length, again capped by
            // compressionForce; the area uses the column effective width and the column flange
            // thickness.
            bearingLength = Math.Min(effectiveLength + 2 * plateHeight, compressionForce);
            bearingArea = bearingLength * columnEffectiveWidth;
            bearingResistance = bearingArea * columnFlangeThickness / gamma_M0;
            // Any non-null a5 only adds a message with the text keyed by the literal shown; it
            // changes no value.
            if (c9847a71e48bfe6c58afc1b6bfee13e58 != null)
            {
                SingletonHolder0392.cdd73245577fa7442e81be98d597f420d(SingletonHolder05.c283b5baba80840766773ca39747f4854(this),
                    ce5db7a481e792f071703b9d97329a8a7.c283b5baba80840766773ca39747f4854(
                        (RALDATIA.Library.Messages.EMsgType)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19224),
                        (RALDATIA.Library.Messages.EDataMsgOrigin)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19228), null, null,
                        LanguageText.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Language.CLng.EDest)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19232), "fub_column"),
                        Array.Empty<object>()));
            }
            // The anchor chain starts here. armWidth reuses effectiveWidth, and diagonalDistance
            // is the beam height minus both flanges, e.g. 300 − 2·10 = 280. A zero
            // diagonalDistance makes the divisions below non-finite.
            armWidth = effectiveWidth;
            armOffset = ConstantTable.c3104266abb744d75f7cc0677a909f23d(19236);
            diagonalDistance = Beam.Height - 2 * Beam.t_fo;
            // factorA grows with (armWidth + armOffset) / diagonalDistance and is capped by a
            // table constant.
            factorA = Math.Min(ConstantTable.c3104266abb744d75f7cc0677a909f23d(19252)
                + ConstantTable.c3104266abb744d75f7cc0677a909f23d(19260) * (armWidth + armOffset) / diagonalDistance,
                ConstantTable.c3104266abb744d75f7cc0677a909f23d(19268));
            // a3 appears in both numerator and denominator, so for a nonzero a3 the ratio equals
            // a4 / a1.
            stiffnessRatio = c38f213c8c8fe33676045587bb4192996 * c064dd7ce2101b913bf976943220c4660 / (c38f213c8c8fe33676045587bb4192996 * c3843bb3d7bada9b6dacfdef9bf11f875);
            stiffnessOffset = 0;
            // radiusA is capped by armWidth + armOffset; radiusZero then takes the smaller of two
            // candidates built from radiusA, the beam flange thickness and a helper applied to
            // stiffnessRatio terms.
            radiusA = Math.Min(factorA * 3.14 * c3843bb3d7bada9b6dacfdef9bf11f875 * c3843bb3d7bada9b6dacfdef9bf11f875 / (6.3 * c38f213c8c8fe33676045587bb4192996 * diagonalDistance),
                armWidth + armOffset);
            radiusZero = Math.Min(radiusA + Beam.t_fo * InstanceHolder043.c283b5baba80840766773ca39747f4854(stiffnessRatio / ConstantTable.c3104266abb744d75f7cc0677a909f23d(19300)
                    + radiusA / Beam.t_fo * (radiusA / Beam.t_fo) + stiffnessOffset),
                radiusA + Beam.t_fo * InstanceHolder043.c283b5baba80840766773ca39747f4854(stiffnessRatio + stiffnessOffset));
            // cubicTerm scales a1 cubed by 3·factorAlpha's input factor factorA over
            // diagonalDistance, and factorAlpha applies a helper to radiusZero·a1·a3 divided by
            // it.
            cubicTerm = 1.5 * factorA * 2.0 * c3843bb3d7bada9b6dacfdef9bf11f875 * c3843bb3d7bada9b6dacfdef9bf11f875 * c3843bb3d7bada9b6dacfdef9bf11f875
                / diagonalDistance;
            factorAlpha = InstanceHolder043.c283b5baba80840766773ca39747f4854(radiusZero * c3843bb3d7bada9b6dacfdef9bf11f875 * c38f213c8c8fe33676045587bb4192996
                / cubicTerm);
            // factorBeta is 2 / factorAlpha capped by a table constant; a zero factorAlpha gives
            // infinity before the cap.
            factorBeta = Math.Min(2 / factorAlpha, ConstantTable.c3104266abb744d75f7cc0677a909f23d(19332));
            effectiveRadius = radiusZero * factorBeta;
            // Anchor resistance is a3 × effectiveRadius × a1 / gamma_M1, with gamma_M1 here rather
            // than gamma_M0.
            anchorResistance = c38f213c8c8fe33676045587bb4192996 * effectiveRadius * c3843bb3d7bada9b6dacfdef9bf11f875 / gamma_M1;
            // The array order fixes minResistanceRow: 1 bolts, 2 flange bending, 3 plate bending,
            // 4 web, 5 bearing, 6 anchor.
            var resistances = new[] {
                boltGroupResistance
                , flangeBendingGroupResistance
                , plateBendingGroupResistance
                , webResistance
                , bearingResistance
                , anchorResistance
            };
            // The governing value is stored per load case and later written as FC_Rd.
            DictionaryWriter.cdd73245577fa7442e81be98d597f420d(minComponentResistance, aLc
                , SingletonHolder59.c283b5baba80840766773ca39747f4854(resistances));
            // Row of the first minimum: index + 1
            minResistanceRow =
                Array.IndexOf(resistances, SingletonHolder59.c283b5baba80840766773ca39747f4854(resistances)) + 1;
            // compressionLeverArm adds slab thickness and deck height and subtracts cover: 300 −
            // 20 + 120 + 50 − 30 = 420. tensionLeverArm adds only the deck height: 300 − 20 + 50 =
            // 330.
            compressionLeverArm = Beam.Height - 2 * Beam.t_fo +
                fSlabThickness + fDeckHeight -
                fReinforcementCover;
            tensionLeverArm = Beam.Height - 2 * Beam.t_fo +
                fDeckHeight;
            RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt slabReinforcement;
            RALDATIA.Eurocode.CCalcRess results;
            // The web components exist only in the default configuration; the other branch later
            // never reads webInShearResistance or webInCompressionResistance for that aLc.
            if (fJointConfig == default(RALDATIA.Eurocode.Components.EJointConfig2))
            {
                // Column Web in shear
                var webInShear = new RALDATIA.Eurocode.Components.ColumnWebInShear("", "", fLog);
                // Dictionary.Add throws if this aLc was already calculated, before any input is
                // set on the component.
                webInShearComponents.Add(aLc, webInShear);
                // The web-in-shear inputs are the load case's beta, both lever arms, the column
                // axial force and four table flags.
                MutedPlaceholder.cdd73245577fa7442e81be98d597f420d(webInShear,
                    GetBeta(aLc), compressionLeverArm, tensionLeverArm, GetColumnAxialForce(aLc)
                    , ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19388) != 0, ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19392) != 0
                    , ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19396) != 0, ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19400) != 0);
                SingletonHolder110.cdd73245577fa7442e81be98d597f420d(webInShear, Column, fStiffenerThickness
                    , fStiffenerWidth, fStiffenerSteel, 1);
                SingletonHolder85.cdd73245577fa7442e81be98d597f420d(webInShear, ColumnStiffenerListHolder.ColumnStiffeners);
                SingletonHolder60.cdd73245577fa7442e81be98d597f420d(webInShear, gamma_M0, fGammaC);
                // This helper is applied after all inputs are set, and F_CWS_Rd_final and k_1 are
                // read only after it, so inputs must be complete before this call.
                SingletonHolder0192.cdd73245577fa7442e81be98d597f420d(webInShear);

                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(webInShearResistance, aLc, webInShear.F_CWS_Rd_final);
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(webInShearStiffness, aLc, webInShear.k_1);
                // Column Web in Compression
                var webInCompression = new RALDATIA.Eurocode.Components.ColumnWebInCompression("", "", fLog);
                webInCompressionComponents.Add(aLc, webInCompression);
                // The loaded width passed in is the beam flange thickness plus slab height, capped
                // by the slab effective width.
                SingletonHolder038.cdd73245577fa7442e81be98d597f420d(webInCompression,
                    Math.Min(Beam.t_fo + slabHeight, slabEffectiveWidth)
                    , GetBeta(aLc), ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19412) != 0
                    , ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19416) != 0, "", ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19420) != 0);
                MutedTag.cdd73245577fa7442e81be98d597f420d(webInCompression, Beam);
                SingletonHolder104.cdd73245577fa7442e81be98d597f420d(webInCompression, Column, ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19424) != 0
                    , ConstantTable.c3104266abb744d75f7cc0677a909f23d(19428), fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
                // a6 and a7 together with a table constant are passed to the web-in-compression
                // component here.
                HollowSentinel.cdd73245577fa7442e81be98d597f420d(webInCompression, cb06fc087d08ce08aed850f411355254a, c57ad76b83053bc7bf7fb3fda37d84324, ConstantTable.c3104266abb744d75f7cc0677a909f23d(19436));
                IdleProbe.cdd73245577fa7442e81be98d597f420d(webInCompression, Beam.t_w, Beam.Width, c7ce893498e20c4d7dc1b9f9813ca61f3.c283b5baba80840766773ca39747f4854(this)
                    , Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.c283b5baba80840766773ca39747f4854(this)
                    , ConstantTable.c3104266abb744d75f7cc0677a909f23d(19444), ConstantTable.c3104266abb744d75f7cc0677a909f23d(19452));
                cea0e5fff82ad6a3d7aea729ecc3a922e.cdd73245577fa7442e81be98d597f420d(webInCompression, gamma_M0, gamma_M1, fGammaC, ConstantTable.c3104266abb744d75f7cc0677a909f23d(19460));
                // Axial and shear forces of the load case are the last inputs before the same
                // finishing helper; F_CWC_Rd_final and k_2 are read after it.
                cdf51b0bd423f154fd46e152ba8214eb5.cdd73245577fa7442e81be98d597f420d(webInCompression, GetAxialForce(aLc), GetShearForce(aLc));
                SingletonHolder0192.cdd73245577fa7442e81be98d597f420d(webInCompression);

                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(webInCompressionResistance, aLc, webInCompression.F_CWC_Rd_final);
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(webInCompressionStiffness, aLc, webInCompression.k_2);
            }
            // Both values come from the components built in DoPrepare, so a DoCalculate without
            // DoPrepare fails on the null component.
            beamFlangeResistance = cd277914602afab710f458df6f3568e57.cdd73245577fa7442e81be98d597f420d(beamFlangeComponent);
            contactPlateResistance = contactPlateComponent.F_CPC_Rd;
            // Slab reinforcement
            slabReinforcement = new RALDATIA.Eurocode.Components.CSlabReinforcement_Cpnt("", "", fLog);
            slabReinforcementComponents.Add(aLc, slabReinforcement);
            cbe3d8914f15997edcd915edc1dd0969e.cdd73245577fa7442e81be98d597f420d(slabReinforcement,
                GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), true
            );
            SceneCache.cdd73245577fa7442e81be98d597f420d(slabReinforcement, Column);
            PlainTag.cdd73245577fa7442e81be98d597f420d(slabReinforcement, Beam);
            // The two depths are half the beam height and the depth to the flange centre, each
            // plus slab thickness minus cover: height 300, flange 10, slab 120, cover 30 give 240
            // and 385.
            c7f2af328cf90431f01ff7e1f80290159.cdd73245577fa7442e81be98d597f420d(slabReinforcement, fSlab, 0
                , Beam.Height / 2 + fSlab.h - fReinforcementCover
                , Beam.Height - Beam.t_fo / 2 + fSlab.h - fReinforcementCover);
            ce8d40a849cbefaf43c9c37f7f76851eb.cdd73245577fa7442e81be98d597f420d(slabReinforcement, fGammaC, fGammaS);
            SingletonHolder0192.cdd73245577fa7442e81be98d597f420d(slabReinforcement);

            DictionaryWriter.cdd73245577fa7442e81be98d597f420d(slabReinforcementResistance, aLc, slabReinforcement.SlabTensileResistance);
            DictionaryWriter.cdd73245577fa7442e81be98d597f420d(slabReinforcementStiffness, aLc, slabReinforcement.k_13);
            // Default configuration: compression is the governing value of four components, and
            // the web-in-shear entry becomes positive infinity when the helper test on this load
            // case fails, a value no finite entry exceeds.
            if (fJointConfig == default(RALDATIA.Eurocode.Components.EJointConfig2))
            {
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(minCompressionResistance, aLc, SingletonHolder59.c283b5baba80840766773ca39747f4854(new[]
                {
                    SingletonHolder145.c283b5baba80840766773ca39747f4854(this, aLc) ? webInShearResistance[aLc] : double.PositiveInfinity,
                    webInCompressionResistance[aLc],
                    beamFlangeResistance,
                    contactPlateResistance
                }));
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(minResistance, aLc, SingletonHolder59.c283b5baba80840766773ca39747f4854(new[]
                {
                    slabReinforcementResistance[aLc],
                    minCompressionResistance[aLc]
                }));
                // Tension is the governing resistance times compressionLeverArm, e.g. 200 × 420 =
                // 84000.
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(tensionResistance, aLc, minResistance[aLc] * compressionLeverArm);
                // 0.8·z² is divided by the summed constant-over-stiffness terms of the three
                // springs; with z = 420 that is 141120, and a denominator of 2 gives 70560. The
                // shear term becomes a constant when the helper test fails, and a zero stiffness
                // makes its term infinite.
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(compressionResistance, aLc, 0.8 * compressionLeverArm * compressionLeverArm
                    / ((SingletonHolder145.c283b5baba80840766773ca39747f4854(this, aLc)
                        ? ConstantTable.c3104266abb744d75f7cc0677a909f23d(19552) / webInShearStiffness[aLc]
                        : ConstantTable.c3104266abb744d75f7cc0677a909f23d(19544))
                    + ConstantTable.c3104266abb744d75f7cc0677a909f23d(19560) / webInCompressionStiffness[aLc]
                    + ConstantTable.c3104266abb744d75f7cc0677a909f23d(19568) / slabReinforcementStiffness[aLc]));
                // Bending is a quarter of the compression value here, e.g. 70560 / 4 = 17640.
                double divisor = 4;
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(bendingResistance, aLc, compressionResistance[aLc] / divisor);
            }
            else
            {
                // Without the web components only the beam flange and contact plate form the
                // compression value.
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(minCompressionResistance, aLc, SingletonHolder59.c283b5baba80840766773ca39747f4854(new[]
                {
                    beamFlangeResistance,
                    contactPlateResistance
                }));
                DictionaryWriter.cdd73245577fa7442e81be98d597f420d(minResistance, aLc, SingletonHolder59.c283b5baba80840766773ca39747f4854(new[]
                {
                    slabReinforcementResistance[aLc],
                    minCompressionResistance[aLc]
                }));
                // A double-sided joint uses 0.4·z² over the slab term alone and halves it for
                // bending; a single-sided joint sets all three values to positive infinity.
                if (fIsDoubleSided)
                {
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(tensionResistance, aLc, minResistance[aLc] * compressionLeverArm);
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(compressionResistance, aLc, 0.4 * compressionLeverArm * compressionLeverArm
                        / (ConstantTable.c3104266abb744d75f7cc0677a909f23d(19616) / slabReinforcementStiffness[aLc]));
                    double divisor = 2;
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(bendingResistance, aLc, compressionResistance[aLc] / divisor);
                }
                else
                {
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(tensionResistance, aLc, double.PositiveInfinity);
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(compressionResistance, aLc, double.PositiveInfinity);
                    DictionaryWriter.cdd73245577fa7442e81be98d597f420d(bendingResistance, aLc, double.PositiveInfinity);
                }
            }
            // compressionResistance is passed as the stiffness value, so the single-sided
            // non-default case passes positive infinity.
            SetStiffness(aLc, compressionResistance[aLc], 0
                );
            // --------
            // Messages
            results = SingletonHolder014.c283b5baba80840766773ca39747f4854(fLog, SingletonHolder05.c283b5baba80840766773ca39747f4854(this));
            HollowPlaceholder.cdd73245577fa7442e81be98d597f420d(results, "Zug in Stegen");
            // Tension, bending, compression and failure-mode entries are added only when the
            // status for this aLc is resolved, and each only when its own dictionary check passes.
            if (InstanceHolder073.cdd73245577fa7442e81be98d597f420d(SingletonHolder1322.c283b5baba80840766773ca39747f4854(this), aLc).IsResolved)
            {
                if (SingletonHolder6.cdd73245577fa7442e81be98d597f420d(tensionResistance, aLc))
                {
                    SingletonHolder0202.cdd73245577fa7442e81be98d597f420d(results, InstanceHolder0262.c283b5baba80840766773ca39747f4854("Ft_fc_Rd",
                        StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3987), tensionResistance[aLc],
                        VoidFlag.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Units.EUnit)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19664)), "", "", ""));
                }
                if (SingletonHolder6.cdd73245577fa7442e81be98d597f420d(bendingResistance, aLc))
                {
                    SingletonHolder0202.cdd73245577fa7442e81be98d597f420d(results, InstanceHolder0262.c283b5baba80840766773ca39747f4854("Ft_fb_Rd",
                        StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8680), bendingResistance[aLc],
                        VoidFlag.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Units.EUnit)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19668)), "", "", ""));
                }
                if (SingletonHolder6.cdd73245577fa7442e81be98d597f420d(compressionResistance, aLc))
                {
                    SingletonHolder0202.cdd73245577fa7442e81be98d597f420d(results, InstanceHolder0262.c283b5baba80840766773ca39747f4854("Fc_fb_Rd",
                        StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8717), compressionResistance[aLc],
                        VoidFlag.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Units.EUnit)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19672)), "", "", ""));
                }
                if (ce77f862e4147f9544c78f47ca231b056.cdd73245577fa7442e81be98d597f420d(c5bbda319ad5971d6f4d8beec731e97e4, aLc))
                {
                    SingletonHolder0202.cdd73245577fa7442e81be98d597f420d(results, SingletonHolder089.c283b5baba80840766773ca39747f4854(
                        StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8762), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8791),
                        (Enum)SingletonHolder0562.cdd73245577fa7442e81be98d597f420d(c5bbda319ad5971d6f4d8beec731e97e4, aLc), "", "", ""));
                }
            }
            // FC_Rd is outside the resolved test, so it is added whenever its dictionary check for
            // this aLc passes.
            if (SingletonHolder6.cdd73245577fa7442e81be98d597f420d(minComponentResistance, aLc))
            {
                SingletonHolder0202.cdd73245577fa7442e81be98d597f420d(results, InstanceHolder0262.c283b5baba80840766773ca39747f4854("FC_R", "FC_Rd",
                    minComponentResistance[aLc],
                    VoidFlag.c283b5baba80840766773ca39747f4854((RALDATIA.Library.Units.EUnit)ConstantTable.c2c834c06557f977a433adf66f8e6bc7b(19676)), "", "", ""));
            }
            // The finished result list is stored under this aLc, so a later store for the same aLc
            // goes to the same key.
            CalcResultStore.cdd73245577fa7442e81be98d597f420d(SingletonHolder030.c283b5baba80840766773ca39747f4854(this), aLc, results);
        }

        /// <summary>
        /// Records which plate-bending formula DoCalculate chose, one value for each of its three
        /// branches.
        /// </summary>
        private enum CalcCase : int
        {
            Primary = 0,
            Secondary = 1,
            Tertiary = 2,
        }
    }
}

#pragma warning restore 1591

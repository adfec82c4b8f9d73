/*
 * Runs a joint check for a lattice girder with two braces, on top of the base
 * CCalc_LatticeGirderJoint. A caller first calls SetSections, a pair of RHS or a pair of CHS, plus
 * a picture for each brace. It may then call SetLoads and SetPartialFactors. These must come
 * before the DoCalculate and DoOutput overrides, because both read the stored sections and
 * factors. For each load case, DoCalculate works out an eccentricity and, in the CR configuration,
 * brace resistances. It writes per-load-case values into four public dictionaries and stores a
 * CCalcRess result table under that load case. DoOutput later reads the dictionaries back for the
 * report.
 */
using System.Collections.Generic;
using System.Drawing;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
namespace App.Joints
{
    /// <summary>
    /// Each brace keeps one section object. The typed properties below cast it to RHS, CHS or I/H,
    /// so each helper only sees the section kind it reads.
    /// </summary>
    internal class LatticeGirderJointCalc : COP.Calculation.CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Forwards every argument unchanged to the base. The brace state is empty until
        /// SetSections runs, and the numeric fields start from ConstantTable defaults.
        /// </summary>
        public LatticeGirderJointCalc(string name, string description, string id, System.Collections.Generic.List<RALDATIA.Helper.Message> messages, RALDATIA.Library.Messages.CMessages messageStore)
            : base(name, description, id, messages, messageStore)
        {
        }
        /// <summary>
        /// Holds whichever section SetSections stored. Brace1Rhs, Brace1Chs and Brace1Ih each cast
        /// it with "as", so a property returns null when the section is of another kind.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CSteelSection brace1Section;
        /// <summary>
        /// Only brace 1's picture is drawn, in the first output section of DoOutput.
        /// </summary>
        private System.Drawing.Bitmap brace1Bitmap;
        /// <summary>
        /// Set through SingletonHolder1122 for an RHS or SingletonHolder124 for a CHS. It also
        /// feeds RelevantYieldStressesForReduction.
        /// </summary>
        private double brace1YieldStress;
        private RALDATIA.Eurocode.ECModel.CSteelSection brace2Section;
        private System.Drawing.Bitmap brace2Bitmap;
        private double brace2YieldStress;
        /// <summary>
        /// Stays 0 until SetLoads runs, and DoCalculate multiplies ForceProvider's result by it.
        /// Without SetLoads, the force term in the eccentricity is therefore 0.
        /// </summary>
        private double forceFactor;
        /// <summary>
        /// The first four constants are defaults that SetPartialFactors can replace. DoCalculate
        /// overwrites the geometry and resistance fields that follow. The reportedValue fields are
        /// not assigned again in this class, so they are reported with their table values.
        /// </summary>
        private double partialFactor3 = ConstantTable.GetDouble(63864);
        private double partialFactor1 = ConstantTable.GetDouble(63872);
        private double partialFactor2 = ConstantTable.GetDouble(63880);
        private double additionalYieldStress = ConstantTable.GetDouble(63888);
        /// <summary>
        /// DoCalculate updates only one of these two per call, depending on the sign test. The
        /// other one keeps its earlier value, which may come from a previous load case.
        /// </summary>
        private double negativeEccentricityRatio = ConstantTable.GetDouble(63896);
        private double eccentricityRatio = ConstantTable.GetDouble(63904);
        private double chordStressFactor = ConstantTable.GetDouble(63912);
        private double gapFactor = ConstantTable.GetDouble(63920);
        private double gamma = ConstantTable.GetDouble(63928);
        private double reportedValue1 = ConstantTable.GetDouble(63936);
        private double brace1Resistance = ConstantTable.GetDouble(63944);
        private double reportedValue2 = ConstantTable.GetDouble(63952);
        private double reportedValue3 = ConstantTable.GetDouble(63960);
        private double brace1PunchingResistance = ConstantTable.GetDouble(63968);
        private double reportedValue4 = ConstantTable.GetDouble(63976);
        private double brace2Resistance = ConstantTable.GetDouble(63984);
        private double reportedValue5 = ConstantTable.GetDouble(63992);
        private double reportedValue6 = ConstantTable.GetDouble(64000);
        private double brace2PunchingResistance = ConstantTable.GetDouble(64008);
        private double reportedValue7 = ConstantTable.GetDouble(64016);
        /// <summary>
        /// Keyed by load case number (aLc). The CR branch of DoCalculate fills the first four for
        /// aLc, then every DoCalculate call rescales them. DoOutput reads axialForces and
        /// shearForces back.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, double> axialForces = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> shearForces = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> bendingMoments = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> torsionMoments = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> lateralForces = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> secondaryShearForces = new System.Collections.Generic.Dictionary<int, double>();
        private RALDATIA.Eurocode.ECModel.CRHS_Section Brace1Rhs
        { get { return brace1Section as RALDATIA.Eurocode.ECModel.CRHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CCHS_Section Brace1Chs
        { get { return brace1Section as RALDATIA.Eurocode.ECModel.CCHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CIH_Section Brace1Ih
        { get { return brace1Section as RALDATIA.Eurocode.ECModel.CIH_Section; } }
        /// <summary>
        /// These readers receive the cast, which is null when brace 1 is not an RHS, so callers
        /// should only use them for the matching section kind.
        /// </summary>
        private double Brace1RhsHeight
        { get { return RhsHeightReader.Apply(Brace1Rhs); } }
        private double Brace1RhsWidth
        { get { return NeutralProbe.Apply(Brace1Rhs); } }
        private double Brace1ChsDiameter
        { get { return ChsDiameterReader.Apply(Brace1Chs); } }
        /// <summary>
        /// An RHS brace uses SingletonHolder28 and a CHS brace uses ChsDepthReader. Any other case,
        /// including no section set yet, falls back to a table constant.
        /// </summary>
        private double Brace1Depth
        {
            get
            {
                if (Brace1Rhs != null) return SingletonHolder28.Apply(Brace1Rhs);
                if (Brace1Chs != null) return ChsDepthReader.Apply(Brace1Chs);
                return ConstantTable.GetDouble(63572);
            }
        }
        private double Brace1IhShearArea
        { get { return InstanceHolder063.Apply(Brace1Ih); } }
        private double Brace1IhWidth
        { get { return IhWidthReader.Apply(Brace1Ih); } }
        private double Brace1RhsModulus
        { get { return SingletonHolder0122.Apply(Brace1Rhs); } }
        private double Brace1RhsTorsionConstant
        { get { return SceneBuilder.Apply(Brace1Rhs); } }
        private double Brace1IhWarpingConstant
        { get { return InstanceHolder096.Apply(Brace1Ih); } }
        /// <summary>
        /// These mirror the brace 1 properties but read brace2Section.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CRHS_Section Brace2Rhs { get { return brace2Section as RALDATIA.Eurocode.ECModel.CRHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CCHS_Section Brace2Chs { get { return brace2Section as RALDATIA.Eurocode.ECModel.CCHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CIH_Section Brace2Ih { get { return brace2Section as RALDATIA.Eurocode.ECModel.CIH_Section; } }
        private double Brace2RhsHeight { get { return RhsHeightReader.Apply(Brace2Rhs); } }
        private double Brace2RhsWidth { get { return NeutralProbe.Apply(Brace2Rhs); } }
        private double Brace2ChsDiameter { get { return ChsDiameterReader.Apply(Brace2Chs); } }
        /// <summary>
        /// Same lookup order as Brace1Depth, with its own fallback constant.
        /// </summary>
        private double Brace2Depth
        {
            get
            {
                if (Brace2Rhs != null) return SingletonHolder28.Apply(Brace2Rhs);
                if (Brace2Chs != null) return ChsDepthReader.Apply(Brace2Chs);
                return ConstantTable.GetDouble(63580);
            }
        }
        private double Brace2IhShearArea { get { return InstanceHolder063.Apply(Brace2Ih); } }
        private double Brace2IhWidth { get { return IhWidthReader.Apply(Brace2Ih); } }
        private double Brace2RhsModulus { get { return SingletonHolder0122.Apply(Brace2Rhs); } }
        private double Brace2RhsTorsionConstant { get { return SceneBuilder.Apply(Brace2Rhs); } }
        private double Brace2IhWarpingConstant { get { return InstanceHolder096.Apply(Brace2Ih); } }
        /// <summary>
        /// Puts two products into a table-sized array. The first is SingletonHolder1363 for the
        /// load case times SingletonHolder0942 of the MemberLengthProvider term, which DoCalculate
        /// pairs with brace 1. The second is SingletonHolder472 times the RenderBuilder term, which
        /// DoCalculate pairs with brace 2. It returns the larger value, unless InstanceHolder0492
        /// flags that maximum, in which case it returns a table constant instead.
        /// </summary>
        private double MaxBraceUtilization(int loadCase)
        {
            double[] values = DoubleArrayFactory.Create(ConstantTable.GetInt(63588));
            values[ConstantTable.GetInt(63592)] = SingletonHolder1363.Invoke(this, loadCase) * SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this));
            values[ConstantTable.GetInt(63596)] = SingletonHolder472.Invoke(this, loadCase) * SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
            double max = MaxValueFinder.Invoke(values);
            if (!InstanceHolder0492.Invoke(max))
            {
                return max;
            }
            return ConstantTable.GetDouble(63600);
        }
        /// <summary>
        /// Replaces both braces together, so a joint never mixes an RHS brace 1 with a stale brace
        /// 2. Each yield stress is derived from its own section as it is stored.
        /// </summary>
        internal void SetSections(RALDATIA.Eurocode.ECModel.CRHS_Section brace1, System.Drawing.Bitmap brace1Picture, RALDATIA.Eurocode.ECModel.CRHS_Section brace2, System.Drawing.Bitmap brace2Picture)
        {
            brace1Section = brace1;
            brace1Bitmap = brace1Picture;
            brace1YieldStress = SingletonHolder1122.Apply(brace1);
            brace2Section = brace2;
            brace2Bitmap = brace2Picture;
            brace2YieldStress = SingletonHolder1122.Apply(brace2);
        }
        /// <summary>
        /// The CHS overload does the same as the RHS one, except that the yield stress comes from
        /// SingletonHolder124.
        /// </summary>
        internal void SetSections(RALDATIA.Eurocode.ECModel.CCHS_Section brace1, System.Drawing.Bitmap brace1Picture, RALDATIA.Eurocode.ECModel.CCHS_Section brace2, System.Drawing.Bitmap brace2Picture)
        {
            brace1Section = brace1;
            brace1Bitmap = brace1Picture;
            brace1YieldStress = SingletonHolder124.Apply(brace1);
            brace2Section = brace2;
            brace2Bitmap = brace2Picture;
            brace2YieldStress = SingletonHolder124.Apply(brace2);
        }
        /// <summary>
        /// Only forceFactor is kept in this class. The two diagonal values go straight to the base
        /// through SingletonHolder065 and SingletonHolder019, in that order.
        /// </summary>
        internal void SetLoads(double forceFactor, double diagonalValue, double physicalDiagonalValue)
        {
            this.forceFactor = forceFactor;
            SingletonHolder065.Invoke(this, diagonalValue);
            SingletonHolder019.Invoke(this, physicalDiagonalValue);
        }
        /// <summary>
        /// Assigns by name, so the argument order (1, 2, 3) does not have to match the field order.
        /// additionalYieldStress also becomes the fourth entry of
        /// RelevantYieldStressesForReduction.
        /// </summary>
        internal void SetPartialFactors(double partialFactor1, double partialFactor2, double partialFactor3, double additionalYieldStress)
        {
            this.partialFactor1 = partialFactor1;
            this.partialFactor2 = partialFactor2;
            this.partialFactor3 = partialFactor3;
            this.additionalYieldStress = additionalYieldStress;
        }
        /// <summary>
        /// Always throws, with a message from StringTable, so any base path that asks this joint
        /// for this sum fails instead of getting a number.
        /// </summary>
        protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
        {
            throw InstanceHolder1272.Invoke(StringTable.Get(69756));
        }
        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);
        }
        protected override int Get_NBraces()
        {
            return ConstantTable.GetInt(63608);
        }
        /// <summary>
        /// Builds a new array on every read. It holds the chord yield stress f_y_0, both brace
        /// yield stresses and additionalYieldStress, each at a slot index taken from the table.
        /// </summary>
        protected override double[] RelevantYieldStressesForReduction
        {
            get
            {
                double[] arr = DoubleArrayFactory.Create(ConstantTable.GetInt(63612));
                arr[ConstantTable.GetInt(63616)] = this.f_y_0;
                arr[ConstantTable.GetInt(63620)] = this.brace1YieldStress;
                arr[ConstantTable.GetInt(63624)] = this.brace2YieldStress;
                arr[ConstantTable.GetInt(63628)] = this.additionalYieldStress;
                return arr;
            }
        }
        /// <summary>
        /// The order of steps matters here. Eccentricity first, then the CR-only resistances, then
        /// rescaling of the dictionaries, then the result rows, and finally storage under aLc.
        /// </summary>
        protected override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, int aLc) {
            double force = this.forceFactor * ForceProvider.Invoke(this);
            // The same configuration test picks each brace's governing size: the CHS diameter when
            // ConfigLoader matches the configuration text, otherwise the RHS width.
            double size1 = ConfigLoader.Apply(this.fMemberConfig.ToString(), StringTable.Get(69789)) ? this.Brace1ChsDiameter : this.Brace1RhsWidth;
            double size2 = ConfigLoader.Apply(this.fMemberConfig.ToString(), StringTable.Get(69789)) ? this.Brace2ChsDiameter : this.Brace2RhsWidth;
            // Two force terms, each over InstanceHolder033 of a member term, minus the two brace
            // sizes, each over SingletonHolder0942 of the same member terms. Brace 1 uses
            // MemberLengthProvider and brace 2 uses RenderBuilder.
            double eccentricity = (ForceProvider.Invoke(this) / ConstantTable.GetDouble(63632) + force) / InstanceHolder033.Invoke(MemberLengthProvider.Invoke(this))
                + (ForceProvider.Invoke(this) / ConstantTable.GetDouble(63640) + force) / InstanceHolder033.Invoke(RenderBuilder.Invoke(this))
                - size1 / ConstantTable.GetDouble(63648) / SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this))
                - size2 / ConstantTable.GetDouble(63656) / SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
            // A value at or above the table threshold is stored as it is. A lower value is stored
            // as a positive ratio to brace 2's size term instead. For example, eccentricity -0.3
            // with size2 0.2 and a brace 2 term of 2 gives reference 0.1 and ratio 3. A zero
            // reference gives infinity, not an exception.
            if (eccentricity >= ConstantTable.GetDouble(63664))
            {
                eccentricityRatio = eccentricity;
            }
            else
            {
                double negative = -eccentricity;
                double reference = size2 / SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
                negativeEccentricityRatio = negative / reference;
            }
            // Only the CR configuration computes resistances and fills the dictionaries here. For
            // other configurations, the rescaling below works on whatever entries already exist
            // for aLc.
            if (this.fMemberConfig == EMemberConfig.CR)
            {
                VacantToken.Invoke(this, (Brace1ChsDiameter + Brace2ChsDiameter) / ConstantTable.GetDouble(63672) / PhysicsHolder.Invoke(this));
                // The order matters: gamma and chordStressFactor are computed before gapFactor,
                // which takes gamma and the raw eccentricity. Both resistance helpers then take
                // gapFactor and chordStressFactor.
                gamma = PhysicsHolder.Invoke(this) / ConstantTable.GetDouble(63680) / WidthProvider.Invoke(this);
                chordStressFactor = InstanceHolder030.Invoke(ChordStressRatioAlt(aLc));
                gapFactor = BarePlaceholder.Invoke(gamma, eccentricity, WidthProvider.Invoke(this));
                brace1Resistance = NodeCalc.Invoke(gapFactor, chordStressFactor, this.f_y_0, WidthProvider.Invoke(this), PhysicsHolder.Invoke(this), MemberLengthProvider.Invoke(this), this.Brace1ChsDiameter, InstanceHolder0412.Invoke(this));
                brace2Resistance = BucklingCalc.Invoke(gapFactor, chordStressFactor, this.f_y_0, WidthProvider.Invoke(this), PhysicsHolder.Invoke(this), MemberLengthProvider.Invoke(this), RenderBuilder.Invoke(this), this.Brace1ChsDiameter, InstanceHolder0412.Invoke(this));
                // Tests eccentricityRatio, which may still hold its initial value or a previous
                // load case's value when this call took the negative path. If either test fails,
                // both punching resistances keep their earlier values.
                if (!InstanceHolder0492.Invoke(eccentricityRatio))
                {
                    // Punching resistances are computed only when brace 1's diameter is within a
                    // table-scaled margin below the PhysicsHolder value.
                    if (this.Brace1ChsDiameter <= PhysicsHolder.Invoke(this) - ConstantTable.GetDouble(63688) * WidthProvider.Invoke(this))
                    {
                        brace1PunchingResistance = SingletonHolder1382.Invoke(this.f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), this.Brace1ChsDiameter, InstanceHolder0412.Invoke(this));
                        brace2PunchingResistance = SingletonHolder1382.Invoke(this.f_y_0, WidthProvider.Invoke(this), RenderBuilder.Invoke(this), this.Brace2ChsDiameter, InstanceHolder0412.Invoke(this));
                    }
                }
                // Each dictionary entry for aLc is SingletonHolder59 of a two-value pair. Axial
                // and shear use brace 1's resistance and punching resistance, and bending and
                // torsion use brace 2's.
                double[] axialValues = DoubleArrayFactory.Create(ConstantTable.GetInt(63696));
                axialValues[ConstantTable.GetInt(63700)] = brace1Resistance;
                axialValues[ConstantTable.GetInt(63704)] = brace1PunchingResistance;
                DictionaryWriter.Apply(axialForces, aLc, SingletonHolder59.Invoke(axialValues));
                double[] shearValues = DoubleArrayFactory.Create(ConstantTable.GetInt(63708));
                shearValues[ConstantTable.GetInt(63712)] = brace1Resistance;
                shearValues[ConstantTable.GetInt(63716)] = brace1PunchingResistance;
                DictionaryWriter.Apply(shearForces, aLc, SingletonHolder59.Invoke(shearValues));
                double[] bendingValues = DoubleArrayFactory.Create(ConstantTable.GetInt(63720));
                bendingValues[ConstantTable.GetInt(63724)] = brace2Resistance;
                bendingValues[ConstantTable.GetInt(63728)] = brace2PunchingResistance;
                DictionaryWriter.Apply(bendingMoments, aLc, SingletonHolder59.Invoke(bendingValues));
                double[] torsionValues = DoubleArrayFactory.Create(ConstantTable.GetInt(63732));
                torsionValues[ConstantTable.GetInt(63736)] = brace2Resistance;
                torsionValues[ConstantTable.GetInt(63740)] = brace2PunchingResistance;
                DictionaryWriter.Apply(torsionMoments, aLc, SingletonHolder59.Invoke(torsionValues));
            }
            // Reads each aLc entry through ResistanceFormatter, multiplies it by ScaleProvider and
            // writes it back with SingletonHolder068. This runs for every configuration, not just
            // CR.
            SingletonHolder068.Apply(axialForces, aLc, ResistanceFormatter.Apply(axialForces, aLc) * ScaleProvider.Invoke(this));
            SingletonHolder068.Apply(bendingMoments, aLc, ResistanceFormatter.Apply(bendingMoments, aLc) * ScaleProvider.Invoke(this));
            SingletonHolder068.Apply(shearForces, aLc, ResistanceFormatter.Apply(shearForces, aLc) * ScaleProvider.Invoke(this));
            SingletonHolder068.Apply(torsionMoments, aLc, ResistanceFormatter.Apply(torsionMoments, aLc) * ScaleProvider.Invoke(this));
            // Starts a result table from the base log. Each row below pairs two texts with a value
            // and a unit, where the unit is a table integer cast to EUnit.
            RALDATIA.Eurocode.CCalcRess results = SingletonHolder014.Invoke(this.fLog, SingletonHolder05.Invoke(this));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(69792), StringTable.Get(69803), this.reportedValue1, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63744)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(69836), StringTable.Get(69855), this.brace1Resistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63748)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(69896), StringTable.Get(69915), this.reportedValue2, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63752)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(69956), StringTable.Get(69975), this.brace1PunchingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63756)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70016), StringTable.Get(70033), this.reportedValue3, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63760)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70072), StringTable.Get(70091), this.reportedValue4, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63764)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70132), StringTable.Get(70151), this.brace2Resistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63768)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70192), StringTable.Get(70211), this.reportedValue5, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63772)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70252), StringTable.Get(70271), this.brace2PunchingResistance, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63776)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70312), StringTable.Get(70329), this.reportedValue6, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63780)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70368), StringTable.Get(70387), this.reportedValue7, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63784)), "", "", ""));
            // These four rows show the dictionary values after the ScaleProvider rescaling above,
            // not the raw pairs.
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70428), StringTable.Get(70443), ResistanceFormatter.Apply(axialForces, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63788)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70480), StringTable.Get(70495), ResistanceFormatter.Apply(shearForces, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63792)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70532), StringTable.Get(70547), ResistanceFormatter.Apply(bendingMoments, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63796)), "", "", ""));
            SingletonHolder0202.Apply(results, InstanceHolder0262.Invoke(StringTable.Get(70584), StringTable.Get(70599), ResistanceFormatter.Apply(torsionMoments, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63800)), "", "", ""));
            // Adds one text-only row when InstanceHolder1282 reports true for this joint.
            if (InstanceHolder1282.Invoke(this))
            {
                SingletonHolder0202.Apply(results, BlankBeacon.Invoke(StringTable.Get(70636), "", LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(63804), StringTable.Get(70655)), "", StringTable.Get(70785), ""));
            }
            // Stores the table under the same load case, so each load case keeps its own results.
            CalcResultStore.Apply(SingletonHolder030.Invoke(this), aLc, results);
        }
        /// <summary>
        /// The tab stops are set before any section is compared, so every output section starts
        /// with them. A section that matches none of the three codes gets only the tabs.
        /// </summary>
        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputSection)
        {
            OutputTabsWriter.Apply(aOutput, COP.Calculation.OutputHelper.Tabs_100_115_120);
            // This section writes the base output, a heading, a page break tied to brace 1's
            // section, and then brace 1's picture with a caption.
            if ((int)aOutputSection == ConstantTable.GetInt(63808))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);
                HeadingWriter.Apply(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(63812), StringTable.Get(70828)));
                PageBreaker.Apply(brace1Section, aOutput);
                SingletonHolder53.Apply(aOutput, this.brace1Bitmap, BitmapCaptionProvider.Invoke(this), "", ConstantTable.GetDouble(63816));
                return;
            }
            if ((int)aOutputSection == ConstantTable.GetInt(63824))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);
                return;
            }
            // The two values shown come from the load case that BareAnchor selects from
            // SingletonHolder1322's input list, not from a loop over load cases. A further base
            // output section follows them.
            if ((int)aOutputSection == ConstantTable.GetInt(63828))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);
                HeadingWriter.Apply(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(63832), StringTable.Get(57943)));
                SingletonHolder079.Apply(
                    InstanceHolder0702.Apply(aOutput, TextFactory.Invoke(StringTable.Get(56705),
                        ResistanceFormatter.Apply(axialForces, BareAnchor.Apply(InputBuilder.Apply(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(63836))),
                        VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63840)), StringTable.Get(7554), "")),
                    ConstantTable.GetInt(63844) != 0);
                SingletonHolder079.Apply(
                    InstanceHolder0702.Apply(aOutput, TextFactory.Invoke(StringTable.Get(56738),
                        ResistanceFormatter.Apply(shearForces, BareAnchor.Apply(InputBuilder.Apply(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(63848))),
                        VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(63852)), StringTable.Get(7554), "")),
                    ConstantTable.GetInt(63856) != 0);
                DefaultOutput.Invoke(this, aOutput, (RALDATIA.Eurocode.Components.EOutputSection)ConstantTable.GetInt(63860));
            }
        }
    }
}

/*
 * Computes, for one joint on a column web, a set of resistance, moment and rotational-stiffness
 * results for each load case, and checks two weld sizes against required sizes. SetWelds and
 * SetData_Dimensions store inputs, and DoPrepare builds a shared flange component; all of these
 * must run before DoCalculate, which reads those fields. Each DoCalculate call builds and
 * configures component objects for one load-case index, stores them and their outputs in
 * dictionaries keyed by that index, then feeds the outputs into two moment/stiffness chains.
 * Scalar fields such as the lever arms are overwritten on every call. GetAllComponents gathers
 * every component stored so far across all load cases.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;

namespace App.Joints
{
    /// <summary>
    /// Joint component whose results are computed per load case and kept in dictionaries keyed by
    /// the load-case index, so calculating the same index again replaces its entries instead of
    /// adding to them.
    /// </summary>
    class ColumnWebJoint : JointComponentBase
    {
        /// <summary>
        /// Weld inputs kept from SetWelds; the calculation reads only their sizes, fFirstWeldSize
        /// and fSecondWeldSize.
        /// </summary>
        RALDATIA.Eurocode.ECModel.CWeld fFirstWeld;
        RALDATIA.Eurocode.ECModel.CWeld fSecondWeld;
        /// <summary>
        /// Sizes derived from the welds in SetWelds. They feed the effective compression and
        /// tension widths and the stiffener depth offsets, and are compared with the required sizes
        /// in the weld checks.
        /// </summary>
        double fFirstWeldSize;
        double fSecondWeldSize;
        bool fWeldOption;
        /// <summary>
        /// Created once in DoPrepare and shared by every load case; DoCalculate reads its
        /// resistance into fFlangeResistance, so DoPrepare must have run first.
        /// </summary>
        RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt fFlangeInCompression;
        double fWebShearValue;
        /// <summary>
        /// Smaller of the two steel-grade lookups for beam and column, used in the required-weld
        /// formulas.
        /// </summary>
        double fMinSteelStrength;
        /// <summary>
        /// Smaller of the left and right capacities and moments respectively; both feed
        /// InstanceHolder025 and the first weld's moment-based limit.
        /// </summary>
        double fGoverningValue1;
        double fGoverningValue2;
        /// <summary>
        /// The base value for the first weld is a scalar, but the value actually checked is kept
        /// per load case in fRequiredFirstWeld. The second weld's requirement stays a single field
        /// that is overwritten on each call.
        /// </summary>
        double fRequiredFirstWeldBase;
        double fRequiredSecondWeld;
        double fFlangeResistance;
        /// <summary>
        /// Lever arms recomputed at the start of each DoCalculate; fCompressionLeverArm also
        /// depends on that call's compression zone depth.
        /// </summary>
        double fLeverArm;
        double fSlabLeverArm;
        double fSlabMidLeverArm;
        double fCompressionLeverArm;
        /// <summary>
        /// Geometry stored by SetData_Dimensions. The end-plate thickness goes to the first tension
        /// component and to compressions 2 to 4; the web height goes to compressions 2 to 4.
        /// </summary>
        double fEndPlateThickness;
        double fSecondFlangeThickness;
        double fColumnWebOffset;
        double fColumnWebHeight;
        double fLeftCapacity;
        double fRightCapacity;
        double fLeftMoment;
        double fRightMoment;
        /// <summary>
        /// Seven row values copied from the array given to SetData_Dimensions and passed unchanged
        /// to both tension components.
        /// </summary>
        double fRowValue1, fRowValue2, fRowValue3, fRowValue4, fRowValue5, fRowValue6, fRowValue7;
        private Dictionary<int, COP.Calculation.EFailureMode> fFailureMode1 = new Dictionary<int, COP.Calculation.EFailureMode>();
        private Dictionary<int, COP.Calculation.EFailureMode> fFailureMode2 = new Dictionary<int, COP.Calculation.EFailureMode>();
        /// <summary>
        /// Component objects per load case. Each is stored as soon as it is constructed, before
        /// configuration, so it is listed by GetAllComponents even if its configuration later
        /// throws.
        /// </summary>
        private Dictionary<int, ColumnWebInShear> fWebShear = new Dictionary<int, ColumnWebInShear>();
        private Dictionary<int, ColumnWebInShear> fWebShear2 = new Dictionary<int, ColumnWebInShear>();
        private Dictionary<int, ColumnWebInCompression> fWebCompression = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, ColumnWebInCompression> fWebCompression2 = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, ColumnWebInCompression> fWebCompression3 = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, ColumnWebInCompression> fWebCompression4 = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, ColumnWebInTension> fWebTension = new Dictionary<int, ColumnWebInTension>();
        private Dictionary<int, ColumnWebInTension> fWebTension2 = new Dictionary<int, ColumnWebInTension>();
        private Dictionary<int, CSlabReinforcement_Cpnt> fSlabReinforcement = new Dictionary<int, CSlabReinforcement_Cpnt>();
        private Dictionary<int, CSlabReinforcement_Cpnt> fSlabReinforcement2 = new Dictionary<int, CSlabReinforcement_Cpnt>();
        /// <summary>
        /// Numeric outputs per load case, filled by DoCalculate and read back when the result list
        /// is built, under SingletonHolder6 guards.
        /// </summary>
        private Dictionary<int, double> fWebShearValues = new Dictionary<int, double>();
        private Dictionary<int, double> fRequiredFirstWeld = new Dictionary<int, double>();
        private Dictionary<int, double> fMaxMoment = new Dictionary<int, double>();
        private Dictionary<int, CCheckRes> fFirstWeldCheck = new Dictionary<int, CCheckRes>();
        private Dictionary<int, CCheckRes> fSecondWeldCheck = new Dictionary<int, CCheckRes>();
        private Dictionary<int, double> fShearConstr = new Dictionary<int, double>();
        private Dictionary<int, double> fShearFinal = new Dictionary<int, double>();
        private Dictionary<int, double> fShearStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fShear2Constr = new Dictionary<int, double>();
        private Dictionary<int, double> fShear2Final = new Dictionary<int, double>();
        private Dictionary<int, double> fShear2Stiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionConstr = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionFinal = new Dictionary<int, double>();
        private Dictionary<int, double> fCompression2Constr = new Dictionary<int, double>();
        private Dictionary<int, double> fCompression3Final = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fCompression4Stiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fTensionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> fTensionStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fTension2Resistance = new Dictionary<int, double>();
        private Dictionary<int, double> fTension2Stiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fSlabTensionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> fSlabTensionStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fSlabCompressionResistance = new Dictionary<int, double>();
        private Dictionary<int, double> fSlabCompressionStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionMin1 = new Dictionary<int, double>();
        private Dictionary<int, double> fEffective1 = new Dictionary<int, double>();
        private Dictionary<int, double> fMoment1 = new Dictionary<int, double>();
        private Dictionary<int, double> fFinalCompression = new Dictionary<int, double>();
        private Dictionary<int, double> fSlabRowResistance = new Dictionary<int, double>();
        private Dictionary<int, double> fWebRowResistance = new Dictionary<int, double>();
        private Dictionary<int, double> fRemainingCompression = new Dictionary<int, double>();
        /// <summary>
        /// Moment from the slab row and the web row combined, each multiplied by its own lever arm.
        /// </summary>
        private Dictionary<int, double> fCompositeMoment = new Dictionary<int, double>();
        /// <summary>
        /// Stiffness-weighted lever arm and the matching equivalent stiffness of the slab and web
        /// tension rows; both feed fRotationalStiffness.
        /// </summary>
        private Dictionary<int, double> fEquivalentLeverArm = new Dictionary<int, double>();
        private Dictionary<int, double> fEquivalentStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fRotationalStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fReducedStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionMin2 = new Dictionary<int, double>();
        private Dictionary<int, double> fEffective2 = new Dictionary<int, double>();
        private Dictionary<int, double> fMoment2 = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionMin3 = new Dictionary<int, double>();
        private Dictionary<int, double> fEffective3 = new Dictionary<int, double>();
        private Dictionary<int, double> fMoment3 = new Dictionary<int, double>();
        private Dictionary<int, double> fCompressionZoneDepth = new Dictionary<int, double>();
        private Dictionary<int, double> fRotationalStiffness2 = new Dictionary<int, double>();
        private Dictionary<int, double> fReducedStiffness2 = new Dictionary<int, double>();

        /// <summary>
        /// Only forwards to the base constructor. Weld and dimension fields keep their default
        /// zeros until the setters are called.
        /// </summary>
        internal ColumnWebJoint(string name, string description, string title, List<RALDATIA.Helper.Message> messageList, RALDATIA.Library.Messages.CMessages messages) : base(name, description, title, messageList, messages)
        {
        }

        /// <summary>
        /// Must be called before DoCalculate, because the weld sizes set here enter the effective
        /// widths and both weld checks.
        /// </summary>
        internal void SetWelds(RALDATIA.Eurocode.ECModel.CWeld firstWeld, RALDATIA.Eurocode.ECModel.CWeld secondWeld, bool weldOption)
        {
            this.fFirstWeld = firstWeld;
            this.fSecondWeld = secondWeld;

            // Sizes are derived once here, not on each calculation. Changing a CWeld object after
            // this call does not update fFirstWeldSize or fSecondWeldSize.
            fFirstWeldSize = InstanceHolder0102.Apply(firstWeld);
            fSecondWeldSize = InstanceHolder0102.Apply(secondWeld);

            this.fWeldOption = weldOption;
        }

        /// <summary>
        /// rowValues must hold at least seven entries, or the indexing below throws
        /// IndexOutOfRangeException; entries past the seventh are ignored, and a null array throws
        /// NullReferenceException.
        /// </summary>
        internal void SetData_Dimensions(double endPlateThickness, double secondFlangeThickness, double columnWebOffset, double columnWebHeight,
            double leftCapacity, double rightCapacity, double leftMoment, double rightMoment, double[] rowValues)
        {
            fEndPlateThickness = endPlateThickness;
            fSecondFlangeThickness = secondFlangeThickness;
            fColumnWebOffset = columnWebOffset;
            fColumnWebHeight = columnWebHeight;
            fLeftCapacity = leftCapacity;
            fRightCapacity = rightCapacity;
            fLeftMoment = leftMoment;
            fRightMoment = rightMoment;
            fRowValue1 = rowValues[0]; fRowValue2 = rowValues[1]; fRowValue3 = rowValues[2]; fRowValue4 = rowValues[3];
            fRowValue5 = rowValues[4]; fRowValue6 = rowValues[5]; fRowValue7 = rowValues[6];
        }

        /// <summary>
        /// Returns components in a fixed group order: both shear groups, the four compression
        /// groups, both tension groups, the single flange component, then both slab groups. Within
        /// a group the order is the dictionary's enumeration order.
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            List<ComponentBase> c = new List<ComponentBase>();

            foreach (KeyValuePair<int, ColumnWebInShear> kv in fWebShear)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInShear> kv in fWebShear2)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInCompression> kv in fWebCompression)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInCompression> kv in fWebCompression2)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInCompression> kv in fWebCompression3)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInCompression> kv in fWebCompression4)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInTension> kv in fWebTension)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, ColumnWebInTension> kv in fWebTension2)
                c.Add(kv.Value);
            // Added once, not per load case, because a single instance is shared by all of them.
            c.Add(fFlangeInCompression);
            foreach (KeyValuePair<int, CSlabReinforcement_Cpnt> kv in fSlabReinforcement)
                c.Add(kv.Value);
            foreach (KeyValuePair<int, CSlabReinforcement_Cpnt> kv in fSlabReinforcement2)
                c.Add(kv.Value);

            return c.ToArray();
        }

        /// <summary>
        /// Runs SingletonHolder1092 on the joint first, then requires both sections before it
        /// builds the flange component.
        /// </summary>
        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);

            // A missing beam or column stops preparation with a CException, so DoCalculate never
            // runs on absent sections.
            if (Beam != null && Column != null)
            {
                fFlangeInCompression = new CBeamFlangeAndWebInCompression_Cpnt(StringTable.Get(3131), "", fLog);
                // The flange component is configured from the beam alone, so its resistance does
                // not vary with the load case.
                InputFactory.Apply(fFlangeInCompression, Beam, ConstantTable.GetDouble(23592));
                FlangeFactorSetter.Apply(fFlangeInCompression, gamma_M0);
            }
            else
                throw new CException("Wrong sections");

        }

        /// <summary>
        /// Computes every component and result for load-case index aLc. Stages depend on earlier
        /// ones: lever arms come first, then the web components, the equivalent lever arm, the
        /// shear component, the first moment chain, the second chain, the weld checks and finally
        /// the report.
        /// </summary>
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            // One factor is shared by both rotational stiffness formulas, at this line and in
            // fRotationalStiffness2.
            double stiffnessFactor = ConstantTable.GetDouble(23600);
            // Distance between flange centres taken as beam height minus flange thickness; for
            // example 300 − 10 gives 290.
            fLeverArm = Beam.Height - Beam.t_fo;
            // Slab lever arms add deck height and slab thickness to the beam's depth. The tension
            // arm subtracts the reinforcement cover, while the mid arm divides the slab thickness
            // by a table constant.
            fSlabLeverArm = Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23608) + fDeckHeight + fSlabThickness - fReinforcementCover;
            fSlabMidLeverArm = Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23616) + fDeckHeight + fSlabThickness / ConstantTable.GetDouble(23624);
            // Both sections are cast to CSteelSection, which throws InvalidCastException if either
            // is another type; the smaller of the two grade lookups governs.
            fMinSteelStrength = Math.Min(EventRegistry.Invoke(((CSteelSection)Beam).Steelgrade, fNA), EventRegistry.Invoke(((CSteelSection)Column).Steelgrade, fNA));
            // Shear area times web yield strength, divided by the square root of a table constant
            // and by gamma_M0.
            fWebShearValue = Column.ShearArea * Column.YieldStrengthWeb / Math.Sqrt(ConstantTable.GetDouble(23632)) / gamma_M0;
            // Only one slot of the array is filled; the other slots stay at 0.0 when
            // SingletonHolder59 reduces the array.
            double[] webShearValues = new double[ConstantTable.GetInt(23640)];
            webShearValues[ConstantTable.GetInt(23644)] = fWebShearValue;
            fWebShearValues[aLc] = SingletonHolder59.Invoke(webShearValues);

            ColumnWebInCompression webCompression = new ColumnWebInCompression(StringTable.Get(20591), "", fLog);
            fWebCompression[aLc] = webCompression;
            // Effective loaded length is the beam flange thickness plus a multiple of the first
            // weld size scaled by the square root of a table constant.
            SingletonHolder038.Apply(webCompression, Beam.t_fo + ConstantTable.GetDouble(23648) * Math.Sqrt(ConstantTable.GetDouble(23656)) * fFirstWeldSize, GetBeta(aLc), ConstantTable.GetInt(23664) != 0, ConstantTable.GetInt(23668) != 0, "", ConstantTable.GetInt(23672) != 0);
            MutedTag.Apply(webCompression, Beam);
            SingletonHolder104.Apply(webCompression, Column, ConstantTable.GetInt(23676) != 0, ConstantTable.GetDouble(23680), fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
            HollowSentinel.Apply(webCompression, Column.t_w, Column.t_fo, ConstantTable.GetDouble(23688));
            IdleProbe.Apply(webCompression, Beam.t_w, Beam.Width, JointBeamAccess.Invoke(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Invoke(this), ConstantTable.GetDouble(23696), ConstantTable.GetDouble(23704));
            CompressionMaterialSetter.Apply(webCompression, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(23712));
            CompressionLoadSetter.Apply(webCompression, GetAxialForce(aLc), GetShearForce(aLc));
            // SingletonHolder0192 is applied only after all setters, and the result properties are
            // read only after it. The same order holds for every component below, so setters moved
            // after this call would not affect the values read.
            SingletonHolder0192.Apply(webCompression);
            fCompressionConstr[aLc] = webCompression.F_CWC_Rd_constr;
            fCompressionFinal[aLc] = webCompression.F_CWC_Rd_final;
            fCompressionStiffness[aLc] = webCompression.k_2;

            ColumnWebInTension webTension = new ColumnWebInTension(StringTable.Get(39236), "", fLog);
            fWebTension[aLc] = webTension;
            // Width from the flange thickness, the weld size and a multiple of column root radius
            // plus flange thickness. Each term is a table-constant multiple.
            double flangeWidth = Beam.t_fo + ConstantTable.GetDouble(23720) * Math.Sqrt(ConstantTable.GetDouble(23728)) * fFirstWeldSize + ConstantTable.GetDouble(23736) * (Column.RootRadius + Column.t_fo);
            double extraWidth;
            // Without a stiffener the extra width is a plain multiple of r + t_fo. With a
            // stiffener it is capped at fStiffenerDepth; for example a multiple of 40 with a depth
            // of 25 gives 25.
            if (!fHasStiffener)
            {
                extraWidth = ConstantTable.GetDouble(23744) * (Column.RootRadius + Column.t_fo);
            }
            else
            {
                extraWidth = Math.Min(ConstantTable.GetDouble(23752) * (Column.RootRadius + Column.t_fo), fStiffenerDepth);
            }
            double effectiveWidth = flangeWidth + extraWidth;
            // The same effective width is passed for both width arguments.
            SingletonHolder99.Apply(webTension, effectiveWidth, effectiveWidth, GetBeta(aLc));
            TensionSectionSetter.Apply(webTension, Beam);
            TensionStiffenerSetter.Apply(webTension, Column, fStiffenerThickness, fStiffenerWidth);
            TensionBeamSetter.Apply(webTension, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
            // The first tension component takes the end-plate thickness here, whereas the second
            // takes Column.t_fo in the same position.
            TensionRowSetter.Apply(webTension, fEndPlateThickness, fRowValue1, fRowValue2, fRowValue3, fRowValue4, fRowValue5, fRowValue6, fRowValue7);
            TensionMaterialSetter.Apply(webTension, gamma_M0, gamma_M1, gamma_M2, fGammaC);
            SingletonHolder0192.Apply(webTension);
            fTensionResistance[aLc] = webTension.DesignResistance;
            fTensionStiffness[aLc] = webTension.BucklingFactorK3;

            // Read on every call from the component built in DoPrepare; this line fails if
            // DoPrepare has not run.
            fFlangeResistance = FlangeResistanceReader.Apply(fFlangeInCompression);

            CSlabReinforcement_Cpnt slabTension = new CSlabReinforcement_Cpnt(StringTable.Get(3268), "", fLog);
            fSlabReinforcement[aLc] = slabTension;
            // Configured with the bending moments on both sides of the joint for this load case
            // together with the double-sided flag and joint configuration.
            SlabGeometrySetter.Apply(slabTension, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(23760) != 0);
            SceneCache.Apply(slabTension, Column);
            PlainTag.Apply(slabTension, Beam);
            // Passes the slab and a constant, then two depths built from beam height, slab height
            // and cover, each with its own table-constant divisor.
            SlabPositionSetter.Apply(slabTension, fSlab, ConstantTable.GetDouble(23764), Beam.Height / ConstantTable.GetDouble(23772) + fSlab.h - fReinforcementCover, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23780) + fSlab.h - fReinforcementCover);
            SlabMaterialSetter.Apply(slabTension, fGammaC, fGammaS);
            SingletonHolder0192.Apply(slabTension);
            // Tensile resistance and stiffness are used here; the same object's compression
            // resistance is read later for the second chain.
            fSlabTensionResistance[aLc] = slabTension.SlabTensileResistance;
            fSlabTensionStiffness[aLc] = slabTension.k_13;

            // When InstanceHolder011 accepts the web tension stiffness, the beam lever arm is used
            // alone. Otherwise Σk·h²/Σk·h applies: with k_slab 2, h_slab 400, k_t 1 and h 290,
            // this is (320000 + 84100) / (800 + 290) ≈ 370.7.
            if (InstanceHolder011.Invoke(fTensionStiffness[aLc]))
                fEquivalentLeverArm[aLc] = fLeverArm;
            else
                fEquivalentLeverArm[aLc] = (fSlabTensionStiffness[aLc] * fSlabLeverArm * fSlabLeverArm + fTensionStiffness[aLc] * fLeverArm * fLeverArm) / (fSlabTensionStiffness[aLc] * fSlabLeverArm + fTensionStiffness[aLc] * fLeverArm);

            // Equivalent stiffness Σk·h / z_eq; continuing the example, 1090 / 370.7 ≈ 2.94. The
            // slab term stays in the numerator even when the first branch above set z_eq to
            // fLeverArm.
            fEquivalentStiffness[aLc] = (fSlabTensionStiffness[aLc] * fSlabLeverArm + fTensionStiffness[aLc] * fLeverArm) / fEquivalentLeverArm[aLc];

            ColumnWebInShear webShear = new ColumnWebInShear(StringTable.Get(39245), "", fLog);
            fWebShear[aLc] = webShear;
            // The shear component gets z_eq and the smaller of z_eq and a steel-plus-deck lever
            // arm, together with the column's axial force for this load case.
            MutedPlaceholder.Apply(webShear, GetBeta(aLc), fEquivalentLeverArm[aLc], Math.Min(fEquivalentLeverArm[aLc], Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23788) + fDeckHeight), GetColumnAxialForce(aLc), ConstantTable.GetInt(23796) != 0, ConstantTable.GetInt(23800) != 0, ConstantTable.GetInt(23804) != 0, ConstantTable.GetInt(23808) != 0);
            SingletonHolder110.Apply(webShear, Column, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel, ConstantTable.GetDouble(23812));
            // Every column stiffener in the shared list is passed, not only one tied to this
            // joint.
            SingletonHolder85.Apply(webShear, ColumnStiffenerListHolder.ColumnStiffeners);
            HollowStub.Apply(webShear, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
            SingletonHolder60.Apply(webShear, gamma_M0, fGammaC);
            SingletonHolder0192.Apply(webShear);
            // Construction-stage and final resistances are both kept, and feed the two separate
            // minimum arrays that follow.
            fShearConstr[aLc] = webShear.F_CWS_Rd_constr;
            fShearFinal[aLc] = webShear.F_CWS_Rd_final;
            fShearStiffness[aLc] = webShear.k_1;

            // Three resistances are reduced by SingletonHolder59. When SingletonHolder145 is false
            // for this load case, a table constant replaces the shear value.
            double[] compressionValues = new double[ConstantTable.GetInt(23820)];
            compressionValues[ConstantTable.GetInt(23824)] = SingletonHolder145.Invoke(this, aLc) ? fShearConstr[aLc] : ConstantTable.GetDouble(23828);
            compressionValues[ConstantTable.GetInt(23836)] = fCompressionConstr[aLc];
            compressionValues[ConstantTable.GetInt(23840)] = fFlangeResistance;
            fCompressionMin1[aLc] = SingletonHolder59.Invoke(compressionValues);

            // Web tension resistance combined with fCompressionMin1. The result times the beam
            // lever arm gives fMoment1; for example 500 × 290 = 145000.
            double[] effectiveValues = new double[ConstantTable.GetInt(23844)];
            effectiveValues[ConstantTable.GetInt(23848)] = fTensionResistance[aLc];
            effectiveValues[ConstantTable.GetInt(23852)] = fCompressionMin1[aLc];
            fEffective1[aLc] = SingletonHolder59.Invoke(effectiveValues);
            fMoment1[aLc] = fEffective1[aLc] * fLeverArm;

            // Same pattern as compressionValues, but with final-stage shear and compression
            // resistances, giving the compression that governs the composite moment.
            double[] finalValues = new double[ConstantTable.GetInt(23856)];
            finalValues[ConstantTable.GetInt(23860)] = SingletonHolder145.Invoke(this, aLc) ? fShearFinal[aLc] : ConstantTable.GetDouble(23864);
            finalValues[ConstantTable.GetInt(23872)] = fCompressionFinal[aLc];
            finalValues[ConstantTable.GetInt(23876)] = fFlangeResistance;
            fFinalCompression[aLc] = SingletonHolder59.Invoke(finalValues);

            // Slab row resistance is taken from the slab tensile resistance and the final
            // compression.
            double[] slabValues = new double[ConstantTable.GetInt(23880)];
            slabValues[ConstantTable.GetInt(23884)] = fSlabTensionResistance[aLc];
            slabValues[ConstantTable.GetInt(23888)] = fFinalCompression[aLc];
            fSlabRowResistance[aLc] = SingletonHolder59.Invoke(slabValues);

            // Compression left for the web row after the slab row, processed by
            // SingletonHolder0312 together with a table constant.
            fRemainingCompression[aLc] = SingletonHolder0312.Invoke(ConstantTable.GetDouble(23892), fFinalCompression[aLc] - fSlabRowResistance[aLc]);

            // The web row is taken from the web tension resistance and the remaining compression,
            // so the slab row is assigned first.
            double[] webRowValues = new double[ConstantTable.GetInt(23900)];
            webRowValues[ConstantTable.GetInt(23904)] = fTensionResistance[aLc];
            webRowValues[ConstantTable.GetInt(23908)] = fRemainingCompression[aLc];
            fWebRowResistance[aLc] = SingletonHolder59.Invoke(webRowValues);

            // Sum of row resistances times their lever arms; for example 200 × 400 + 300 × 290 =
            // 167000.
            fCompositeMoment[aLc] = fSlabRowResistance[aLc] * fSlabLeverArm + fWebRowResistance[aLc] * fLeverArm;
            // factor · z_eq² / Σ(c/k) over the shear, compression and equivalent terms, where a
            // constant replaces the shear term when SingletonHolder145 is false. A zero stiffness
            // makes its double term infinite rather than throwing.
            fRotationalStiffness[aLc] = stiffnessFactor * fEquivalentLeverArm[aLc] * fEquivalentLeverArm[aLc] / ((SingletonHolder145.Invoke(this, aLc) ? ConstantTable.GetDouble(23920) / fShearStiffness[aLc] : ConstantTable.GetDouble(23912)) + ConstantTable.GetDouble(23928) / fCompressionStiffness[aLc] + ConstantTable.GetDouble(23936) / fEquivalentStiffness[aLc]);
            // The same divisor reduces both rotational stiffnesses.
            double divisor = ConstantTable.GetDouble(23944);
            fReducedStiffness[aLc] = fRotationalStiffness[aLc] / divisor;

            ColumnWebInShear webShear2 = new ColumnWebInShear(StringTable.Get(39254), "", fLog);
            fWebShear2[aLc] = webShear2;
            // Unlike the first shear component, this one receives lever arms built from the beam,
            // deck and slab geometry, not the equivalent lever arm.
            MutedPlaceholder.Apply(webShear2, GetBeta(aLc), Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23952) + fDeckHeight + fSlabThickness, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(23960) + fDeckHeight, GetColumnAxialForce(aLc), ConstantTable.GetInt(23968) != 0, ConstantTable.GetInt(23972) != 0, ConstantTable.GetInt(23976) != 0, ConstantTable.GetInt(23980) != 0);
            SingletonHolder110.Apply(webShear2, Column, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel, ConstantTable.GetDouble(23984));
            SingletonHolder85.Apply(webShear2, ColumnStiffenerListHolder.ColumnStiffeners);
            HollowStub.Apply(webShear2, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
            SingletonHolder60.Apply(webShear2, gamma_M0, fGammaC);
            SingletonHolder0192.Apply(webShear2);
            fShear2Constr[aLc] = webShear2.F_CWS_Rd_constr;
            fShear2Final[aLc] = webShear2.F_CWS_Rd_final;
            fShear2Stiffness[aLc] = webShear2.k_1;

            ColumnWebInTension webTension2 = new ColumnWebInTension(StringTable.Get(39263), "", fLog);
            fWebTension2[aLc] = webTension2;
            // The second tension width has no stiffener-dependent extra term, unlike
            // effectiveWidth.
            double effectiveWidth2 = Beam.t_fo + ConstantTable.GetDouble(23992) * Math.Sqrt(ConstantTable.GetDouble(24000)) * fFirstWeldSize + ConstantTable.GetDouble(24008) * (Column.RootRadius + Column.t_fo);
            SingletonHolder99.Apply(webTension2, effectiveWidth2, effectiveWidth2, GetBeta(aLc));
            TensionStiffenerSetter.Apply(webTension2, Column, fStiffenerThickness, fStiffenerWidth);
            TensionSectionSetter.Apply(webTension2, Beam);
            TensionBeamSetter.Apply(webTension2, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
            TensionRowSetter.Apply(webTension2, Column.t_fo, fRowValue1, fRowValue2, fRowValue3, fRowValue4, fRowValue5, fRowValue6, fRowValue7);
            TensionMaterialSetter.Apply(webTension2, gamma_M0, gamma_M1, gamma_M2, fGammaC);
            SingletonHolder0192.Apply(webTension2);
            fTension2Resistance[aLc] = webTension2.DesignResistance;
            fTension2Stiffness[aLc] = webTension2.BucklingFactorK3;
            // Compression resistance read from the first slab component, which was configured for
            // tension.
            fSlabCompressionResistance[aLc] = slabTension.SlabCompressionResistance;

            ColumnWebInCompression webCompression2 = new ColumnWebInCompression(StringTable.Get(20762), "", fLog);
            fWebCompression2[aLc] = webCompression2;
            SingletonHolder038.Apply(webCompression2, Beam.t_fo + ConstantTable.GetDouble(24016) * Math.Sqrt(ConstantTable.GetDouble(24024)) * fFirstWeldSize, GetBeta(aLc), ConstantTable.GetInt(24032) != 0, ConstantTable.GetInt(24036) != 0, "", ConstantTable.GetInt(24040) != 0);
            MutedTag.Apply(webCompression2, Beam);
            // Stiffener depth reduced by the weld size scaled by the square root of a constant;
            // compressions 3 and 4 use the same adjustment.
            SingletonHolder104.Apply(webCompression2, Column, fHasStiffener, fStiffenerDepth - Math.Sqrt(ConstantTable.GetDouble(24044)) * fFirstWeldSize, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
            // Uses the stored web height and end-plate thickness instead of the column's own web
            // and flange thicknesses that the first compression component uses.
            HollowSentinel.Apply(webCompression2, fColumnWebHeight, fEndPlateThickness, ConstantTable.GetDouble(24052));
            IdleProbe.Apply(webCompression2, Beam.t_w, Beam.Width, JointBeamAccess.Invoke(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Invoke(this), ConstantTable.GetDouble(24060), ConstantTable.GetDouble(24068));
            CompressionMaterialSetter.Apply(webCompression2, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(24076));
            CompressionLoadSetter.Apply(webCompression2, GetAxialForce(aLc), GetShearForce(aLc));
            SingletonHolder0192.Apply(webCompression2);
            fCompression2Constr[aLc] = webCompression2.F_CWC_Rd_constr;

            ColumnWebInCompression webCompression3 = new ColumnWebInCompression(StringTable.Get(20773), "", fLog);
            fWebCompression3[aLc] = webCompression3;
            // Loaded length here is the slab thickness, not a length derived from flange and weld.
            SingletonHolder038.Apply(webCompression3, fSlabThickness, GetBeta(aLc), ConstantTable.GetInt(24084) != 0, ConstantTable.GetInt(24088) != 0, "", ConstantTable.GetInt(24092) != 0);
            MutedTag.Apply(webCompression3, Beam);
            SingletonHolder104.Apply(webCompression3, Column, fHasStiffener, fStiffenerDepth - Math.Sqrt(ConstantTable.GetDouble(24096)) * fFirstWeldSize, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
            HollowSentinel.Apply(webCompression3, fColumnWebHeight, fEndPlateThickness, ConstantTable.GetDouble(24104));
            IdleProbe.Apply(webCompression3, Beam.t_w, Beam.Width, JointBeamAccess.Invoke(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Invoke(this), ConstantTable.GetDouble(24112), ConstantTable.GetDouble(24120));
            CompressionMaterialSetter.Apply(webCompression3, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(24128));
            CompressionLoadSetter.Apply(webCompression3, GetAxialForce(aLc), GetShearForce(aLc));
            SingletonHolder0192.Apply(webCompression3);
            fCompression3Final[aLc] = webCompression3.F_CWC_Rd_final;

            // Construction-stage minimum for the second chain. It is combined with the second
            // tension resistance to give fMoment2, which still uses the beam lever arm.
            double[] compressionValues2 = new double[ConstantTable.GetInt(24136)];
            compressionValues2[ConstantTable.GetInt(24140)] = SingletonHolder145.Invoke(this, aLc) ? fShear2Constr[aLc] : ConstantTable.GetDouble(24144);
            compressionValues2[ConstantTable.GetInt(24152)] = fCompression2Constr[aLc];
            compressionValues2[ConstantTable.GetInt(24156)] = fFlangeResistance;
            fCompressionMin2[aLc] = SingletonHolder59.Invoke(compressionValues2);

            double[] effectiveValues2 = new double[ConstantTable.GetInt(24160)];
            effectiveValues2[ConstantTable.GetInt(24164)] = fTension2Resistance[aLc];
            effectiveValues2[ConstantTable.GetInt(24168)] = fCompressionMin2[aLc];
            fEffective2[aLc] = SingletonHolder59.Invoke(effectiveValues2);
            fMoment2[aLc] = fEffective2[aLc] * fLeverArm;

            // Final-stage minimum for the second chain; it uses the slab compression resistance in
            // the third slot instead of the flange resistance.
            double[] compressionValues3 = new double[ConstantTable.GetInt(24172)];
            compressionValues3[ConstantTable.GetInt(24176)] = SingletonHolder145.Invoke(this, aLc) ? fShear2Final[aLc] : ConstantTable.GetDouble(24180);
            compressionValues3[ConstantTable.GetInt(24188)] = fCompression3Final[aLc];
            compressionValues3[ConstantTable.GetInt(24192)] = fSlabCompressionResistance[aLc];
            fCompressionMin3[aLc] = SingletonHolder59.Invoke(compressionValues3);

            double[] effectiveValues3 = new double[ConstantTable.GetInt(24196)];
            effectiveValues3[ConstantTable.GetInt(24200)] = fTension2Resistance[aLc];
            effectiveValues3[ConstantTable.GetInt(24204)] = fCompressionMin3[aLc];
            fEffective3[aLc] = SingletonHolder59.Invoke(effectiveValues3);

            // Depth is F / (f_ck/γc · b_eff · c), capped at the slab thickness. For example 600 /
            // 20 = 30 against a slab of 50 gives 30. A zero denominator gives infinity, and the
            // cap then returns the slab thickness.
            fCompressionZoneDepth[aLc] = Math.Min(fSlabThickness, fEffective3[aLc] / (fSlab.f_ck / fGammaC * slabTension.b_eff_conn * ConstantTable.GetDouble(24208)));
            // Depends on the zone depth just computed, so it must follow that line; the field
            // holds only the latest load case's value.
            fCompressionLeverArm = fSlabMidLeverArm + fSlabThickness / ConstantTable.GetDouble(24216) - fCompressionZoneDepth[aLc] / ConstantTable.GetDouble(24224);

            ColumnWebInCompression webCompression4 = new ColumnWebInCompression(StringTable.Get(39272), "", fLog);
            fWebCompression4[aLc] = webCompression4;
            // The compression zone depth from this load case becomes the loaded length, so this
            // component cannot be built before that depth is known.
            SingletonHolder038.Apply(webCompression4, fCompressionZoneDepth[aLc], GetBeta(aLc), ConstantTable.GetInt(24232) != 0, ConstantTable.GetInt(24236) != 0, "", ConstantTable.GetInt(24240) != 0);
            MutedTag.Apply(webCompression4, Beam);
            SingletonHolder104.Apply(webCompression4, Column, fHasStiffener, fStiffenerDepth - Math.Sqrt(ConstantTable.GetDouble(24244)) * fFirstWeldSize, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
            HollowSentinel.Apply(webCompression4, fColumnWebHeight, fEndPlateThickness, ConstantTable.GetDouble(24252));
            IdleProbe.Apply(webCompression4, Beam.t_w, Beam.Width, JointBeamAccess.Invoke(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Invoke(this), ConstantTable.GetDouble(24260), ConstantTable.GetDouble(24268));
            CompressionMaterialSetter.Apply(webCompression4, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(24276));
            CompressionLoadSetter.Apply(webCompression4, GetAxialForce(aLc), GetShearForce(aLc));
            SingletonHolder0192.Apply(webCompression4);
            fCompression4Stiffness[aLc] = webCompression4.k_2;

            CSlabReinforcement_Cpnt slabCompression = new CSlabReinforcement_Cpnt(StringTable.Get(20797), "", fLog);
            fSlabReinforcement2[aLc] = slabCompression;
            SlabGeometrySetter.Apply(slabCompression, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(24284) != 0);
            SceneCache.Apply(slabCompression, Column);
            PlainTag.Apply(slabCompression, Beam);
            // Unlike the first slab component, this one gets the compression zone depth where the
            // first got a table constant.
            SlabPositionSetter.Apply(slabCompression, fSlab, fCompressionZoneDepth[aLc], Beam.Height / ConstantTable.GetDouble(24288) + fSlab.h - fReinforcementCover, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(24296) + fSlab.h - fReinforcementCover);
            SlabMaterialSetter.Apply(slabCompression, fGammaC, fGammaS);
            SingletonHolder0192.Apply(slabCompression);
            fSlabCompressionStiffness[aLc] = slabCompression.k_13_c;

            // Second-chain moment uses the compression lever arm. Its stiffness sums four c/k
            // terms: shear (or a constant), compression 4, the second tension component and slab
            // compression.
            fMoment3[aLc] = fEffective3[aLc] * fCompressionLeverArm;
            fRotationalStiffness2[aLc] = stiffnessFactor * fCompressionLeverArm * fCompressionLeverArm / ((SingletonHolder145.Invoke(this, aLc) ? ConstantTable.GetDouble(24312) / fShear2Stiffness[aLc] : ConstantTable.GetDouble(24304)) + ConstantTable.GetDouble(24320) / fCompression4Stiffness[aLc] + ConstantTable.GetDouble(24328) / fTension2Stiffness[aLc] + ConstantTable.GetDouble(24336) / fSlabCompressionStiffness[aLc]);
            fReducedStiffness2[aLc] = fRotationalStiffness2[aLc] / divisor;

            // Scalars overwritten on every call; they depend only on the stored dimensions, not on
            // aLc.
            fGoverningValue1 = Math.Min(fLeftCapacity, fRightCapacity);
            fGoverningValue2 = Math.Min(fLeftMoment, fRightMoment);

            // All four moments are gathered and combined by MaxValueFinder into fMaxMoment for the
            // weld requirement.
            double[] moments = new double[ConstantTable.GetInt(24344)];
            moments[ConstantTable.GetInt(24348)] = fMoment1[aLc];
            moments[ConstantTable.GetInt(24352)] = fCompositeMoment[aLc];
            moments[ConstantTable.GetInt(24356)] = fMoment2[aLc];
            moments[ConstantTable.GetInt(24360)] = fMoment3[aLc];
            fMaxMoment[aLc] = MaxValueFinder.Invoke(moments);

            // Both requirements use the same inputs and differ only in the flange thickness
            // passed: the beam flange for the first weld, fSecondFlangeThickness for the second.
            fRequiredFirstWeldBase = InstanceHolder025.Invoke(fMinSteelStrength, fGoverningValue1, fGoverningValue2, gamma_M0, gamma_M2, Beam.t_fo);
            fRequiredSecondWeld = InstanceHolder025.Invoke(fMinSteelStrength, fGoverningValue1, fGoverningValue2, gamma_M0, gamma_M2, fSecondFlangeThickness);
            // The first weld's requirement is the smaller of its base value and a value derived
            // from the governing moment and the column and beam geometry.
            double requiredFirstWeld = Math.Min(fRequiredFirstWeldBase, fMaxMoment[aLc] / (fGoverningValue2 / Math.Sqrt(ConstantTable.GetDouble(24364)) / (fMinSteelStrength * gamma_M2) * (ConstantTable.GetDouble(24372) * Column.Height - fSecondFlangeThickness - ConstantTable.GetDouble(24380) * fColumnWebOffset) * (Beam.Height - Beam.t_fo)));
            // Minimum weld sizes are enforced only when fNA, converted to int, equals a table
            // constant.
            if ((int)fNA == ConstantTable.GetInt(24388))
            {
                // The thickness is chosen by connection face: Column.t_fo for IH_F, otherwise
                // Column.t_w. It is processed with the flange thickness by SingletonHolder0312,
                // then scaled, shifted and divided by table constants.
                double minFirstWeld = (Math.Sqrt(SingletonHolder0312.Invoke(Beam.t_fo, fConnFace == EConnFace.IH_F ? Column.t_fo : Column.t_w) * ConstantTable.GetDouble(24392)) - ConstantTable.GetDouble(24400)) / ConstantTable.GetDouble(24408);
                // When below the minimum, a message with the required size, the minimum and the
                // fNA text is posted, and the requirement is raised to the minimum.
                if (requiredFirstWeld < minFirstWeld)
                {
                    CMessages msgs = SingletonHolder05.Invoke(this);
                    int msgType = ConstantTable.GetInt(24416);
                    int msgOrigin = ConstantTable.GetInt(24420);
                    string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24424), StringTable.Get(3275));
                    object[] values = new object[ConstantTable.GetInt(24428)];
                    values[ConstantTable.GetInt(24432)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24436), requiredFirstWeld);
                    values[ConstantTable.GetInt(24440)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24444), minFirstWeld);
                    values[ConstantTable.GetInt(24448)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24452), InstanceHolder042.Invoke(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Apply(msgs, MessageFactory.Invoke((EMsgType)msgType, (EDataMsgOrigin)msgOrigin, null, null, text, values));
                    requiredFirstWeld = minFirstWeld;
                }
                // Same rule for the second weld, but the raised value overwrites the
                // fRequiredSecondWeld field, so the check below uses it.
                double minSecondWeld = (Math.Sqrt(SingletonHolder0312.Invoke(fSecondFlangeThickness, fConnFace == EConnFace.IH_F ? Column.t_fo : Column.t_w) * ConstantTable.GetDouble(24456)) - ConstantTable.GetDouble(24464)) / ConstantTable.GetDouble(24472);
                if (fRequiredSecondWeld < minSecondWeld)
                {
                    CMessages msgs = SingletonHolder05.Invoke(this);
                    int msgType = ConstantTable.GetInt(24480);
                    int msgOrigin = ConstantTable.GetInt(24484);
                    string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24488), StringTable.Get(3275));
                    object[] values = new object[ConstantTable.GetInt(24492)];
                    values[ConstantTable.GetInt(24496)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24500), fRequiredSecondWeld);
                    values[ConstantTable.GetInt(24504)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24508), minSecondWeld);
                    values[ConstantTable.GetInt(24512)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24516), InstanceHolder042.Invoke(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Apply(msgs, MessageFactory.Invoke((EMsgType)msgType, (EDataMsgOrigin)msgOrigin, null, null, text, values));
                    fRequiredSecondWeld = minSecondWeld;
                }
            }
            // Stored after any raise to the minimum, so the check and the report see the final
            // requirement.
            fRequiredFirstWeld[aLc] = requiredFirstWeld;

            // The flag is 0 when the weld size is at least the required size, and 1 otherwise. A
            // NaN requirement gives 1, because the >= comparison is false. That flag is compared
            // with a table constant.
            fFirstWeldCheck[aLc] = InstanceHolder0012.Invoke(StringTable.Get(39293), "", StringTable.Get(20814), (!(fFirstWeldSize >= fRequiredFirstWeld[aLc]) ? 1 : 0) == ConstantTable.GetInt(24520), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24524), StringTable.Get(39304)), "", "");

            int loadCaseNumber;
            // A failed check posts a message naming the load case, numbered as aLc plus a constant
            // offset, together with the required size.
            if (!NetworkLoader.Apply(fFirstWeldCheck[aLc]))
            {
                CMessages msgs = SingletonHolder05.Invoke(this);
                int msgType = ConstantTable.GetInt(24528);
                int msgOrigin = ConstantTable.GetInt(24532);
                string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24536), StringTable.Get(39363));
                object[] values = new object[ConstantTable.GetInt(24540)];
                // Passed by ref to PhysicsGateway, so it is reassigned from aLc before each use
                // rather than reused.
                loadCaseNumber = aLc + ConstantTable.GetInt(24548);
                values[ConstantTable.GetInt(24544)] = HeadingTextBuilder.Invoke(StringTable.Get(3561), PhysicsGateway.Invoke(ref loadCaseNumber), StringTable.Get(2854));
                values[ConstantTable.GetInt(24552)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24556), fRequiredFirstWeld[aLc]);
                SingletonHolder0392.Apply(msgs, MessageFactory.Invoke((EMsgType)msgType, (EDataMsgOrigin)msgOrigin, null, null, text, values));
            }

            // The second weld is checked against the scalar fRequiredSecondWeld, which is computed
            // in this call.
            fSecondWeldCheck[aLc] = InstanceHolder0012.Invoke(StringTable.Get(39414), "", StringTable.Get(20987), (!(fSecondWeldSize >= fRequiredSecondWeld) ? 1 : 0) == ConstantTable.GetInt(24560), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24564), StringTable.Get(39425)), "", "");
            if (!NetworkLoader.Apply(fSecondWeldCheck[aLc]))
            {
                CMessages msgs = SingletonHolder05.Invoke(this);
                int msgType = ConstantTable.GetInt(24568);
                int msgOrigin = ConstantTable.GetInt(24572);
                string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24576), StringTable.Get(39484));
                object[] values = new object[ConstantTable.GetInt(24580)];
                loadCaseNumber = aLc + ConstantTable.GetInt(24588);
                values[ConstantTable.GetInt(24584)] = HeadingTextBuilder.Invoke(StringTable.Get(3561), PhysicsGateway.Invoke(ref loadCaseNumber), StringTable.Get(2854));
                values[ConstantTable.GetInt(24592)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(24596), fRequiredSecondWeld);
                SingletonHolder0392.Apply(msgs, MessageFactory.Invoke((EMsgType)msgType, (EDataMsgOrigin)msgOrigin, null, null, text, values));
            }

            // The stiffnesses are passed before division by divisor.
            SetStiffness(aLc, fRotationalStiffness[aLc], fRotationalStiffness2[aLc]);

            // Set text for components, check equations, etc.
            CCalcRess calcResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            // The result list is filled in order: first the branch chosen by M_Ed and resolution
            // state, then the web shear value, then storage.
            HollowPlaceholder.Apply(calcResults, StringTable.Get(3978));
            // When M_Ed is at least a table constant, the first chain is reported. Its composite
            // results appear only if InstanceHolder073 resolves this load case; otherwise only
            // fMoment1 is shown.
            if (GetM_Ed(aLc) >= ConstantTable.GetDouble(24600))
            {
                if (InstanceHolder073.Apply(SingletonHolder1322.Invoke(this), aLc).IsResolved)
                {
                    // Each value is added only when SingletonHolder6 accepts its dictionary for
                    // this load case.
                    if (SingletonHolder6.Apply(fCompositeMoment, aLc))
                    {
                        CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(378), StringTable.Get(21160), fCompositeMoment[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24608)), "", "", ""));
                    }
                    if (SingletonHolder6.Apply(fReducedStiffness, aLc))
                    {
                        CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(473), StringTable.Get(8680), fReducedStiffness[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24612)), "", "", ""));
                    }
                    if (SingletonHolder6.Apply(fRotationalStiffness, aLc))
                    {
                        CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(531), StringTable.Get(8717), fRotationalStiffness[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24616)), "", "", ""));
                    }
                    if (OptionalValueCheck.Apply(fFailureMode1, aLc))
                    {
                        SingletonHolder0202.Apply(calcResults, SingletonHolder089.Invoke(StringTable.Get(8762), StringTable.Get(8791), SingletonHolder0562.Apply(fFailureMode1, aLc), "", "", ""));
                    }
                }
                else if (SingletonHolder6.Apply(fMoment1, aLc))
                {
                    CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(345), StringTable.Get(21211), fMoment1[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24620)), "", "", ""));
                }
            }
            else if (InstanceHolder073.Apply(SingletonHolder1322.Invoke(this), aLc).IsResolved)
            {
                if (SingletonHolder6.Apply(fMoment3, aLc))
                {
                    CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(442), StringTable.Get(21264), fMoment3[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24624)), "", "", ""));
                }
                if (SingletonHolder6.Apply(fReducedStiffness2, aLc))
                {
                    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(502), StringTable.Get(21315), fReducedStiffness2[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24628)), "", "", ""));
                }
                if (SingletonHolder6.Apply(fRotationalStiffness2, aLc))
                {
                    CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(568), StringTable.Get(21352), fRotationalStiffness2[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24632)), "", "", ""));
                }
                if (OptionalValueCheck.Apply(fFailureMode2, aLc))
                {
                    CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, SingletonHolder089.Invoke(StringTable.Get(8762), StringTable.Get(8791), SingletonHolder0562.Apply(fFailureMode2, aLc), "", "", ""));
                }
            }
            else if (SingletonHolder6.Apply(fMoment2, aLc))
            {
                CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(409), StringTable.Get(21397), fMoment2[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24636)), "", "", ""));
            }

            // Reported in every branch, after the moment and stiffness entries.
            if (SingletonHolder6.Apply(fWebShearValues, aLc))
            {
                CCalcRes calcRes = SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), fWebShearValues[aLc], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(24640)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(24644), StringTable.Get(39544)), "", ""));
            }

            // Stores this load case's result list under aLc for the joint.
            CalcResultStore.Apply(SingletonHolder030.Invoke(this), aLc, calcResults);
        }
    }
}

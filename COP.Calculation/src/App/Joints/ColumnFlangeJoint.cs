/*
 * Works out, for one load case, the compression-side moment resistance and stiffness of a
 * beam-to-column joint and the shear resistance of a bolted plate connection, and stores each
 * result in a dictionary keyed by load case. The Set methods copy geometry, bolt, weld and
 * material values into fields and derive a few more from them. DoPrepare builds the beam-flange
 * and contact-plate components from those fields and from Beam and Column. DoCalculate then
 * creates the per-load-case column-web and slab components, combines their results with the
 * prepared components, runs the plate, beam and weld checks, and writes a result record. The
 * setters and DoPrepare must run before DoCalculate, because DoCalculate reads the prepared
 * components and the cached fields without checking them.
 */
using RALDATIA.Eurocode;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace App.Joints
{
    /// <summary>
    /// One instance serves every load case: the per-case values live in the int-keyed dictionaries,
    /// while the scalar fields hold the latest calculation's intermediate values.
    /// </summary>
    internal class ColumnFlangeJoint : JointComponentBase
    {
        /// <summary>
        /// All arguments go to the base class; no field is set here, so every value stays at its
        /// default until the Set methods and DoPrepare run.
        /// </summary>
        internal ColumnFlangeJoint(string name, string description, string reference, List<Message> messages, CMessages log) : base(name, description, reference, messages, log)
        {
        }

        /// <summary>
        /// Main plate section; DoCalculate reads its width through CountLimit again when it
        /// computes fBeamDistance.
        /// </summary>
        private CRect_Section fMainSection;

        private Double fMainLength;

        private Double fMainOffset;

        private Double fMainFy;

        private Double fMainWidth;

        private Double fMainThickness;

        private Double fMainFu;

        private Double fMainPlasticModulus;

        /// <summary>
        /// Reads the plate's values once and keeps them as doubles, so a later change to the
        /// section object is not seen until this method runs again. DoCalculate uses the fields set
        /// here for bearing, shear, block tearing, bending, buckling and weld checks.
        /// </summary>
        internal void SetMainSection(CRect_Section section, double length, double offset)
        {
            fMainSection = section;
            fMainLength = length;
            fMainOffset = offset;
            fMainThickness = SingletonHolder001.Invoke(fMainSection);
            fMainWidth = CountLimit.Invoke(fMainSection);
            fMainFy = SingletonHolder0572.Invoke(fMainSection);
            fMainFu = InstanceHolder119.Invoke(fMainSection);
            // The modulus is thickness times width squared divided by a ConstantTable value. It
            // drives the plate bending and buckling resistances, and it reflects the width and
            // thickness read on the two lines above, so they must be set first.
            fMainPlasticModulus = fMainThickness * fMainWidth * fMainWidth / ConstantTable.GetDouble(20908);
        }

        private CBoltPattern fBoltPattern;

        private Double fBoltOffset;

        private Double fBoltEdge;

        private Double fBoltDiameter;

        private Double fHoleDiameter;

        private Double fBoltShearValue;

        private Int32 fBoltColumns;

        private Int32 fBoltRows;

        private Int32 fBoltCount;

        private Double fPitch1;

        private Double fPitch2;

        private Double fPolarSum;

        private Double fBoltFactor1;

        private Double fBoltFactor2;

        private Double fEndDistance;

        /// <summary>
        /// Caches the bolt geometry and the derived pitches and polar sum that the group, bearing,
        /// tension-area and buckling formulas in DoCalculate share. It must run before DoCalculate,
        /// which also calls back into fBoltPattern directly.
        /// </summary>
        internal void SetBoltPattern(CBoltPattern boltPattern, Double edgeDistance, Double offset)
        {
            fBoltPattern = boltPattern;
            fBoltOffset = offset;
            fBoltEdge = edgeDistance;
            fBoltDiameter = InstanceHolder1172.Invoke(fBoltPattern);
            fHoleDiameter = InstanceHolder069.Invoke(fBoltPattern);
            fBoltShearValue = SingletonHolder81.Call(SingletonHolder006.Invoke(fBoltPattern), CalcRessHolder.Value);
            fBoltColumns = BoltColumnLookup.Invoke(fBoltPattern);
            fBoltRows = BoltRowLookup.Invoke(fBoltPattern);
            // The count is columns times rows, so 2 columns and 3 rows give 6 bolts. Several
            // formulas divide by this count, and the bearing factors also use it as a multiplier.
            fBoltCount = fBoltColumns * fBoltRows;
            Double pitch;
            // An empty pitch array falls back to a ConstantTable value. Otherwise one element, at
            // a table-given index, is taken as the first pitch.
            if (DoubleLengthReader.GetLength(SingletonHolder212.Invoke(fBoltPattern)) == 0)
            {
                pitch = ConstantTable.GetDouble(20916);
            }
            else
            {
                pitch = SingletonHolder212.Invoke(fBoltPattern)[ConstantTable.GetInt(20924)];
            }

            fPitch1 = pitch;
            // The second pitch follows the same rule as the first, but with its own array, index
            // and fallback value.
            fPitch2 = DoubleLengthReader.GetLength(PlainHandle.Invoke(fBoltPattern)) != 0 ? PlainHandle.Invoke(fBoltPattern)[ConstantTable.GetInt(20936)] : ConstantTable.GetDouble(20928);
            // The sum has a term that is linear in the column count times the second pitch
            // squared, plus a term in n(n² − k) times the first pitch squared, where n is the
            // column count. It is the divisor in the two-row bolt-group and bearing factor
            // formulas, so a larger sum lowers those eccentricity terms.
            fPolarSum = fBoltColumns / ConstantTable.GetDouble(20940) * fPitch2 * fPitch2 + ConstantTable.GetDouble(20948) * fBoltColumns * (fBoltColumns * fBoltColumns - ConstantTable.GetInt(20956)) * fPitch1 * fPitch1;
            fBoltFactor1 = BoltFactorLookup.Invoke(fBoltPattern);
            fBoltFactor2 = SingletonHolder092.Invoke(fBoltPattern);
        }

        private CWeld fWeld;

        /// <summary>
        /// Compared against fWeldResistance in DoCalculate; the weld check fails when this value is
        /// the larger.
        /// </summary>
        private Double fWeldStress;

        /// <summary>
        /// Only stores its arguments. A null notch means an unnotched beam, and DoCalculate
        /// branches on that null in several places. The load introduction and orientation go to the
        /// column-web compression component, while the width limit and flag control the plate-width
        /// check.
        /// </summary>
        internal void SetData_Dimensions(RALDATIA.Eurocode.ECModel.CNotches notch, double loadIntroduction, double beamOrientation, double contactPlateType, double maxPlateWidth, bool checkPlateWidth)
        {
            fNotch = notch;
            fLoadIntroduction = loadIntroduction;
            fBeamOrientation = beamOrientation;
            fContactPlateType = contactPlateType;
            fMaxPlateWidth = maxPlateWidth;
            fCheckPlateWidth = checkPlateWidth;
        }

        internal void SetWeld(CWeld weld)
        {
            fWeld = weld;
            // The weld stress is read once here, so SetWeld must run before DoCalculate for the
            // weld check to use it.
            fWeldStress = InstanceHolder0102.Invoke(fWeld);
        }

        private CRect_Section fPlateSection;

        private Double fPlateLength;

        private Double fPlateWidth;

        private Double fPlateExtent;

        private Double fPlateThickness;

        private Double fPlateFy;

        /// <summary>
        /// The extent is set equal to the length. Extent, width, thickness and yield are then
        /// handed to the contact plate in DoPrepare, so this must be called before DoPrepare. The
        /// thickness also becomes fGap in DoCalculate.
        /// </summary>
        internal void SetPlateSection(CRect_Section section, double length)
        {
            fPlateSection = section;
            fPlateLength = length;
            fPlateWidth = CountLimit.Invoke(fPlateSection);
            fPlateExtent = fPlateLength;
            fPlateThickness = SingletonHolder001.Invoke(fPlateSection);
            fPlateFy = SingletonHolder0572.Invoke(fPlateSection);
        }

        /// <summary>
        /// Gathers components in a fixed order: every column-web-in-shear entry, every
        /// column-web-in-compression entry, the beam-flange component, the contact-plate component,
        /// then every slab-reinforcement entry. The dictionary entries exist only for load cases
        /// DoCalculate has already run.
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            List<ComponentBase> components = SingletonHolder0652.Call();
            // Dictionary enumerators are structs, so each one is passed by ref when stepping or
            // reading. A copy would advance without changing this local, and the loop would never
            // move on.
            Dictionary<int, ColumnWebInShear>.Enumerator shearEnumerator = InstanceHolder087.Invoke(fColumnWebInShear);
            try
            {
                while (SingletonHolder1083.Call(ref shearEnumerator))
                {
                    KeyValuePair<int, ColumnWebInShear> shearEntry = DictionaryEntryReader.Call(ref shearEnumerator);
                    ComponentListAdder.Invoke(components, NetworkBuilder.Call(ref shearEntry));
                }
            }
            finally
            {
                // The finally block disposes the enumerator even if adding a component throws
                // partway through.
                shearEnumerator.Dispose();
            }

            Dictionary<int, ColumnWebInCompression>.Enumerator compressionEnumerator = ColumnWebInCompressionAccess.Invoke(fColumnWebInCompression);
            try
            {
                while (InstanceHolder138.Call(ref compressionEnumerator))
                {
                    KeyValuePair<int, ColumnWebInCompression> compressionEntry = SingletonHolder1012.Call(ref compressionEnumerator);
                    ComponentListAdder.Invoke(components, InstanceHolder0662.Call(ref compressionEntry));
                }
            }
            finally
            {
                compressionEnumerator.Dispose();
            }

            // The two prepared components are added directly, so they appear once no matter how
            // many load cases were calculated.
            ComponentListAdder.Invoke(components, fBeamFlangeAndWebInCompression);
            ComponentListAdder.Invoke(components, fContactPlateInCompression);
            Dictionary<int, CSlabReinforcement_Cpnt>.Enumerator slabEnumerator = InstanceHolder1232.Invoke(fSlabReinforcement);
            try
            {
                while (SlabEnumeratorStep.Call(ref slabEnumerator))
                {
                    KeyValuePair<int, CSlabReinforcement_Cpnt> slabEntry = SingletonHolder04.Call(ref slabEnumerator);
                    ComponentListAdder.Invoke(components, SingletonHolder3.Call(ref slabEntry));
                }
            }
            finally
            {
                slabEnumerator.Dispose();
            }

            // The collected list is converted by InstanceHolder141 into the array the base class
            // expects.
            return InstanceHolder141.Invoke(components);
        }

        /// <summary>
        /// Created once in DoPrepare and shared by all load cases; DoCalculate only reads its
        /// resistance.
        /// </summary>
        private CBeamFlangeAndWebInCompression_Cpnt fBeamFlangeAndWebInCompression;

        private CContactPlateInCompression_Cpnt fContactPlateInCompression;

        private Double fLeverArm;

        private Double fReducedLeverArm;

        private Double fBeamFlangeResistance;

        private const Double NoLimit = Double.PositiveInfinity;

        private Double fContactPlateResistance;

        private const Double NoUpperLimit = Double.PositiveInfinity;

        /// <summary>
        /// Holds the index IndexOf finds for the governing shear resistance, plus a ConstantTable
        /// offset.
        /// </summary>
        private Int32 fGoverningMode;

        /// <summary>
        /// Shared by the angle, bolt group, bearing factor, bending and buckling formulas; it is
        /// recalculated on each DoCalculate call.
        /// </summary>
        private Double fEccentricity;

        private Double fAngle;

        /// <summary>
        /// Set equal to the plate thickness in DoCalculate. It reduces the beam end distance and is
        /// passed to the notched-beam component.
        /// </summary>
        private Double fGap;

        private Double fBeamDistance;

        private Double fCorrelationFactor;

        /// <summary>
        /// Only written when the width-check condition holds, so otherwise it keeps whatever the
        /// previous load case left.
        /// </summary>
        private CCheckRes fWidthCheck;

        private CCheckRes fWeldCheck;

        private Double fWeldResistance;

        private Double fBoltGroupResistance;

        private Double fBoltShearResistance;

        private CCalcRess fBoltShearCalc;

        /// <summary>
        /// The bearing interaction formula uses this as the extra X-direction share, on top of each
        /// bolt's equal share.
        /// </summary>
        private Double fPlateFactorX;

        private Double fPlateFactorY;

        private Double fPlateBearingResistance;

        private Double fPlateBearingX;

        private Double fPlateBearingY;

        private CCalcRess fPlateBearingCalcX;

        private CCalcRess fPlateBearingCalcY;

        private Double fPlateGrossShear;

        private Double fPlateNetArea;

        private Double fPlateNetShear;

        private Double fBlockTearing1;

        private Double fBlockTearing2;

        private Double fBlockTearing;

        private Double fTensionArea1;

        private Double fShearArea1;

        private Double fTensionArea2;

        private Double fShearArea2;

        /// <summary>
        /// Either a ConstantTable value, when the plate is wide relative to the eccentricity, or
        /// modulus over eccentricity times yield over gamma_M0.
        /// </summary>
        private Double fPlateBending;

        private Double fPlateBuckling;

        private Double fBucklingLever;

        private Double fSlenderness;

        private Double fReductionFactor;

        private Double fBeamBearingResistance;

        private Double fBeamBearingX;

        private Double fBeamBearingY;

        private Double fBeamFactorX;

        private Double fBeamFactorY;

        private CCalcRess fBeamBearingCalcX;

        private CCalcRess fBeamBearingCalcY;

        private Double fBeamGrossShear;

        private Double fBeamShearArea;

        private Double fBeamNetShear;

        private Double fBeamNetArea;

        private Double fBeamBlockTearing;

        /// <summary>
        /// Starts as main offset plus bolt offset and is reduced by the notch, when there is one;
        /// the beam bearing and block tearing formulas use it.
        /// </summary>
        private Double fBeamEdgeDistance;

        private Double fBeamEndDistance;

        private Double fBeamTensionArea;

        private Double fBeamNetShearArea;

        private NotchedBeamSectionInBendingAndShear_Cpnt fNotchedBeam;

        /// <summary>
        /// Keeps a ConstantTable value unless a notch is present. In that case it takes the
        /// notched-beam component's result.
        /// </summary>
        private Double fNotchedBeamResistance;
        private RALDATIA.Eurocode.ECModel.CNotches fNotch;
        private double fLoadIntroduction;
        private double fBeamOrientation;
        private double fContactPlateType;
        private double fMaxPlateWidth;
        private bool fCheckPlateWidth;
        /// <summary>
        /// DoCalculate only reads this; a failure mode is reported only when ConfigDictionaryCheck
        /// finds an entry for the load case.
        /// </summary>
        private Dictionary<int, COP.Calculation.EFailureMode> fFailureModes = new Dictionary<int, COP.Calculation.EFailureMode>();

        /// <summary>
        /// Every dictionary from here on is keyed by the load-case number passed to DoCalculate as
        /// aLc.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, ColumnWebInShear> fColumnWebInShear = new System.Collections.Generic.Dictionary<int, ColumnWebInShear>();

        private System.Collections.Generic.Dictionary<int, ColumnWebInCompression> fColumnWebInCompression = new System.Collections.Generic.Dictionary<int, ColumnWebInCompression>();

        private System.Collections.Generic.Dictionary<int, CSlabReinforcement_Cpnt> fSlabReinforcement = new System.Collections.Generic.Dictionary<int, CSlabReinforcement_Cpnt>();

        /// <summary>
        /// Column-web results exist only for load cases run with the BeCo joint configuration.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, Double> fColumnWebShearResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fColumnWebShearStiffness = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fColumnWebCompressionResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fColumnWebCompressionStiffness = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fSlabResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fSlabStiffness = new System.Collections.Generic.Dictionary<int, Double>();

        /// <summary>
        /// Holds the value SingletonHolder59 reduces from the compression candidates; it is then
        /// one of the two inputs to fGoverningForce.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, Double> fCompressionResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fGoverningForce = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fMomentResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fShearResistance = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fInitialStiffness = new System.Collections.Generic.Dictionary<int, Double>();

        private System.Collections.Generic.Dictionary<int, Double> fSecantStiffness = new System.Collections.Generic.Dictionary<int, Double>();

        /// <summary>
        /// Builds the two components that DoCalculate reads for every load case. It needs
        /// SetPlateSection and SetData_Dimensions to have run first, or the contact plate receives
        /// default zeros.
        /// </summary>
        protected override void DoPrepare()
        {
            // Get column's Components
            SingletonHolder1092.Call(this);
            // Prepare Components
            if (Beam != null && Column != null)
            {
                // The beam-flange component is set up with Beam, a ConstantTable value and
                // gamma_M0; its resistance is read in DoCalculate without running it again there.
                fBeamFlangeAndWebInCompression = SingletonHolder562.Call(StringTable.Get(8290), "", fLog);
                InputFactory.Invoke(fBeamFlangeAndWebInCompression, Beam, ConstantTable.GetDouble(20960));
                BeamFlangeSafetySetter.Invoke(fBeamFlangeAndWebInCompression, gamma_M0);
                fContactPlateInCompression = SingletonHolder037.Call(StringTable.Get(3138), "", fLog);
                // Besides the plate data, the contact plate needs the column, stiffener thickness,
                // beam orientation, plate type and joint configuration.
                ContactPlateJointSetter.Invoke(fContactPlateInCompression, Column, fStiffenerThickness, fBeamOrientation, fContactPlateType, fJointConfig);
                InstanceHolder0342.Invoke(fContactPlateInCompression, Beam);
                // The plate values passed here come from SetPlateSection, which fills the extent
                // from the plate length.
                BlankProbe.Invoke(fContactPlateInCompression, fPlateExtent, fPlateWidth, fPlateThickness, fPlateFy);
                SingletonHolder332.Invoke(fContactPlateInCompression, gamma_M0);
            }
            else
            {
                // This case should never happen
                throw SingletonHolder0752.Call(StringTable.Get(3145));
            }
        }

        /// <summary>
        /// Assumes DoPrepare has run, since it reads fBeamFlangeAndWebInCompression and
        /// fContactPlateInCompression without null checks. Each step writes its results into the
        /// per-load-case dictionaries, and later steps read those same entries back.
        /// </summary>
        protected override void DoCalculate(List<Message> messages, Int32 aLc)
        {
            // The full lever arm is beam height less a multiple of the flange thickness, plus slab
            // thickness and deck height, less reinforcement cover. The reduced arm keeps only
            // height, flange and deck. Both go to the column-web shear component, and the full arm
            // also scales the moment and stiffness results.
            fLeverArm = Beam.Height - ConstantTable.GetDouble(20968) * Beam.t_fo + fSlabThickness + fDeckHeight - fReinforcementCover;
            fReducedLeverArm = Beam.Height - ConstantTable.GetDouble(20976) * Beam.t_fo + fDeckHeight;
            // Column-web components are created only for BeCo. In other configurations the column
            // dictionaries get no entry for this load case, and the else branch below leaves them
            // out of the compression candidates.
            if (fJointConfig == EJointConfig2.BeCo)
            {
                // Column web in shear
                // Create component
                ColumnWebInShear columnWebInShear = SingletonHolder602.Call(StringTable.Get(8666), "", fLog);
                // The component goes into the dictionary before it is configured, so
                // GetAllComponents returns the same object once the setup below finishes.
                ShearComponentWriter.Invoke(fColumnWebInShear, aLc, columnWebInShear);
                // Each boolean option is a ConstantTable integer compared with zero.
                MutedPlaceholder.Invoke(columnWebInShear, GetBeta(aLc), fLeverArm, fReducedLeverArm, GetColumnAxialForce(aLc), ConstantTable.GetInt(20984) != 0, ConstantTable.GetInt(20988) != 0, ConstantTable.GetInt(20992) != 0, ConstantTable.GetInt(20996) != 0);
                SingletonHolder110.Invoke(columnWebInShear, Column, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel, ConstantTable.GetDouble(21000));
                SingletonHolder85.Invoke(columnWebInShear, ColumnStiffenerListHolder.ColumnStiffeners);
                HollowStub.Invoke(columnWebInShear, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
                SingletonHolder60.Invoke(columnWebInShear, gamma_M0, fGammaC);
                // SingletonHolder0192 runs after all inputs are set, and the results below are
                // read only after it, so new setters must go before this call.
                SingletonHolder0192.Invoke(columnWebInShear);
                // Save Results
                DictionaryWriter.Invoke(fColumnWebShearResistance, aLc, columnWebInShear.F_CWS_Rd_final);
                DictionaryWriter.Invoke(fColumnWebShearStiffness, aLc, columnWebInShear.k_1);
                // ------------------
                // Column web in compression 
                // Create component
                ColumnWebInCompression columnWebInCompression = RenderBuffer.Call(StringTable.Get(8673), "", fLog);
                AssetFactory.Invoke(fColumnWebInCompression, aLc, columnWebInCompression);
                // The first argument is built by DoubleMath from the flange-plus-plate thickness
                // and the plate width.
                SingletonHolder038.Invoke(columnWebInCompression, DoubleMath.Call(Beam.t_fo + fPlateThickness, fPlateWidth), GetBeta(aLc), ConstantTable.GetInt(21008) != 0, ConstantTable.GetInt(21012) != 0, "", ConstantTable.GetInt(21016) != 0);
                MutedTag.Invoke(columnWebInCompression, Beam);
                SingletonHolder104.Invoke(columnWebInCompression, Column, ConstantTable.GetInt(21020) != 0, ConstantTable.GetDouble(21024), fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
                HollowSentinel.Invoke(columnWebInCompression, fLoadIntroduction, fBeamOrientation, ConstantTable.GetDouble(21032));
                IdleProbe.Invoke(columnWebInCompression, Beam.t_w, Beam.Width, JointInfoReader.Call(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Call(this), ConstantTable.GetDouble(21040), ConstantTable.GetDouble(21048));
                CompressionSafetySetter.Invoke(columnWebInCompression, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(21056));
                CompressionForceSetter.Invoke(columnWebInCompression, GetAxialForce(aLc), GetShearForce(aLc));
                // Run after the axial and shear forces are set, so that F_CWC_Rd_final and k_2
                // reflect them.
                SingletonHolder0192.Invoke(columnWebInCompression);
                // Save Results
                DictionaryWriter.Invoke(fColumnWebCompressionResistance, aLc, columnWebInCompression.F_CWC_Rd_final);
                DictionaryWriter.Invoke(fColumnWebCompressionStiffness, aLc, columnWebInCompression.k_2);
            }

            // ---------------
            // Beam's Components
            // Beam flange and web in compression
            // Definition
            fBeamFlangeResistance = BeamFlangeResistanceReader.Invoke(fBeamFlangeAndWebInCompression);
            // Slab's reinforcement
            // Create component
            CSlabReinforcement_Cpnt slabReinforcement = SlabReinforcementFactory.Call(StringTable.Get(3268), "", fLog);
            InstanceHolder035.Invoke(fSlabReinforcement, aLc, slabReinforcement);
            SlabReinforcementSetup.Invoke(slabReinforcement, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(21064) != 0);
            SceneCache.Invoke(slabReinforcement, Column);
            PlainTag.Invoke(slabReinforcement, Beam);
            // The two lever values are built from the beam height, slab depth and cover, using two
            // different ConstantTable divisors.
            SlabGeometrySetter.Invoke(slabReinforcement, fSlab, ConstantTable.GetDouble(21068), Beam.Height / ConstantTable.GetDouble(21076) + fSlab.h - fReinforcementCover, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(21084) + fSlab.h - fReinforcementCover);
            SlabSafetySetter.Invoke(slabReinforcement, fGammaC, fGammaS);
            SingletonHolder0192.Invoke(slabReinforcement);
            // Save Results
            DictionaryWriter.Invoke(fSlabResistance, aLc, slabReinforcement.SlabTensileResistance);
            DictionaryWriter.Invoke(fSlabStiffness, aLc, slabReinforcement.k_13);

            fContactPlateResistance = fContactPlateInCompression.F_CPC_Rd;
            // Save Results
            if (fJointConfig == EJointConfig2.BeCo)
            {
                // Four compression candidates are collected: column-web shear, column-web
                // compression, beam flange and contact plate. When SingletonHolder145 is false,
                // the shear slot gets a ConstantTable value instead of the column-web shear
                // resistance.
                double[] compressionValues = DoubleArrayFactory.Create(ConstantTable.GetInt(21092));
                compressionValues[ConstantTable.GetInt(21096)] = SingletonHolder145.Call(this, aLc) ? ResistanceFormatter.Invoke(fColumnWebShearResistance, aLc) : ConstantTable.GetDouble(21100);
                compressionValues[ConstantTable.GetInt(21108)] = ResistanceFormatter.Invoke(fColumnWebCompressionResistance, aLc);
                compressionValues[ConstantTable.GetInt(21112)] = fBeamFlangeResistance;
                compressionValues[ConstantTable.GetInt(21116)] = fContactPlateResistance;
                // SingletonHolder59 reduces the candidate array to one value, which is stored as
                // this load case's compression resistance.
                DictionaryWriter.Invoke(fCompressionResistance, aLc, SingletonHolder59.Call(compressionValues));
                double[] forceValues = DoubleArrayFactory.Create(ConstantTable.GetInt(21120));
                forceValues[ConstantTable.GetInt(21124)] = ResistanceFormatter.Invoke(fSlabResistance, aLc);
                forceValues[ConstantTable.GetInt(21128)] = ResistanceFormatter.Invoke(fCompressionResistance, aLc);
                // The governing force is SingletonHolder59 applied to the slab resistance and the
                // compression resistance just stored. That is why the compression entry must be
                // written first.
                DictionaryWriter.Invoke(fGoverningForce, aLc, SingletonHolder59.Call(forceValues));
                // Moment equals governing force times lever arm; a force of 400 with a lever arm
                // of 0.5 gives 200.
                DictionaryWriter.Invoke(fMomentResistance, aLc, ResistanceFormatter.Invoke(fGoverningForce, aLc) * fLeverArm);
                // Stiffness is a ConstantTable value times the lever arm squared, divided by a sum
                // of terms each shaped as a constant over a component stiffness. A stiffer
                // component therefore adds less to the divisor. When SingletonHolder145 is false,
                // the shear term becomes a fixed ConstantTable value.
                DictionaryWriter.Invoke(fInitialStiffness, aLc, ConstantTable.GetDouble(21132) * fLeverArm * fLeverArm / ((SingletonHolder145.Call(this, aLc) ? ConstantTable.GetDouble(21148) / ResistanceFormatter.Invoke(fColumnWebShearStiffness, aLc) : ConstantTable.GetDouble(21140)) + ConstantTable.GetDouble(21156) / ResistanceFormatter.Invoke(fColumnWebCompressionStiffness, aLc) + ConstantTable.GetDouble(21164) / ResistanceFormatter.Invoke(fSlabStiffness, aLc)));
                // The secant value is the initial stiffness just stored, divided by a
                // ConstantTable value.
                DictionaryWriter.Invoke(fSecantStiffness, aLc, ResistanceFormatter.Invoke(fInitialStiffness, aLc) / (ConstantTable.GetDouble(21172)));
            }
            else
            {
                // Without the column web, only the beam flange and contact plate compete as
                // compression candidates.
                double[] compressionValues = DoubleArrayFactory.Create(ConstantTable.GetInt(21180));
                compressionValues[ConstantTable.GetInt(21184)] = fBeamFlangeResistance;
                compressionValues[ConstantTable.GetInt(21188)] = fContactPlateResistance;
                DictionaryWriter.Invoke(fCompressionResistance, aLc, SingletonHolder59.Call(compressionValues));
                double[] forceValues = DoubleArrayFactory.Create(ConstantTable.GetInt(21192));
                forceValues[ConstantTable.GetInt(21196)] = ResistanceFormatter.Invoke(fSlabResistance, aLc);
                forceValues[ConstantTable.GetInt(21200)] = ResistanceFormatter.Invoke(fCompressionResistance, aLc);
                DictionaryWriter.Invoke(fGoverningForce, aLc, SingletonHolder59.Call(forceValues));
                // The double-sided case uses the slab stiffness as the only term in the divisor.
                // The single-sided case writes fixed ConstantTable values for moment and both
                // stiffnesses. Either way every branch supplies an fInitialStiffness entry for
                // SetStiffness below.
                if (fIsDoubleSided)
                {
                    DictionaryWriter.Invoke(fMomentResistance, aLc, ResistanceFormatter.Invoke(fGoverningForce, aLc) * fLeverArm);
                    DictionaryWriter.Invoke(fInitialStiffness, aLc, ConstantTable.GetDouble(21204) * fLeverArm * fLeverArm / (ConstantTable.GetDouble(21212) / ResistanceFormatter.Invoke(fSlabStiffness, aLc)));
                    DictionaryWriter.Invoke(fSecantStiffness, aLc, ResistanceFormatter.Invoke(fInitialStiffness, aLc) / (ConstantTable.GetDouble(21220)));
                }
                else
                {
                    DictionaryWriter.Invoke(fMomentResistance, aLc, ConstantTable.GetDouble(21228));
                    DictionaryWriter.Invoke(fInitialStiffness, aLc, ConstantTable.GetDouble(21236));
                    DictionaryWriter.Invoke(fSecantStiffness, aLc, ConstantTable.GetDouble(21244));
                }
            }

            // ---------------
            fGap = fPlateThickness;
            // Definition
            fEndDistance = fMainWidth - fBoltOffset - (fBoltColumns - ConstantTable.GetInt(21252)) * fPitch1;
            fBeamEdgeDistance = fMainOffset + fBoltOffset;
            // The beam end distance subtracts the bolt edge distance, a value from the bolt
            // pattern and the gap from the main length.
            fBeamEndDistance = fMainLength - fBoltEdge - SingletonHolder0142.Invoke(fBoltPattern) - fGap;
            if (fNotch != null)
            {
                // A notch shortens the edge distance by a value read from the notch. The beam
                // bearing and block tearing checks use the reduced distance.
                fBeamEdgeDistance -= SingletonHolder0332.Invoke(fNotch);
            }

            // The distance is taken from a beam value, less the plate offset and the plate width.
            fBeamDistance = InstanceHolder085.Invoke(Beam) - fMainOffset - CountLimit.Invoke(fMainSection);
            // The eccentricity subtracts the bolt edge distance and a fraction of a bolt-pattern
            // value from the main length. It feeds the angle, group, bearing, bending and buckling
            // formulas.
            fEccentricity = fMainLength - fBoltEdge - SingletonHolder0142.Invoke(fBoltPattern) / ConstantTable.GetDouble(21256);
            // Because && binds tighter than ||, the block runs either when VoidMarker is true, or
            // when the joint configuration matches the ConstantTable value and fCheckPlateWidth is
            // set.
            if (VoidMarker.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Call(this), aLc)) || (int)fJointConfig == ConstantTable.GetInt(21264) && fCheckPlateWidth)
            {
                // The flag is 1 when the width is not at most the limit. A NaN width also gives 1,
                // since the comparison with NaN is false. The flag is then compared with a
                // ConstantTable integer.
                fWidthCheck = InstanceHolder0012.Call(StringTable.Get(13045), "", StringTable.Get(35204), (!(fMainWidth <= fMaxPlateWidth) ? 1 : 0) == ConstantTable.GetInt(21268), LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21272), StringTable.Get(35267)), "", StringTable.Get(13164));
                // A failed width check adds one warning with two string arguments to the message
                // list.
                if (!NetworkLoader.Invoke(fWidthCheck))
                {
                    object[] widthArgs = ObjectArrayFactory.Create(ConstantTable.GetInt(21288));
                    widthArgs[ConstantTable.GetInt(21292)] = StringTable.Get(4081);
                    widthArgs[ConstantTable.GetInt(21296)] = StringTable.Get(13916);
                    SingletonHolder0392.Invoke(SingletonHolder05.Call(this), MessageFactory.Call((RALDATIA.Library.Messages.EMsgType)ConstantTable.GetInt(21276), (RALDATIA.Library.Messages.EDataMsgOrigin)ConstantTable.GetInt(21280), null, null, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21284), StringTable.Get(19870)), widthArgs));
                }

                // When the eccentricity exceeds the distance to the far corner, AngleCalc's
                // argument below would fall outside its valid range, so a fixed angle is used
                // instead.
                if (fEccentricity > InstanceHolder043.Call((fEccentricity - fGap) * (fEccentricity - fGap) + (fMainWidth / ConstantTable.GetDouble(21300) + fBeamDistance) * (fMainWidth / ConstantTable.GetDouble(21308) + fBeamDistance)))
                {
                    fAngle = ConstantTable.GetDouble(21316);
                }
                else
                {
                    // The angle is AngleCalc of the ratio to the corner distance less the
                    // arctangent of the corner offsets; the guard keeps AngleCalc's argument in range.
                    fAngle = AngleCalc.Call(fEccentricity / InstanceHolder043.Call((fEccentricity - fGap) * (fEccentricity - fGap) + (fMainWidth / ConstantTable.GetDouble(21324) + fBeamDistance) * (fMainWidth / ConstantTable.GetDouble(21332) + fBeamDistance))) - Math.Atan((fEccentricity - fGap) / (fMainWidth / ConstantTable.GetDouble(21340) + fBeamDistance));
                }
            }

            // DoubleMath combines the plate and column-flange strengths. The weld formula below
            // uses both results as its yield-to-ultimate ratio.
            Double fyMin = DoubleMath.Call(fMainFy, Column.YieldStrengthFlange);
            Double fuMin = DoubleMath.Call(fMainFu, Column.UltimateStrengthFlange);
            // The plate's steel grade is used when the combined ultimate strength equals the
            // plate's own, including when both strengths are equal. Otherwise the column's grade
            // is used.
            fCorrelationFactor = EventRegistry.Call((fuMin == fMainFu) ? ((CSteelSection)fMainSection).Steelgrade : ((CSteelSection)Column).Steelgrade, fNA);
            // Resistance scales with the correlation factor, the fy/fu ratio, gamma_M2/gamma_M0
            // and the plate thickness; doubling the thickness doubles it.
            fWeldResistance = fCorrelationFactor / InstanceHolder043.Call(ConstantTable.GetDouble(21348)) * fyMin / fuMin * gamma_M2 / gamma_M0 * fMainThickness;
            if ((int)fNA == ConstantTable.GetInt(21356))
            {
                // The limit is built from the plate thickness and either the column flange
                // thickness (for face IH_F) or the web thickness, combined by SingletonHolder0312
                // and then scaled, offset and divided by ConstantTable values.
                Double limitedResistance = (InstanceHolder043.Call(SingletonHolder0312.Call(fMainThickness, (fConnFace == EConnFace.IH_F) ? Column.t_fo : Column.t_w) * ConstantTable.GetDouble(21360)) - ConstantTable.GetDouble(21368)) / ConstantTable.GetDouble(21376);
                // If the computed resistance is below the limit, a warning reports both values
                // with fNA, and the resistance is then raised to the limit.
                if (fWeldResistance < limitedResistance)
                {
                    object[] limitArgs = ObjectArrayFactory.Create(ConstantTable.GetInt(21396));
                    limitArgs[ConstantTable.GetInt(21400)] = SessionLoader.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(21404), fWeldResistance);
                    limitArgs[ConstantTable.GetInt(21408)] = SessionLoader.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(21412), limitedResistance);
                    limitArgs[ConstantTable.GetInt(21416)] = LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21420), InstanceHolder042.Call(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Invoke(SingletonHolder05.Call(this), MessageFactory.Call((RALDATIA.Library.Messages.EMsgType)ConstantTable.GetInt(21384), (RALDATIA.Library.Messages.EDataMsgOrigin)ConstantTable.GetInt(21388), null, null, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21392), StringTable.Get(3275)), limitArgs));
                    fWeldResistance = limitedResistance;
                }
            }

            // The check's boolean is weld stress greater than resistance. A failed check adds a
            // message that carries the weld resistance.
            fWeldCheck = InstanceHolder0012.Call(StringTable.Get(20040), "", StringTable.Get(35310), (fWeldStress > fWeldResistance), LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21424), StringTable.Get(35353)), "", StringTable.Get(13164));
            if (!NetworkLoader.Invoke(fWeldCheck))
            {
                object[] weldArgs = ObjectArrayFactory.Create(ConstantTable.GetInt(21440));
                weldArgs[ConstantTable.GetInt(21444)] = SessionLoader.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(21448), fWeldResistance);
                SingletonHolder0392.Invoke(SingletonHolder05.Call(this), MessageFactory.Call((RALDATIA.Library.Messages.EMsgType)ConstantTable.GetInt(21428), (RALDATIA.Library.Messages.EDataMsgOrigin)ConstantTable.GetInt(21432), null, null, LanguageText.Call((CLng.EDest)ConstantTable.GetInt(21436), StringTable.Get(20448)), weldArgs));
            }

            // Each check gets its own new CCalcRess record, so the bolt, plate and beam
            // calculations are logged separately.
            fBoltShearCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            fBoltShearResistance = SingletonHolder2.Call(SingletonHolder006.Invoke(fBoltPattern), fBoltFactor1, fBoltFactor2, SessionCache.Invoke(fBoltPattern), fBoltShearCalc);
            // The bolt-group formula depends on the row count. One row value uses bolt count times
            // single-bolt resistance with an eccentricity term. A second row value combines two
            // powered terms built from the polar sum. Any other row count gets a fixed
            // ConstantTable value.
            if (fBoltRows == ConstantTable.GetInt(21452))
            {
                fBoltGroupResistance = fBoltCount * fBoltShearResistance / InstanceHolder043.Call(ConstantTable.GetDouble(21456) + PowerProvider.Call(ConstantTable.GetDouble(21464) * fEccentricity / (fBoltCount + ConstantTable.GetInt(21472)) / fPitch1, ConstantTable.GetDouble(21476)));
            }
            else if (fBoltRows == ConstantTable.GetInt(21484))
            {
                fBoltGroupResistance = fBoltShearResistance / InstanceHolder043.Call(PowerProvider.Call(fEccentricity * fPitch2 / ConstantTable.GetDouble(21488) / fPolarSum + ConstantTable.GetDouble(21496) / (fBoltColumns * fBoltRows), ConstantTable.GetDouble(21504)) + PowerProvider.Call(fEccentricity * fPitch1 / ConstantTable.GetDouble(21512) / fPolarSum * (fBoltColumns - ConstantTable.GetInt(21520)), ConstantTable.GetDouble(21524)));
            }
            else
            {
                fBoltGroupResistance = ConstantTable.GetDouble(21532);
            }

            fPlateBearingCalcX = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // The X and Y bearing calls swap the distance and pitch pairs. X passes end distance,
            // first pitch, edge distance and second pitch, while Y passes edge distance, second
            // pitch, end distance and first pitch.
            fPlateBearingX = InstanceHolder1162.Call(fMainThickness, fMainFu, SingletonHolder006.Invoke(fBoltPattern), InstanceHolder1172.Invoke(fBoltPattern), InstanceHolder069.Invoke(fBoltPattern), fEndDistance, fPitch1, fBoltEdge, fPitch2, gamma_M2, fPlateBearingCalcX);
            fPlateBearingCalcY = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            fPlateBearingY = InstanceHolder1162.Call(fMainThickness, fMainFu, SingletonHolder006.Invoke(fBoltPattern), InstanceHolder1172.Invoke(fBoltPattern), InstanceHolder069.Invoke(fBoltPattern), fBoltEdge, fPitch2, fEndDistance, fPitch1, gamma_M2, fPlateBearingCalcY);
            // By default the X factor is a ConstantTable value over the bolt count and the Y
            // factor is fixed. The two row-count branches replace both with eccentricity-based
            // shares.
            fPlateFactorX = ConstantTable.GetDouble(21540) / fBoltCount;
            fPlateFactorY = ConstantTable.GetDouble(21548);
            if (fBoltRows == ConstantTable.GetInt(21556))
            {
                fPlateFactorX = ConstantTable.GetDouble(21560);
                fPlateFactorY = ConstantTable.GetDouble(21568) * fEccentricity / (fPitch1 * fBoltCount * (fBoltCount + ConstantTable.GetInt(21576)));
            }
            else if (fBoltRows == ConstantTable.GetInt(21580))
            {
                fPlateFactorX = fEccentricity / fPolarSum * fPitch2 / ConstantTable.GetDouble(21584);
                fPlateFactorY = fEccentricity / fPolarSum * (fBoltColumns - ConstantTable.GetInt(21592)) / ConstantTable.GetDouble(21596) * fPitch1;
            }

            // The interaction adds the powered X ratio, which is each bolt's share plus the X
            // factor over the X bearing, to the powered Y ratio of factor over Y bearing. The sum
            // goes through InstanceHolder043, and a ConstantTable value is divided by the result.
            fPlateBearingResistance = ConstantTable.GetDouble(21604) / InstanceHolder043.Call(PowerProvider.Call((ConstantTable.GetDouble(21612) / fBoltCount + fPlateFactorX) / fPlateBearingX, ConstantTable.GetDouble(21620)) + PowerProvider.Call(fPlateFactorY / fPlateBearingY, ConstantTable.GetDouble(21628)));
            fPlateGrossShear = fMainWidth * fMainThickness / ConstantTable.GetDouble(21636) * fMainFy / InstanceHolder043.Call(ConstantTable.GetDouble(21644)) / gamma_M0;
            // Net area is width less one hole per column, times thickness. With width 200, two
            // columns of 22 mm holes and thickness 10, it is (200 − 44) × 10 = 1560.
            fPlateNetArea = (fMainWidth - fBoltColumns * fHoleDiameter) * fMainThickness;
            fPlateNetShear = fPlateNetArea * fMainFu / InstanceHolder043.Call(ConstantTable.GetDouble(21652)) / gamma_M2;
            // Only the two row counts set this tension area. For any other count the field keeps
            // the value from an earlier call, or zero on the first call.
            if (fBoltRows == ConstantTable.GetInt(21660))
            {
                fTensionArea1 = (fBoltEdge - fHoleDiameter / ConstantTable.GetDouble(21664)) * fMainThickness;
            }
            else if (fBoltRows == ConstantTable.GetInt(21672))
            {
                fTensionArea1 = (fPitch2 + fBoltEdge - ConstantTable.GetDouble(21676) * fHoleDiameter / ConstantTable.GetDouble(21684)) * fMainThickness;
            }

            fShearArea1 = (fMainWidth - fBoltOffset - (fBoltColumns - ConstantTable.GetDouble(21692)) * fHoleDiameter) * fMainThickness;
            // Block tearing combines tension and shear areas with fu, fy and both partial factors.
            // A ConstantTable integer, compared with zero, selects an option of
            // WeldStressCalculator.
            fBlockTearing1 = WeldStressCalculator.Call(fMainFu, fMainFy, fTensionArea1, fShearArea1, ConstantTable.GetInt(21700) != 0, gamma_M0, gamma_M2);
            // The second block-tearing value stays at a ConstantTable value unless the row count
            // matches. Only then is the second tension and shear path computed.
            fBlockTearing2 = ConstantTable.GetDouble(21704);
            if (fBoltRows == ConstantTable.GetInt(21712))
            {
                fTensionArea2 = (fPitch2 - fHoleDiameter) * fMainThickness;
                fShearArea2 = ConstantTable.GetDouble(21716) * (fMainWidth - fBoltOffset - (fBoltColumns - ConstantTable.GetDouble(21724)) * fHoleDiameter) * fMainThickness;
                fBlockTearing2 = WeldStressCalculator.Call(fMainFu, fMainFy, fTensionArea2, fShearArea2, ConstantTable.GetInt(21732) != 0, gamma_M0, gamma_M2);
            }

            fBlockTearing = DoubleMath.Call(fBlockTearing1, fBlockTearing2);
            // When the plate width is at least a multiple of the eccentricity, a fixed value is
            // used. Otherwise the modulus is divided by the eccentricity and multiplied by yield
            // over gamma_M0; for example 100000 / 100 × 235 / 1.0 gives 235000.
            if (fMainWidth >= ConstantTable.GetDouble(21736) * fEccentricity)
            {
                fPlateBending = ConstantTable.GetDouble(21744);
            }
            else
            {
                fPlateBending = fMainPlasticModulus / fEccentricity * fMainFy / gamma_M0;
            }

            // For the matching row count the buckling lever is the eccentricity less a fraction of
            // the second pitch. Otherwise it is the full eccentricity.
            fBucklingLever = (fBoltRows == ConstantTable.GetInt(21752)) ? fEccentricity - fPitch2 / ConstantTable.GetDouble(21756) : fEccentricity;
            fSlenderness = ConstantTable.GetDouble(21764) * InstanceHolder043.Call(fBucklingLever * fMainWidth / ConstantTable.GetDouble(21772) / fMainThickness / fMainThickness);
            fReductionFactor = SingletonHolder114.Call(fMainFy, fSlenderness);
            // Above a fraction of the thickness, DoubleMath combines a buckling term, which uses
            // the reduction factor and gamma_M1, with a yield term over the buckling lever.
            // Otherwise buckling takes the bending value.
            if (fBucklingLever > fMainThickness / ConstantTable.GetDouble(21780))
            {
                fPlateBuckling = DoubleMath.Call(fMainPlasticModulus / fEccentricity * fReductionFactor / ConstantTable.GetDouble(21788) / gamma_M1, fMainPlasticModulus / fBucklingLever * fMainFy / gamma_M0);
            }
            else
            {
                fPlateBuckling = fPlateBending;
            }

            fBeamBearingCalcX = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // The beam web is checked like the plate, with web thickness and web ultimate
            // strength. The edge distance is fBeamEdgeDistance only for a notched beam and a
            // ConstantTable value otherwise, and X and Y swap distances just as for the plate.
            fBeamBearingX = InstanceHolder1162.Call(Beam.t_w, Beam.UltimateStrengthWeb, SingletonHolder006.Invoke(fBoltPattern), fBoltDiameter, fHoleDiameter, (fNotch != null) ? fBeamEdgeDistance : ConstantTable.GetDouble(21796), fPitch1, fBeamEndDistance, fPitch2, gamma_M2, fBeamBearingCalcX);
            fBeamBearingCalcY = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            fBeamBearingY = InstanceHolder1162.Call(Beam.t_w, Beam.UltimateStrengthWeb, SingletonHolder006.Invoke(fBoltPattern), fBoltDiameter, fHoleDiameter, fBeamEndDistance, fPitch2, (fNotch != null) ? fBeamEdgeDistance : ConstantTable.GetDouble(21804), fPitch1, gamma_M2, fBeamBearingCalcY);
            // The factor defaults and the row-count branches repeat the plate's rules, so a change
            // to one set normally belongs in both.
            fBeamFactorX = ConstantTable.GetDouble(21812) / fBoltCount;
            fBeamFactorY = ConstantTable.GetDouble(21820);
            if (fBoltRows == ConstantTable.GetInt(21828))
            {
                fBeamFactorX = ConstantTable.GetDouble(21832);
                fBeamFactorY = ConstantTable.GetDouble(21840) * fEccentricity / (fPitch1 * fBoltCount * (fBoltCount + ConstantTable.GetInt(21848)));
            }
            else if (fBoltRows == ConstantTable.GetInt(21852))
            {
                fBeamFactorX = fEccentricity / fPolarSum * fPitch2 / ConstantTable.GetDouble(21856);
                fBeamFactorY = fEccentricity / fPolarSum * (fBoltColumns - ConstantTable.GetInt(21864)) / ConstantTable.GetDouble(21868) * fPitch1;
            }

            fBeamBearingResistance = ConstantTable.GetDouble(21876) / InstanceHolder043.Call(PowerProvider.Call((ConstantTable.GetDouble(21884) / fBoltCount + fBeamFactorX) / fBeamBearingX, ConstantTable.GetDouble(21892)) + PowerProvider.Call(fBeamFactorY / fBeamBearingY, ConstantTable.GetDouble(21900)));
            fBeamShearArea = SingletonHolder1123.Invoke(Beam);
            if (fNotch != null)
            {
                // A notch replaces the beam's shear area with one computed from the beam and the
                // notch.
                fBeamShearArea = InstanceHolder1212.Invoke(Beam, fNotch);
            }

            fBeamGrossShear = fBeamShearArea * Beam.YieldStrengthWeb / InstanceHolder043.Call(ConstantTable.GetDouble(21908)) / gamma_M0;
            // One hole per bolt column is removed from the shear area; with 2000 mm², two 22 mm
            // holes and an 8 mm web, 2000 − 2 × 22 × 8 = 1648.
            fBeamNetArea = fBeamShearArea - fBoltColumns * fHoleDiameter * Beam.t_w;
            fBeamNetShear = fBeamNetArea * Beam.UltimateStrengthWeb / InstanceHolder043.Call(ConstantTable.GetDouble(21916)) / gamma_M2;
            if (fBoltRows == ConstantTable.GetInt(21924))
            {
                // As on the plate side, only the two row counts set this field. Other counts leave
                // the earlier value in place.
                fBeamTensionArea = Beam.t_w * (fBeamEndDistance - fHoleDiameter / ConstantTable.GetDouble(21928));
            }
            else if (fBoltRows == ConstantTable.GetInt(21936))
            {
                fBeamTensionArea = Beam.t_w * (fPitch2 + fBeamEndDistance - ConstantTable.GetDouble(21940) * fHoleDiameter / ConstantTable.GetDouble(21948));
            }

            fBeamNetShearArea = Beam.t_w * (fBeamEdgeDistance + (fBoltColumns - ConstantTable.GetInt(21956)) * fPitch1 - (fBoltColumns - ConstantTable.GetDouble(21960)) * fHoleDiameter);
            // Beam block tearing adds a tension part (fu times tension area over gamma_M2) to a
            // shear part (fy times net shear area over gamma_M0). Each part has its own
            // ConstantTable multiplier.
            fBeamBlockTearing = ConstantTable.GetDouble(21968) * Beam.UltimateStrengthWeb * fBeamTensionArea / gamma_M2 + ConstantTable.GetDouble(21976) / InstanceHolder043.Call(ConstantTable.GetDouble(21984)) * Beam.YieldStrengthWeb * fBeamNetShearArea / gamma_M0;

            fNotchedBeamResistance = ConstantTable.GetDouble(21992);
            if (fNotch != null)
            {
                // The notched-beam component gets MessagesHolder.Messages as its list. It is kept
                // only in fNotchedBeam, so GetAllComponents does not return it.
                fNotchedBeam = VacantPlaceholder.Call("", "", MessagesHolder.Messages);
                SingletonHolder772.Invoke(fNotchedBeam, Beam, fNotch, fGap);
                SingletonHolder1353.Invoke(fNotchedBeam, PlasticFactor.Call(this));
                SingletonHolder0192.Invoke(fNotchedBeam);
                fNotchedBeamResistance = ParentLinkReader.Invoke(fNotchedBeam);
            }

            // Twelve shear resistances go into table-given slots. SingletonHolder59 reduces them
            // to the stored shear resistance.
            double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(22000));
            resistances[ConstantTable.GetInt(22004)] = fBoltGroupResistance;
            resistances[ConstantTable.GetInt(22008)] = fPlateBearingResistance;
            resistances[ConstantTable.GetInt(22012)] = fPlateGrossShear;
            resistances[ConstantTable.GetInt(22016)] = fPlateNetShear;
            resistances[ConstantTable.GetInt(22020)] = fBlockTearing;
            resistances[ConstantTable.GetInt(22024)] = fPlateBending;
            resistances[ConstantTable.GetInt(22028)] = fPlateBuckling;
            resistances[ConstantTable.GetInt(22032)] = fBeamBearingResistance;
            resistances[ConstantTable.GetInt(22036)] = fBeamGrossShear;
            resistances[ConstantTable.GetInt(22040)] = fBeamNetShear;
            resistances[ConstantTable.GetInt(22044)] = fBeamBlockTearing;
            resistances[ConstantTable.GetInt(22048)] = fNotchedBeamResistance;
            DictionaryWriter.Invoke(fShearResistance, aLc, SingletonHolder59.Call(resistances));
            // IndexOf returns the first slot equal to the stored value, so when two modes tie the
            // earlier slot counts. If no slot matches, IndexOf returns -1 before the offset is
            // added.
            fGoverningMode = System.Array.IndexOf<double>(resistances, ResistanceFormatter.Invoke(fShearResistance, aLc)) + ConstantTable.GetInt(22052);
            // Save Results
            // Save displayed result in context
            SetStiffness(aLc, ResistanceFormatter.Invoke(fInitialStiffness, aLc), ConstantTable.GetDouble(22056));
            // -------------------
            CCalcRess calcResults;
            // One record collects the reported results for this load case under a fixed title.
            calcResults = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            HollowPlaceholder.Invoke(calcResults, StringTable.Get(3978));
            // Moment, secant stiffness, initial stiffness and failure mode are reported only for a
            // resolved load case. Each of them also needs its own dictionary check to pass.
            if (InstanceHolder073.Invoke(SingletonHolder1322.Call(this), aLc).IsResolved)
            {
                if (SingletonHolder6.Invoke(fMomentResistance, aLc))
                {
                    SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(378), StringTable.Get(3987), ResistanceFormatter.Invoke(fMomentResistance, aLc), VoidFlag.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(22064)), "", "", ""));
                }

                if (SingletonHolder6.Invoke(fSecantStiffness, aLc))
                {
                    SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(473), StringTable.Get(8680), ResistanceFormatter.Invoke(fSecantStiffness, aLc), VoidFlag.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(22068)), "", "", ""));
                }

                if (SingletonHolder6.Invoke(fInitialStiffness, aLc))
                {
                    SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(531), StringTable.Get(8717), ResistanceFormatter.Invoke(fInitialStiffness, aLc), VoidFlag.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(22072)), "", "", ""));
                }

                if (ConfigDictionaryCheck.Invoke(fFailureModes, aLc))
                {
                    SingletonHolder0202.Invoke(calcResults, SingletonHolder089.Call(StringTable.Get(8762), StringTable.Get(8791), (System.Enum)SingletonHolder0562.Invoke(fFailureModes, aLc), "", "", ""));
                }
            }

            // Shear resistance is reported whether or not the load case is resolved, as long as
            // SingletonHolder6 finds its entry.
            if (SingletonHolder6.Invoke(fShearResistance, aLc))
            {
                SingletonHolder0202.Invoke(calcResults, InstanceHolder0262.Call(StringTable.Get(311), StringTable.Get(2457), ResistanceFormatter.Invoke(fShearResistance, aLc), VoidFlag.Call((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(22076)), "", "", ""));
            }

            // The record is stored under this load case, next to the stiffness saved through
            // SetStiffness.
            CalcResultStore.Invoke(SingletonHolder030.Call(this), aLc, calcResults);
        }
    }
}

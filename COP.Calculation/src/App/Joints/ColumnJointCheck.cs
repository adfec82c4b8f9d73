/*
 * Checks a bolted column-to-beam joint. The Set methods store the column-side plate sections, bolt
 * patterns, end-plate data and contact data, and derive plate and bolt-group properties from them.
 * DoPrepare builds the beam-flange and contact-plate compression components. DoCalculate runs once
 * per load case aLc: it computes compression, tension, moment and stiffness values, then plate,
 * bolt, bearing and beam-web shear resistances, and stores a summary. Per-load-case results sit in
 * dictionaries keyed by aLc and are read back through ResistanceFormatter. SetEndPlate and
 * SetData_Dimensions need to run before DoPrepare, and DoPrepare before DoCalculate, which reads
 * the contact-plate component's F_CPC_Rd directly.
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
    internal partial class ColumnJointCheck : JointComponentBase
    {
        /// <summary>
        /// Sections of the two column-side plates. SetColumnSections reads from each the values
        /// kept as thickness, height, fy and fu, and the plate checks in DoCalculate use those
        /// copies rather than the section objects.
        /// </summary>
        private CRect_Section fTopSection;
        private CRect_Section fBottomSection;
        /// <summary>
        /// Set by SetColumnSections. DoCalculate adds it to the bottom vertical edge distance to
        /// locate the beam-web edge, and subtracts it when computing fVerticalClearance.
        /// </summary>
        private double fVerticalOffset;
        private double fTopWidth;
        private double fTopHeight;
        private double fTopThickness;
        private double fTopFy;
        private double fTopFu;
        private double fBottomWidth;
        private double fBottomHeight;
        private double fBottomThickness;
        private double fBottomFy;
        private double fBottomFu;
        /// <summary>
        /// Both patterns are queried again inside DoCalculate: per-bolt shear inputs, bearing
        /// inputs and the SingletonHolder0142 term in the eccentricities. The bolt Set methods
        /// therefore have to run before any load case is calculated.
        /// </summary>
        private CBoltPattern fTopBolts;
        private CBoltPattern fBottomBolts;
        private double fTopEdgeVertical;
        private double fTopEdgeHorizontal;
        /// <summary>
        /// Counts read from the pattern in SetTopBoltPattern. fTopColumns also picks the
        /// tension-area formula in DoCalculate; for a count matching neither table value,
        /// fTopTensionArea keeps whatever it held before.
        /// </summary>
        private int fTopRows;
        private int fTopColumns;
        private int fTopBoltCount;
        private double fTopPitch;
        private double fTopGauge;
        private double fTopPolarInertia;
        private double fTopHoleDiameter;
        private double fTopBoltDiameter;
        private double fTopBoltStrength;
        /// <summary>
        /// Derived in DoCalculate. It is passed as an edge distance only to the support bearing
        /// check for the default joint configuration with the default connection face.
        /// </summary>
        private double fSupportEdge;
        private double fTopEdgeRemaining;
        private double fTopBoltFactor;
        private double fTopBoltThread;
        private double fBottomEdgeVertical;
        private double fBottomEdgeHorizontal;
        private int fBottomRows;
        private int fBottomColumns;
        private int fBottomBoltCount;
        private double fBottomPitch;
        private double fBottomGauge;
        /// <summary>
        /// Filled by SetBottomBoltPattern. It is read by the two-column branches of the bottom bolt
        /// group, bottom bearing and beam-web bearing formulas, where it divides the eccentric
        /// moment terms.
        /// </summary>
        private double fBottomPolarInertia;
        private double fBottomHoleDiameter;
        private double fBottomBoltDiameter;
        private double fBottomBoltStrength;
        private double fBottomBoltFactor;
        private double fBottomBoltThread;
        /// <summary>
        /// Vertical edge distance on the beam web: the vertical offset plus the bottom plate's
        /// vertical edge, less the notch value when a notch is set. The bearing checks use it only
        /// when Notch is not null.
        /// </summary>
        private double fBeamWebEdgeVertical;
        private double fBeamWebEdgeHorizontal;
        /// <summary>
        /// Vertical distance left beyond the last bottom bolt row. DoCalculate passes it in the
        /// vertical-edge position of the bottom-plate bearing checks.
        /// </summary>
        private double fBottomEdgeRemaining;
        private CRect_Section fEndPlate;
        private double fEndPlateGap;
        private double fEndPlateHeight;
        private double fContactGap;
        private double fEndPlateThickness;
        private double fEndPlateFy;
        /// <summary>
        /// Created once in DoPrepare and reused for every load case. GetAllComponents returns them
        /// alongside the per-load-case components.
        /// </summary>
        private CBeamFlangeAndWebInCompression_Cpnt fBeamFlangeInCompression;
        private CContactPlateInCompression_Cpnt fContactPlateInCompression;
        /// <summary>
        /// Recomputed at the start of each DoCalculate call from beam and slab data. It scales both
        /// the moment resistance and the rotational stiffness.
        /// </summary>
        private double fLeverArm;
        private double fLeverArmSlab;
        private double fTopEccentricity;
        private double fBottomEccentricity;
        private double fBeamFlangeResistance;
        private double fContactPlateResistance;
        private const double cNullDS = double.PositiveInfinity;
        /// <summary>
        /// Position of the stored governing value within the shear-resistance array, offset by a
        /// table constant.
        /// </summary>
        private int fGoverningIndex;
        /// <summary>
        /// fRotationDepth, fAvailableRotation and fRotationCheck change only when the rotation
        /// block in DoCalculate runs. Otherwise they keep the values from an earlier load case or
        /// their defaults.
        /// </summary>
        private double fRotationDepth;
        private double fAvailableRotation;
        private double fContactThickness;
        private double fVerticalClearance;
        private CCheckRes fRotationCheck;
        private double fTopBoltGroupResistance;
        private double fTopBoltShearResistance;
        private CCalcRess fTopBoltCalc;
        private double fTopBearingResistance;
        private double fTopBearing;
        private CCalcRess fTopBearingCalc;
        private double fSupportBearingResistance;
        private double fSupportBearing;
        private CCalcRess fSupportBearingCalc;
        /// <summary>
        /// Assigned only in the matching support-bearing branches of DoCalculate. When none
        /// matches, it keeps its previous value, as do fSupportBearing and fSupportBearingCalc.
        /// </summary>
        private PanelZoneKind fPanelZone;
        private double fTopShearGross;
        private double fTopShearNet;
        private double fTopNetArea;
        private double fTopBlockTearing;
        private double fTopTensionArea;
        private double fTopShearArea;
        private double fTopBlockTearingBase;
        private double fTopBending;
        private double fTopLeverArm;
        private double fTopElasticModulus;
        private double fBottomBoltGroupResistance;
        private double fBottomBoltShearResistance;
        private CCalcRess fBottomBoltCalc;
        private double fBottomAlpha;
        private double fBottomBeta;
        private double fBottomBearingGroup;
        private double fBottomBearingVertical;
        private double fBottomBearingHorizontal;
        private CCalcRess fBottomBearingVerticalCalc;
        private CCalcRess fBottomBearingHorizontalCalc;
        private double fBeamWebAlpha;
        private double fBeamWebBeta;
        private double fBeamWebBearingGroup;
        private double fBeamWebBearingVertical;
        private double fBeamWebBearingHorizontal;
        private CCalcRess fBeamWebBearingVerticalCalc;
        private CCalcRess fBeamWebBearingHorizontalCalc;
        private double fBottomShearGross;
        private double fBottomShearNet;
        private double fBottomNetArea;
        private double fBottomBlockTearing;
        private double fBottomBlockTearingBase;
        private double fBottomTensionArea;
        private double fBottomShearArea;
        private double fBottomBending;
        private double fBottomElasticModulus;
        private double fBottomBuckling;
        private double fBottomBucklingLever;
        private double fBottomSlenderness;
        private double fBottomReducedFy;
        private double fBeamWebShear;
        private double fBeamWebArea;
        private double fBeamWebNetShear;
        private double fBeamWebNetArea;
        private double fBeamWebBlockTearing;
        private double fBeamWebTensionArea;
        private double fBeamWebShearArea;
        /// <summary>
        /// Built only when Notch is set; without a notch, fNotchedResistance takes a table default.
        /// </summary>
        private NotchedBeamSectionInBendingAndShear_Cpnt fNotchedSection;
        private double fNotchedResistance;
        /// <summary>
        /// Stored by SetData_Dimensions. ContactPlateData and ContactPlateSteel feed the
        /// contact-plate component in DoPrepare, and ContactLength feeds the column-web compression
        /// component. SupportWidth, RotationLimitDepth and CheckRotation feed the geometry and
        /// rotation steps of DoCalculate.
        /// </summary>
        private double ContactLength;
        private double ContactPlateData;
        private double ContactPlateSteel;
        /// <summary>
        /// A null Notch switches off every notch adjustment: the beam-web edge stays unreduced,
        /// bearing uses table edge values, the unreduced web area is kept and no notched-section
        /// component is built.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CNotches Notch;
        private double SupportWidth;
        private double RotationLimitDepth;
        private bool CheckRotation;
        /// <summary>
        /// Read only when the summary is assembled, and only for load cases that have a key in it.
        /// </summary>
        private Dictionary<int, COP.Calculation.EFailureMode> StiffnessClasses = new Dictionary<int, COP.Calculation.EFailureMode>();

        /// <summary>
        /// Per-load-case stores: each DoCalculate call adds the entries for its aLc. Values from
        /// different load cases therefore sit side by side, and later steps of the same call read
        /// them back through ResistanceFormatter.
        /// </summary>
        private Dictionary<int, ColumnWebInShear> listFwsRd = new Dictionary<int, ColumnWebInShear>();
        private Dictionary<int, ColumnWebInCompression> listFwcRd = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, CSlabReinforcement_Cpnt> listBeamTForce = new Dictionary<int, CSlabReinforcement_Cpnt>();
        /// <summary>
        /// Final resistances and stiffness coefficients copied out of the components right after
        /// each is calculated. The moment and stiffness step then reads plain numbers instead of
        /// component objects.
        /// </summary>
        private Dictionary<int, double> listFwsRd_final = new Dictionary<int, double>();
        private Dictionary<int, double> listK1 = new Dictionary<int, double>();
        private Dictionary<int, double> listFwcRd_final = new Dictionary<int, double>();
        private Dictionary<int, double> listK2 = new Dictionary<int, double>();
        private Dictionary<int, double> listbeamTForceResis = new Dictionary<int, double>();
        private Dictionary<int, double> listK13 = new Dictionary<int, double>();
        private Dictionary<int, double> listCompressionResis = new Dictionary<int, double>();
        private Dictionary<int, double> listMomentForce = new Dictionary<int, double>();
        private Dictionary<int, double> listMomentResis = new Dictionary<int, double>();
        private Dictionary<int, double> listMinForceResis = new Dictionary<int, double>();
        private Dictionary<int, double> listStiffness = new Dictionary<int, double>();
        private Dictionary<int, double> listStiffnessRatio = new Dictionary<int, double>();

        internal ColumnJointCheck(string cVers, string cFilename, string cOptions, List<Message> messages, CMessages cMessages)
            : base(cVers, cFilename, cOptions, messages, cMessages)
        { }

        /// <summary>
        /// Stores both plate sections and caches from each the values the plate checks need. The
        /// elastic modulus is derived here, so DoCalculate only reads cached numbers.
        /// </summary>
        internal void SetColumnSections(CRect_Section topSection, double topWidth, CRect_Section bottomSection, double bottomWidth, double verticalOffset)
        {
            this.fTopSection = topSection;
            this.fTopWidth = topWidth;
            this.fBottomSection = bottomSection;
            this.fBottomWidth = bottomWidth;
            this.fVerticalOffset = verticalOffset;

            // The four values are read through the same holders for top and bottom, so both plates
            // follow identical definitions.
            this.fTopThickness = SingletonHolder001.Invoke(fTopSection);
            this.fTopHeight = CountLimit.Invoke(fTopSection);
            this.fTopFy = SingletonHolder0572.Invoke(fTopSection);
            this.fTopFu = InstanceHolder119.Invoke(fTopSection);
            // Thickness times height squared over a table constant. Doubling the height quadruples
            // the modulus, while doubling the thickness only doubles it.
            this.fTopElasticModulus = fTopThickness * fTopHeight * fTopHeight / ConstantTable.GetDouble(4744);

            this.fBottomThickness = SingletonHolder001.Invoke(fBottomSection);
            this.fBottomHeight = CountLimit.Invoke(fBottomSection);
            this.fBottomFy = SingletonHolder0572.Invoke(fBottomSection);
            this.fBottomFu = InstanceHolder119.Invoke(fBottomSection);
            this.fBottomElasticModulus = fBottomThickness * fBottomHeight * fBottomHeight / ConstantTable.GetDouble(4752);
        }

        /// <summary>
        /// Caches the top pattern's bolt data together with the caller's edge distances. It then
        /// derives bolt count, pitch, gauge and polar inertia for the group formulas.
        /// </summary>
        internal void SetTopBoltPattern(CBoltPattern pBoltPattern, double edgeHorizontal, double edgeVertical)
        {
            this.fTopBolts = pBoltPattern;
            this.fTopEdgeVertical = edgeVertical;
            this.fTopEdgeHorizontal = edgeHorizontal;

            this.fTopBoltDiameter = InstanceHolder1172.Invoke(fTopBolts);
            this.fTopHoleDiameter = InstanceHolder069.Invoke(fTopBolts);
            // The strength value is SingletonHolder81 applied to the pattern's SingletonHolder006
            // result and the shared CalcRessHolder.Value.
            this.fTopBoltStrength = SingletonHolder81.Call(SingletonHolder006.Invoke(fTopBolts), CalcRessHolder.Value);
            this.fTopRows = BoltColumnLookup.Invoke(fTopBolts);
            this.fTopColumns = BoltRowLookup.Invoke(fTopBolts);
            // The count is the product of the two lookups. For example, 3 by 2 gives 6 bolts, and
            // a zero in either gives 0.
            this.fTopBoltCount = fTopRows * fTopColumns;

            // An empty pitch array means no pitch is defined, so a table constant replaces it.
            // Otherwise one element is taken at a table index.
            if (DoubleLengthReader.GetLength(SingletonHolder212.Invoke(fTopBolts)) == 0)
            {
                this.fTopPitch = ConstantTable.GetDouble(4760);
            }
            else
            {
                this.fTopPitch = SingletonHolder212.Invoke(fTopBolts)[ConstantTable.GetInt(4768)];
            }

            // The gauge follows the same rule: the PlainHandle array is read at a table index when
            // it is non-empty, else a table constant is used.
            this.fTopGauge = DoubleLengthReader.GetLength(PlainHandle.Invoke(fTopBolts)) != 0
                ? PlainHandle.Invoke(fTopBolts)[ConstantTable.GetInt(4780)]
                : ConstantTable.GetDouble(4772);

            // Sum of a column term and a row term. Each applies only when its count exceeds a
            // table threshold and otherwise falls back to a table constant. The column term grows
            // linearly with the rows and with the gauge squared; the row term grows roughly with
            // the cube of the rows and with the pitch squared.
            this.fTopPolarInertia = (fTopColumns > ConstantTable.GetInt(4784)
                    ? fTopRows / ConstantTable.GetDouble(4796) * fTopGauge * fTopGauge
                    : ConstantTable.GetDouble(4788))
                + (fTopRows > ConstantTable.GetInt(4804)
                    ? ConstantTable.GetDouble(4816) * fTopRows * (fTopRows * fTopRows - ConstantTable.GetInt(4824)) * fTopPitch * fTopPitch
                    : ConstantTable.GetDouble(4808));

            this.fTopBoltFactor = BoltFactorLookup.Invoke(fTopBolts);
            this.fTopBoltThread = SingletonHolder092.Invoke(fTopBolts);
        }

        /// <summary>
        /// Mirrors SetTopBoltPattern for the bottom pattern, with its own table constants. The
        /// bottom pitch, gauge and polar inertia feed the eccentric bolt-group and bearing formulas
        /// in DoCalculate.
        /// </summary>
        internal void SetBottomBoltPattern(CBoltPattern pBoltPattern, double edgeHorizontal, double edgeVertical)
        {
            this.fBottomBolts = pBoltPattern;
            this.fBottomEdgeVertical = edgeVertical;
            this.fBottomEdgeHorizontal = edgeHorizontal;

            this.fBottomBoltDiameter = InstanceHolder1172.Invoke(fBottomBolts);
            this.fBottomHoleDiameter = InstanceHolder069.Invoke(fBottomBolts);
            this.fBottomBoltStrength = SingletonHolder81.Call(SingletonHolder006.Invoke(fBottomBolts), CalcRessHolder.Value);
            this.fBottomRows = BoltColumnLookup.Invoke(fBottomBolts);
            this.fBottomColumns = BoltRowLookup.Invoke(fBottomBolts);
            // Same product as for the top pattern. The result also divides several terms in
            // DoCalculate, such as the alpha share and both bearing-group values.
            this.fBottomBoltCount = fBottomRows * fBottomColumns;

            if (DoubleLengthReader.GetLength(SingletonHolder212.Invoke(fBottomBolts)) == 0)
            {
                this.fBottomPitch = ConstantTable.GetDouble(4828);
            }
            else
            {
                this.fBottomPitch = SingletonHolder212.Invoke(fBottomBolts)[ConstantTable.GetInt(4836)];
            }

            this.fBottomGauge = DoubleLengthReader.GetLength(PlainHandle.Invoke(fBottomBolts)) != 0
                ? PlainHandle.Invoke(fBottomBolts)[ConstantTable.GetInt(4848)]
                : ConstantTable.GetDouble(4840);

            this.fBottomPolarInertia = (fBottomColumns > ConstantTable.GetInt(4852)
                    ? fBottomRows / ConstantTable.GetDouble(4864) * fBottomGauge * fBottomGauge
                    : ConstantTable.GetDouble(4856))
                + (fBottomRows > ConstantTable.GetInt(4872)
                    ? ConstantTable.GetDouble(4884) * fBottomRows * (fBottomRows * fBottomRows - ConstantTable.GetInt(4892)) * fBottomPitch * fBottomPitch
                    : ConstantTable.GetDouble(4876));

            this.fBottomBoltFactor = BoltFactorLookup.Invoke(fBottomBolts);
            this.fBottomBoltThread = SingletonHolder092.Invoke(fBottomBolts);
        }

        /// <summary>
        /// Stores the contact, notch, support and rotation settings exactly as passed; nothing is
        /// derived here.
        /// </summary>
        internal void SetData_Dimensions(double contactLength, double contactPlateData, double contactPlateSteel, RALDATIA.Eurocode.ECModel.CNotches notch, double supportWidth, double rotationLimitDepth, bool checkRotation)
        {
            ContactLength = contactLength;
            ContactPlateData = contactPlateData;
            ContactPlateSteel = contactPlateSteel;
            Notch = notch;
            SupportWidth = supportWidth;
            RotationLimitDepth = rotationLimitDepth;
            CheckRotation = checkRotation;
        }

        /// <summary>
        /// Stores the end plate and gap, and reads height, thickness and yield strength from the
        /// section. DoPrepare passes these values to the contact-plate component, so this call has
        /// to come first.
        /// </summary>
        internal void SetEndPlate(CRect_Section iEndPlateSection, double iGap)
        {
            this.fEndPlate = iEndPlateSection;
            this.fEndPlateGap = iGap;

            this.fEndPlateHeight = CountLimit.Invoke(fEndPlate);
            // The gap is kept twice; fContactGap is the copy handed to the contact-plate
            // component.
            this.fContactGap = fEndPlateGap;
            this.fEndPlateThickness = SingletonHolder001.Invoke(fEndPlate);
            this.fEndPlateFy = SingletonHolder0572.Invoke(fEndPlate);
        }

        /// <summary>
        /// Collects the components for reporting in this order: web shear and web compression for
        /// every stored load case, then the two components from DoPrepare as they stand, then slab
        /// reinforcement for every stored load case. Web components exist only for load cases
        /// calculated in the default joint configuration.
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            List<ComponentBase> allCpnts = new List<ComponentBase>();
            foreach (KeyValuePair<int, ColumnWebInShear> pair in this.listFwsRd)
            {
                allCpnts.Add(pair.Value);
            }

            foreach (KeyValuePair<int, ColumnWebInCompression> pair in this.listFwcRd)
            {
                allCpnts.Add(pair.Value);
            }

            allCpnts.Add(this.fBeamFlangeInCompression);
            allCpnts.Add(this.fContactPlateInCompression);

            foreach (KeyValuePair<int, CSlabReinforcement_Cpnt> pair in this.listBeamTForce)
            {
                allCpnts.Add(pair.Value);
            }

            return allCpnts.ToArray();
        }

        /// <summary>
        /// Perform some checks, initializations, ... to prepare for calculation. <br />
        /// DO NOT PERFORM ANY CALCULATION HERE<br />
        /// Exceptions may be thrown if the calculation cannot start for whatever reason.
        /// </summary>
        protected override void DoPrepare()
        {
            // SingletonHolder1092 is called with this instance before the guard, so it runs even
            // when the method then throws.
            SingletonHolder1092.Call(this);

            // Each component reads from both members. If either is missing, no component is built
            // and the exception below is thrown instead.
            if (Beam != null && Column != null)
            {
                // Each component is created with a StringTable name and the shared log, then fed
                // its inputs. The safety factor gamma_M0 is set last.
                fBeamFlangeInCompression = SingletonHolder562.Call(StringTable.Get(8290), "", fLog);
                InputFactory.Invoke(fBeamFlangeInCompression, Beam, ConstantTable.GetDouble(4896));
                GammaInput.Invoke(fBeamFlangeInCompression, gamma_M0);

                fContactPlateInCompression = SingletonHolder037.Call(StringTable.Get(3138), "", fLog);
                // The contact-plate inputs combine the column, the stiffener thickness, the
                // contact values from SetData_Dimensions and, below, the end-plate values from
                // SetEndPlate.
                ContactPlateInput.Invoke(fContactPlateInCompression, Column, fStiffenerThickness, ContactPlateData, ContactPlateSteel, fJointConfig);
                InstanceHolder0342.Invoke(fContactPlateInCompression, Beam);
                BlankProbe.Invoke(fContactPlateInCompression, fContactGap, fEndPlateHeight, fEndPlateThickness, fEndPlateFy);
                SingletonHolder332.Invoke(fContactPlateInCompression, gamma_M0);
                return;
            }

            throw SingletonHolder0752.Call(StringTable.Get(3145), Array.Empty<object>());
        }

        /// <summary>
        /// Calculates one load case aLc. Results go into the per-load-case dictionaries under aLc,
        /// but geometry and resistance fields are overwritten on every call, so after several calls
        /// those fields describe the last load case.
        /// </summary>
        protected override void DoCalculate(List<Message> messages, int aLc)
        {
            // Scales the rotational stiffness formulas below.
            double stiffnessFactor = ConstantTable.GetDouble(4904);

            // fLeverArm is the beam height less a multiple of the flange thickness, plus slab
            // thickness and deck height, less the reinforcement cover. fLeverArmSlab drops the
            // slab thickness and the cover. Both feed the web-shear component, but only fLeverArm
            // scales the moment and the stiffness.
            fLeverArm = Beam.Height - ConstantTable.GetDouble(4912) * Beam.t_fo + fSlabThickness + fDeckHeight - fReinforcementCover;
            fLeverArmSlab = Beam.Height - ConstantTable.GetDouble(4920) * Beam.t_fo + fDeckHeight;

            // column web in shear and in compression
            if (fJointConfig == default(EJointConfig2))
            {
                // In the default joint configuration the column web is checked. Each component is
                // created, stored under aLc, and given loads, column and stiffener data, beam data
                // and safety factors; only then is it calculated through SingletonHolder0192. Its
                // final resistance and k_1 are copied into listFwsRd_final and listK1.
                ColumnWebInShear webShear = SingletonHolder602.Call(StringTable.Get(8666), "", fLog);
                ShearComponentStore.Invoke(listFwsRd, aLc, webShear);
                MutedPlaceholder.Invoke(webShear, GetBeta(aLc), fLeverArm, fLeverArmSlab, GetColumnAxialForce(aLc),
                    ConstantTable.GetInt(4928) != 0, ConstantTable.GetInt(4932) != 0, ConstantTable.GetInt(4936) != 0, ConstantTable.GetInt(4940) != 0);
                SingletonHolder110.Invoke(webShear, Column, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel, ConstantTable.GetDouble(4944));
                SingletonHolder85.Invoke(webShear, ColumnStiffenerListHolder.ColumnStiffeners);
                HollowStub.Invoke(webShear, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
                SingletonHolder60.Invoke(webShear, gamma_M0, fGammaC);
                SingletonHolder0192.Invoke(webShear);
                DictionaryWriter.Invoke(listFwsRd_final, aLc, webShear.F_CWS_Rd_final);
                DictionaryWriter.Invoke(listK1, aLc, webShear.k_1);

                // The compression component follows the same order, and its final resistance and
                // k_2 go into listFwcRd_final and listK2.
                ColumnWebInCompression webCompression = RenderBuffer.Call(StringTable.Get(8673), "", fLog);
                AssetFactory.Invoke(listFwcRd, aLc, webCompression);
                // The first argument is DoubleMath applied to the flange plus end-plate thickness
                // and the end-plate height.
                SingletonHolder038.Invoke(webCompression, DoubleMath.Call(Beam.t_fo + fEndPlateThickness, fEndPlateHeight), GetBeta(aLc),
                    ConstantTable.GetInt(4952) != 0, ConstantTable.GetInt(4956) != 0, "", ConstantTable.GetInt(4960) != 0);
                MutedTag.Invoke(webCompression, Beam);
                SingletonHolder104.Invoke(webCompression, Column, ConstantTable.GetInt(4964) != 0, ConstantTable.GetDouble(4968), fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
                HollowSentinel.Invoke(webCompression, ContactLength, ContactPlateData, ConstantTable.GetDouble(4976));
                IdleProbe.Invoke(webCompression, Beam.t_w, Beam.Width, StiffenerReader.Call(this), Beam.RootRadius, fBeamSteel, fBeamSpan,
                    BareTag.Call(this), ConstantTable.GetDouble(4984), ConstantTable.GetDouble(4992));
                SafetyInput.Invoke(webCompression, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(5000));
                ColumnLoadInput.Invoke(webCompression, GetAxialForce(aLc), GetShearForce(aLc));
                SingletonHolder0192.Invoke(webCompression);
                DictionaryWriter.Invoke(listFwcRd_final, aLc, webCompression.F_CWC_Rd_final);
                DictionaryWriter.Invoke(listK2, aLc, webCompression.k_2);
            }

            // Read from the shared component built in DoPrepare, once per load case.
            fBeamFlangeResistance = FlangeResistanceReader.Invoke(fBeamFlangeInCompression);

            // slab reinforcement in tension
            CSlabReinforcement_Cpnt slabReinforcement = SlabComponentFactory.Call(StringTable.Get(3268), "", fLog);
            // Slab reinforcement is checked in every joint configuration. It uses both moments of
            // the load case and the double-sided flag, and its tensile resistance and k_13 are
            // stored under aLc.
            InstanceHolder035.Invoke(listBeamTForce, aLc, slabReinforcement);
            SlabLoadInput.Invoke(slabReinforcement, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(5008) != 0);
            SceneCache.Invoke(slabReinforcement, Column);
            PlainTag.Invoke(slabReinforcement, Beam);
            // Both depths passed here are built from the beam height, the slab depth fSlab.h and
            // the reinforcement cover. The first divides the beam height by a table constant; the
            // second divides the flange thickness by one.
            SlabGeometryInput.Invoke(slabReinforcement, fSlab, ConstantTable.GetDouble(5012),
                Beam.Height / ConstantTable.GetDouble(5020) + fSlab.h - fReinforcementCover,
                Beam.Height - Beam.t_fo / ConstantTable.GetDouble(5028) + fSlab.h - fReinforcementCover);
            SlabCodeInput.Invoke(slabReinforcement, fGammaC, fGammaS);
            SingletonHolder0192.Invoke(slabReinforcement);
            DictionaryWriter.Invoke(listbeamTForceResis, aLc, slabReinforcement.SlabTensileResistance);
            DictionaryWriter.Invoke(listK13, aLc, slabReinforcement.k_13);

            // Read as a direct member, so fContactPlateInCompression must already exist from
            // DoPrepare.
            fContactPlateResistance = fContactPlateInCompression.F_CPC_Rd;

            // moment resistance and rotational stiffness
            if (fJointConfig == default(EJointConfig2))
            {
                // The four compression-side values are placed into an array at table positions.
                // SingletonHolder59 reduces them to the single compression resistance stored for
                // aLc.
                double[] compression = DoubleArrayFactory.Create(ConstantTable.GetInt(5036));
                // When SingletonHolder145 rejects the load case, the web-shear entry takes a table
                // constant instead of the listFwsRd_final value.
                compression[ConstantTable.GetInt(5040)] = SingletonHolder145.Call(this, aLc) ? ResistanceFormatter.Invoke(listFwsRd_final, aLc) : ConstantTable.GetDouble(5044);
                compression[ConstantTable.GetInt(5052)] = ResistanceFormatter.Invoke(listFwcRd_final, aLc);
                compression[ConstantTable.GetInt(5056)] = fBeamFlangeResistance;
                compression[ConstantTable.GetInt(5060)] = fContactPlateResistance;
                DictionaryWriter.Invoke(listCompressionResis, aLc, SingletonHolder59.Call(compression));

                // The slab tension and the compression resistance are reduced the same way to one
                // force for the moment.
                double[] force = DoubleArrayFactory.Create(ConstantTable.GetInt(5064));
                force[ConstantTable.GetInt(5068)] = ResistanceFormatter.Invoke(listbeamTForceResis, aLc);
                force[ConstantTable.GetInt(5072)] = ResistanceFormatter.Invoke(listCompressionResis, aLc);
                DictionaryWriter.Invoke(listMomentForce, aLc, SingletonHolder59.Call(force));

                // Moment resistance is that force times fLeverArm; for example, a force of 300
                // with a lever arm of 0.4 gives 120.
                DictionaryWriter.Invoke(listMomentResis, aLc, ResistanceFormatter.Invoke(listMomentForce, aLc) * fLeverArm);
                // Stiffness is the factor times fLeverArm squared, divided by the sum of table
                // constants over k_1, k_2 and k_13. A smaller coefficient enlarges its term and
                // lowers the stiffness. The k_1 term becomes a table constant when
                // SingletonHolder145 rejects the load case.
                DictionaryWriter.Invoke(listStiffness, aLc, stiffnessFactor * fLeverArm * fLeverArm /
                    ((SingletonHolder145.Call(this, aLc) ? ConstantTable.GetDouble(5084) / ResistanceFormatter.Invoke(listK1, aLc) : ConstantTable.GetDouble(5076))
                    + ConstantTable.GetDouble(5092) / ResistanceFormatter.Invoke(listK2, aLc)
                    + ConstantTable.GetDouble(5100) / ResistanceFormatter.Invoke(listK13, aLc)));

                // The ratio is the stiffness divided by a table constant.
                double stiffnessDivisor = ConstantTable.GetDouble(5108);
                DictionaryWriter.Invoke(listStiffnessRatio, aLc, ResistanceFormatter.Invoke(listStiffness, aLc) / stiffnessDivisor);
            }
            else
            {
                // Without column-web components, only the beam flange and the contact plate enter
                // the compression value.
                double[] compression = DoubleArrayFactory.Create(ConstantTable.GetInt(5116));
                compression[ConstantTable.GetInt(5120)] = fBeamFlangeResistance;
                compression[ConstantTable.GetInt(5124)] = fContactPlateResistance;
                DictionaryWriter.Invoke(listCompressionResis, aLc, SingletonHolder59.Call(compression));

                double[] force = DoubleArrayFactory.Create(ConstantTable.GetInt(5128));
                force[ConstantTable.GetInt(5132)] = ResistanceFormatter.Invoke(listbeamTForceResis, aLc);
                force[ConstantTable.GetInt(5136)] = ResistanceFormatter.Invoke(listCompressionResis, aLc);
                DictionaryWriter.Invoke(listMomentForce, aLc, SingletonHolder59.Call(force));

                // Only double-sided joints get a computed moment and stiffness here, with the
                // stiffness depending on k_13 alone. Single-sided joints store table constants for
                // all three results.
                if (fIsDoubleSided)
                {
                    DictionaryWriter.Invoke(listMomentResis, aLc, ResistanceFormatter.Invoke(listMomentForce, aLc) * fLeverArm);
                    DictionaryWriter.Invoke(listStiffness, aLc, stiffnessFactor * fLeverArm * fLeverArm /
                        (ConstantTable.GetDouble(5140) / ResistanceFormatter.Invoke(listK13, aLc)));

                    double stiffnessDivisor = ConstantTable.GetDouble(5148);
                    DictionaryWriter.Invoke(listStiffnessRatio, aLc, ResistanceFormatter.Invoke(listStiffness, aLc) / stiffnessDivisor);
                }
                else
                {
                    DictionaryWriter.Invoke(listMomentResis, aLc, ConstantTable.GetDouble(5156));
                    DictionaryWriter.Invoke(listStiffness, aLc, ConstantTable.GetDouble(5164));
                    DictionaryWriter.Invoke(listStiffnessRatio, aLc, ConstantTable.GetDouble(5172));
                }
            }

            // geometry
            fContactThickness = fEndPlateThickness;
            // Each eccentricity is the plate width, less the horizontal edge distance, less the
            // pattern's SingletonHolder0142 value over a table constant.
            fTopEccentricity = fTopWidth - fTopEdgeHorizontal - SingletonHolder0142.Invoke(fTopBolts) / ConstantTable.GetDouble(5180);
            fBottomEccentricity = fBottomWidth - fBottomEdgeHorizontal - SingletonHolder0142.Invoke(fBottomBolts) / ConstantTable.GetDouble(5188);
            // When InstanceHolder0492 rejects the gauge, a table constant replaces the gauge term.
            fTopLeverArm = fTopWidth - fTopEdgeHorizontal + (!InstanceHolder0492.Call(fTopGauge) ? fTopGauge / ConstantTable.GetDouble(5204) : ConstantTable.GetDouble(5196));
            // The part of SupportWidth exceeding the top plate width, divided by a table constant,
            // plus the top horizontal edge.
            fSupportEdge = (SupportWidth - fTopWidth) / ConstantTable.GetDouble(5212) + fTopEdgeHorizontal;
            fTopEdgeRemaining = fTopHeight - fTopEdgeVertical - (fTopRows - ConstantTable.GetInt(5220)) * fTopPitch;
            fBottomEdgeRemaining = fBottomHeight - fBottomEdgeVertical - (fBottomRows - ConstantTable.GetInt(5224)) * fBottomPitch;
            // For example, a vertical offset of 50 plus a bottom vertical edge of 40 gives 90
            // before any notch reduction.
            fBeamWebEdgeVertical = fVerticalOffset + fBottomEdgeVertical;
            // Bottom width, less the edge distance, less the full SingletonHolder0142 value, less
            // the contact thickness that was just set from the end plate.
            fBeamWebEdgeHorizontal = fBottomWidth - fBottomEdgeHorizontal - SingletonHolder0142.Invoke(fBottomBolts) - fContactThickness;

            if (Notch != null)
            {
                fBeamWebEdgeVertical -= SingletonHolder0332.Invoke(Notch);
            }

            // InstanceHolder085 of the beam, minus the vertical offset, minus the same
            // bottom-section value that SetColumnSections stored as fBottomHeight.
            fVerticalClearance = InstanceHolder085.Invoke(Beam) - fVerticalOffset - CountLimit.Invoke(fBottomSection);

            // rotation capacity
            if (VoidMarker.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Call(this), aLc)) || (int)fJointConfig == ConstantTable.GetInt(5228) && CheckRotation)
            {
                // The block runs when VoidMarker accepts the load-case entry, or when the joint
                // configuration equals a table value and CheckRotation is true. The depth is read
                // from the bottom section with the same call used for fBottomHeight.
                fRotationDepth = CountLimit.Invoke(fBottomSection);
                // The check's boolean compares 1 or 0, standing for whether the depth exceeds
                // RotationLimitDepth, with a table integer. The check also carries a language text
                // built from StringTable.
                fRotationCheck = InstanceHolder0012.Call(StringTable.Get(13045), "", StringTable.Get(13054),
                    (!(fRotationDepth <= RotationLimitDepth) ? 1 : 0) == ConstantTable.GetInt(5232),
                    LanguageText.Call((CLng.EDest)ConstantTable.GetInt(5236), StringTable.Get(13119)), "", StringTable.Get(13164));

                // When NetworkLoader reports the check as not met, a message from a language text
                // is added through SingletonHolder0392, and the calculation continues.
                if (!NetworkLoader.Invoke(fRotationCheck))
                {
                    SingletonHolder0392.Invoke(SingletonHolder05.Call(this),
                        MessageFactory.Call((EMsgType)ConstantTable.GetInt(5240), (EDataMsgOrigin)ConstantTable.GetInt(5244), null, null,
                            LanguageText.Call((CLng.EDest)ConstantTable.GetInt(5248), StringTable.Get(13187)), Array.Empty<object>()));
                }

                // If the eccentricity exceeds the distance to the rotation corner, the available
                // rotation takes a table value. Otherwise it comes from the angle difference, and
                // the guard keeps AngleCalc's argument in range.
                if (fBottomEccentricity > InstanceHolder043.Call(
                        (fBottomEccentricity - fContactThickness) * (fBottomEccentricity - fContactThickness)
                        + (fRotationDepth / ConstantTable.GetDouble(5252) + fVerticalClearance) * (fRotationDepth / ConstantTable.GetDouble(5260) + fVerticalClearance)))
                {
                    fAvailableRotation = ConstantTable.GetDouble(5268);
                }
                else
                {
                    // AngleCalc of the eccentricity over the corner distance, minus the arctangent
                    // of the horizontal leg (eccentricity less contact thickness) over the
                    // vertical leg (depth share plus clearance).
                    fAvailableRotation = AngleCalc.Call(fBottomEccentricity / InstanceHolder043.Call(
                            (fBottomEccentricity - fContactThickness) * (fBottomEccentricity - fContactThickness)
                            + (fRotationDepth / ConstantTable.GetDouble(5276) + fVerticalClearance) * (fRotationDepth / ConstantTable.GetDouble(5284) + fVerticalClearance)))
                        - Math.Atan((fBottomEccentricity - fContactThickness) / (fRotationDepth / ConstantTable.GetDouble(5292) + fVerticalClearance));
                }
            }

            // top bolts
            fTopBoltCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // Per-bolt shear resistance from the pattern's data, logged into fTopBoltCalc. The
            // group value multiplies it by a table constant and the bolt count, with no
            // eccentricity reduction.
            fTopBoltShearResistance = SingletonHolder2.Call(SingletonHolder006.Invoke(fTopBolts), BoltFactorLookup.Invoke(fTopBolts), SingletonHolder092.Invoke(fTopBolts), SessionCache.Invoke(fTopBolts), fTopBoltCalc);
            fTopBoltGroupResistance = ConstantTable.GetDouble(5300) * fTopBoltCount * fTopBoltShearResistance;

            fTopBearingCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // InstanceHolder1162 serves every bearing check in this method with thickness, fu,
            // bolt data, two edge and spacing pairs, gamma_M2 and a log. Here the top plate passes
            // vertical edge and pitch in the first pair and horizontal edge and gauge in the
            // second.
            fTopBearing = InstanceHolder1162.Call(fTopThickness, fTopFu, SingletonHolder006.Invoke(fTopBolts), fTopBoltDiameter, fTopHoleDiameter,
                fTopEdgeVertical, fTopPitch, fTopEdgeHorizontal, fTopGauge, gamma_M2, fTopBearingCalc);
            // Total top bearing is a table integer times the bolt count times the per-bolt value.
            fTopBearingResistance = ConstantTable.GetInt(5308) * fTopBoltCount * fTopBearing;

            // bearing at the support
            if (fJointConfig == default(EJointConfig2))
            {
                // For the default configuration and face, support bearing uses the column flange
                // thickness. The other face value, and the other configuration value, use the
                // column web with table edge values. All of them use the top bolt data, and
                // fPanelZone records which case was taken.
                if (fConnFace == default(EConnFace))
                {
                    fPanelZone = (PanelZoneKind)ConstantTable.GetInt(5312);
                    fSupportBearingCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
                    fSupportBearing = InstanceHolder1162.Call(Column.t_fo, Column.UltimateStrengthFlange, SingletonHolder006.Invoke(fTopBolts), fTopBoltDiameter, fTopHoleDiameter,
                        ConstantTable.GetDouble(5316), fTopPitch, fSupportEdge, fTopGauge, gamma_M2, fSupportBearingCalc);
                }
                else if ((int)fConnFace == ConstantTable.GetInt(5324))
                {
                    fPanelZone = (PanelZoneKind)ConstantTable.GetInt(5328);
                    fSupportBearingCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
                    fSupportBearing = InstanceHolder1162.Call(Column.t_w, Column.UltimateStrengthFlange, SingletonHolder006.Invoke(fTopBolts), fTopBoltDiameter, fTopHoleDiameter,
                        ConstantTable.GetDouble(5332), fTopPitch, ConstantTable.GetDouble(5340), fTopGauge, gamma_M2, fSupportBearingCalc);
                }
            }
            else if ((int)fJointConfig == ConstantTable.GetInt(5348))
            {
                fPanelZone = (PanelZoneKind)ConstantTable.GetInt(5352);
                fSupportBearingCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
                fSupportBearing = InstanceHolder1162.Call(Column.t_w, Column.UltimateStrengthFlange, SingletonHolder006.Invoke(fTopBolts), fTopBoltDiameter, fTopHoleDiameter,
                    ConstantTable.GetDouble(5356), fTopPitch, ConstantTable.GetDouble(5364), fTopGauge, gamma_M2, fSupportBearingCalc);
            }

            // Divided by one table integer for double-sided joints and another for single-sided
            // ones.
            fSupportBearingResistance = ConstantTable.GetInt(5372) * fTopBoltCount * fSupportBearing / (fIsDoubleSided ? ConstantTable.GetInt(5380) : ConstantTable.GetInt(5376));

            // top plate
            fTopShearGross = ConstantTable.GetDouble(5384) * fTopHeight * fTopThickness / ConstantTable.GetDouble(5392) * fTopFy / InstanceHolder043.Call(ConstantTable.GetDouble(5400)) / gamma_M0;
            // Net area removes one hole per row from the plate height. For example, thickness 10,
            // height 200 and 3 rows of 18 mm holes give 10 × (200 − 54) = 1460.
            fTopNetArea = fTopThickness * (fTopHeight - fTopRows * fTopHoleDiameter);
            fTopShearNet = ConstantTable.GetDouble(5408) * fTopNetArea * fTopFu / InstanceHolder043.Call(ConstantTable.GetDouble(5416)) / gamma_M2;

            // The tension area for block tearing depends on the column count; an unmatched count
            // reuses the previous fTopTensionArea.
            if (fTopColumns == ConstantTable.GetInt(5424))
            {
                fTopTensionArea = fTopThickness * (fTopEdgeHorizontal - fTopHoleDiameter / ConstantTable.GetDouble(5428));
            }
            else if (fTopColumns == ConstantTable.GetInt(5436))
            {
                fTopTensionArea = fTopThickness * (fTopGauge + fTopEdgeHorizontal - ConstantTable.GetDouble(5440) * fTopHoleDiameter / ConstantTable.GetDouble(5448));
            }

            // The shear path runs from the top edge past the rows, less the holes on it, scaled by
            // thickness.
            fTopShearArea = fTopThickness * (fTopHeight - fTopEdgeVertical - (fTopRows - ConstantTable.GetDouble(5456)) * fTopHoleDiameter);
            // The base sums a tension part on fu with gamma_M2 and a shear part on fy with
            // gamma_M0. fTopBlockTearing then scales it by a table constant.
            fTopBlockTearingBase = ConstantTable.GetDouble(5464) * fTopFu * fTopTensionArea / gamma_M2
                + fTopFy * fTopShearArea / InstanceHolder043.Call(ConstantTable.GetDouble(5472)) / gamma_M0;
            fTopBlockTearing = ConstantTable.GetDouble(5480) * fTopBlockTearingBase;
            // The elastic modulus over fTopLeverArm, times fy over gamma_M0, scaled by a table
            // constant. A longer lever arm lowers it in proportion.
            fTopBending = ConstantTable.GetDouble(5488) * fTopElasticModulus / fTopLeverArm * fTopFy / gamma_M0;

            // bottom bolts
            fBottomBoltCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // Computed by the same routine as the top bolts, using the bottom pattern's data.
            fBottomBoltShearResistance = SingletonHolder2.Call(SingletonHolder006.Invoke(fBottomBolts), BoltFactorLookup.Invoke(fBottomBolts), SingletonHolder092.Invoke(fBottomBolts), SessionCache.Invoke(fBottomBolts), fBottomBoltCalc);

            // Unlike the top group, the bottom group is reduced for eccentricity. The
            // single-column branch uses count, eccentricity and pitch; the two-column branch uses
            // fBottomPolarInertia with gauge and pitch. A larger eccentricity lowers both. Any
            // other column count gets a table constant.
            if (fBottomColumns == ConstantTable.GetInt(5496))
            {
                fBottomBoltGroupResistance = ConstantTable.GetInt(5500) * fBottomBoltCount * fBottomBoltShearResistance / InstanceHolder043.Call(
                    ConstantTable.GetDouble(5504) + PowerProvider.Call(ConstantTable.GetDouble(5512) * fBottomEccentricity / (fBottomBoltCount + ConstantTable.GetInt(5520)) / fBottomPitch, ConstantTable.GetDouble(5524)));
            }
            else if (fBottomColumns == ConstantTable.GetInt(5532))
            {
                fBottomBoltGroupResistance = ConstantTable.GetDouble(5536) * fBottomBoltShearResistance / InstanceHolder043.Call(
                    PowerProvider.Call(fBottomEccentricity * fBottomGauge / ConstantTable.GetDouble(5544) / fBottomPolarInertia + ConstantTable.GetDouble(5552) / fBottomBoltCount, ConstantTable.GetDouble(5560))
                    + (fBottomRows > ConstantTable.GetInt(5568)
                        ? PowerProvider.Call(fBottomEccentricity * fBottomPitch / ConstantTable.GetDouble(5580) / fBottomPolarInertia * (fBottomRows - ConstantTable.GetInt(5588)), ConstantTable.GetDouble(5592))
                        : ConstantTable.GetDouble(5572)));
            }
            else
            {
                fBottomBoltGroupResistance = ConstantTable.GetDouble(5600);
            }

            // bearing on the bottom plate
            fBottomBearingVerticalCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // The vertical check passes the remaining bottom edge and the pitch first. The
            // horizontal check swaps the pairs, putting horizontal edge and gauge first, so one
            // routine rates both directions.
            fBottomBearingVertical = InstanceHolder1162.Call(fBottomThickness, fBottomFu, SingletonHolder006.Invoke(fBottomBolts), fBottomBoltDiameter, fBottomHoleDiameter,
                fBottomEdgeRemaining, fBottomPitch, fBottomEdgeHorizontal, fBottomGauge, gamma_M2, fBottomBearingVerticalCalc);
            fBottomBearingHorizontalCalc = SingletonHolder014.Call(fLog, fLog);
            fBottomBearingHorizontal = InstanceHolder1162.Call(fBottomThickness, fBottomFu, SingletonHolder006.Invoke(fBottomBolts), fBottomBoltDiameter, fBottomHoleDiameter,
                fBottomEdgeHorizontal, fBottomGauge, fBottomEdgeRemaining, fBottomPitch, gamma_M2, fBottomBearingHorizontalCalc);

            // Alpha and beta default to a share per bolt and a table constant. The column count
            // then switches to the single-column form or the polar-inertia form driven by the
            // eccentricity.
            fBottomAlpha = ConstantTable.GetDouble(5608) / fBottomBoltCount;
            fBottomBeta = ConstantTable.GetDouble(5616);
            if (fBottomColumns == ConstantTable.GetInt(5624))
            {
                fBottomAlpha = ConstantTable.GetDouble(5628);
                fBottomBeta = ConstantTable.GetDouble(5636) * fBottomEccentricity / (fBottomPitch * fBottomBoltCount * (fBottomBoltCount + ConstantTable.GetInt(5644)));
            }
            else if (fBottomColumns == ConstantTable.GetInt(5648))
            {
                fBottomAlpha = fBottomEccentricity / fBottomPolarInertia * fBottomGauge / ConstantTable.GetDouble(5652);
                fBottomBeta = fBottomRows > ConstantTable.GetInt(5660)
                    ? fBottomEccentricity / fBottomPolarInertia * (fBottomRows - ConstantTable.GetInt(5672)) / ConstantTable.GetDouble(5676) * fBottomPitch
                    : ConstantTable.GetDouble(5664);
            }

            // Divides a table constant by InstanceHolder043 of two PowerProvider terms: the
            // vertical share per bolt plus alpha over the vertical bearing, and beta over the
            // horizontal bearing. Larger alpha or beta lowers the result.
            fBottomBearingGroup = ConstantTable.GetDouble(5684) / InstanceHolder043.Call(
                PowerProvider.Call((ConstantTable.GetDouble(5692) / fBottomBoltCount + fBottomAlpha) / fBottomBearingVertical, ConstantTable.GetDouble(5700))
                + PowerProvider.Call(fBottomBeta / fBottomBearingHorizontal, ConstantTable.GetDouble(5708)));

            // bearing on the beam web
            fBeamWebBearingVerticalCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // Repeats the bottom-plate bearing checks with web thickness and web fu. The
            // notch-reduced vertical edge is used only with a notch; otherwise a table value takes
            // its place.
            fBeamWebBearingVertical = InstanceHolder1162.Call(Beam.t_w, Beam.UltimateStrengthWeb, SingletonHolder006.Invoke(fBottomBolts), fBottomBoltDiameter, fBottomHoleDiameter,
                Notch != null ? fBeamWebEdgeVertical : ConstantTable.GetDouble(5716), fBottomPitch, fBeamWebEdgeHorizontal, fBottomGauge, gamma_M2, fBeamWebBearingVerticalCalc);
            fBeamWebBearingHorizontalCalc = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            fBeamWebBearingHorizontal = InstanceHolder1162.Call(Beam.t_w, Beam.UltimateStrengthWeb, SingletonHolder006.Invoke(fBottomBolts), fBottomBoltDiameter, fBottomHoleDiameter,
                fBeamWebEdgeHorizontal, fBottomGauge, Notch != null ? fBeamWebEdgeVertical : ConstantTable.GetDouble(5724), fBottomPitch, gamma_M2, fBeamWebBearingHorizontalCalc);

            // Same alpha and beta rules as for the bottom plate, recomputed with this step's own
            // table constants.
            fBeamWebAlpha = ConstantTable.GetDouble(5732) / fBottomBoltCount;
            fBeamWebBeta = ConstantTable.GetDouble(5740);
            if (fBottomColumns == ConstantTable.GetInt(5748))
            {
                fBeamWebAlpha = ConstantTable.GetDouble(5752);
                fBeamWebBeta = ConstantTable.GetDouble(5760) * fBottomEccentricity / (fBottomPitch * fBottomBoltCount * (fBottomBoltCount + ConstantTable.GetInt(5768)));
            }
            else if (fBottomColumns == ConstantTable.GetInt(5772))
            {
                fBeamWebAlpha = fBottomEccentricity / fBottomPolarInertia * fBottomGauge / ConstantTable.GetDouble(5776);
                fBeamWebBeta = fBottomRows > ConstantTable.GetInt(5784)
                    ? fBottomEccentricity / fBottomPolarInertia * (fBottomRows - ConstantTable.GetInt(5796)) / ConstantTable.GetDouble(5800) * fBottomPitch
                    : ConstantTable.GetDouble(5788);
            }

            fBeamWebBearingGroup = ConstantTable.GetDouble(5808) / InstanceHolder043.Call(
                PowerProvider.Call((ConstantTable.GetDouble(5816) / fBottomBoltCount + fBeamWebAlpha) / fBeamWebBearingVertical, ConstantTable.GetDouble(5824))
                + PowerProvider.Call(fBeamWebBeta / fBeamWebBearingHorizontal, ConstantTable.GetDouble(5832)));

            // bottom plate
            fBottomShearGross = ConstantTable.GetDouble(5840) * fBottomHeight * fBottomThickness / ConstantTable.GetDouble(5848) * fBottomFy / InstanceHolder043.Call(ConstantTable.GetDouble(5856)) / gamma_M0;
            // Same net-area rule as the top plate, using the bottom rows and holes.
            fBottomNetArea = fBottomThickness * (fBottomHeight - fBottomRows * fBottomHoleDiameter);
            fBottomShearNet = ConstantTable.GetDouble(5864) * fBottomNetArea * fBottomFu / InstanceHolder043.Call(ConstantTable.GetDouble(5872)) / gamma_M2;

            // As at the top, an unmatched column count leaves the previous fBottomTensionArea in
            // place.
            if (fBottomColumns == ConstantTable.GetInt(5880))
            {
                fBottomTensionArea = fBottomThickness * (fBottomEdgeHorizontal - fBottomHoleDiameter / ConstantTable.GetDouble(5884));
            }
            else if (fBottomColumns == ConstantTable.GetInt(5892))
            {
                fBottomTensionArea = fBottomThickness * (fBottomGauge + fBottomEdgeHorizontal - ConstantTable.GetDouble(5896) * fBottomHoleDiameter / ConstantTable.GetDouble(5904));
            }

            fBottomShearArea = fBottomThickness * (fBottomHeight - fBottomEdgeVertical - (fBottomRows - ConstantTable.GetDouble(5912)) * fBottomHoleDiameter);
            fBottomBlockTearingBase = ConstantTable.GetDouble(5920) * fBottomFu * fBottomTensionArea / gamma_M2
                + fBottomShearArea * fBottomFy / InstanceHolder043.Call(ConstantTable.GetDouble(5928)) / gamma_M0;
            fBottomBlockTearing = ConstantTable.GetDouble(5936) * fBottomBlockTearingBase;

            // A plate at least a table multiple of the eccentricity high takes a table constant
            // for bending. Lower plates use the elastic modulus over the eccentricity.
            if (fBottomHeight >= ConstantTable.GetDouble(5944) * fBottomEccentricity)
            {
                fBottomBending = ConstantTable.GetDouble(5952);
            }
            else
            {
                fBottomBending = ConstantTable.GetDouble(5960) * fBottomElasticModulus / fBottomEccentricity * fBottomFy / gamma_M0;
            }

            // For the matching column count, the buckling lever is reduced by the gauge over a
            // table constant; otherwise it equals the eccentricity.
            fBottomBucklingLever = fBottomColumns == ConstantTable.GetInt(5968) ? fBottomEccentricity - fBottomGauge / ConstantTable.GetDouble(5972) : fBottomEccentricity;
            // The slenderness grows with the lever arm and the plate height and falls with the
            // thickness squared. SingletonHolder114 turns fy and this slenderness into
            // fBottomReducedFy.
            fBottomSlenderness = ConstantTable.GetDouble(5980) * InstanceHolder043.Call(fBottomBucklingLever * fBottomHeight / ConstantTable.GetDouble(5988) / fBottomThickness / fBottomThickness);
            fBottomReducedFy = SingletonHolder114.Call(fBottomFy, fBottomSlenderness);

            // When the lever does not exceed the thickness over a table constant, buckling takes
            // the bending value. Otherwise DoubleMath combines the reduced-fy value with the
            // plain-fy value, scaled by a table constant.
            if (fBottomBucklingLever > fBottomThickness / ConstantTable.GetDouble(5996))
            {
                fBottomBuckling = ConstantTable.GetDouble(6004) * DoubleMath.Call(
                    fBottomElasticModulus / fBottomEccentricity * fBottomReducedFy / ConstantTable.GetDouble(6012) / gamma_M1,
                    fBottomElasticModulus / fBottomBucklingLever * fBottomFy / gamma_M0);
            }
            else
            {
                fBottomBuckling = fBottomBending;
            }

            // beam web
            fBeamWebArea = SingletonHolder1123.Invoke(Beam);
            // With a notch, the web area from SingletonHolder1123 is replaced by
            // InstanceHolder1212's value for the beam and the notch.
            if (Notch != null)
            {
                fBeamWebArea = InstanceHolder1212.Invoke(Beam, Notch);
            }

            fBeamWebShear = fBeamWebArea * Beam.YieldStrengthWeb / InstanceHolder043.Call(ConstantTable.GetDouble(6020)) / gamma_M0;
            // Deducts one hole per bottom row through the web thickness; for example, 2000 − 2 ×
            // 18 × 8 = 1712.
            fBeamWebNetArea = fBeamWebArea - fBottomRows * fBottomHoleDiameter * Beam.t_w;
            fBeamWebNetShear = fBeamWebNetArea * Beam.UltimateStrengthWeb / InstanceHolder043.Call(ConstantTable.GetDouble(6028)) / gamma_M2;

            // Same column-count rule as for the plates; an unmatched count keeps the previous
            // fBeamWebTensionArea.
            if (fBottomColumns == ConstantTable.GetInt(6036))
            {
                fBeamWebTensionArea = Beam.t_w * (fBeamWebEdgeHorizontal - fBottomHoleDiameter / ConstantTable.GetDouble(6040));
            }
            else if (fBottomColumns == ConstantTable.GetInt(6048))
            {
                fBeamWebTensionArea = Beam.t_w * (fBottomGauge + fBeamWebEdgeHorizontal - ConstantTable.GetDouble(6052) * fBottomHoleDiameter / ConstantTable.GetDouble(6060));
            }

            // The shear path runs along the beam-web vertical edge plus the row spacing, less the
            // holes along it.
            fBeamWebShearArea = Beam.t_w * (fBeamWebEdgeVertical + (fBottomRows - ConstantTable.GetInt(6068)) * fBottomPitch - (fBottomRows - ConstantTable.GetDouble(6072)) * fBottomHoleDiameter);
            fBeamWebBlockTearing = ConstantTable.GetDouble(6080) * Beam.UltimateStrengthWeb * fBeamWebTensionArea / gamma_M2
                + ConstantTable.GetDouble(6088) / InstanceHolder043.Call(ConstantTable.GetDouble(6096)) * Beam.YieldStrengthWeb * fBeamWebShearArea / gamma_M0;

            // notched beam
            fNotchedResistance = ConstantTable.GetDouble(6104);
            // The notched component is built, given the beam, the notch, the contact thickness and
            // PlasticFactor, then calculated and read through ParentLinkReader.
            if (Notch != null)
            {
                fNotchedSection = VacantPlaceholder.Call("", "", MessagesHolder.Messages);
                SingletonHolder772.Invoke(fNotchedSection, Beam, Notch, fContactThickness);
                SingletonHolder1353.Invoke(fNotchedSection, PlasticFactor.Call(this));
                SingletonHolder0192.Invoke(fNotchedSection);
                fNotchedResistance = ParentLinkReader.Invoke(fNotchedSection);
            }

            // governing shear resistance
            double[] shearResistances = DoubleArrayFactory.Create(ConstantTable.GetInt(6112));
            // Nineteen candidates fill the array at table positions. SingletonHolder59 reduces
            // them to the value stored in listMinForceResis.
            shearResistances[ConstantTable.GetInt(6116)] = fTopBoltGroupResistance;
            shearResistances[ConstantTable.GetInt(6120)] = fTopBearingResistance;
            shearResistances[ConstantTable.GetInt(6124)] = fSupportBearingResistance;
            shearResistances[ConstantTable.GetInt(6128)] = fTopShearGross;
            shearResistances[ConstantTable.GetInt(6132)] = fTopShearNet;
            shearResistances[ConstantTable.GetInt(6136)] = fTopBlockTearing;
            shearResistances[ConstantTable.GetInt(6140)] = fTopBending;
            shearResistances[ConstantTable.GetInt(6144)] = fBottomBoltGroupResistance;
            shearResistances[ConstantTable.GetInt(6148)] = fBottomBearingGroup;
            shearResistances[ConstantTable.GetInt(6152)] = fBeamWebBearingGroup;
            shearResistances[ConstantTable.GetInt(6156)] = fBottomShearGross;
            shearResistances[ConstantTable.GetInt(6160)] = fBottomShearNet;
            shearResistances[ConstantTable.GetInt(6164)] = fBottomBlockTearing;
            shearResistances[ConstantTable.GetInt(6168)] = fBottomBending;
            shearResistances[ConstantTable.GetInt(6172)] = fBottomBuckling;
            shearResistances[ConstantTable.GetInt(6176)] = fBeamWebShear;
            shearResistances[ConstantTable.GetInt(6180)] = fBeamWebNetShear;
            shearResistances[ConstantTable.GetInt(6184)] = fBeamWebBlockTearing;
            shearResistances[ConstantTable.GetInt(6188)] = fNotchedResistance;

            DictionaryWriter.Invoke(listMinForceResis, aLc, SingletonHolder59.Call(shearResistances));
            // IndexOf returns the first entry equal to the stored value, so among equal entries
            // the earliest wins. If none matches, it returns -1 before the offset is added.
            fGoverningIndex = Array.IndexOf<double>(shearResistances, ResistanceFormatter.Invoke(listMinForceResis, aLc)) + ConstantTable.GetInt(6192);

            // Passes this load case's stored stiffness to SetStiffness, together with a table
            // constant.
            SetStiffness(aLc, ResistanceFormatter.Invoke(listStiffness, aLc), ConstantTable.GetDouble(6196));

            // results
            CCalcRess summary = SingletonHolder014.Call(fLog, SingletonHolder05.Call(this));
            // The summary gets a StringTable heading. Entries are added below only for
            // dictionaries that SingletonHolder6 accepts for aLc.
            HollowPlaceholder.Invoke(summary, StringTable.Get(3978));

            // Moment, stiffness-ratio, stiffness and stiffness-class entries appear only when the
            // load-case entry reports IsResolved. The governing shear value is added regardless.
            if (InstanceHolder073.Invoke(SingletonHolder1322.Call(this), aLc).IsResolved)
            {
                if (SingletonHolder6.Invoke(listMomentResis, aLc))
                {
                    SingletonHolder0202.Invoke(summary, InstanceHolder0262.Call(StringTable.Get(378), StringTable.Get(3987),
                        ResistanceFormatter.Invoke(listMomentResis, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(6204)), "", "", ""));
                }

                if (SingletonHolder6.Invoke(listStiffnessRatio, aLc))
                {
                    SingletonHolder0202.Invoke(summary, InstanceHolder0262.Call(StringTable.Get(473), StringTable.Get(8680),
                        ResistanceFormatter.Invoke(listStiffnessRatio, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(6208)), "", "", ""));
                }

                if (SingletonHolder6.Invoke(listStiffness, aLc))
                {
                    SingletonHolder0202.Invoke(summary, InstanceHolder0262.Call(StringTable.Get(531), StringTable.Get(8717),
                        ResistanceFormatter.Invoke(listStiffness, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(6212)), "", "", ""));
                }

                if (ClassKeyProbe.Invoke(StiffnessClasses, aLc))
                {
                    SingletonHolder0202.Invoke(summary, SingletonHolder089.Call(StringTable.Get(8762), StringTable.Get(8791),
                        (Enum)SingletonHolder0562.Invoke(StiffnessClasses, aLc), "", "", ""));
                }
            }

            if (SingletonHolder6.Invoke(listMinForceResis, aLc))
            {
                SingletonHolder0202.Invoke(summary, InstanceHolder0262.Call(StringTable.Get(311), StringTable.Get(2457),
                    ResistanceFormatter.Invoke(listMinForceResis, aLc), VoidFlag.Call((EUnit)ConstantTable.GetInt(6216)), "", "", ""));
            }

            // Stored under aLc through CalcResultStore, so each load case keeps its own summary.
            CalcResultStore.Invoke(SingletonHolder030.Call(this), aLc, summary);
        }

        /// <summary>
        /// Support panel-zone variants. DoCalculate assigns them by casting table integers rather
        /// than by member name.
        /// </summary>
        private enum PanelZoneKind : int
        {
            Unstiffened = 0,
            Stiffened = 1,
            Doubled = 2,
        }
    }
}

/*
 * Computes joint results for one load case aLc and adds them to several per-load-case stores. A
 * bolt object from BoltCalcFactory supplies F_t_Rd and a reduction factor. PlateBendingCalculator
 * then evaluates bolt rows on the left, top, right and bottom sides and on the compression and
 * tension sides, and AssetProvider picks one governing value per column or row. These results flow
 * in a fixed order into effective row resistances, moments, flexibility-weighted values,
 * shear-grid shares and utilisation candidates, and many later steps read fields set earlier in
 * the same call. Thresholds, indexes, loop bounds and mode codes come from ConstantTable, and a
 * CCalcRess report is stored last.
 */
using System.Collections.Generic;
using App.Joints;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;


namespace COP.Calculation
{
    /// <summary>
    /// Calculation for END PLATE connection
    /// </summary>
    public partial class CCalc_EP_RHS : CCalc_FrameJoint
    {
        //************************************************************************************
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            f_y_f_b = PlateThicknessMm;
            f_y_f_b__beam2 = PlateThicknessBeamMm;

            // TensionBolts is created, set up by BoltCalcInitializer and passed to
            // SingletonHolder0192 before its tensionReductionFactor and F_t_Rd are read below.
            // Every PlateBendingCalculator call also takes TensionBolts.F_t_Rd. Moving any of
            // those reads above these three calls would read the object before it has been set up.
            TensionBolts = BoltCalcFactory.Invoke(StringTable.Get(19915), "", fLog);
            // plateFactor is computed once and reused in every PlateBendingCalculator call, so all
            // six bolt-row groups share the same hole and area inputs. The first argument adds
            // BeamThicknessOne to the value from SingletonHolder0492.
            double plateFactor = PlateFactorCalculator.Invoke(BeamThicknessOne + SingletonHolder0492.Invoke(this), BoltHoleDiameter, BoltShankArea, BoltTensileArea, BoltShearArea);
            BoltCalcInitializer.Call(TensionBolts, SingletonHolder006.Call(BoltPattern), BoltEndSpacing, plateFactor, SingletonHolder702.Invoke(this), ConstantTable.GetInt(42124));
            SingletonHolder0192.Call(TensionBolts);

            // k_10
            ColumnHeight = TensionBolts.tensionReductionFactor;
            // ScaleFactorA starts equal to the reduction factor just copied into ColumnHeight.
            // Under VacantBeacon it is multiplied by ColumnCountSource and divided by a
            // ConstantTable value. With 4 columns and a divisor of 2, for example, the factor
            // doubles.
            ScaleFactorA = ColumnHeight;
            if (VacantBeacon.Invoke(this))
            {
                ScaleFactorA = ScaleFactorA * ColumnCountSource.Invoke(this) / ConstantTable.GetDouble(42128);
            }

            // F_t_Rd
            ThicknessFactor = TensionBolts.F_t_Rd;
            // BoltSpacing is the total bolt count times the single-bolt F_t_Rd kept in
            // ThicknessFactor. For example, 8 bolts at 140 give 1120. ThicknessFactor itself is
            // reused in ComputeScaledProfile and in the utilisation of StiffnessCols.
            BoltSpacing = BoltTotalCount * ThicknessFactor;
            // The ConstantTable entry read depends on VacantBeacon, and any nonzero entry makes
            // IsSymmetric true. IsSymmetric later feeds both BoltRowBuilder calls and the
            // threshold test that can switch on the row cap in the effective-resistance loop.
            IsSymmetric = (VacantBeacon.Invoke(this) ? ConstantTable.GetInt(42140) : ConstantTable.GetInt(42136)) != 0;
            // ResultSet is built from fLog and SingletonHolder05 and passed straight into the
            // ColumnWidth calculation. ColumnWidth is then reused by both scaled profiles, by
            // StiffnessCols and by DeflectionRows, so it must be set before those steps.
            ResultSet = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            ColumnWidth = SingletonHolder2.Invoke(SingletonHolder006.Call(BoltPattern), BoltEdgeSpacing, BoltEndSpacing, SessionCache.Call(BoltPattern), ResultSet);
            // SelectedRows is sized by the number of entries InputBuilder returns, but it is
            // indexed by the load-case value itself. Each load-case value, and aLc when the report
            // reads SelectedRows[aLc], must therefore be below that count, or the array access
            // throws.
            SelectedRows = BoolArrayFactory.Create(CountConverter.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this))));

            foreach (int loadCase in InputBuilder.Call(SingletonHolder1322.Invoke(this)))
            {
                // A load case gets the first flag only when SingletonHolder76 exceeds its
                // threshold and ForceComponentAccessor lies above one ConstantTable bound or below
                // the other. The continue skips the default assignment, so every other case takes
                // the flag from the second ConstantTable entry.
                if (SingletonHolder76.Invoke(this, loadCase) > ConstantTable.GetDouble(42144))
                {
                    if (ForceComponentAccessor.Invoke(this, loadCase) > ConstantTable.GetDouble(42152) || ForceComponentAccessor.Invoke(this, loadCase) < ConstantTable.GetDouble(42160))
                    {
                        SelectedRows[loadCase] = ConstantTable.GetInt(42168) != 0;
                        continue;
                    }
                }
                SelectedRows[loadCase] = ConstantTable.GetInt(42172) != 0;
            }

            // Both limit blocks branch on InstanceHolder0742 being the default EJointConfig2. In
            // the default case three steel grades are collected, otherwise two. Each grade is
            // converted by EventRegistry with fNA and the set is reduced by MaxValueFinder. Array
            // sizes and slot indexes come from ConstantTable, so each size entry has to cover the
            // slots written.
            if (InstanceHolder0742.Invoke(this) == default(EJointConfig2))
            {
                double[] limits = DoubleArrayFactory.Create(ConstantTable.GetInt(42176));
                limits[ConstantTable.GetInt(42180)] = EventRegistry.Invoke(RenderProvider.Invoke(this).Steelgrade, fNA);
                limits[ConstantTable.GetInt(42184)] = EventRegistry.Invoke(((CSteelSection)PlateSection).Steelgrade, fNA);
                limits[ConstantTable.GetInt(42188)] = EventRegistry.Invoke(InstanceHolder137.Invoke(this).Steelgrade, fNA);
                TensionLimit = MaxValueFinder.Invoke(limits);
            }
            else
            {
                double[] limits = DoubleArrayFactory.Create(ConstantTable.GetInt(42192));
                limits[ConstantTable.GetInt(42196)] = EventRegistry.Invoke(RenderProvider.Invoke(this).Steelgrade, fNA);
                limits[ConstantTable.GetInt(42200)] = EventRegistry.Invoke(((CSteelSection)PlateSection).Steelgrade, fNA);
                TensionLimit = MaxValueFinder.Invoke(limits);
            }

            // CompressionLimit collects the same three grades as TensionLimit in the default
            // configuration. In the other configuration it reads the grades of Beam_Section__beam2
            // and BeamSection instead of the RenderProvider and PlateSection grades.
            if (InstanceHolder0742.Invoke(this) == default(EJointConfig2))
            {
                double[] limits = DoubleArrayFactory.Create(ConstantTable.GetInt(42204));
                limits[ConstantTable.GetInt(42208)] = EventRegistry.Invoke(RenderProvider.Invoke(this).Steelgrade, fNA);
                limits[ConstantTable.GetInt(42212)] = EventRegistry.Invoke(((CSteelSection)PlateSection).Steelgrade, fNA);
                limits[ConstantTable.GetInt(42216)] = EventRegistry.Invoke(InstanceHolder137.Invoke(this).Steelgrade, fNA);
                CompressionLimit = MaxValueFinder.Invoke(limits);
            }
            else
            {
                double[] limits = DoubleArrayFactory.Create(ConstantTable.GetInt(42220));
                limits[ConstantTable.GetInt(42224)] = EventRegistry.Invoke(Beam_Section__beam2.Steelgrade, fNA);
                limits[ConstantTable.GetInt(42228)] = EventRegistry.Invoke(((CSteelSection)BeamSection).Steelgrade, fNA);
                CompressionLimit = MaxValueFinder.Invoke(limits);
            }

            // LimitA and ElasticLimit come from the same InstanceHolder025 call, once with
            // TensionLimit and the plate-side area, inertia and thickness, once with
            // CompressionLimit and the beam-side values. LimitA later feeds Moment, Eccentricity
            // and MomentByIndex. ElasticLimit feeds ShearForce, FrictionCoef and ShearByIndex.
            LimitA = ConstantTable.GetDouble(42232) * InstanceHolder025.Invoke(TensionLimit, DoubleMath.Invoke(PlateAreaOne, PlateThicknessMm), DoubleMath.Invoke(PlateInertiaOne, PlateHeightMm), PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this), FlangeThicknessMm);
            ElasticLimit = ConstantTable.GetDouble(42240) * InstanceHolder025.Invoke(CompressionLimit, DoubleMath.Invoke(BeamAreaTwo, PlateThicknessBeamMm), DoubleMath.Invoke(BeamInertiaTwo, PlateHeightBeamMm), PlasticFactor.Invoke(this), SingletonHolder702.Invoke(this), FlangeThicknessBeamMm);

            // leverArm1 and leverArm2 each combine a geometry source with a prying lever arm
            // through DoubleMath. The top and bottom rows use leverArm1 and the left and right
            // rows use leverArm2. leverArm, a copy of leverArm1, serves the compression-side and
            // tension-side rows.
            double leverArm1 = DoubleMath.Invoke(LeverArmSource.Invoke(this), pryingLeverArm1);
            double leverArm2 = DoubleMath.Invoke(InstanceHolder134.Invoke(this), pryingLeverArm2);
            double leverArm = leverArm1;

            // left bolt rows
            CBoltRow[] leftBoltRows = new CBoltRow[ColumnCountSource.Invoke(this)];
            // The left-side arrays are always allocated with ColumnCountSource entries but are
            // filled only when VacantBeacon is true. Otherwise they keep whatever the factories
            // create, and the column selection loop further down still reads ForceRowsX and
            // LeftPlateGroups at each column index.
            ForceRowsX = DoubleArrayFactory.Create(ColumnCountSource.Invoke(this));
            LeftPlates = CPlateInBendingArrayFactory.Create(ColumnCountSource.Invoke(this));
            LeftPlateGroups = ListCPlateArrayFactory.Create(ColumnCountSource.Invoke(this));
            double[] leftValues1 = null, leftValues2 = null, leftValues3 = null, leftValues4 = null, leftValues5 = null;
            List<double>[] leftLists1 = null, leftLists2 = null;
            if (VacantBeacon.Invoke(this))
            {
                // InitializeBoltRows fills leftBoltRows through ref. AssetHolder then splits those
                // rows into the value arrays and list arrays that PlateBendingCalculator reads
                // index by index, so both calls must come before the loop.
                InitializeBoltRows(ref leftBoltRows, VacantBeacon.Invoke(this), innerBoltSpacing1, verticalEdgeDistance1, extensionLength1, InstanceHolder134.Invoke(this), LeverArmSource.Invoke(this), columnSpacing1, SingletonHolder802.Invoke(this), ConstantTable.GetInt(42248) != 0);
                AssetHolder.Invoke(leftBoltRows, ref leftValues1, ref leftValues2, ref leftValues3, ref leftLists1, ref leftLists2, ref leftValues4, ref leftValues5);
                for (int i = ConstantTable.GetInt(42252); i < ColumnCountSource.Invoke(this); i += ConstantTable.GetInt(42260))
                {
                    // For each column index, PlateBendingCalculator writes one plate result into
                    // LeftPlates[i] and a list of grouped plates into LeftPlateGroups[i]. Only the
                    // single-plate F_PlB_Rd is copied into ForceRowsX. The group entry is read
                    // later by the column selection loop.
                    PlateBendingCalculator.Invoke(leftValues1[i], leftValues2[i], leftValues3[i], leftLists1[i], leftLists2[i], leftBoltRows[i], leverArm2, SingletonHolder0492.Invoke(this), PlateAreaOne, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref LeftPlates[i], ref LeftPlateGroups[i], ConstantTable.GetInt(42256) != 0, BoolListHolder.Value);
                    ForceRowsX[i] = LeftPlates[i].F_PlB_Rd;
                }
            }

            // top bolt rows
            CBoltRow[] topBoltRows = new CBoltRow[SingletonHolder1163.Invoke(this)];
            double[] topValues1 = null, topValues2 = null, topValues3 = null, topValues4 = null, topValues5 = null;
            List<double>[] topLists1 = null, topLists2 = null;
            // Top rows are built whatever VacantBeacon says, with SingletonHolder1163 as row
            // count. Compared with the left side, extensionLength1 and verticalEdgeDistance1 trade
            // positions, as do LeverArmSource and InstanceHolder134, and rowSpacing1 and
            // SingletonHolder058 take the place of columnSpacing1 and SingletonHolder802.
            InitializeBoltRows(ref topBoltRows, VacantBeacon.Invoke(this), ShearBeamHeight, extensionLength1, verticalEdgeDistance1, LeverArmSource.Invoke(this), InstanceHolder134.Invoke(this), rowSpacing1, SingletonHolder058.Invoke(this), ConstantTable.GetInt(42264) != 0);
            AssetHolder.Invoke(topBoltRows, ref topValues1, ref topValues2, ref topValues3, ref topLists1, ref topLists2, ref topValues4, ref topValues5);
            RotationCols = DoubleArrayFactory.Create(SingletonHolder1163.Invoke(this));
            TopPlates = CPlateInBendingArrayFactory.Create(SingletonHolder1163.Invoke(this));
            TopPlateGroups = ListCPlateArrayFactory.Create(SingletonHolder1163.Invoke(this));
            for (int i = ConstantTable.GetInt(42268); i < SingletonHolder1163.Invoke(this); i += ConstantTable.GetInt(42276))
            {
                // Top rows use leverArm1 together with the SingletonHolder0492 thickness and
                // PlateAreaOne, as the left rows do. Results go to TopPlates and TopPlateGroups,
                // and the single-plate F_PlB_Rd goes to RotationCols for the row selection loop.
                PlateBendingCalculator.Invoke(topValues1[i], topValues2[i], topValues3[i], topLists1[i], topLists2[i], topBoltRows[i], leverArm1, SingletonHolder0492.Invoke(this), PlateAreaOne, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref TopPlates[i], ref TopPlateGroups[i], ConstantTable.GetInt(42272) != 0, BoolListHolder.Value);
                RotationCols[i] = TopPlates[i].F_PlB_Rd;
            }

            // right bolt rows
            CBoltRow[] rightBoltRows = new CBoltRow[ColumnCountSource.Invoke(this)];
            ForceRowsZ = DoubleArrayFactory.Create(ColumnCountSource.Invoke(this));
            RightPlates = CPlateInBendingArrayFactory.Create(ColumnCountSource.Invoke(this));
            RightPlateGroups = ListCPlateArrayFactory.Create(ColumnCountSource.Invoke(this));
            double[] rightValues1 = null, rightValues2 = null, rightValues3 = null, rightValues4 = null, rightValues5 = null;
            List<double>[] rightLists1 = null, rightLists2 = null;
            if (VacantBeacon.Invoke(this))
            {
                // Right rows are built only under VacantBeacon, from the spacing-2 and prying
                // inputs. In PlateBendingCalculator they use BeamThicknessOne and BeamAreaTwo
                // where the left rows use SingletonHolder0492 and PlateAreaOne. Their single-plate
                // results land in ForceRowsZ.
                InitializeBoltRows(ref rightBoltRows, VacantBeacon.Invoke(this), columnSpacing2, prySpacing2, prySpacing1, pryingLeverArm2, pryingLeverArm1, edgeDistanceBeam2, SingletonHolder802.Invoke(this), ConstantTable.GetInt(42280) != 0);
                AssetHolder.Invoke(rightBoltRows, ref rightValues1, ref rightValues2, ref rightValues3, ref rightLists1, ref rightLists2, ref rightValues4, ref rightValues5);
                for (int i = ConstantTable.GetInt(42284); i < ColumnCountSource.Invoke(this); i += ConstantTable.GetInt(42292))
                {
                    PlateBendingCalculator.Invoke(rightValues1[i], rightValues2[i], rightValues3[i], rightLists1[i], rightLists2[i], rightBoltRows[i], leverArm2, BeamThicknessOne, BeamAreaTwo, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref RightPlates[i], ref RightPlateGroups[i], ConstantTable.GetInt(42288) != 0, BoolListHolder.Value);
                    ForceRowsZ[i] = RightPlates[i].F_PlB_Rd;
                }
            }

            // bottom bolt rows
            CBoltRow[] bottomBoltRows = new CBoltRow[SingletonHolder1163.Invoke(this)];
            double[] bottomValues1 = null, bottomValues2 = null, bottomValues3 = null, bottomValues4 = null, bottomValues5 = null;
            List<double>[] bottomLists1 = null, bottomLists2 = null;
            // Bottom rows correspond to the top rows with the spacing-2 and prying inputs, and
            // with BeamThicknessOne and BeamAreaTwo in the bending call. They are built whatever
            // VacantBeacon says, and their single-plate results land in ForceRowsY for the row
            // selection loop.
            InitializeBoltRows(ref bottomBoltRows, VacantBeacon.Invoke(this), innerBoltSpacing2, prySpacing1, prySpacing2, pryingLeverArm1, pryingLeverArm2, rowSpacing2, SingletonHolder058.Invoke(this), ConstantTable.GetInt(42296) != 0);
            AssetHolder.Invoke(bottomBoltRows, ref bottomValues1, ref bottomValues2, ref bottomValues3, ref bottomLists1, ref bottomLists2, ref bottomValues4, ref bottomValues5);
            ForceRowsY = DoubleArrayFactory.Create(SingletonHolder1163.Invoke(this));
            BottomPlates = CPlateInBendingArrayFactory.Create(SingletonHolder1163.Invoke(this));
            BottomPlateGroups = ListCPlateArrayFactory.Create(SingletonHolder1163.Invoke(this));
            for (int i = ConstantTable.GetInt(42300); i < SingletonHolder1163.Invoke(this); i += ConstantTable.GetInt(42308))
            {
                PlateBendingCalculator.Invoke(bottomValues1[i], bottomValues2[i], bottomValues3[i], bottomLists1[i], bottomLists2[i], bottomBoltRows[i], leverArm1, BeamThicknessOne, BeamAreaTwo, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref BottomPlates[i], ref BottomPlateGroups[i], ConstantTable.GetInt(42304) != 0, BoolListHolder.Value);
                ForceRowsY[i] = BottomPlates[i].F_PlB_Rd;
            }

            // Both sums start from ConstantTable seeds. bottomResistanceSum collects the governing
            // value of each column and topResistanceSum that of each row. Both are combined into
            // the InstanceHolder118 entry for this load case once the two selection loops have
            // finished.
            double topResistanceSum = ConstantTable.GetDouble(42312);
            double bottomResistanceSum = ConstantTable.GetDouble(42320);
            RotationRows = DoubleArrayFactory.Create(ColumnCountSource.Invoke(this));
            BottomFailureModes = FailureModeArrayFactory.CreateArray(ColumnCountSource.Invoke(this));
            // governingMode, groupGoverns and minIndex live outside both selection loops. A value
            // from an earlier iteration, or from the column loop when the row loop runs, stays in
            // place whenever AssetProvider sets an index outside 0 to 3, because the switches have
            // no default case.
            int governingMode = ConstantTable.GetInt(42328);
            bool groupGoverns = ConstantTable.GetInt(42332) != 0;
            int minIndex = 0;

            for (int i = ConstantTable.GetInt(42336); i < ColumnCountSource.Invoke(this); i += ConstantTable.GetInt(42416))
            {
                // Each column has four candidates: the left single plate, the first left group
                // entry, the right single plate and the first right group entry, each at a
                // ConstantTable slot. AssetProvider returns the chosen value and sets minIndex,
                // and the switch below reads 0 to 3 in that same order, so the slot constants and
                // the case order must agree.
                double[] candidates = DoubleArrayFactory.Create(ConstantTable.GetInt(42340));
                candidates[ConstantTable.GetInt(42344)] = ForceRowsX[i];
                candidates[ConstantTable.GetInt(42348)] = SingletonHolder0322.Call(LeftPlateGroups[i], ConstantTable.GetInt(42352)).F_PlB_Rd;
                candidates[ConstantTable.GetInt(42356)] = ForceRowsZ[i];
                candidates[ConstantTable.GetInt(42360)] = SingletonHolder0322.Call(RightPlateGroups[i], ConstantTable.GetInt(42364)).F_PlB_Rd;
                RotationRows[i] = AssetProvider.Invoke(ref minIndex, candidates);
                bottomResistanceSum += RotationRows[i];

                switch (minIndex)
                {
                    case 0:
                        governingMode = LeftPlates[i].Mode;
                        groupGoverns = ConstantTable.GetInt(42368) != 0;
                        break;
                    case 1:
                        governingMode = SingletonHolder0322.Call(LeftPlateGroups[i], ConstantTable.GetInt(42372)).Mode;
                        groupGoverns = ConstantTable.GetInt(42376) != 0;
                        break;
                    case 2:
                        governingMode = RightPlates[i].Mode;
                        groupGoverns = ConstantTable.GetInt(42380) != 0;
                        break;
                    case 3:
                        governingMode = SingletonHolder0322.Call(RightPlateGroups[i], ConstantTable.GetInt(42384)).Mode;
                        groupGoverns = ConstantTable.GetInt(42388) != 0;
                        break;
                }

                // governingMode is shifted by a ConstantTable base. Offsets 0 and 1 map to a
                // failure mode that also depends on whether a group entry won, offset 2 maps to a
                // single mode, and any other offset leaves BottomFailureModes[i] as created. For
                // example, with a base of 1, a winning group entry with Mode 2 gives offset 1 and
                // its group variant.
                switch (governingMode - ConstantTable.GetInt(42392))
                {
                    case 0:
                        BottomFailureModes[i] = (EFailureMode)(groupGoverns ? ConstantTable.GetInt(42400) : ConstantTable.GetInt(42396));
                        break;
                    case 1:
                        BottomFailureModes[i] = (EFailureMode)(groupGoverns ? ConstantTable.GetInt(42408) : ConstantTable.GetInt(42404));
                        break;
                    case 2:
                        BottomFailureModes[i] = (EFailureMode)ConstantTable.GetInt(42412);
                        break;
                }
            }

            DeflectionCols = DoubleArrayFactory.Create(SingletonHolder1163.Invoke(this));
            TopFailureModes = FailureModeArrayFactory.CreateArray(SingletonHolder1163.Invoke(this));

            for (int i = ConstantTable.GetInt(42420); i < SingletonHolder1163.Invoke(this); i += ConstantTable.GetInt(42500))
            {
                // The row loop repeats the column logic for the top and bottom sides. It compares
                // RotationCols and ForceRowsY with the first entries of TopPlateGroups and
                // BottomPlateGroups. The chosen value goes to DeflectionCols and into
                // topResistanceSum, and its mode goes into TopFailureModes.
                double[] candidates = DoubleArrayFactory.Create(ConstantTable.GetInt(42424));
                candidates[ConstantTable.GetInt(42428)] = RotationCols[i];
                candidates[ConstantTable.GetInt(42432)] = SingletonHolder0322.Call(TopPlateGroups[i], ConstantTable.GetInt(42436)).F_PlB_Rd;
                candidates[ConstantTable.GetInt(42440)] = ForceRowsY[i];
                candidates[ConstantTable.GetInt(42444)] = SingletonHolder0322.Call(BottomPlateGroups[i], ConstantTable.GetInt(42448)).F_PlB_Rd;
                DeflectionCols[i] = AssetProvider.Invoke(ref minIndex, candidates);
                topResistanceSum += DeflectionCols[i];

                switch (minIndex)
                {
                    case 0:
                        governingMode = TopPlates[i].Mode;
                        groupGoverns = ConstantTable.GetInt(42452) != 0;
                        break;
                    case 1:
                        governingMode = SingletonHolder0322.Call(TopPlateGroups[i], ConstantTable.GetInt(42456)).Mode;
                        groupGoverns = ConstantTable.GetInt(42460) != 0;
                        break;
                    case 2:
                        governingMode = BottomPlates[i].Mode;
                        groupGoverns = ConstantTable.GetInt(42464) != 0;
                        break;
                    case 3:
                        governingMode = SingletonHolder0322.Call(BottomPlateGroups[i], ConstantTable.GetInt(42468)).Mode;
                        groupGoverns = ConstantTable.GetInt(42472) != 0;
                        break;
                }

                switch (governingMode - ConstantTable.GetInt(42476))
                {
                    case 0:
                        TopFailureModes[i] = (EFailureMode)(groupGoverns ? ConstantTable.GetInt(42484) : ConstantTable.GetInt(42480));
                        break;
                    case 1:
                        TopFailureModes[i] = (EFailureMode)(groupGoverns ? ConstantTable.GetInt(42492) : ConstantTable.GetInt(42488));
                        break;
                    case 2:
                        TopFailureModes[i] = (EFailureMode)ConstantTable.GetInt(42496);
                        break;
                }
            }

            // The InstanceHolder118 container is created through RenderResolver only when missing,
            // so entries written for other load cases survive. The write then stores, under aLc,
            // the bottom sum scaled by a ConstantTable factor plus the top sum. The report later
            // reads this entry back when ForceComponentAccessor reaches its threshold.
            if (InstanceHolder118.Invoke(this) == null)
            {
                RenderResolver.Invoke(this, SingletonHolder0222.Invoke());
            }
            DictionaryWriter.Call(InstanceHolder118.Invoke(this), aLc, bottomResistanceSum * ConstantTable.GetDouble(42504) + topResistanceSum);

            // NeutralAxis and ShearCapacity follow one pattern on the plate side and the beam
            // side: a ConstantTable factor times the sum of h_b and b_b, each reduced by a
            // multiple of a width. Moment and ShearForce then multiply these by DoubleMath
            // results, and divide by the InstanceHolder043 term, the grade limit and
            // SingletonHolder702.
            NeutralAxis = ConstantTable.GetDouble(42512) * (h_b - ConstantTable.GetDouble(42520) * ColumnWidthMm + (b_b - ConstantTable.GetDouble(42528) * ColumnWidthMm));
            Moment = NeutralAxis * DoubleMath.Invoke(LimitA, SingletonHolder113.Invoke(this)) * DoubleMath.Invoke(PlateHeightMm, PlateInertiaOne) / (InstanceHolder043.Invoke(ConstantTable.GetDouble(42536)) * TensionLimit * SingletonHolder702.Invoke(this));
            ShearCapacity = ConstantTable.GetDouble(42544) * (h_b__beam2 - ConstantTable.GetDouble(42552) * BeamWidthMm + (b_b__beam2 - ConstantTable.GetDouble(42560) * BeamWidthMm));
            ShearForce = ShearCapacity * DoubleMath.Invoke(SingletonHolder142.Invoke(this), ElasticLimit) * DoubleMath.Invoke(PlateHeightBeamMm, BeamInertiaTwo) / (InstanceHolder043.Invoke(ConstantTable.GetDouble(42568)) * CompressionLimit * SingletonHolder702.Invoke(this));

            // ResistanceByIndex is created lazily in the same way. For this load case it receives
            // SingletonHolder59 applied to the pair of Moment and ShearForce, and the report reads
            // it back through InstanceHolder078 when ForceComponentAccessor is below its
            // threshold.
            if (ResistanceByIndex == null)
            {
                ResistanceByIndex = SingletonHolder0222.Invoke();
            }
            double[] sectionForces = DoubleArrayFactory.Create(ConstantTable.GetInt(42576));
            sectionForces[ConstantTable.GetInt(42580)] = Moment;
            sectionForces[ConstantTable.GetInt(42584)] = ShearForce;
            DictionaryWriter.Call(ResistanceByIndex, aLc, SingletonHolder59.Invoke(sectionForces));

            // ResistanceRows starts as boltPositions1 and switches to boltPositions2 when the
            // latter's entry at the compared ConstantTable slot is smaller. Its length then fixes
            // n1_tens, the row count of the compression, tension and effective-resistance steps.
            // boltPositions1 must also hold at least n1_tens entries, because the compression loop
            // indexes it.
            ResistanceRows = boltPositions1;
            if (boltPositions2[ConstantTable.GetInt(42588)] < ResistanceRows[ConstantTable.GetInt(42592)])
            {
                ResistanceRows = boltPositions2;
            }
            // TotalLoad and HeadThickness take the ListMaxFinder results of TopFlangeComp and
            // BottomFlangeComp. The same two maxima are compared again for ProofLoad and shown at
            // the top of the report.
            TotalLoad = ListMaxFinder.Call(TopFlangeComp);
            HeadThickness = ListMaxFinder.Call(BottomFlangeComp);
            n1_tens = (int)DoubleLengthReader.GetLength(ResistanceRows);

            // compression side T-stubs
            CBoltRow[] compressionSource = BoltRowArrayHolder.Value;
            // The compression-side source rows are the left rows under VacantBeacon and
            // BoltRowArrayHolder.Value otherwise. The left rows therefore have to be built before
            // this point whenever VacantBeacon is true.
            if (VacantBeacon.Invoke(this))
            {
                compressionSource = leftBoltRows;
            }
            // BoltRowLayout starts from InstanceHolder0722 minus a multiple of LeverArmSource,
            // over n1_tens positions from boltPositions1. BoltRowBuilder merges this layout with
            // the column distances, rowSpacing1, IsSymmetric, UseWeldFillet and the source rows,
            // and receives n1_tens minus a ConstantTable offset as its last argument.
            CBoltRow[] compressionBoltRows = BoltRowBuilder.Invoke(BoltRowLayout.Invoke(InstanceHolder0722.Invoke(this) - ConstantTable.GetDouble(42596) * LeverArmSource.Invoke(this), InstanceHolder0722.Invoke(this), n1_tens, boltPositions1, h_b, b_b, FlangeThicknessMm, r_b, SingletonHolder113.Invoke(this), ConstantTable.GetInt(42604) != 0, VacantBeacon.Invoke(this)), BoltColumnDistances, rowSpacing1, IsSymmetric, UseWeldFillet, ConstantTable.GetInt(42608) != 0, compressionSource, ShearBeamHeight, LeverArmSource.Invoke(this), extensionLength1, SingletonHolder058.Invoke(this), n1_tens - ConstantTable.GetInt(42612));
            double[] compressionValues1 = null, compressionValues2 = null, compressionValues3 = null, compressionValues4 = null, compressionValues5 = null;
            List<double>[] compressionLists1 = null, compressionLists2 = null;
            AssetHolder.Invoke(compressionBoltRows, ref compressionValues1, ref compressionValues2, ref compressionValues3, ref compressionLists1, ref compressionLists2, ref compressionValues4, ref compressionValues5);
            CompressionPlates = CPlateInBendingArrayFactory.Create(n1_tens);
            ShearPlateGroups = ListCPlateArrayFactory.Create(n1_tens);
            CompressionRows = DoubleArrayFactory.Create(n1_tens);
            CompressionCols = DoubleArrayFactory.Create(n1_tens);
            PryForces = DoubleArrayFactory.Create(n1_tens);
            PryLengths = ListDoubleArrayFactory.Create(n1_tens);
            double[] compressionExtra = DoubleArrayFactory.Create(n1_tens);

            for (int i = ConstantTable.GetInt(42616); i < n1_tens; i += ConstantTable.GetInt(42636))
            {
                // Each compression row uses leverArm and the plate-side thickness and area.
                // F_PlB_Rd goes to CompressionRows and k_4_or_5 goes to CompressionCols. For the
                // first row under VacantBeacon, k_4_or_5 is multiplied by ColumnCountSource and by
                // a ConstantTable factor.
                PlateBendingCalculator.Invoke(compressionValues1[i], compressionValues2[i], compressionValues3[i], compressionLists1[i], compressionLists2[i], compressionBoltRows[i], leverArm, SingletonHolder0492.Invoke(this), PlateAreaOne, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref CompressionPlates[i], ref ShearPlateGroups[i], ConstantTable.GetInt(42620) != 0, BoolListHolder.Value);
                CompressionRows[i] = CompressionPlates[i].F_PlB_Rd;
                CompressionCols[i] = VacantBeacon.Invoke(this) && i == 0
                    ? CompressionPlates[i].k_4_or_5 * ColumnCountSource.Invoke(this) * ConstantTable.GetDouble(42624)
                    : CompressionPlates[i].k_4_or_5;

                // SingletonHolder064 receives the first value array when the row's Mode equals a
                // ConstantTable code and the second one otherwise, together with the row's
                // boltPositions1 entry. It writes PryForces[i], PryLengths[i] and
                // compressionExtra[i] by ref, and the first two are read again in the
                // effective-resistance loop.
                SingletonHolder064.Invoke(
                    CompressionPlates[i].Mode == ConstantTable.GetInt(42632) ? compressionValues1[i] : compressionValues2[i],
                    compressionLists1[i],
                    h_b,
                    FlangeThicknessMm,
                    PlateThicknessMm,
                    Is_LowerHaunch__1,
                    StorageLoader.Invoke(this),
                    SingletonHolder1223.Invoke(this),
                    SingletonHolder016.Invoke(this),
                    h__UpperHaunch__1,
                    t_w__UpperHaunch__1,
                    PlasticFactor.Invoke(this),
                    boltPositions1[i],
                    ref PryForces[i],
                    ref PryLengths[i],
                    ref compressionExtra[i],
                    VacantBeacon.Invoke(this));
            }

            // tension side T-stubs
            double[] tensionValues3 = DoubleArrayHolder.Value;
            CBoltRow[] tensionSource = BoltRowArrayHolder.Value;
            // The tension-side source rows are the right rows under VacantBeacon and
            // BoltRowArrayHolder.Value otherwise. The layout below uses FlangeOffset,
            // pryingLeverArm1, boltPositions2 and the __beam2 section values in place of the
            // compression-side inputs.
            if (VacantBeacon.Invoke(this))
            {
                tensionSource = rightBoltRows;
            }
            CBoltRow[] tensionBoltRows = BoltRowBuilder.Invoke(BoltRowLayout.Invoke(FlangeOffset - ConstantTable.GetDouble(42640) * pryingLeverArm1, FlangeOffset, n1_tens, boltPositions2, h_b__beam2, b_b__beam2, FlangeThicknessBeamMm, r_b__beam2, SingletonHolder113.Invoke(this), ConstantTable.GetInt(42648) != 0, VacantBeacon.Invoke(this)), BoltColumnDistances, rowSpacing2, IsSymmetric, UseWeldFillet, ConstantTable.GetInt(42652) != 0, tensionSource, innerBoltSpacing2, pryingLeverArm1, prySpacing1, SingletonHolder058.Invoke(this), n1_tens - ConstantTable.GetInt(42656));
            double[] tensionValues1 = null, tensionValues2 = null, tensionValues4 = null, tensionValues5 = null;
            List<double>[] tensionLists1 = null, tensionLists2 = null;
            // tensionValues3 was seeded from DoubleArrayHolder.Value rather than null, and
            // AssetHolder may replace it through ref, as it does with the other arrays.
            AssetHolder.Invoke(tensionBoltRows, ref tensionValues1, ref tensionValues2, ref tensionValues3, ref tensionLists1, ref tensionLists2, ref tensionValues4, ref tensionValues5);
            TensionPlates = CPlateInBendingArrayFactory.Create(n1_tens);
            PrySlots = ListCPlateArrayFactory.Create(n1_tens);
            TensionLoadRows = DoubleArrayFactory.Create(n1_tens);
            TensionLoadCols = DoubleArrayFactory.Create(n1_tens);
            PryRows = DoubleArrayFactory.Create(n1_tens);
            PryGaps = ListDoubleArrayFactory.Create(n1_tens);
            double[] tensionExtra = DoubleArrayFactory.Create(n1_tens);

            for (int i = ConstantTable.GetInt(42660); i < n1_tens; i += ConstantTable.GetInt(42680))
            {
                // Tension rows use BeamThicknessOne and BeamAreaTwo in the bending call. For the
                // first row under VacantBeacon, k_4_or_5 is multiplied by ColumnCountSource and
                // then divided by a ConstantTable value, whereas the compression side multiplies
                // by its value.
                PlateBendingCalculator.Invoke(tensionValues1[i], tensionValues2[i], tensionValues3[i], tensionLists1[i], tensionLists2[i], tensionBoltRows[i], leverArm, BeamThicknessOne, BeamAreaTwo, BoltEndSpacing, SingletonHolder0462.Call(BoltPattern), TensionBolts.F_t_Rd, plateFactor, PlasticFactor.Invoke(this), HasStiffeners, ref TensionPlates[i], ref PrySlots[i], ConstantTable.GetInt(42664) != 0, BoolListHolder.Value);
                TensionLoadRows[i] = TensionPlates[i].F_PlB_Rd;
                TensionLoadCols[i] = VacantBeacon.Invoke(this) && i == 0
                    ? TensionPlates[i].k_4_or_5 * ColumnCountSource.Invoke(this) / ConstantTable.GetDouble(42668)
                    : TensionPlates[i].k_4_or_5;

                // On this side the row position passed is ResistanceRows[i], and the haunch flags,
                // heights and web thicknesses of both haunches are passed. PryRows, PryGaps and
                // tensionExtra receive the by-ref results.
                SingletonHolder064.Invoke(
                    TensionPlates[i].Mode == ConstantTable.GetInt(42676) ? tensionValues1[i] : tensionValues2[i],
                    tensionLists1[i],
                    h_b__beam2,
                    FlangeThicknessBeamMm,
                    PlateThicknessBeamMm,
                    Is_LowerHaunch__2,
                    h__LowerHaunch__2,
                    t_w__LowerHaunch__2,
                    Is_UpperHaunch__2,
                    h__UpperHaunch__2,
                    t_w__UpperHaunch__2,
                    PlasticFactor.Invoke(this),
                    ResistanceRows[i],
                    ref PryRows[i],
                    ref PryGaps[i],
                    ref tensionExtra[i],
                    VacantBeacon.Invoke(this));
            }

            // row flexibility
            BoltPitches = DoubleArrayFactory.Create(n1_tens);
            // Each BoltPitches[i] adds a ConstantTable factor over each side's k_4_or_5, and for
            // ordinary rows a further ConstantTable value over ColumnHeight. The first row under
            // VacantBeacon instead divides by k_4_or_5 scaled by ColumnCountSource over a
            // ConstantTable value, and has no ColumnHeight term. A zero stiffness or ColumnHeight
            // gives an infinite term, since these are double divisions.
            for (int i = ConstantTable.GetInt(42684); i < n1_tens; i += ConstantTable.GetInt(42744))
            {
                if (!VacantBeacon.Invoke(this) || i != 0)
                {
                    double flexibility = ConstantTable.GetDouble(42688) / TensionPlates[i].k_4_or_5 + ConstantTable.GetDouble(42696) / CompressionPlates[i].k_4_or_5;
                    double numerator = ConstantTable.GetDouble(42704);
                    BoltPitches[i] = flexibility + numerator / ColumnHeight;
                }
                else
                {
                    BoltPitches[i] = ConstantTable.GetDouble(42712) / (TensionPlates[i].k_4_or_5 * ColumnCountSource.Invoke(this) / ConstantTable.GetDouble(42720))
                        + ConstantTable.GetDouble(42728) / (CompressionPlates[i].k_4_or_5 * ColumnCountSource.Invoke(this) / ConstantTable.GetDouble(42736));
                }
            }

            // BoltCapacity is the mean of ResistanceRows weighted by BoltPitches times
            // ResistanceRows, and BoltGauge is the weighted sum divided by it. With seeds of 0,
            // pitches 2 and 3 at positions 100 and 200 give weightedSquares 140000 and weightedSum
            // 800. BoltCapacity is then 175 and BoltGauge about 4.57. A zero weightedSum yields
            // NaN or infinity.
            double weightedSquares = ConstantTable.GetDouble(42748);
            double weightedSum = ConstantTable.GetDouble(42756);
            for (int i = ConstantTable.GetInt(42764); i < n1_tens; i += ConstantTable.GetInt(42768))
            {
                weightedSquares += BoltPitches[i] * ResistanceRows[i] * ResistanceRows[i];
                weightedSum += BoltPitches[i] * ResistanceRows[i];
            }
            BoltCapacity = weightedSquares / weightedSum;
            BoltGauge = weightedSum / BoltCapacity;

            // partialFactor depends only on whether fNA, cast to int, equals one ConstantTable
            // code. It is reused by thicknessCheck and by the threshold that can switch on the row
            // cap.
            double partialFactor = (int)fNA == ConstantTable.GetInt(42772) ? ConstantTable.GetDouble(42784) : ConstantTable.GetDouble(42776);
            // thicknessCheck first compares the value from SingletonHolder0492 with
            // ElasticModulusSource over partialFactor times InstanceHolder043 of BoltRowForceMean
            // over PlateAreaOne. If that holds, the result is a fixed ConstantTable flag.
            // Otherwise FlangeThickness is tested the same way with FlangeYieldStrength, and the 0
            // or 1 outcome is compared with another code.
            bool thicknessCheck = SingletonHolder0492.Invoke(this) <= ElasticModulusSource.Invoke(this) / partialFactor * InstanceHolder043.Invoke(BoltRowForceMean / PlateAreaOne)
                ? ConstantTable.GetInt(42796) != 0
                : (FlangeThickness <= ElasticModulusSource.Invoke(this) / partialFactor * InstanceHolder043.Invoke(BoltRowForceMean / FlangeYieldStrength) ? 0 : 1) == ConstantTable.GetInt(42792);

            // ProofLoad is the value AssetProvider picks from the two flange maxima. proofIndex 0
            // and the ConstantTable index select two different default modes, and any other index
            // keeps the mode read first. defaultMode is used only when the remaining ProofLoad
            // governs a row.
            EFailureMode defaultMode = (EFailureMode)ConstantTable.GetInt(42800);
            int proofIndex = 0;
            double[] proofCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(42804));
            proofCandidates[ConstantTable.GetInt(42808)] = ListMaxFinder.Call(TopFlangeComp);
            proofCandidates[ConstantTable.GetInt(42812)] = ListMaxFinder.Call(BottomFlangeComp);
            ProofLoad = AssetProvider.Invoke(ref proofIndex, proofCandidates);
            if (proofIndex == 0)
            {
                defaultMode = (EFailureMode)ConstantTable.GetInt(42820);
            }
            else if (proofIndex == ConstantTable.GetInt(42816))
            {
                defaultMode = (EFailureMode)ConstantTable.GetInt(42824);
            }

            // effective design tension resistance per bolt row
            double usedLoad = ConstantTable.GetDouble(42828);
            // usedLoad, plasticSum, limitLoad, limitArm and IsCalculated carry state from row to
            // row. Each row sees the ProofLoad left after earlier rows and the earlier results in
            // ProofRows, and a cap, once switched on, stays on. The loop therefore depends on
            // lower rows being filled before the group sums read ProofRows[i - k].
            double plasticSum = ConstantTable.GetDouble(42836);
            ProofRows = DoubleArrayFactory.Create(n1_tens);
            FailureModes = FailureModeArrayFactory.CreateArray(n1_tens);
            double limitLoad = ConstantTable.GetDouble(42844);
            double limitArm = ConstantTable.GetDouble(42852);
            IsCalculated = ConstantTable.GetInt(42860) != 0;
            int resultIndex = 0;

            for (int i = ConstantTable.GetInt(42864); i < n1_tens; i += ConstantTable.GetInt(43108))
            {
                EFailureMode mode = (EFailureMode)ConstantTable.GetInt(42868);
                double compressionResistance = CompressionPlates[i].F_PlB_Rd;
                double compressionPry = PryForces[i];
                int compressionMode = CompressionPlates[i].Mode;
                double tensionPry = PryRows[i];
                double tensionResistance = TensionPlates[i].F_PlB_Rd;
                int tensionMode = TensionPlates[i].Mode;

                // For each group entry j, the inner loop sums the ProofRows of rows before i and
                // subtracts that sum from the group's PryLengths value and from its F_PlB_Rd.
                // Example: a single resistance of 150, a group resistance of 250 and 120 already
                // taken by the previous row leave 130. That value replaces 150 and brings in the
                // group's Mode.
                for (int j = ConstantTable.GetInt(42872); j < SingletonHolder1432.Call(ShearPlateGroups[i]) + ConstantTable.GetInt(42912); j += ConstantTable.GetInt(42908))
                {
                    double previous = ConstantTable.GetDouble(42876);
                    for (int k = ConstantTable.GetInt(42884); k <= j; k += ConstantTable.GetInt(42888))
                    {
                        previous += ProofRows[i - k];
                    }
                    compressionPry = DoubleMath.Invoke(compressionPry, InstanceHolder015.Call(PryLengths[i], j - ConstantTable.GetInt(42892)) - previous);
                    if (compressionResistance > SingletonHolder0322.Call(ShearPlateGroups[i], j - ConstantTable.GetInt(42896)).F_PlB_Rd - previous)
                    {
                        compressionResistance = SingletonHolder0322.Call(ShearPlateGroups[i], j - ConstantTable.GetInt(42900)).F_PlB_Rd - previous;
                        compressionMode = SingletonHolder0322.Call(ShearPlateGroups[i], j - ConstantTable.GetInt(42904)).Mode;
                    }
                }

                // The tension side repeats the same group reduction with PrySlots for the bending
                // resistance and PryGaps for the prying value, starting from TensionPlates[i] and
                // PryRows[i].
                for (int j = ConstantTable.GetInt(42916); j < SingletonHolder1432.Call(PrySlots[i]) + ConstantTable.GetInt(42956); j += ConstantTable.GetInt(42952))
                {
                    double previous = ConstantTable.GetDouble(42920);
                    for (int k = ConstantTable.GetInt(42928); k <= j; k += ConstantTable.GetInt(42932))
                    {
                        previous += ProofRows[i - k];
                    }
                    tensionPry = DoubleMath.Invoke(tensionPry, InstanceHolder015.Call(PryGaps[i], j - ConstantTable.GetInt(42936)) - previous);
                    if (tensionResistance > SingletonHolder0322.Call(PrySlots[i], j - ConstantTable.GetInt(42940)).F_PlB_Rd - previous)
                    {
                        tensionResistance = SingletonHolder0322.Call(PrySlots[i], j - ConstantTable.GetInt(42944)).F_PlB_Rd - previous;
                        tensionMode = SingletonHolder0322.Call(PrySlots[i], j - ConstantTable.GetInt(42948)).Mode;
                    }
                }

                // Five candidates compete for the row: tension prying, tension bending,
                // compression bending, compression prying and what is left of ProofLoad after
                // earlier rows. If ProofLoad minus usedLoad is 500 and the first two rows took 200
                // and 180, the third row sees 120 in that slot. resultIndex is read in the same
                // order by the switch.
                double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(42960));
                resistances[ConstantTable.GetInt(42964)] = tensionPry;
                resistances[ConstantTable.GetInt(42968)] = tensionResistance;
                resistances[ConstantTable.GetInt(42972)] = compressionResistance;
                resistances[ConstantTable.GetInt(42976)] = compressionPry;
                resistances[ConstantTable.GetInt(42980)] = ProofLoad - usedLoad;
                double rowResistance = AssetProvider.Invoke(ref resultIndex, resistances);

                // The mode is set only when rowResistance exceeds a ConstantTable threshold, and
                // otherwise keeps its initial ConstantTable code. Cases 1 and 2 translate the
                // plate Mode codes into failure modes through nested comparisons, each ending in a
                // fallback code.
                if (rowResistance > ConstantTable.GetDouble(42984))
                {
                    switch (resultIndex)
                    {
                        case 0:
                            mode = (EFailureMode)ConstantTable.GetInt(42992);
                            break;
                        case 1:
                            mode = (EFailureMode)(tensionMode == ConstantTable.GetInt(42996) ? ConstantTable.GetInt(43012) : tensionMode == ConstantTable.GetInt(43000) ? ConstantTable.GetInt(43008) : ConstantTable.GetInt(43004));
                            break;
                        case 2:
                            mode = (EFailureMode)(compressionMode == ConstantTable.GetInt(43016) ? ConstantTable.GetInt(43032) : compressionMode == ConstantTable.GetInt(43020) ? ConstantTable.GetInt(43028) : ConstantTable.GetInt(43024));
                            break;
                        case 3:
                            mode = (EFailureMode)ConstantTable.GetInt(43036);
                            break;
                        case 4:
                            mode = defaultMode;
                            break;
                    }
                }

                // Once IsCalculated is true it is not evaluated again, and limitLoad and limitArm
                // keep the ProofRows and ResistanceRows values of the row before the one where it
                // turned true. The threshold is a ConstantTable multiplier times partialFactor,
                // over a divisor, times HorizontalBoltCount and F_t_Rd. Because && binds before
                // ||, IsSymmetric only counts together with the test on i.
                if (!IsCalculated)
                {
                    IsCalculated = i <= ConstantTable.GetInt(43040)
                        ? ConstantTable.GetInt(43080) != 0
                        : ProofRows[i - ConstantTable.GetInt(43044)] > (HorizontalBoltCount == ConstantTable.GetInt(43048) || i - ConstantTable.GetInt(43052) == 0 && IsSymmetric ? ConstantTable.GetDouble(43064) : ConstantTable.GetDouble(43056)) * partialFactor / ConstantTable.GetDouble(43072) * HorizontalBoltCount * TensionBolts.F_t_Rd;
                    if (IsCalculated)
                    {
                        limitLoad = ProofRows[i - ConstantTable.GetInt(43084)];
                        limitArm = ResistanceRows[i - ConstantTable.GetInt(43088)];
                    }
                    // When fNA matches this code, thicknessCheck can clear IsCalculated again in
                    // the same iteration that set it. Because the outer test sees IsCalculated
                    // false, the check then repeats on the next row.
                    if ((int)fNA == ConstantTable.GetInt(43092))
                    {
                        IsCalculated &= thicknessCheck;
                    }
                }

                // With the cap active, a row may not exceed limitLoad / limitArm times its own
                // ResistanceRows value, a straight line through the reference row. Example:
                // limitLoad 200 at limitArm 400 caps a row at position 300 to 150, and the mode
                // becomes a fixed ConstantTable code.
                if (IsCalculated && rowResistance > limitLoad / limitArm * ResistanceRows[i])
                {
                    rowResistance = limitLoad / limitArm * ResistanceRows[i];
                    mode = (EFailureMode)ConstantTable.GetInt(43096);
                }

                // ProofRows[i] has to be written inside this iteration, because the following rows
                // read it both in the group sums and in the IsCalculated threshold.
                ProofRows[i] = rowResistance;
                FailureModes[i] = mode;

                // The FailureModeStore entry for aLc is created with a ConstantTable default when
                // absent. This way the report's StillToken lookup finds an entry even when no row
                // produces a mode to write. FailureModeWriter is called only for modes other than
                // 0 and one excluded code.
                if (!ContainsKeyCheck.Call(FailureModeStore.Invoke(this), aLc))
                {
                    InstanceHolder1082.Call(FailureModeStore.Invoke(this), aLc, (EFailureMode)ConstantTable.GetInt(43100));
                }
                if ((int)mode != 0 && (int)mode != ConstantTable.GetInt(43104))
                {
                    FailureModeWriter.Call(FailureModeStore.Invoke(this), aLc, mode);
                }

                // usedLoad shrinks the remaining ProofLoad slot for the following rows. plasticSum
                // adds each resistance times its ResistanceRows position: for example, 100 at 0.4
                // and 80 at 0.3 add 64.
                usedLoad += rowResistance;
                plasticSum += rowResistance * ResistanceRows[i];
            }

            // ElasticMoment is plasticSum scaled by a ConstantTable ratio. BoltSpacingRatio takes
            // ElasticMoment when SingletonHolder0132 is the default EJointDesignMethod and
            // PlasticMoment otherwise. The same test picks shearDivisor below.
            PlasticMoment = plasticSum;
            ElasticMoment = plasticSum * ConstantTable.GetDouble(43112) / ConstantTable.GetDouble(43120);
            BoltSpacingRatio = SingletonHolder0132.Invoke(this) == default(EJointDesignMethod) ? ElasticMoment : PlasticMoment;
            // BoltTension is a ConstantTable factor times BoltCapacity squared, over a
            // ConstantTable term plus another term divided by BoltGauge. BoltShear divides it by
            // one of three divisors: one for the default design method, and for the other method
            // one of two chosen by the joint configuration.
            BoltTension = ConstantTable.GetDouble(43128) * BoltCapacity * BoltCapacity / (ConstantTable.GetDouble(43136) + ConstantTable.GetDouble(43144) / BoltGauge);
            double shearDivisor = SingletonHolder0132.Invoke(this) == default(EJointDesignMethod)
                ? ConstantTable.GetDouble(43168)
                : InstanceHolder0742.Invoke(this) == default(EJointConfig2) ? ConstantTable.GetDouble(43160) : ConstantTable.GetDouble(43152);
            BoltShear = BoltTension / shearDivisor;

            // ColumnLoads and StiffnessRows come from ComputeScaledProfile, fed with the governing
            // row values in DeflectionCols and the governing column values in RotationRows, each
            // with ThicknessFactor and ColumnWidth. Both selection loops must therefore have run
            // first.
            ColumnLoads = ComputeScaledProfile(SingletonHolder1163.Invoke(this), ConstantTable.GetInt(43176), DeflectionCols, ThicknessFactor, ColumnWidth);
            StiffnessRows = ComputeScaledProfile(ColumnCountSource.Invoke(this), ConstantTable.GetInt(43180), RotationRows, ThicknessFactor, ColumnWidth);

            RowLoads = DoubleArrayFactory.Create(InstanceHolder0922.Invoke(this));
            // RowLoads spans InstanceHolder0922 rows. Because && binds before ||, the last row
            // sums all StiffnessRows even without VacantBeacon, and the first row does so only
            // under it. Row 0 otherwise copies ColumnLoads[0]. Rows above a ConstantTable index
            // copy ColumnLoads, shifted down by an offset under VacantBeacon, and any remaining
            // rows keep their initial value.
            for (int i = ConstantTable.GetInt(43184); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43212))
            {
                if (VacantBeacon.Invoke(this) && i == 0 || i == InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43188))
                {
                    for (int j = ConstantTable.GetInt(43192); j < ColumnCountSource.Invoke(this); j += ConstantTable.GetInt(43196))
                    {
                        RowLoads[i] += StiffnessRows[j];
                    }
                }
                else if (i == 0)
                {
                    RowLoads[i] = ColumnLoads[i];
                }
                else if (i > ConstantTable.GetInt(43200))
                {
                    if (i != InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43204))
                    {
                        RowLoads[i] = ColumnLoads[VacantBeacon.Invoke(this) ? i - ConstantTable.GetInt(43208) : i];
                    }
                }
            }

            // Tolerance is reset because it accumulates the StiffnessCols of every row. Rows at or
            // beyond n1_tens have no ProofRows entry, so they take a fixed ConstantTable
            // utilisation instead of one derived from a resistance.
            Tolerance = 0;
            StiffnessCols = DoubleArrayFactory.Create(InstanceHolder0922.Invoke(this));
            for (int i = ConstantTable.GetInt(43216); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43264))
            {
                double utilisation;
                if (i >= n1_tens)
                {
                    utilisation = ConstantTable.GetDouble(43220);
                }
                else
                {
                    int boltsInRow = VacantBeacon.Invoke(this) && i == 0 ? ColumnCountSource.Invoke(this) : ConstantTable.GetInt(43244);
                    // The row resistance is divided by the bolts in the row, by a ConstantTable
                    // factor and by ThicknessFactor, subtracted from a ConstantTable value and
                    // passed with another to SingletonHolder0312. The bolt count is
                    // ColumnCountSource for the first row under VacantBeacon and a ConstantTable
                    // count otherwise.
                    utilisation = SingletonHolder0312.Invoke(ConstantTable.GetDouble(43228), ConstantTable.GetDouble(43236) - ProofRows[i] / boltsInRow / ConstantTable.GetDouble(43248) / ThicknessFactor);
                }

                // Because && binds before ||, the first and last rows get ColumnCountSource as row
                // factor only under VacantBeacon. Without VacantBeacon every row uses the
                // ConstantTable factor.
                int rowFactor = !VacantBeacon.Invoke(this) || i != 0 && i != InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43256)
                    ? ConstantTable.GetInt(43260)
                    : ColumnCountSource.Invoke(this);

                StiffnessCols[i] = utilisation * rowFactor * ColumnWidth;
                Tolerance += StiffnessCols[i];
            }

            // DeflectionRows takes no per-row result: each entry is ColumnWidth times a
            // ConstantTable ratio, multiplied by ColumnCountSource for the VacantBeacon first and
            // last rows and by a ConstantTable count otherwise. The report divides TensionRows by
            // ColumnCountSource for those same rows.
            DeflectionRows = DoubleArrayFactory.Create(InstanceHolder0922.Invoke(this));
            for (int i = ConstantTable.GetInt(43268); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43296))
            {
                int rowFactor = VacantBeacon.Invoke(this) && (i == 0 || i == InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43272))
                    ? ColumnCountSource.Invoke(this)
                    : ConstantTable.GetInt(43276);
                DeflectionRows[i] = rowFactor * ColumnWidth * ConstantTable.GetDouble(43280) / ConstantTable.GetDouble(43288);
            }

            // The two ComputeBoltRowResults calls share the flags, counts and gap values. The
            // first uses the spacing-1, b_b and plate-side inputs; the second uses the spacing-2,
            // __beam2 and beam-side inputs. Their load grids feed ShearGrid, and MaxRowLoad and
            // SectionRowLoads feed FrictionLoads and TensionRows.
            ComputeBoltRowResults(VacantBeacon.Invoke(this), fLog, SingletonHolder05.Invoke(this), out BoltResultGrid, out BoltLoadGrid, out MaxRowLoad,
                InstanceHolder0922.Invoke(this), InstanceHolder134.Invoke(this), LeverArmSource.Invoke(this), columnSpacing1, rowSpacing1, innerBoltSpacing1, ShearBeamHeight,
                SingletonHolder802.Invoke(this), SingletonHolder058.Invoke(this), ColumnCountSource.Invoke(this), SingletonHolder1163.Invoke(this),
                LastColumnGap, LastRowGap, FirstColumnGap, FirstRowGap, b_b, PlateWidthSource.Invoke(this), InstanceHolder0722.Invoke(this),
                SingletonHolder0492.Invoke(this), PlateInertiaOne, SingletonHolder702.Invoke(this), UltimateStrengthSource.Invoke(this), ElasticModulusSource.Invoke(this),
                SingletonHolder006.Call(BoltPattern), ConstantTable.GetInt(43300) != 0);

            ComputeBoltRowResults(VacantBeacon.Invoke(this), fLog, SingletonHolder05.Invoke(this), out PlateResultGrid, out PlateLoadGrid, out SectionRowLoads,
                InstanceHolder0922.Invoke(this), pryingLeverArm2, pryingLeverArm1, edgeDistanceBeam2, rowSpacing2, columnSpacing2, innerBoltSpacing2,
                SingletonHolder802.Invoke(this), SingletonHolder058.Invoke(this), ColumnCountSource.Invoke(this), SingletonHolder1163.Invoke(this),
                LastColumnGap, LastRowGap, FirstColumnGap, FirstRowGap, b_b__beam2, BeamAreaOne, FlangeOffset,
                BeamThicknessOne, BeamInertiaTwo, SingletonHolder702.Invoke(this), UltimateStrengthSource.Invoke(this), ElasticModulusSource.Invoke(this),
                SingletonHolder006.Call(BoltPattern), ConstantTable.GetInt(43304) != 0);

            // welds
            ExtraLoad = A_v_b;
            // WeldSize and WeldLength use the same expression. One takes A_v_b with
            // PlateThicknessMm, the other A_v_b__beam2 with PlateThicknessBeamMm. Each is divided
            // by InstanceHolder043 of a ConstantTable value and by PlasticFactor, then scaled by a
            // ConstantTable factor.
            WeldSize = ExtraLoad * PlateThicknessMm / (InstanceHolder043.Invoke(ConstantTable.GetDouble(43308)) * PlasticFactor.Invoke(this)) * ConstantTable.GetDouble(43316);
            WeldLength = ConstantTable.GetDouble(43324);
            WeldStrength = A_v_b__beam2;
            WeldLength = WeldStrength * PlateThicknessBeamMm / (InstanceHolder043.Invoke(ConstantTable.GetDouble(43332)) * PlasticFactor.Invoke(this)) * ConstantTable.GetDouble(43340);

            // GapDistance with Eccentricity, and SlipFactor with FrictionCoef, repeat the
            // NeutralAxis/Moment and ShearCapacity/ShearForce expressions on each side. They keep
            // only the h_b term and drop the b_b term.
            GapDistance = ConstantTable.GetDouble(43348) * (h_b - ConstantTable.GetDouble(43356) * ColumnWidthMm);
            Eccentricity = GapDistance * DoubleMath.Invoke(SingletonHolder113.Invoke(this), LimitA) * DoubleMath.Invoke(PlateHeightMm, PlateInertiaOne) / (InstanceHolder043.Invoke(ConstantTable.GetDouble(43364)) * TensionLimit * SingletonHolder702.Invoke(this));
            FrictionCoef = ConstantTable.GetDouble(43372);
            SlipFactor = ConstantTable.GetDouble(43380) * (h_b__beam2 - ConstantTable.GetDouble(43388) * BeamWidthMm);
            FrictionCoef = SlipFactor * DoubleMath.Invoke(SingletonHolder142.Invoke(this), ElasticLimit) * DoubleMath.Invoke(PlateHeightBeamMm, BeamInertiaTwo) / (InstanceHolder043.Invoke(ConstantTable.GetDouble(43396)) * CompressionLimit * SingletonHolder702.Invoke(this));

            // ShearGrid is created only when null, with a ConstantTable column count that depends
            // on VacantBeacon. A grid left over from an earlier load case is therefore reused, and
            // its cells are written again below.
            if (ShearGrid == null)
            {
                if (VacantBeacon.Invoke(this))
                {
                    ShearGrid = SingletonHolder0252.Invoke(InstanceHolder0922.Invoke(this), ConstantTable.GetInt(43404));
                }
                else
                {
                    ShearGrid = SingletonHolder0252.Invoke(InstanceHolder0922.Invoke(this), ConstantTable.GetInt(43408));
                }
            }

            TensionUtil = ConstantTable.GetDouble(43412);
            // TensionUtil starts from a ConstantTable seed and sums ShearGrid cells row by row.
            // Each written cell is SingletonHolder59 of three shares: a stiffness or column load,
            // the BoltLoadGrid value and the PlateLoadGrid value. Outside the VacantBeacon end
            // rows, the latter two are scaled by ConstantTable factors.
            for (int i = ConstantTable.GetInt(43420); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43596))
            {
                if (i == 0 || i == InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43424))
                {
                    if (VacantBeacon.Invoke(this))
                    {
                        // Under VacantBeacon, the end rows fill one cell per column up to a bound
                        // chosen by LastColumnGap. The summing loop then adds, for each end column
                        // j, the cell at one ConstantTable column, and for each other j above the
                        // threshold the cell at a second one. j thus decides how many times each
                        // fixed cell is counted.
                        for (int j = ConstantTable.GetInt(43428); j < (LastColumnGap > ConstantTable.GetInt(43452) ? ConstantTable.GetInt(43460) : ConstantTable.GetInt(43456)); j += ConstantTable.GetInt(43448))
                        {
                            double[] shares = DoubleArrayFactory.Create(ConstantTable.GetInt(43432));
                            shares[ConstantTable.GetInt(43436)] = StiffnessRows[j];
                            shares[ConstantTable.GetInt(43440)] = SessionHolder.Invoke(BoltLoadGrid, i, j);
                            shares[ConstantTable.GetInt(43444)] = SessionHolder.Invoke(PlateLoadGrid, i, j);
                            SingletonHolder1042.Invoke(ShearGrid, i, j, SingletonHolder59.Invoke(shares));
                        }
                        for (int j = ConstantTable.GetInt(43464); j < ColumnCountSource.Invoke(this); j += ConstantTable.GetInt(43488))
                        {
                            if (j == 0 || j == ColumnCountSource.Invoke(this) - ConstantTable.GetInt(43468))
                            {
                                TensionUtil += SessionHolder.Invoke(ShearGrid, i, ConstantTable.GetInt(43472));
                            }
                            if (j > ConstantTable.GetInt(43476))
                            {
                                if (j != ColumnCountSource.Invoke(this) - ConstantTable.GetInt(43480))
                                {
                                    TensionUtil += SessionHolder.Invoke(ShearGrid, i, ConstantTable.GetInt(43484));
                                }
                            }
                        }
                    }
                    else
                    {
                        double[] shares = DoubleArrayFactory.Create(ConstantTable.GetInt(43496));
                        shares[ConstantTable.GetInt(43500)] = ColumnLoads[i];
                        shares[ConstantTable.GetInt(43504)] = SessionHolder.Invoke(BoltLoadGrid, i, ConstantTable.GetInt(43508)) * ConstantTable.GetDouble(43512);
                        shares[ConstantTable.GetInt(43520)] = SessionHolder.Invoke(PlateLoadGrid, i, ConstantTable.GetInt(43524)) * ConstantTable.GetDouble(43528);
                        SingletonHolder1042.Invoke(ShearGrid, i, ConstantTable.GetInt(43492), SingletonHolder59.Invoke(shares));
                        TensionUtil += SessionHolder.Invoke(ShearGrid, i, ConstantTable.GetInt(43536));
                    }
                }
                else if (i > ConstantTable.GetInt(43540))
                {
                    // Inner rows read ColumnLoads one ConstantTable offset below their own index.
                    // The last row never reaches this branch, because the first branch takes it.
                    double[] shares = DoubleArrayFactory.Create(ConstantTable.GetInt(43548));
                    shares[ConstantTable.GetInt(43552)] = ColumnLoads[i - ConstantTable.GetInt(43556)];
                    shares[ConstantTable.GetInt(43560)] = SessionHolder.Invoke(BoltLoadGrid, i, ConstantTable.GetInt(43564)) * ConstantTable.GetDouble(43568);
                    shares[ConstantTable.GetInt(43576)] = SessionHolder.Invoke(PlateLoadGrid, i, ConstantTable.GetInt(43580)) * ConstantTable.GetDouble(43584);
                    SingletonHolder1042.Invoke(ShearGrid, i, ConstantTable.GetInt(43544), SingletonHolder59.Invoke(shares));
                    TensionUtil += SessionHolder.Invoke(ShearGrid, i, ConstantTable.GetInt(43592));
                }
            }

            int scaleIndex = 0;
            double[] scaleCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(43600));
            scaleCandidates[ConstantTable.GetInt(43604)] = TensionUtil;
            scaleCandidates[ConstantTable.GetInt(43608)] = Eccentricity;
            scaleCandidates[ConstantTable.GetInt(43612)] = FrictionCoef;
            scaleCandidates[ConstantTable.GetInt(43616)] = WeldSize;
            scaleCandidates[ConstantTable.GetInt(43620)] = WeldLength;
            // ScaleN is AssetProvider's choice among the shear-grid sum TensionUtil and the
            // Eccentricity, FrictionCoef, WeldSize and WeldLength values. The report shows it when
            // SelectedRows[aLc] is false.
            ScaleN = AssetProvider.Invoke(ref scaleIndex, scaleCandidates);

            // FrictionLoads combine, row by row through SingletonHolder59, StiffnessCols with the
            // two ComputeBoltRowResults row arrays. Their sum, BearingLoad, is combined with the
            // weld, eccentricity and friction values into BearingCapacity. The report uses these
            // when SelectedRows[aLc] is false.
            FrictionLoads = DoubleArrayFactory.Create(InstanceHolder0922.Invoke(this));
            BearingLoad = ConstantTable.GetDouble(43624);
            for (int i = ConstantTable.GetInt(43632); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43652))
            {
                double[] rowCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(43636));
                rowCandidates[ConstantTable.GetInt(43640)] = StiffnessCols[i];
                rowCandidates[ConstantTable.GetInt(43644)] = MaxRowLoad[i];
                rowCandidates[ConstantTable.GetInt(43648)] = SectionRowLoads[i];
                FrictionLoads[i] = SingletonHolder59.Invoke(rowCandidates);
                BearingLoad += FrictionLoads[i];
            }

            double[] bearingCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(43656));
            bearingCandidates[ConstantTable.GetInt(43660)] = BearingLoad;
            bearingCandidates[ConstantTable.GetInt(43664)] = WeldSize;
            bearingCandidates[ConstantTable.GetInt(43668)] = WeldLength;
            bearingCandidates[ConstantTable.GetInt(43672)] = Eccentricity;
            bearingCandidates[ConstantTable.GetInt(43676)] = FrictionCoef;
            BearingCapacity = SingletonHolder59.Invoke(bearingCandidates);

            // TensionRows and CompressionFactor repeat that pattern with DeflectionRows in place
            // of StiffnessCols. They are the values the report shows when SelectedRows[aLc] is
            // true.
            TensionRows = DoubleArrayFactory.Create(InstanceHolder0922.Invoke(this));
            TensionFactor = ConstantTable.GetDouble(43680);
            for (int i = ConstantTable.GetInt(43688); i < InstanceHolder0922.Invoke(this); i += ConstantTable.GetInt(43708))
            {
                double[] rowCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(43692));
                rowCandidates[ConstantTable.GetInt(43696)] = DeflectionRows[i];
                rowCandidates[ConstantTable.GetInt(43700)] = MaxRowLoad[i];
                rowCandidates[ConstantTable.GetInt(43704)] = SectionRowLoads[i];
                TensionRows[i] = SingletonHolder59.Invoke(rowCandidates);
                TensionFactor += TensionRows[i];
            }

            double[] compressionCandidates = DoubleArrayFactory.Create(ConstantTable.GetInt(43712));
            compressionCandidates[ConstantTable.GetInt(43716)] = TensionFactor;
            compressionCandidates[ConstantTable.GetInt(43720)] = WeldSize;
            compressionCandidates[ConstantTable.GetInt(43724)] = WeldLength;
            compressionCandidates[ConstantTable.GetInt(43728)] = Eccentricity;
            compressionCandidates[ConstantTable.GetInt(43732)] = FrictionCoef;
            CompressionFactor = SingletonHolder59.Invoke(compressionCandidates);

            // Both capacities take the three load-case components through InstanceHolder078, plus
            // the section values, width, grade limit and inertia of one side. MomentByIndex and
            // ShearByIndex store them, combined through DoubleMath with LimitA or ElasticLimit,
            // under aLc, and the report reads them back near its end.
            double plateCapacity = SingletonHolder1132.Invoke(InstanceHolder078.Invoke(SingletonHolder76.Invoke(this, aLc)), InstanceHolder078.Invoke(ForceComponentAccessor.Invoke(this, aLc)), InstanceHolder078.Invoke(SingletonHolder0702.Invoke(this, aLc)), h_b, b_b, FlangeThicknessMm, ColumnWidthMm, SingletonHolder702.Invoke(this), TensionLimit, PlateHeightMm, PlateInertiaOne);
            DictionaryWriter.Call(MomentByIndex, aLc, DoubleMath.Invoke(plateCapacity, LimitA));
            double beamCapacity = SingletonHolder1132.Invoke(InstanceHolder078.Invoke(SingletonHolder76.Invoke(this, aLc)), InstanceHolder078.Invoke(ForceComponentAccessor.Invoke(this, aLc)), InstanceHolder078.Invoke(SingletonHolder0702.Invoke(this, aLc)), h_b__beam2, b_b__beam2, FlangeThicknessBeamMm, BeamWidthMm, SingletonHolder702.Invoke(this), CompressionLimit, PlateHeightBeamMm, BeamInertiaTwo);
            DictionaryWriter.Call(ShearByIndex, aLc, DoubleMath.Invoke(beamCapacity, ElasticLimit));

            // output
            CCalcRess results = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            // A fresh CCalcRess is filled in report order and handed to the store only at the end.
            // Every value it shows must be computed before this point.
            HollowPlaceholder.Call(results, "");
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(47474), StringTable.Get(55904), ListMaxFinder.Call(TopFlangeComp), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43736)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43740), StringTable.Get(4587)), StringTable.Get(7057)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(47673), StringTable.Get(55941), ListMaxFinder.Call(BottomFlangeComp), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43744)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43748), StringTable.Get(4587)), StringTable.Get(7105)), "", ""));

            int labelNumber;
            // Each row with a ProofRows entry gets four lines: resistance, load, ResistanceRows
            // position and failure mode. row goes by ref into PhysicsGateway, so the loop depends
            // on that call leaving it unchanged. labelNumber exists because an expression such as
            // row plus an offset cannot be passed by ref.
            for (int row = ConstantTable.GetInt(43752); row < n1_tens; row += ConstantTable.GetInt(43796))
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(55978), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(55997), row + ConstantTable.GetInt(43756)), ProofRows[row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43760)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43764), StringTable.Get(5509)), "", ""));
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56038), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(47801), row + ConstantTable.GetInt(43768)), SelectedRows[aLc] ? TensionRows[row] : FrictionLoads[row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43772)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43776), StringTable.Get(14659)), "", ""));
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(47838), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(56053), row + ConstantTable.GetInt(43780)), ResistanceRows[row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43784)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43788), StringTable.Get(5597)), "", ""));
                string modeLabel = InstanceHolder042.Invoke(StringTable.Get(56084), PhysicsGateway.Invoke(ref row));
                labelNumber = row + ConstantTable.GetInt(43792);
                SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, InstanceHolder042.Invoke(StringTable.Get(47881), PhysicsGateway.Invoke(ref labelNumber)), FailureModes[row], StringTable.Get(47920), "", ""));
            }

            // The overall mode line reads the FailureModeStore entry for aLc, which the
            // effective-resistance loop always creates before any write.
            SingletonHolder0202.Call(results, SingletonHolder089.Invoke(StringTable.Get(47953), StringTable.Get(47958), StillToken.Call(FailureModeStore.Invoke(this), aLc), StringTable.Get(47983), "", ""));

            // Rows from n1_tens up to InstanceHolder0922 have no ProofRows, ResistanceRows or
            // FailureModes entries, so only their load line is reported.
            if (n1_tens < InstanceHolder0922.Invoke(this))
            {
                for (int row = n1_tens; row < InstanceHolder0922.Invoke(this); row += ConstantTable.GetInt(43812))
                {
                    SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56038), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(47801), row + ConstantTable.GetInt(43800)), SelectedRows[aLc] ? TensionRows[row] : FrictionLoads[row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43804)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43808), StringTable.Get(14659)), "", ""));
                }
            }

            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48020), StringTable.Get(5410), ProofLoad, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43816)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43820), StringTable.Get(5351)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48033), StringTable.Get(48042), BoltCapacity, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43824)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43828), StringTable.Get(48071)), "", ""));

            // This section follows the RowLoads split. Under VacantBeacon, the end rows report
            // RotationRows and BottomFailureModes at fixed ConstantTable indexes and TensionRows
            // divided by ColumnCountSource, matching the scaled DeflectionRows. A second block
            // follows when LastColumnGap exceeds its threshold. Other rows report DeflectionCols
            // and TopFailureModes.
            for (int row = ConstantTable.GetInt(43832); row < InstanceHolder0922.Invoke(this); row += ConstantTable.GetInt(44140))
            {
                if (row == 0 || row == InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(43836))
                {
                    if (VacantBeacon.Invoke(this))
                    {
                        // With more columns than the ConstantTable count, the labels take a second
                        // index through IndexedTextFormatter. labelNumber is reassigned before
                        // each PhysicsGateway call because it is passed by ref.
                        if (ColumnCountSource.Invoke(this) > ConstantTable.GetInt(43840))
                        {
                            labelNumber = ConstantTable.GetInt(43844);
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(IndexedTextFormatter.Invoke(StringTable.Get(56095), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber)), RowLabelFormatter.Invoke(StringTable.Get(56117), row + ConstantTable.GetInt(43848), ConstantTable.GetInt(43852)), RotationRows[ConstantTable.GetInt(43856)], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43860)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43864), StringTable.Get(5509)), "", ""));
                            labelNumber = ConstantTable.GetInt(43868);
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(IndexedTextFormatter.Invoke(StringTable.Get(56166), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber)), RowLabelFormatter.Invoke(StringTable.Get(56181), row + ConstantTable.GetInt(43872), ConstantTable.GetInt(43876)), SelectedRows[aLc] ? TensionRows[row] / ColumnCountSource.Invoke(this) : SessionHolder.Invoke(ShearGrid, row, ConstantTable.GetInt(43880)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43884)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43888), StringTable.Get(14659)), "", ""));
                            labelNumber = ConstantTable.GetInt(43892);
                            string modeLabel = IndexedTextFormatter.Invoke(StringTable.Get(56226), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber));
                            labelNumber = row + ConstantTable.GetInt(43896);
                            string rowText = PhysicsGateway.Invoke(ref labelNumber);
                            labelNumber = ConstantTable.GetInt(43900);
                            SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, IndexedTextFormatter.Invoke(StringTable.Get(47881), rowText, StringTable.Get(54230), PhysicsGateway.Invoke(ref labelNumber)), BottomFailureModes[ConstantTable.GetInt(43904)], InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43908), GetFailureModeText(BottomFailureModes[ConstantTable.GetInt(43912)])), StringTable.Get(7057)), "", ""));
                        }
                        else
                        {
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56095), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(55997), row + ConstantTable.GetInt(43916)), RotationRows[ConstantTable.GetInt(43920)], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43924)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43928), StringTable.Get(5509)), "", ""));
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56166), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(47801), row + ConstantTable.GetInt(43932)), SelectedRows[aLc] ? TensionRows[row] / ColumnCountSource.Invoke(this) : SessionHolder.Invoke(ShearGrid, row, ConstantTable.GetInt(43936)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43940)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43944), StringTable.Get(14659)), "", ""));
                            string modeLabel = InstanceHolder042.Invoke(StringTable.Get(56226), PhysicsGateway.Invoke(ref row));
                            labelNumber = row + ConstantTable.GetInt(43948);
                            SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, InstanceHolder042.Invoke(StringTable.Get(47881), PhysicsGateway.Invoke(ref labelNumber)), BottomFailureModes[ConstantTable.GetInt(43952)], InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43956), GetFailureModeText(BottomFailureModes[ConstantTable.GetInt(43960)])), StringTable.Get(7057)), "", ""));
                        }

                        if (LastColumnGap > ConstantTable.GetInt(43964))
                        {
                            labelNumber = ConstantTable.GetInt(43968);
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(IndexedTextFormatter.Invoke(StringTable.Get(56095), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber)), RowLabelFormatter.Invoke(StringTable.Get(56117), row + ConstantTable.GetInt(43972), ConstantTable.GetInt(43976)), RotationRows[ConstantTable.GetInt(43980)], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(43984)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(43988), StringTable.Get(5509)), "", ""));
                            labelNumber = ConstantTable.GetInt(43992);
                            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(IndexedTextFormatter.Invoke(StringTable.Get(56166), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber)), RowLabelFormatter.Invoke(StringTable.Get(56181), row + ConstantTable.GetInt(43996), ConstantTable.GetInt(44000)), SelectedRows[aLc] ? TensionRows[row] / ColumnCountSource.Invoke(this) : SessionHolder.Invoke(ShearGrid, row, ConstantTable.GetInt(44004)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44008)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44012), StringTable.Get(14659)), "", ""));
                            labelNumber = ConstantTable.GetInt(44016);
                            string modeLabel = IndexedTextFormatter.Invoke(StringTable.Get(56226), PhysicsGateway.Invoke(ref row), StringTable.Get(56114), PhysicsGateway.Invoke(ref labelNumber));
                            labelNumber = row + ConstantTable.GetInt(44020);
                            string rowText = PhysicsGateway.Invoke(ref labelNumber);
                            labelNumber = ConstantTable.GetInt(44024);
                            SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, IndexedTextFormatter.Invoke(StringTable.Get(47881), rowText, StringTable.Get(54230), PhysicsGateway.Invoke(ref labelNumber)), BottomFailureModes[ConstantTable.GetInt(44028)], InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44032), GetFailureModeText(BottomFailureModes[ConstantTable.GetInt(44036)])), StringTable.Get(7057)), "", ""));
                        }
                    }
                    else
                    {
                        SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56095), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(55997), row + ConstantTable.GetInt(44040)), DeflectionCols[row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44044)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44048), StringTable.Get(5509)), "", ""));
                        SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56166), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(47801), row + ConstantTable.GetInt(44052)), SelectedRows[aLc] ? TensionRows[row] : SessionHolder.Invoke(ShearGrid, row, ConstantTable.GetInt(44056)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44060)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44064), StringTable.Get(14659)), "", ""));
                        string modeLabel = InstanceHolder042.Invoke(StringTable.Get(56226), PhysicsGateway.Invoke(ref row));
                        labelNumber = row + ConstantTable.GetInt(44068);
                        SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, InstanceHolder042.Invoke(StringTable.Get(47881), PhysicsGateway.Invoke(ref labelNumber)), TopFailureModes[ConstantTable.GetInt(44072)], InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44076), GetFailureModeText(TopFailureModes[ConstantTable.GetInt(44080)])), StringTable.Get(7057)), "", ""));
                    }
                }
                else if (row > ConstantTable.GetInt(44084))
                {
                    if (row != InstanceHolder0922.Invoke(this) - ConstantTable.GetInt(44088))
                    {
                        // Under VacantBeacon, inner rows read DeflectionCols one offset lower, the
                        // same shift that RowLoads and the ShearGrid rows use.
                        SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56095), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(55997), row + ConstantTable.GetInt(44092)), DeflectionCols[VacantBeacon.Invoke(this) ? row - ConstantTable.GetInt(44096) : row], VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44100)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44104), StringTable.Get(5509)), "", ""));
                        SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(InstanceHolder042.Invoke(StringTable.Get(56166), PhysicsGateway.Invoke(ref row)), InstanceHolder0422.Invoke(StringTable.Get(47801), row + ConstantTable.GetInt(44108)), SelectedRows[aLc] ? TensionRows[row] : SessionHolder.Invoke(ShearGrid, row, ConstantTable.GetInt(44112)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44116)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44120), StringTable.Get(14659)), "", ""));
                        string modeLabel = InstanceHolder042.Invoke(StringTable.Get(56226), PhysicsGateway.Invoke(ref row));
                        labelNumber = row + ConstantTable.GetInt(44124);
                        SingletonHolder0202.Call(results, SingletonHolder089.Invoke(modeLabel, InstanceHolder042.Invoke(StringTable.Get(47881), PhysicsGateway.Invoke(ref labelNumber)), TopFailureModes[ConstantTable.GetInt(44128)], InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44132), GetFailureModeText(TopFailureModes[ConstantTable.GetInt(44136)])), StringTable.Get(7057)), "", ""));
                    }
                }
            }

            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56237), StringTable.Get(56252), Moment, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44144)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44148), StringTable.Get(56297)), StringTable.Get(7057)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56362), StringTable.Get(56391), ShearForce, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44152)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44156), StringTable.Get(56297)), StringTable.Get(7105)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56436), StringTable.Get(56455), WeldSize, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44160)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44164), StringTable.Get(52998)), StringTable.Get(7057)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56494), StringTable.Get(56515), WeldLength, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44168)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44172), StringTable.Get(52998)), StringTable.Get(7105)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56554), StringTable.Get(56573), Eccentricity, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44176)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44180), StringTable.Get(53135)), StringTable.Get(7057)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56614), StringTable.Get(56635), FrictionCoef, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44184)), InstanceHolder042.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44188), StringTable.Get(53135)), StringTable.Get(7105)), "", ""));
            HollowPlaceholder.Call(results, StringTable.Get(3978));
            HollowPlaceholder.Call(results, StringTable.Get(3978));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48239), StringTable.Get(2238), BoltSpacingRatio, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44192)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44196), StringTable.Get(9848)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48248), StringTable.Get(48263), PlasticMoment, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44200)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44204), StringTable.Get(48298)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48361), StringTable.Get(48374), ElasticMoment, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44208)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44212), StringTable.Get(48409)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(48472), StringTable.Get(5633), BoltTension, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44216)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44220), StringTable.Get(2857)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56676), StringTable.Get(5701), BoltShear, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44224)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44228), StringTable.Get(48506)), "", ""));

            // The extra note line appears only when the row cap from the effective-resistance loop
            // was switched on at some row.
            if (IsCalculated)
            {
                SingletonHolder0202.Call(results, BlankBeacon.Invoke(StringTable.Get(48554), StringTable.Get(48589), HeadingTextBuilder.Invoke(StringTable.Get(48628), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44232), StringTable.Get(48631)), StringTable.Get(2854)), "", "", ""));
            }

            // SelectedRows[aLc] picks CompressionFactor, built from TensionRows, or
            // BearingCapacity, built from FrictionLoads, to match the load lines already shown per
            // row.
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56683), StringTable.Get(2457), SelectedRows[aLc] ? CompressionFactor : BearingCapacity, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44236)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44240), StringTable.Get(39544)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(49094), StringTable.Get(17035), UtilizationSource.Invoke(this, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44244)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44248), StringTable.Get(49103)), "", ""));

            // When ForceComponentAccessor reaches its threshold, the resistance line reads the
            // InstanceHolder118 entry written from the two resistance sums. Otherwise it reads
            // ResistanceByIndex through InstanceHolder078. Both entries were written for aLc
            // earlier in this call.
            if (ForceComponentAccessor.Invoke(this, aLc) >= ConstantTable.GetDouble(44252))
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56696), StringTable.Get(56705), ResistanceFormatter.Call(InstanceHolder118.Invoke(this), aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44260)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44264), StringTable.Get(5509)), "", ""));
            }
            else
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56696), StringTable.Get(56738), InstanceHolder078.Invoke(ResistanceFormatter.Call(ResistanceByIndex, aLc)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44268)), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44272), StringTable.Get(5351)), "", ""));
            }

            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56771), StringTable.Get(2457), SelectedRows[aLc] ? CompressionFactor : ScaleN, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44276)), HeadingTextBuilder.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44280), StringTable.Get(28992)), StringTable.Get(51209), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44284), StringTable.Get(56784))), "", ""));

            // interaction of axial force and bending
            if ((ForceComponentAccessor.Invoke(this, aLc) > ConstantTable.GetDouble(44288) || ForceComponentAccessor.Invoke(this, aLc) < ConstantTable.GetDouble(44296))
                && SingletonHolder76.Invoke(this, aLc) > ConstantTable.GetDouble(44304))
            {
                // The four branches test ForceComponentAccessor against a band or a single
                // ConstantTable value, and SingletonHolder76 above or at a value. They report
                // CompressionFactor, BearingCapacity, ScaleN or the DoubleMath combination of
                // ScaleN and BearingCapacity. When none holds, no interaction line is written.
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), CompressionFactor, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44312)), HeadingTextBuilder.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44316), StringTable.Get(28992)), StringTable.Get(51209), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44320), StringTable.Get(56784))), "", ""));
            }
            else if (ForceComponentAccessor.Invoke(this, aLc) == ConstantTable.GetDouble(44324)
                && SingletonHolder76.Invoke(this, aLc) > ConstantTable.GetDouble(44332))
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), BearingCapacity, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44340)), HeadingTextBuilder.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44344), StringTable.Get(28992)), StringTable.Get(51209), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44348), StringTable.Get(56784))), "", ""));
            }
            else if ((ForceComponentAccessor.Invoke(this, aLc) > ConstantTable.GetDouble(44352) || ForceComponentAccessor.Invoke(this, aLc) < ConstantTable.GetDouble(44360))
                && SingletonHolder76.Invoke(this, aLc) == ConstantTable.GetDouble(44368))
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), ScaleN, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44376)), HeadingTextBuilder.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44380), StringTable.Get(28992)), StringTable.Get(51209), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44384), StringTable.Get(56784))), "", ""));
            }
            else if (ForceComponentAccessor.Invoke(this, aLc) == ConstantTable.GetDouble(44388)
                && SingletonHolder76.Invoke(this, aLc) == ConstantTable.GetDouble(44396))
            {
                SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(39535), StringTable.Get(2457), DoubleMath.Invoke(ScaleN, BearingCapacity), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44404)), HeadingTextBuilder.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44408), StringTable.Get(28992)), StringTable.Get(51209), LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44412), StringTable.Get(56784))), "", ""));
            }

            // BlankPlaceholder formats the MomentByIndex and ShearByIndex entries stored for aLc,
            // using a ConstantTable argument.
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56827), StringTable.Get(56838), BlankPlaceholder.Invoke(ResistanceFormatter.Call(MomentByIndex, aLc), ConstantTable.GetInt(44416)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44420)), InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44424), StringTable.Get(56873)), StringTable.Get(7057)), "", ""));
            SingletonHolder0202.Call(results, InstanceHolder0262.Invoke(StringTable.Get(56942), StringTable.Get(56967), BlankPlaceholder.Invoke(ResistanceFormatter.Call(ShearByIndex, aLc), ConstantTable.GetInt(44428)), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(44432)), InstanceHolder0422.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(44436), StringTable.Get(56873)), StringTable.Get(7105)), "", ""));

            // The report is stored under aLc only here. If any step above throws, this call stores
            // no results for the load case.
            CalcResultStore.Call(SingletonHolder030.Invoke(this), aLc, results);
        }
    }
}

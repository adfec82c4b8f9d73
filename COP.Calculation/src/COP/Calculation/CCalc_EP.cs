/*
 * Extends the shared end-plate frame-joint calculation with per-load-case column web checks and
 * some lazily computed joint values. DoCalculate runs the base calculation first, then builds a
 * column-web-in-shear component and one column-web-in-compression component from the beam and
 * plate dimensions. Their resistances and stiffness coefficients are stored in dictionaries keyed
 * by load case. DoOutput later reads those same dictionaries, so output only shows load cases that
 * were calculated. The eccentricity and the two bolt-row helper lists are computed on first access
 * and then cached in fields.
 */
using RALDATIA;
using RALDATIA.Library.Messages;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Eurocode.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using App.Joints;

namespace COP.Calculation
{
    public partial class CCalc_EP : CCalc_EPJoint
    {
        #region Member_Variables
        /// <summary>
        /// Backing field of revCalc; only its private setter can assign it.
        /// </summary>
        private CCalc_EP revisedCalc;
        /// <summary>
        /// Cache for UpperBoltHelpers; it stays null until that property is first read.
        /// </summary>
        private List<CBoltRow.HelperElement> helperElementsA;
        /// <summary>
        /// Cache for LowerBoltHelpers; it is filled the same way, from the second beam's values.
        /// </summary>
        private List<CBoltRow.HelperElement> helperElementsB;
        private List<CBoltRow.HelperElement> helperElements;
        private const double EdgeFactor = 0.3;

        private CBeamFlangeAndWebInCompression_Cpnt beamFlangeAndWebInCompression1Lower, beamFlangeAndWebInCompression1Upper, beamFlangeAndWebInCompression2Lower, beamFlangeAndWebInCompression2Upper;
        private CHaunchFlangeInCompression_Cpnt haunchFlangeCompression1, haunchFlangeCompression2, haunchFlangeCompression3, haunchFlangeCompression4;
        private ColumnWebInCompression beamWebInCompression1Lower, beamWebInCompression1Upper, beamWebInCompression2Lower, beamWebInCompression2Upper;
        private double compressionValue1;
        private double compressionValue2;
        private CCalcRess calcResultA;
        private CCalcRess calcResultB;
        private double tensionResistanceBolt;
        private bool isFirstRowActive;
        private bool isSecondRowActive;
        private Dictionary<int, double>[] tensionForceByRow;
        private Dictionary<int, double> momentByRow;
        private double[] rowDistances;
        private CCalcRess[] rowResultsA;
        private double[] rowValuesA;
        private CCalcRess[] rowResultsB;
        private double[] rowValuesB;
        private CCalcRess[] rowResultsC;
        private double intermediateValue01;
        private double intermediateValue02;
        private double intermediateValue03;
        private double intermediateValue04;
        private double intermediateValue05;
        private double intermediateValue06;
        private double intermediateValue07;
        private double intermediateValue08;
        private double intermediateValue09;
        private double intermediateValue10;
        private double intermediateValue11;
        private double intermediateValue12;
        private double intermediateValue13;
        private double intermediateValue14;
        private double intermediateValue15;
        private double intermediateValue16;
        private double intermediateValue17;
        private double intermediateValue18;
        private double intermediateValue19;
        private double intermediateValue20;
        private double intermediateValue21;
        private double intermediateValue22;
        private double intermediateValue23;
        private double intermediateValue24;
        private double intermediateValue25;
        private double intermediateValue26;
        private double intermediateValue27;
        private double intermediateValue28;
        private double intermediateValue29;
        private double intermediateValue30;
        private double intermediateValue31;
        private double intermediateValue32;
        private double intermediateValue33;
        private double intermediateValue34;
        private double intermediateValue35;
        private double intermediateValue36;
        private double intermediateValue37;
        private double intermediateValue38;
        private double intermediateValue39;
        private double intermediateValue40;
        private double intermediateValue41;
        private double intermediateValue42;
        private Dictionary<int, double>[] shearResistancePerRow;
        private double beamFlangeCompressionResistance1;
        private double beamFlangeCompressionResistanceUpper1;
        private double haunchFlangeCompressionResistance1;
        private double haunchFlangeCompressionResistanceUpper1;
        private double beamWebCompressionResistanceLower1;
        private double beamWebCompressionResistanceUpper1;
        private double compressionValue3;
        private double compressionValue4;
        private CBoltsInTension_Cpnt[] boltsInTension;
        private double[] stiffnessCoefficient10Bt;
        private double stiffnessCoefficient10TwoBolt;
        private double stiffnessCoefficient10FourBolt;
        private double stiffnessCoefficient10FourBoltExt;
        private CPlateInBending_Cpnt[] columnFlangeInBending;
        private List<CPlateInBending_Cpnt>[] columnFlangeInBendingAll;
        private double[] columnFlangeBendingResistance;
        private double[] stiffnessCoefficient4Cfb;
        private Dictionary<int, ColumnWebInTension>[] columnWebInTension;
        private Dictionary<int, List<ColumnWebInTension>>[] columnWebInTensionAll;
        private Dictionary<int, double>[] columnWebTensionResistance;
        private double[] stiffnessCoefficient3Cwt;
        private CPlateInBending_Cpnt[] endPlate1InBending;
        private double[] endPlate1BendingResistance;
        private double[] stiffnessCoefficient5Epb1;
        private List<CPlateInBending_Cpnt>[] endPlate1InBendingAll;
        private CPlateInBending_Cpnt[] endPlate2InBending;
        private double[] endPlate2BendingResistance;
        private double[] stiffnessCoefficient5Epb2;
        private List<CPlateInBending_Cpnt>[] endPlate2InBendingAll;
        private double[] beamWebTensionResistance1;
        private List<double>[] beamWebTensionGroupResistance1;
        private double[] beamWebTensionResistance2;
        private List<double>[] beamWebTensionGroupResistance2;
        private double[] stiffnessCoefficient8Bwt;
        protected const double PositiveInfinityValue = double.PositiveInfinity;
        private Dictionary<int, double>[] tensionResistanceByRow;
        private Dictionary<int, double>[] tensionResistanceSingleByRow;
        private Dictionary<int, double>[] tensionResistanceTensileByRow;
        private Dictionary<int, EFailureMode>[] failureModeByRow;
        private bool hasDoubleSidedHaunch;
        private double leverArmHeight;
        private double[] leverArmValues;
        private double equivalentLeverArmFactor;
        /// <summary>
        /// The next four collections start empty, so code adding to them does not need a null check
        /// first.
        /// </summary>
        private Dictionary<int, ColumnWebInShear> columnWebInShear = new Dictionary<int, ColumnWebInShear>();
        private Dictionary<int, List<ColumnWebInCompression>> columnWebInCompression = new Dictionary<int, List<ColumnWebInCompression>>();
        private List<ICompressionComponent> compressionComponents1 = new List<ICompressionComponent>();
        private List<ICompressionComponent> compressionComponents2 = new List<ICompressionComponent>();
        /// <summary>
        /// Read-only references, so each check dictionary lives as long as the instance; its
        /// contents can still be changed.
        /// </summary>
        private readonly Dictionary<int, CCheckRes> checkResultsA = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsB = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsC = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsD = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsE = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsF = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsG = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsH = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsI = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsJ = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsK = new Dictionary<int, CCheckRes>();
        private readonly Dictionary<int, CCheckRes> checkResultsL = new Dictionary<int, CCheckRes>();
        private Dictionary<int, double> valuesByRowA = new Dictionary<int, double>();
        private Dictionary<int, double> valuesByRowB = new Dictionary<int, double>();
        private Dictionary<int, double> valuesByRowC = new Dictionary<int, double>();
        private Dictionary<int, List<double>> listsByRowA = new Dictionary<int, List<double>>();
        private Dictionary<int, List<double>> listsByRowB = new Dictionary<int, List<double>>();
        /// <summary>
        /// These initializers read ConstantTable when the instance is created, before the base
        /// constructor body runs.
        /// </summary>
        private double beamFlangeCompressionResistance2 = ConstantTable.GetDouble(38504);
        private double beamFlangeCompressionResistanceUpper2 = ConstantTable.GetDouble(38512);
        private double boltSpacingC = ConstantTable.GetDouble(38520);
        private double boltSpacingD = ConstantTable.GetDouble(38528);
        private double beamWebCompressionResistanceLower2 = ConstantTable.GetDouble(38536);
        private double beamWebCompressionResistanceUpper2 = ConstantTable.GetDouble(38544);
        private Dictionary<int, List<double>> compressionResistanceByRow = new Dictionary<int, List<double>>();
        private Dictionary<int, double> valuesByRowD = new Dictionary<int, double>();
        private Dictionary<int, double> valuesByRowE = new Dictionary<int, double>();
        private Dictionary<int, double> normalResistanceByRow = new Dictionary<int, double>();

        /// <summary>
        /// Public and keyed by an int; each entry holds a pair of doubles.
        /// </summary>
        public Dictionary<int, Tuple<double, double>> Joint_Ed = new Dictionary<int, Tuple<double, double>>();
        private Dictionary<int, double> jointStiffnessByRow = new Dictionary<int, double>();
        #endregion

        /// <summary>
        /// Passes every argument on unchanged; all setup is done by the base class and the field
        /// initializers.
        /// </summary>
        public CCalc_EP(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog) :
            base(aName, aCaption, figureCaption, messages, aLog)
        { }

        /// <summary>
        /// Per load case: the frame-joint results first, then the column web in shear and in
        /// compression (EN 1993-1-8 6.2.6.1, 6.2.6.2) with the column, beam and plate data the joint
        /// holds, kept per load case with their resistances and stiffness coefficients for the output.
        /// The lever arm is the distance between the beam flange centres; the compression zone takes
        /// the beam flange, its two weld legs and the 45° spread through the end plate.
        /// </summary>
        protected override void DoCalculate(List<Message> messages, int aLc)
        {
            // Must run first: the frame-joint values read below, and the per-load-case results of
            // the base, are needed before the web components are built.
            base.DoCalculate(messages, aLc);
            // Example: h_b = 300, t_fo_b = 12 and t_fu_b = 10 give z = 300 − 11 = 289.
            double z = h_b - (t_fo_b + t_fu_b) / 2;

            // The lever arm z is passed in so the shear component can turn it into its resistance.
            ColumnWebInShear shear = CalculateColumnWebInShear(aLc, z);
            // Indexer assignment, so running the same load case again replaces the earlier
            // component instead of throwing.
            ColumnWebInShear[aLc] = shear;
            F_CWS_Rd[aLc] = shear.F_CWS_Rd_final;
            // The value without beta is kept next to the final one, so both can be shown or
            // compared.
            F_CWS_Rd_ohne_beta[aLc] = shear.F_CWS_Rd_final_ohneBeta;
            k_1[aLc] = shear.k_1;

            // A new component is built for each load case, so no state carries over between load
            // cases.
            ColumnWebInCompression compression = new ColumnWebInCompression("", "", fLog);
            // Effective width example: t_fu_b = 10, a_f = 5 and t_pl = 20 give 10 + 14.14 + 40 =
            // 64.14. beta is taken for this load case.
            compression.UpdateUniqueCompression(t_fu_b + 2 * Math.Sqrt(2) * a_f + 2 * t_pl, beta(aLc), false, false, "", false);
            // At a column end the spread is cut at the plate left above the spread zone, as CCalc_EP_Advanced takes it.
            compression.SetWebSection(SuppMember_Section_IH, IsTopOfColumn, h_pl - Math.Sqrt(2) * a_f - t_pl);
            // The compressed flange is the lower beam flange (t_fu_b), the same thickness used in
            // the width above.
            compression.SetFlange(b_b, t_fu_b, f_y_f_b);
            // The stiffener flag is just a null test, so an unset stiffener means the web is
            // treated as unstiffened.
            compression.SetStiffener(ColumnStiffener_LowerBeamFlange, ColumnStiffener_LowerBeamFlange != null, 0.0);
            // The third partial factor is fixed at 1.0, while the others come from the joint.
            compression.SetPartialFactors(gamma_M0, gamma_M1, 1.0, gamma_M2);
            // Must come after all the setters above, since Calculate uses the section, flange,
            // stiffener and factors they store.
            compression.Calculate();
            // Stored as one-element lists, so DoOutput and other readers can treat any number of
            // compression components per load case the same way.
            ColumnWebInCompression[aLc] = new List<ColumnWebInCompression> { compression };
            F_CWC_Rd[aLc] = new List<double> { compression.F_CWC_Rd_final };
            k_2[aLc] = new List<double> { compression.k_2 };
        }

        /// <summary>
        /// The shared frame-joint output of each section first, as the fin plate and welded joints
        /// write it; under the results then the column web components of each load case and the
        /// weld checks.
        /// </summary>
        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // Runs for every output section, before the check below lets only the results section
            // go on.
            StillSentinel.Invoke(this, aOutput, aOutputSection);
            if (aOutputSection != EOutputSection.Results)
                return;
            // Iterates over every load case, but TryGetValue skips load cases for which
            // DoCalculate stored no component.
            foreach (int lc in Lcs.Keys)
            {
                if (ColumnWebInShear.TryGetValue(lc, out ColumnWebInShear shear))
                    shear.Output(aOutput, aOutputSection);
                if (ColumnWebInCompression.TryGetValue(lc, out List<ColumnWebInCompression> compressions))
                    foreach (ColumnWebInCompression compression in compressions)
                        compression.Output(aOutput, aOutputSection);
            }
            // Weld checks are written once, after the components of all load cases.
            OutputWeldChecks(aOutput);
        }

        /// <summary>
        /// Read access only from outside; the private setter keeps assignment inside this class.
        /// </summary>
        public CCalc_EP revCalc { get { return revisedCalc; } private set { revisedCalc = value; } }

        public override double ecc
        {
            get
            {
                // Computed lazily: the block runs only when the check on the cached _ecc passes,
                // otherwise the stored value is returned unchanged.
                if (InstanceHolder0492.Invoke(_ecc))
                {
                    // Starts from a table constant, which stays the result when the condition
                    // below is false.
                    _ecc = ConstantTable.GetDouble(30332);

                    // The side-by-side calculation runs for double-sided joints, or when
                    // AssetCache gives false.
                    if (fIsDoubleSided || !AssetCache.Invoke(this))
                    {
                        // If AssetCache gives the same answer each time, the SectionHeight branch
                        // is reached only for double-sided joints, because otherwise the block is
                        // entered only when AssetCache is false.
                        var halfHeight = AssetCache.Invoke(this) ? SectionHeight / ConstantTable.GetDouble(30348) : ConstantTable.GetDouble(30340);
                        var offsetLeft = SpacingProvider.Invoke(this);
                        var offsetRight = MutedAnchor.Invoke(this);
                        var factorLeft = SingletonHolder632.Invoke(this);
                        var factorRight = PlainFlag.Invoke(this);
                        var baseLeft = SingletonHolder652.Invoke(this) / ConstantTable.GetDouble(30356);
                        var baseRight = SingletonHolder1392.Invoke(this) + AudioHolder.Invoke(this) / ConstantTable.GetDouble(30364);
                        // Each side is a factor (mapped through InstanceHolder033) times the half
                        // height plus that side's offset, plus that side's base term.
                        var left = InstanceHolder033.Invoke(factorLeft) * (halfHeight + offsetLeft) + baseLeft;
                        var right = InstanceHolder033.Invoke(factorRight) * (halfHeight + offsetRight) + baseRight;
                        // Signed difference: positive when the right side's value exceeds the left
                        // side's, negative otherwise.
                        _ecc = right - left;
                    }
                }
                return _ecc;
            }
        }

        /// <summary>
        /// Counts only the leading non-zero entries; counting stops at the first zero. Example: {2,
        /// 2, 0, 2} gives 2.
        /// </summary>
        public int N1_tens { get { return EndPlateValues.Np_t(this).TakeWhile(p => p != 0).Count(); } }

        /// <summary>
        /// Recomputed on every read from the current haunch value; nothing is cached.
        /// </summary>
        private bool IsSingleHaunch { get { return InstanceHolder0492.Invoke(HaunchValueReader.Invoke(this)); } }

        /// <summary>
        /// Built once per instance with the ??= pattern from the first beam's dimensions (b_b,
        /// t_fo_b, t_fu_b) and the haunch and gusset values. Later changes to these inputs are not
        /// picked up while helperElementsA is still set. The last two flags come from table
        /// integers, where any non-zero value means true.
        /// </summary>
        private List<CBoltRow.HelperElement> UpperBoltHelpers { get { return helperElementsA ?? (helperElementsA = SingletonHolder1210.Invoke(InstanceHolder090.Invoke(this), InstanceHolder089.Invoke(this), SingletonHolder0272.Invoke(this), SingletonHolder79.Invoke(this), SingletonHolder652.Invoke(this), b_b, t_fo_b, SingletonHolder0812.Invoke(this), t_fu_b, BeamFlangeReader.Invoke(this), t_w_b, r_b, JointLengthReader.Invoke(this), SingletonHolder0792.Invoke(this), Is_LowerHaunch__1, Is_LowerGusset__1, StorageLoader.Invoke(this), b__LowerHaunch__1, SingletonHolder029.Invoke(this), SingletonHolder027.Invoke(this), SingletonHolder1223.Invoke(this), CurrentRatioReader.Invoke(this), SingletonHolder081.Invoke(this), SingletonHolder016.Invoke(this), Is_UpperGusset__1, h__UpperHaunch__1, b__UpperHaunch__1, t_f__UpperHaunch__1, theta_f_UpperHaunch__1, t_w__UpperHaunch__1, a_f_UpperHaunch__1, a_w_UpperHaunch__1, ConstantTable.GetInt32(30372) != 0, ConstantTable.GetInt32(30376) != 0)); } }
        /// <summary>
        /// Same lazy pattern as UpperBoltHelpers, but built from the second beam's values
        /// (b_b__beam2 and so on) and the index 2 haunch and gusset values. It is cached in
        /// helperElementsB, and its last two flags come from their own table entries.
        /// </summary>
        private List<CBoltRow.HelperElement> LowerBoltHelpers { get { return helperElementsB ?? (helperElementsB = SingletonHolder1210.Invoke(InstanceHolder090.Invoke(this), PlateWidth2, SingletonHolder0272.Invoke(this), SingletonHolder078.Invoke(this), AudioHolder.Invoke(this), b_b__beam2, t_fo_b__beam2, SingletonHolder41.Invoke(this), t_fu_b__beam2, BeamFlangeReader2.Invoke(this), t_w_b__beam2, r_b__beam2, RenderHolder.Invoke(this), LeftJointReader.Invoke(this), Is_LowerHaunch__2, Is_LowerGusset__2, h__LowerHaunch__2, b__LowerHaunch__2, t_f__LowerHaunch__2, theta_f_LowerHaunch__2, t_w__LowerHaunch__2, a_f_LowerHaunch__2, a_w_LowerHaunch__2, Is_UpperHaunch__2, Is_UpperGusset__2, h__UpperHaunch__2, b__UpperHaunch__2, t_f__UpperHaunch__2, SingletonHolder052.Invoke(this), t_w__UpperHaunch__2, a_f_UpperHaunch__2, a_w_UpperHaunch__2, ConstantTable.GetInt32(30380) != 0, ConstantTable.GetInt32(30384) != 0)); } }
    }
}

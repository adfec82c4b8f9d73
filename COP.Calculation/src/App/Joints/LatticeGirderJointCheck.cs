/*
 * Runs a lattice-girder joint check for each load case by overriding the hooks of
 * CCalc_LatticeGirderJoint. SetSections stores three member sections, their diagrams and yield
 * values, and SetDesignActions stores the chord action and three brace angles; the section-derived
 * properties and DoCalculate read these fields. DoCalculate first derives an intermediate value
 * from forces and geometry. It then branches on fMemberConfig (CR or RR) to fill the fM fields and
 * writes one entry per load case into the four public dictionaries. Finally it copies those values
 * into a CCalcRess and stores it under the load case, and DoOutput later reads the dictionaries
 * back. The fM fields live on the instance, so any field a branch does not assign keeps its value
 * from an earlier call.
 */
namespace App.Joints
{
    using COP.Calculation;
    using RALDATIA.Eurocode;
    using static RALDATIA.Eurocode.ECModel;
    using RALDATIA.DocumentOutputLib;
    using RALDATIA.Eurocode.Components;
    using RALDATIA.Helper;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Units;
    using RALDATIA.Library.Messages;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Holds the state for one joint check; the fields below are shared by every load case
    /// calculated on the same instance.
    /// </summary>
    internal class LatticeGirderJointCheck : CCalc_LatticeGirderJoint
    {
	    #region Fields

        /// <summary>
        /// Despite the names of BraceOrdRHS and BraceOrdCHS, those properties cast this field, so
        /// it drives all of the Ord* values.
        /// </summary>
        private CSteelSection fMainSectionOrd = null;
        private Bitmap fMainSectionOrdDiagram = null;
        /// <summary>
        /// Set by SetSections: the RHS overload uses SingletonHolder1122 and the CHS overload uses
        /// SingletonHolder124; it is read by RelevantYieldStressesForReduction and the RR formulas.
        /// </summary>
        private double fMainSectionOrdF_y_0;

        private CSteelSection fSndBraceSectionOrd = null;
        private Bitmap fSndBraceSectionOrdDiagram = null;
        private double fSndBraceSectionOrdF_y_0;

        private CSteelSection fMainBraceSectionOrd = null;
        private Bitmap fMainBraceSectionOrdDiagram = null;
        private double fMainBraceSectionOrdF_y_0;

        /// <summary>
        /// In DoCalculate it is multiplied by the ForceProvider result to give the additive term
        /// num.
        /// </summary>
        private double fChordAction;
        /// <summary>
        /// Only the third angle is kept here, while SetDesignActions hands the first two to
        /// SingletonHolder065 and SingletonHolder019.
        /// </summary>
        private double fTheta3;

        /// <summary>
        /// Each fM field starts from its own table entry, with keys rising by 8. DoCalculate
        /// overwrites only the fields its branch reaches, and all fields other than fM1 and fM15
        /// are never reset. For example, the CR branch assigns no value to fM11, fM13 or fM14, so
        /// the results list reports whatever those fields held before.
        /// </summary>
        private double fM0 = ConstantTable.GetDouble(77240);
        private double fM1 = ConstantTable.GetDouble(77248);
        private double fM2 = ConstantTable.GetDouble(77256);
        private double fM3 = ConstantTable.GetDouble(77264);
        private double fM4 = ConstantTable.GetDouble(77272);
        private double fM5 = ConstantTable.GetDouble(77280);
        private double fM6 = ConstantTable.GetDouble(77288);
        private double fM7 = ConstantTable.GetDouble(77296);
        private double fM8 = ConstantTable.GetDouble(77304);
        private double fM9 = ConstantTable.GetDouble(77312);
        private double fM10 = ConstantTable.GetDouble(77320);
        private double fM11 = ConstantTable.GetDouble(77328);
        private double fM12 = ConstantTable.GetDouble(77336);
        private double fM13 = ConstantTable.GetDouble(77344);
        private double fM14 = ConstantTable.GetDouble(77352);
        private double fM15 = ConstantTable.GetDouble(77360);

        /// <summary>
        /// All four maps are keyed by load case index and written through DictionaryWriter;
        /// MomentDemands and UtilisationRatios are derived from the ShearForces and AxialForces
        /// entries of the same load case.
        /// </summary>
        public Dictionary<int, double> AxialForces = new Dictionary<int, double>();
        public Dictionary<int, double> ShearForces = new Dictionary<int, double>();
        public Dictionary<int, double> MomentDemands = new Dictionary<int, double>();
        public Dictionary<int, double> UtilisationRatios = new Dictionary<int, double>();

        # endregion

        # region Constructors
        
        /// <summary>
        /// Passes every argument to the base constructor unchanged and does no work of its own.
        /// </summary>
        public LatticeGirderJointCheck(string aCalcDocTitle, string aBackgrDataFilePrefix, string aCalcDataFilePrefix, List<Message> aMessages, CMessages aMessageBase)
            : base(aCalcDocTitle, aBackgrDataFilePrefix, aCalcDataFilePrefix, aMessages, aMessageBase)
        {
        }

        # endregion

        # region Properties

        /// <summary>
        /// An 'as' cast gives null when the stored section is the other shape, so after the CHS
        /// overload of SetSections this property is null and the RHS helpers receive null.
        /// </summary>
        private CRHS_Section BraceOrdRHS { get { return fMainSectionOrd as CRHS_Section; } }
        private CCHS_Section BraceOrdCHS { get { return fMainSectionOrd as CCHS_Section; } }

        /// <summary>
        /// Like the other one-line readers, this passes the cast result straight to a helper
        /// without any null check.
        /// </summary>
        double OrdHeight { get { return RhsHeightReader.Apply(BraceOrdRHS); } }

        double Ordfb { get { return NeutralProbe.Apply(BraceOrdRHS); } }

        double Global_d_0 { get { return ChsDiameterReader.Apply(BraceOrdCHS); } }

        /// <summary>
        /// Resolves in three steps: RHS section through SingletonHolder28, otherwise CHS section
        /// through ChsDepthReader, otherwise a fixed table value when neither cast succeeds, such
        /// as a null field.
        /// </summary>
        double Ordft
        {
            get
            {
                if (BraceOrdRHS == null)
                {
                    if (BraceOrdCHS == null)
                    {
                        return ConstantTable.GetDouble(76932);
                    }
                    return ChsDepthReader.Apply(BraceOrdCHS);
                }
                return SingletonHolder28.Apply(BraceOrdRHS);
            }
        }

        double OrdRhsValue1 { get { return SingletonHolder0122.Apply(BraceOrdRHS); } }

        double OrdRhsValue2 { get { return SceneBuilder.Apply(BraceOrdRHS); } }

        # endregion
        
        # region SndBraceSection Properties

        private CRHS_Section SndBraceSectionRHS { get { return fSndBraceSectionOrd as CRHS_Section; } }
        private CCHS_Section SndBraceSectionCHS { get { return fSndBraceSectionOrd as CCHS_Section; } }

        double SndHeight { get { return RhsHeightReader.Apply(SndBraceSectionRHS); } }

        double Sndfb { get { return NeutralProbe.Apply(SndBraceSectionRHS); } }

        double Sndd_0 { get { return ChsDiameterReader.Apply(SndBraceSectionCHS); } }

        /// <summary>
        /// Uses the same three-way fallback as Ordft, applied to the second brace section and its
        /// own table default.
        /// </summary>
        double Sndft
        {
            get
            {
                if (SndBraceSectionRHS == null)
                {
                    if (SndBraceSectionCHS == null)
                    {
                        return ConstantTable.GetDouble(76940);
                    }
                    return ChsDepthReader.Apply(SndBraceSectionCHS);
                }
                return SingletonHolder28.Apply(SndBraceSectionRHS);
            }
        }

        double SndRhsValue1 { get { return SingletonHolder0122.Apply(SndBraceSectionRHS); } }

        double SndRhsValue2 { get { return SceneBuilder.Apply(SndBraceSectionRHS); } }

        # endregion

        # region MainBraceSectionOrd Properties

        private CRHS_Section MainBraceSectionRHS { get { return fMainBraceSectionOrd as CRHS_Section; } }
        private CCHS_Section MainBraceSectionCHS { get { return fMainBraceSectionOrd as CCHS_Section; } }

        double MainBraceHeight { get { return RhsHeightReader.Apply(MainBraceSectionRHS); } }

        double MainBracefb { get { return NeutralProbe.Apply(MainBraceSectionRHS); } }

        double MainBraced_0 { get { return ChsDiameterReader.Apply(MainBraceSectionCHS); } }

        /// <summary>
        /// Uses the same fallback again for the main brace section, with a separate table default.
        /// </summary>
        double MainBraceft
        {
            get
            {
                if (MainBraceSectionRHS == null)
                {
                    if (MainBraceSectionCHS == null)
                    {
                        return ConstantTable.GetDouble(76948);
                    }
                    return ChsDepthReader.Apply(MainBraceSectionCHS);
                }
                return SingletonHolder28.Apply(MainBraceSectionRHS);
            }
        }

        double MainBraceRhsValue1 { get { return SingletonHolder0122.Apply(MainBraceSectionRHS); } }

        double MainBraceRhsValue2 { get { return SceneBuilder.Apply(MainBraceSectionRHS); } }

        # endregion

        # region Graphics Properties for the Prework

        /// <summary>
        /// Puts three products into an array, each one a brace's load-case value times
        /// SingletonHolder0942 of that brace's angle, the third angle being fTheta3. MaxValueFinder
        /// then picks the largest. If InstanceHolder0492 returns true for that maximum, a table
        /// constant is returned instead. It is used only when fM11 is computed in the RR branch.
        /// </summary>
        private double MaxBraceComponent(int aLc)
        {
            double[] allValues = DoubleArrayFactory.Create(ConstantTable.GetInt(76956));

            allValues[ConstantTable.GetInt(76960)] = SingletonHolder1363.Invoke(this, aLc) * SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this));
            allValues[ConstantTable.GetInt(76964)] = SingletonHolder472.Invoke(this, aLc) * SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
            allValues[ConstantTable.GetInt(76968)] = InstanceHolder115.Invoke(this, aLc) * SingletonHolder0942.Invoke(fTheta3);

            double maxValue = MaxValueFinder.Invoke(allValues);
            if (!InstanceHolder0492.Invoke(maxValue))
            {
                return maxValue;
            }
            return ConstantTable.GetDouble(76972);
        }

        # endregion

        /// <summary>
        /// Overwrites all three sections, their diagrams and yield values together, so a mix of RHS
        /// and CHS members cannot be stored.
        /// </summary>
        internal void SetSections(CRHS_Section aMainSection, Bitmap aMainDiagram, CRHS_Section aSndBraceSection, Bitmap aSndBraceDiagram, CRHS_Section aMainBraceSection, Bitmap aMainBraceDiagram)
        {
            fMainSectionOrd = aMainSection;
            fMainSectionOrdDiagram = aMainDiagram;
            fMainSectionOrdF_y_0 = SingletonHolder1122.Apply(aMainSection);
            fSndBraceSectionOrd = aSndBraceSection;
            fSndBraceSectionOrdDiagram = aSndBraceDiagram;
            fSndBraceSectionOrdF_y_0 = SingletonHolder1122.Apply(aSndBraceSection);
            fMainBraceSectionOrd = aMainBraceSection;
            fMainBraceSectionOrdDiagram = aMainBraceDiagram;
            fMainBraceSectionOrdF_y_0 = SingletonHolder1122.Apply(aMainBraceSection);
        }

        /// <summary>
        /// Same assignments as the RHS overload, but the yield values come from SingletonHolder124.
        /// </summary>
        internal void SetSections(CCHS_Section aMainSection, Bitmap aMainDiagram, CCHS_Section aSndBraceSection, Bitmap aSndBraceDiagram, CCHS_Section aMainBraceSection, Bitmap aMainBraceDiagram)
        {
            fMainSectionOrd = aMainSection;
            fMainSectionOrdDiagram = aMainDiagram;
            fMainSectionOrdF_y_0 = SingletonHolder124.Apply(aMainSection);
            fSndBraceSectionOrd = aSndBraceSection;
            fSndBraceSectionOrdDiagram = aSndBraceDiagram;
            fSndBraceSectionOrdF_y_0 = SingletonHolder124.Apply(aSndBraceSection);
            fMainBraceSectionOrd = aMainBraceSection;
            fMainBraceSectionOrdDiagram = aMainBraceDiagram;
            fMainBraceSectionOrdF_y_0 = SingletonHolder124.Apply(aMainBraceSection);
        }

        /// <summary>
        /// Must run before DoCalculate, because num, num4, MaxBraceComponent and the sums all read
        /// the angles and fChordAction.
        /// </summary>
        internal void SetDesignActions(double aChordAction, double aTheta1, double aTheta2, double aTheta3)
        {
            fChordAction = aChordAction;
            SingletonHolder065.Invoke(this, aTheta1);
            SingletonHolder019.Invoke(this, aTheta2);
            fTheta3 = aTheta3;
        }

	    /// <summary>
	    /// Sign pattern: the first and third brace terms are subtracted and the second is added,
	    /// each scaled by InstanceHolder0072 of its angle. For example, scaled terms of 10, 20 and
	    /// 5 give -10 + 20 - 5 = 5.
	    /// </summary>
	    protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
	    {
		    return -SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this)) + SingletonHolder472.Invoke(this, aLc) * InstanceHolder0072.Invoke(RenderBuilder.Invoke(this)) - InstanceHolder115.Invoke(this, aLc) * InstanceHolder0072.Invoke(fTheta3);
	    }

	    /// <summary>
	    /// All preparation is delegated to SingletonHolder1092 on this instance.
	    /// </summary>
	    protected override void DoPrepare()
	    {
		    SingletonHolder1092.Invoke(this);
	    }

	    /// <summary>
	    /// The brace count is read from the table rather than counted from the sections.
	    /// </summary>
	    protected override int Get_NBraces()
	    {
		    return ConstantTable.GetInt(76980);
	    }

	    /// <summary>
	    /// Builds a new array on every read; the base f_y_0 and the three section yield values sit
	    /// at table-given indices.
	    /// </summary>
	    protected override double[] RelevantYieldStressesForReduction
	    {
		    get
		    {
			    double[] res = DoubleArrayFactory.Create(ConstantTable.GetInt(76984));
                res[ConstantTable.GetInt(76988)] = f_y_0;
                res[ConstantTable.GetInt(76992)] = fMainSectionOrdF_y_0;
                res[ConstantTable.GetInt(76996)] = fSndBraceSectionOrdF_y_0;
                res[ConstantTable.GetInt(77000)] = fMainBraceSectionOrdF_y_0;

			    return res;
		    }
	    }
    	
	    /// <summary>
	    /// Order matters within this method. num4 decides whether fM1 or fM0 is set, and those two
	    /// fields choose the RR sub-path. The AxialForces and ShearForces entries must be written
	    /// before MomentDemands and UtilisationRatios are derived from them.
	    /// </summary>
	    protected override void DoCalculate(List<Message> messages, int aLc)
	    {
		    // The chord action scales the ForceProvider value; the same num is added to both force
		    // terms of num4.
		    double num = fChordAction * ForceProvider.Invoke(this);
		    // When ConfigLoader matches fMemberConfig's text against the table string, CHS
		    // diameters are used for both members; otherwise RHS widths are used.
		    double num2 = ConfigLoader.Apply(fMemberConfig.ToString(), StringTable.GetString(69789)) ? Global_d_0 : Ordfb;
		    double num3 = ConfigLoader.Apply(fMemberConfig.ToString(), StringTable.GetString(69789)) ? Sndd_0 : Sndfb;
		    // Each of the two force terms is divided by InstanceHolder033 of a brace angle, and
		    // each width or diameter term is divided by SingletonHolder0942 of the same angle.
		    double num4 = (ForceProvider.Invoke(this) / ConstantTable.GetDouble(77004) + num) / InstanceHolder033.Invoke(MemberLengthProvider.Invoke(this))
                + (ForceProvider.Invoke(this) / ConstantTable.GetDouble(77012) + num) / InstanceHolder033.Invoke(RenderBuilder.Invoke(this))
                - num2 / ConstantTable.GetDouble(77020) / SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this))
                - num3 / ConstantTable.GetDouble(77028) / SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));

		    // Only one of fM1 and fM0 is overwritten per call. Below the threshold fM1 is set back
		    // to its table default; fM0 keeps its value from an earlier load case, or its table
		    // default.
		    if (num4 >= ConstantTable.GetDouble(77036))
		    {
			    // At or above the threshold, num4 itself is stored as fM1, and the RR branch later
			    // takes the fM1 path when fM1 passes the check.
			    fM1 = num4;
		    }
		    else
		    {
			    // num5 is the second member's width or diameter term from num4, without the table
			    // divisor; fM0 is minus num4 divided by it. For example, num4 = -2 and num5 = 4
			    // give fM0 = 0.5.
			    double num5 = num3 / SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
			    fM0 = -num4 / num5;
			    // Uses the same table entry as fM1's initializer.
			    fM1 = ConstantTable.GetDouble(77248);
		    }

		    // CR chain: fM10 feeds fM9, and fM9 together with fM8 feeds fM12. fM15 is then
		    // settled, and the pair fM12, fM15 is combined.
		    if (fMemberConfig == EMemberConfig.CR)
		    {
			    fM10 = PhysicsHolder.Invoke(this) / ConstantTable.GetDouble(77044) / WidthProvider.Invoke(this);
			    fM8 = InstanceHolder030.Invoke(ChordStressRatioAlt(aLc));
			    fM9 = BarePlaceholder.Invoke(fM10, num4, WidthProvider.Invoke(this));
			    fM12 = InstanceHolder0942.Invoke(fM9, fM8, f_y_0, WidthProvider.Invoke(this), PhysicsHolder.Invoke(this), MemberLengthProvider.Invoke(this), Global_d_0, Sndd_0, MainBraced_0, InstanceHolder0412.Invoke(this));
			    // Reset before the conditional below, so a value computed for an earlier load case
			    // does not carry over.
			    fM15 = ConstantTable.GetDouble(77360);

				if (!InstanceHolder0492.Invoke(fM1))
				{
					// fM15 is only recomputed when fM1 passes the check and the chord diameter
					// fits within the stated limit. Otherwise its table default is used in the
					// arrays below.
					if (Global_d_0 <= PhysicsHolder.Invoke(this) - ConstantTable.GetDouble(77052) * WidthProvider.Invoke(this))
					{
						fM15 = SingletonHolder1382.Invoke(f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), Global_d_0, InstanceHolder0412.Invoke(this));
					}
				}

                // SingletonHolder59 reduces the two candidates to the single value stored for this
                // load case; the shear array holds the same two inputs.
                double[] axialValues = DoubleArrayFactory.Create(ConstantTable.GetInt(77060));
                axialValues[ConstantTable.GetInt(77064)] = fM12;
                axialValues[ConstantTable.GetInt(77068)] = fM15;
                DictionaryWriter.Apply(AxialForces, aLc, SingletonHolder59.Invoke(axialValues));

                double[] shearValues = DoubleArrayFactory.Create(ConstantTable.GetInt(77072));
                shearValues[ConstantTable.GetInt(77076)] = fM12;
                shearValues[ConstantTable.GetInt(77080)] = fM15;
                DictionaryWriter.Apply(ShearForces, aLc, SingletonHolder59.Invoke(shearValues));

                // Reads back the ShearForces entry written just above, so the order of the two
                // preceding writes is required.
                DictionaryWriter.Apply(MomentDemands, aLc, NeutralStub.Invoke(SingletonHolder1363.Invoke(this, aLc), InstanceHolder115.Invoke(this, aLc), ResistanceFormatter.Apply(ShearForces, aLc), MemberLengthProvider.Invoke(this), fTheta3));
                // Built from the AxialForces entry of this load case, the second brace force and
                // both brace angles.
                DictionaryWriter.Apply(UtilisationRatios, aLc, SingletonHolder0292.Invoke(SingletonHolder472.Invoke(this, aLc), ResistanceFormatter.Apply(AxialForces, aLc), MemberLengthProvider.Invoke(this), RenderBuilder.Invoke(this)));
		    }
		    else if (fMemberConfig == EMemberConfig.RR)
		    {
			    // fM3 reads fM1 as it stands after the threshold step, which may be the table
			    // default set in the else branch.
			    fM3 = RatioHelper.Invoke(fM1, WidthProvider.Invoke(this));
			    // Passes to VacantToken the sum of the heights and widths of all three RHS
			    // sections, divided by a table constant and by InstanceHolder111.
			    VacantToken.Invoke(this, (OrdHeight + SndHeight + MainBraceHeight + Ordfb + Sndfb + MainBracefb) / ConstantTable.GetDouble(77088) / InstanceHolder111.Invoke(this));
			    fM10 = InstanceHolder111.Invoke(this) / ConstantTable.GetDouble(77096) / WidthProvider.Invoke(this);
			    // Uses ChordStressRatio, while the CR branch uses ChordStressRatioAlt.
			    fM7 = InstanceHolder021.Invoke(ChordStressRatio(aLc), HollowToken.Invoke(this));
			    fM2 = SingletonHolder22.Invoke(ForceProvider.Invoke(this), InstanceHolder111.Invoke(this), WidthProvider.Invoke(this), fM3);

                // Primary RR path: fM4 and fM5 are computed first because fM14 and fM15 consume
                // them, and fM11 also depends on MaxBraceComponent.
                if (!InstanceHolder0492.Invoke(fM1))
                {
                    fM5 = SingletonHolder009.Invoke(OrdHeight, InstanceHolder111.Invoke(this), WidthProvider.Invoke(this));
                    fM4 = WidthHelper.Invoke(fMainSectionOrdF_y_0, Ordft, OrdHeight, InstanceHolder111.Invoke(this), WidthProvider.Invoke(this), f_y_0);
                    fM12 = SingletonHolder0452.Invoke(fM7, f_y_0, WidthProvider.Invoke(this), InstanceHolder111.Invoke(this), MemberLengthProvider.Invoke(this), fM10, OrdHeight, SndHeight, MainBraceHeight, Ordfb, Sndfb, MainBracefb, InstanceHolder0412.Invoke(this));
                    fM11 = AudioRegistry.Invoke(A_0, fM2, f_y_0, MaxBraceComponent(aLc), ReductionHelper.Invoke(this, fM2), InstanceHolder0412.Invoke(this));
                    fM13 = StillMarker.Invoke(f_y_0, fM2, MemberLengthProvider.Invoke(this), InstanceHolder0412.Invoke(this));
                    fM14 = PlainBeacon.Invoke(fMainSectionOrdF_y_0, Ordft, Ordfb, OrdHeight, fM4, InstanceHolder0412.Invoke(this));
                    fM15 = VideoMonitor.Invoke(f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), Ordfb, OrdHeight, fM5, HollowToken.Invoke(this), fM10, InstanceHolder0412.Invoke(this));

                    double[] axialValues = DoubleArrayFactory.Create(ConstantTable.GetInt(77104));
                    axialValues[ConstantTable.GetInt(77108)] = fM12;
                    axialValues[ConstantTable.GetInt(77112)] = fM13;
                    axialValues[ConstantTable.GetInt(77116)] = fM14;
                    axialValues[ConstantTable.GetInt(77120)] = fM15;
                    DictionaryWriter.Apply(AxialForces, aLc, SingletonHolder59.Invoke(axialValues));

                    double[] shearValues = DoubleArrayFactory.Create(ConstantTable.GetInt(77124));
                    shearValues[ConstantTable.GetInt(77128)] = fM12;
                    shearValues[ConstantTable.GetInt(77132)] = fM13;
                    shearValues[ConstantTable.GetInt(77136)] = fM14;
                    shearValues[ConstantTable.GetInt(77140)] = fM15;
                    DictionaryWriter.Apply(ShearForces, aLc, SingletonHolder59.Invoke(shearValues));
                }
                else if (!InstanceHolder0492.Invoke(fM0))
                {
                    // These use the main and second brace sections only; the main brace section
                    // plays no part on this path.
                    fM4 = WidthHelper.Invoke(fMainSectionOrdF_y_0, Ordft, OrdHeight, InstanceHolder111.Invoke(this), WidthProvider.Invoke(this), f_y_0);
                    fM6 = OverlapHelper.Invoke(OrdHeight, Ordft, fMainSectionOrdF_y_0, SndHeight, Sndft, fSndBraceSectionOrdF_y_0);
                    fM14 = SingletonHolder0382.Invoke(fMainSectionOrdF_y_0, Ordft, Ordfb, OrdHeight, fM4, fM6, fM0, InstanceHolder0412.Invoke(this));
                    DictionaryWriter.Apply(AxialForces, aLc, fM14);
                    DictionaryWriter.Apply(ShearForces, aLc, fM14);
                }

                // When neither RR path runs, nothing new is written to AxialForces or ShearForces
                // for aLc, so these two reads see any entry already stored for that load case.
                DictionaryWriter.Apply(MomentDemands, aLc, InstanceHolder068.Invoke(SingletonHolder1363.Invoke(this, aLc), InstanceHolder115.Invoke(this, aLc), ResistanceFormatter.Apply(ShearForces, aLc), MemberLengthProvider.Invoke(this), fTheta3));
                DictionaryWriter.Apply(UtilisationRatios, aLc, CheckHelper.Invoke(SingletonHolder472.Invoke(this, aLc), ResistanceFormatter.Apply(AxialForces, aLc), MemberLengthProvider.Invoke(this), RenderBuilder.Invoke(this)));
            }

            // The result container is built from fLog and a value from SingletonHolder05, then
            // filled line by line.
            CCalcRess calcResults = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));

		    // Each line pairs two table strings with a value and its unit from VoidFlag; the fM
		    // fields are listed whatever branch ran, as noted for the field defaults.
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(69792), StringTable.GetString(69803), fM11, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77144)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(69836), StringTable.GetString(69855), fM12, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77148)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(69896), StringTable.GetString(69915), fM13, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77152)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(69956), StringTable.GetString(69975), fM15, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77156)), "", "", ""));
			SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(70016), StringTable.GetString(70033), fM14, VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77160)), "", "", ""));
		    // From here on the entries for the current load case are read back from the
		    // dictionaries.
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(70428), StringTable.GetString(70443), ResistanceFormatter.Apply(AxialForces, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77164)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(70480), StringTable.GetString(70495), ResistanceFormatter.Apply(ShearForces, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77168)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(70991), StringTable.GetString(82316), ResistanceFormatter.Apply(MomentDemands, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77172)), "", "", ""));
		    SingletonHolder0202.Apply(calcResults, InstanceHolder0262.Invoke(StringTable.GetString(82343), StringTable.GetString(82348), ResistanceFormatter.Apply(UtilisationRatios, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77176)), "", "", ""));

            // An extra text line, built with language-dependent output text, is added only when
            // InstanceHolder1282 returns true.
            if (InstanceHolder1282.Invoke(this))
            {
                SingletonHolder0202.Apply(calcResults, BlankBeacon.Invoke(StringTable.GetString(70636), "", LanguageText.Invoke(CLng.EDest.Output, StringTable.GetString(70655)), "", StringTable.GetString(70785), ""));
            }

            // Stores the results under aLc in the store returned by SingletonHolder030, so each
            // load case keeps its own result set.
            CalcResultStore.Apply(SingletonHolder030.Invoke(this), aLc, calcResults);
	    }

	    /// <summary>
	    /// Tab stops are set for every section, and only the Data, MaterialData and Results
	    /// sections write any content.
	    /// </summary>
	    protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
	    {
		    OutputTabsWriter.Apply(aOutput, OutputHelper.Tabs_100_115_120);

            if (aOutputSection == EOutputSection.Data)
		    {
			    DefaultOutput.Invoke(this, aOutput, aOutputSection);
			    HeadingWriter.Apply(aOutput, LanguageText.Invoke(CLng.EDest.Output, StringTable.GetString(70828)));
			    // Section data and its diagram come from the first stored section only; the two
			    // brace sections are not printed here.
			    PageBreaker.Apply(fMainSectionOrd, aOutput);
			    SingletonHolder53.Apply(aOutput, fMainSectionOrdDiagram, BitmapCaptionProvider.Invoke(this), "", ConstantTable.GetDouble(77192));
		    }
		    else if (aOutputSection == EOutputSection.MaterialData)
		    {
			    DefaultOutput.Invoke(this, aOutput, aOutputSection);
		    }
		    else if (aOutputSection == EOutputSection.Results)
		    {
			    DefaultOutput.Invoke(this, aOutput, aOutputSection);
			    HeadingWriter.Apply(aOutput, LanguageText.Invoke(CLng.EDest.Output, StringTable.GetString(57943)));
			    // The load case shown is chosen by BareAnchor from InputBuilder's result and a
			    // table index, not passed in; the trailing flag is true when the table integer is
			    // non-zero.
			    SingletonHolder079.Apply(InstanceHolder0702.Apply(aOutput, TextFactory.Invoke(StringTable.GetString(56705), ResistanceFormatter.Apply(AxialForces, BareAnchor.Apply(InputBuilder.Apply(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(77212))), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77216)), StringTable.GetString(7554), "")), ConstantTable.GetInt(77220) != 0);
			    SingletonHolder079.Apply(InstanceHolder0702.Apply(aOutput, TextFactory.Invoke(StringTable.GetString(56738), ResistanceFormatter.Apply(ShearForces, BareAnchor.Apply(InputBuilder.Apply(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(77224))), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(77228)), StringTable.GetString(7554), "")), ConstantTable.GetInt(77232) != 0);
			    // Drawing output is produced as the last step of the Results section and not as a
			    // section of its own.
			    DefaultOutput.Invoke(this, aOutput, EOutputSection.Drawing);
		    }
	    }
    }
}

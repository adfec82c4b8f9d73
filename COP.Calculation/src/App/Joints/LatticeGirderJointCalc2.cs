/*
 * Computes and reports per-load-case joint resistances for a lattice girder joint whose section is
 * given as a CHS, RHS or IH section. One of the SetSection overloads must run first: it stores the
 * section and the picture, and reads the yield stress that the calculation and
 * RelevantYieldStressesForReduction use. DoCalculate, a base-class hook taking a load case index,
 * picks a branch from fMemberConfig. It writes intermediate resistances into instance fields that
 * persist from one load case to the next. It stores combined force, moment and ratio values in
 * three dictionaries keyed by load case, scales two of them and logs the results. DoOutput reads
 * those dictionaries back to build the report tables.
 */
using System.Collections.Generic;

using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;

using RALDATIA.DocumentOutputLib;

namespace App.Joints
{
    internal class LatticeGirderJointCalc2 : COP.Calculation.CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Holds the section from the last SetSection call; the typed views below cast it with as,
        /// so at most one of them is non-null at a time.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CSteelSection fSection;
        /// <summary>
        /// Picture kept from SetSection and written into the report by DoOutput; it is never read
        /// during calculation.
        /// </summary>
        private System.Drawing.Bitmap fPicture;
        /// <summary>
        /// Yield stress of the set section, read by the SetSection overload that matches its type.
        /// </summary>
        private double fYieldStress;
        /// <summary>
        /// These fields start from table constants and are overwritten during DoCalculate or
        /// SetCoefficients. A branch that does not assign one leaves the value from construction or
        /// from an earlier load case in place, and the report still logs it.
        /// </summary>
        private double fCoefficient1 = ConstantTable.GetDouble(64308);
        private double fCoefficient2 = ConstantTable.GetDouble(64316);
        private double fCoefficient3 = ConstantTable.GetDouble(64324);
        private double fCoefficient4 = ConstantTable.GetDouble(64332);
        private double fTheta = ConstantTable.GetDouble(64340);
        private double fPlateFactor = ConstantTable.GetDouble(64348);
        private double fWidthRatio = ConstantTable.GetDouble(64356);
        private double fChordFactorInside = ConstantTable.GetDouble(64364);
        private double fChordFactorOutside = ConstantTable.GetDouble(64372);
        private double fSlenderness = ConstantTable.GetDouble(64380);
        private double fDepthRatio = ConstantTable.GetDouble(64388);
        private double fResistanceA = ConstantTable.GetDouble(64396);
        private double fResistanceC = ConstantTable.GetDouble(64404);
        private double fResistanceD = ConstantTable.GetDouble(64412);
        private double fResistanceLhs = ConstantTable.GetDouble(64420);
        private double fResistanceRhs = ConstantTable.GetDouble(64428);
        private double fReduction = ConstantTable.GetDouble(64436);

        /// <summary>
        /// The three dictionaries are keyed by load case index; DoCalculate writes one entry per
        /// load case and DoOutput reads entries back by index.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, double> SectionForces = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> SectionMoments = new System.Collections.Generic.Dictionary<int, double>();
        public System.Collections.Generic.Dictionary<int, double> SectionResistances = new System.Collections.Generic.Dictionary<int, double>();

        public LatticeGirderJointCalc2(string aName, string aCaseName, string aDescription, System.Collections.Generic.List<RALDATIA.Helper.Message> aMessages, RALDATIA.Library.Messages.CMessages aMessageStore) : base(aName, aCaseName, aDescription, aMessages, aMessageStore)
        {
        }
        /// <summary>
        /// Each typed view yields null unless fSection holds that exact section type, and the
        /// properties below use this to choose a reader.
        /// </summary>
        private RALDATIA.Eurocode.ECModel.CRHS_Section RhsSection { get { return fSection as RALDATIA.Eurocode.ECModel.CRHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CCHS_Section ChsSection { get { return fSection as RALDATIA.Eurocode.ECModel.CCHS_Section; } }
        private RALDATIA.Eurocode.ECModel.CIH_Section IhSection { get { return fSection as RALDATIA.Eurocode.ECModel.CIH_Section; } }

        /// <summary>
        /// Prefers the RHS reader, then the IH reader. For a CHS section both views are null, so
        /// the table constant is returned.
        /// </summary>
        private double SectionHeight { get { return (RhsSection != null ? RhsHeightReader.Call(RhsSection) :
                    (IhSection != null ? InstanceHolder133.Call(IhSection) : ConstantTable.GetDouble(64024))); } }
        /// <summary>
        /// Same fallback order as SectionHeight: RHS, then IH, else a table constant.
        /// </summary>
        private double SectionWidth { get { return (RhsSection != null ? NeutralProbe.Call(RhsSection) :
                    (IhSection != null ? InstanceHolder085.Call(IhSection) : ConstantTable.GetDouble(64032))); } }

        /// <summary>
        /// Reads through ChsSection directly with no type check, so it depends on a CHS section
        /// having been set.
        /// </summary>
        private double ChsDiameter { get { return ChsDiameterReader.Call(ChsSection); } }
        /// <summary>
        /// Checks RHS first, then CHS; an IH section falls through to the table constant.
        /// </summary>
        private double SectionDepth { get { return (RhsSection != null ? SingletonHolder28.Call(RhsSection) :
                    (ChsSection != null ? ChsDepthReader.Call(ChsSection) : ConstantTable.GetDouble(64040))); } }
        /// <summary>
        /// These readers take the typed view without a null check; each view is null unless the
        /// matching SetSection overload was used.
        /// </summary>
        private double IhParameterA { get { return InstanceHolder063.Call(IhSection); } }
        private double IhWidth { get { return IhWidthReader.Call(IhSection); } }
        private double RhsParameterA { get { return SingletonHolder0122.Call(RhsSection); } }
        private double RhsParameterB { get { return SceneBuilder.Call(RhsSection); } }
        private double IhParameterB { get { return InstanceHolder096.Call(IhSection); } }

        /// <summary>
        /// All three overloads replace the section and the picture. Each reads the yield stress
        /// with a reader specific to its section type, so calling a different overload later
        /// switches every typed property at once.
        /// </summary>
        internal void SetSection(RALDATIA.Eurocode.ECModel.CCHS_Section aSection, System.Drawing.Bitmap aPicture)
        {
            fSection = aSection;
            fPicture = aPicture;
            fYieldStress = SingletonHolder124.Call(aSection);
        }

        internal void SetSection(RALDATIA.Eurocode.ECModel.CRHS_Section aSection, System.Drawing.Bitmap aPicture)
        {
            fSection = aSection;
            fPicture = aPicture;
            fYieldStress = SingletonHolder1122.Call(aSection);
        }

        internal void SetSection(RALDATIA.Eurocode.ECModel.CIH_Section aSection, System.Drawing.Bitmap aPicture)
        {
            fSection = aSection;
            fPicture = aPicture;
            fYieldStress = IhYieldStressReader.Call(aSection);
        }

        /// <summary>
        /// Passes the scale on together with this instance; the stored scale is not kept in a field
        /// here.
        /// </summary>
        internal void ApplyScale(double aScale)
        {
            SingletonHolder065.Invoke(this, aScale);
        }

        /// <summary>
        /// The parameters share the field names, so this. is required; without it the assignments
        /// would only overwrite the parameters and leave the fields unchanged.
        /// </summary>
        internal void SetCoefficients(double fCoefficient1,
                                      double fCoefficient2,
                                      double fCoefficient3,
                                      double fCoefficient4)
        {
            this.fCoefficient1 = fCoefficient1;
            this.fCoefficient2 = fCoefficient2;
            this.fCoefficient3 = fCoefficient3;
            this.fCoefficient4 = fCoefficient4;
        }

        /// <summary>
        /// Forwards all four values unchanged to SetCoefficients.
        /// </summary>
        internal void UpdateCoefficients(double fCoefficient1,
                                         double fCoefficient2,
                                         double fCoefficient3,
                                         double fCoefficient4)
        {
            SetCoefficients(fCoefficient1,
                            fCoefficient2,
                            fCoefficient3,
                            fCoefficient4);
        }

        /// <summary>
        /// Product of a table constant, the per-load-case value from SingletonHolder1363 and a term
        /// derived from MemberLengthProvider. The same SingletonHolder1363 value is the numerator
        /// of the SectionResistances entry in DoCalculate.
        /// </summary>
        protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
        {
            return ConstantTable.GetDouble(64048) * SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(MemberLengthProvider.Invoke(this));
        }

        protected override void DoPrepare()
        {
            // Preparation is delegated entirely to SingletonHolder1092 with this instance.
            SingletonHolder1092.Invoke(this);
        }

        /// <summary>
        /// The count comes from the constant table rather than from the section.
        /// </summary>
        protected override int Get_NBraces() { return ConstantTable.GetInt(64056); }

        /// <summary>
        /// Builds a new array on every get, with the array length and all three slot indexes taken
        /// from the constant table. It holds f_y_0, the section yield stress from SetSection and
        /// fCoefficient4, so SetSection or SetCoefficients must run before it is read.
        /// </summary>
        protected override double[] RelevantYieldStressesForReduction
        {
            get
            {
                double[] a = DoubleArrayFactory.Create(ConstantTable.GetInt(64060));
                a[ConstantTable.GetInt(64064)] = f_y_0;
                a[ConstantTable.GetInt(64068)] = fYieldStress;
                a[ConstantTable.GetInt(64072)] = fCoefficient4;
                return a;
            }
        }

        protected override void DoCalculate(System.Collections.Generic.List<RALDATIA.Helper.Message> messages, int aLc)
        {
            #region Calculation
            // Only two configurations are computed: Outside, and the one whose integer value
            // equals a table constant. For any other value the calculation region does nothing,
            // and the report below logs the fields and dictionary entries as they already stand.
            if (this.fMemberConfig == EPlateOrientation.Outside)
            {
                // Hands the ratio of the CHS diameter to PhysicsHolder over to the base state
                // before the resistances below are computed.
                VacantToken.Invoke(this, ChsDiameter / PhysicsHolder.Invoke(this));
                fSlenderness = PhysicsHolder.Invoke(this) / ConstantTable.GetDouble(64076) / WidthProvider.Invoke(this);

                // Uses ChordStressRatioAlt, whereas the other branch uses ChordStressRatio.
                fChordFactorOutside = InstanceHolder030.Invoke(ChordStressRatioAlt(aLc));
                fResistanceA =
                BareBadge.Invoke(fChordFactorOutside, f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), HollowToken.Invoke(this), InstanceHolder0412.Invoke(this));

                // fResistanceD is recomputed only while the diameter does not exceed PhysicsHolder
                // minus a table multiple of WidthProvider. Otherwise it keeps its earlier value
                // and is still placed into both arrays below.
                if (ChsDiameter <= PhysicsHolder.Invoke(this) - ConstantTable.GetDouble(64084) * WidthProvider.Invoke(this)) fResistanceD =
                    SingletonHolder1382.Invoke(f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), ChsDiameter, InstanceHolder0412.Invoke(this));

                // The force and moment arrays hold the same two resistances here; each array is
                // reduced to a single value by SingletonHolder59 and stored under the load case.
                double[] forceValues = DoubleArrayFactory.Create(ConstantTable.GetInt(64092));
                forceValues[ConstantTable.GetInt(64096)] = fResistanceA;
                forceValues[ConstantTable.GetInt(64100)] = fResistanceD;
                DictionaryWriter.Call(SectionForces, aLc, SingletonHolder59.Invoke(forceValues));

                double[] momentValues = DoubleArrayFactory.Create(ConstantTable.GetInt(64104));
                momentValues[ConstantTable.GetInt(64108)] = fResistanceA;
                momentValues[ConstantTable.GetInt(64112)] = fResistanceD;
                DictionaryWriter.Call(SectionMoments, aLc, SingletonHolder59.Invoke(momentValues));

                // This ratio is taken before the report scales SectionForces, so it uses the
                // unscaled force value.
                DictionaryWriter.Call(SectionResistances, aLc, SingletonHolder1363.Invoke(this, aLc) / ResistanceFormatter.Call(SectionForces, aLc));
            }
            else if ((int)this.fMemberConfig == ConstantTable.GetInt(64116))
            {
                // fTheta is reset to a table constant on every load case in this branch before
                // angleFactor uses it.
                fTheta = ConstantTable.GetDouble(64120);
                VacantToken.Invoke(this, SectionHeight / InstanceHolder111.Invoke(this));
                fSlenderness = InstanceHolder111.Invoke(this) / ConstantTable.GetDouble(64128) / WidthProvider.Invoke(this);
                fDepthRatio = SectionWidth / InstanceHolder111.Invoke(this);

                // fChordFactorInside depends on ChordStressRatio and is used only by fResistanceA.
                fChordFactorInside = InstanceHolder021.Invoke(ChordStressRatio(aLc), HollowToken.Invoke(this));

                fPlateFactor = InnerPlateFactor.Invoke(fYieldStress, SectionDepth, SectionHeight, InstanceHolder111.Invoke(this), WidthProvider.Invoke(this), f_y_0);
                fWidthRatio = SingletonHolder009.Invoke(SectionHeight, InstanceHolder111.Invoke(this), WidthProvider.Invoke(this));
                // effectiveFactor is used only in the second argument of the LHS resistance below.
                var effectiveFactor = SingletonHolder028.Invoke(SingletonHolder1393.Invoke(ForceProvider.Invoke(this), WidthProvider.Invoke(this), f_y_0, MemberLengthProvider.Invoke(this)), QuietToken.Invoke());
                var angleFactor = SingletonHolder22.Invoke(ForceProvider.Invoke(this), InstanceHolder111.Invoke(this), WidthProvider.Invoke(this), fTheta);

                fResistanceA =
                InstanceHolder034.Invoke(fChordFactorInside, HollowToken.Invoke(this), f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), fDepthRatio, InstanceHolder0412.Invoke(this));

                // Both InstanceHolder1222 calls share fReduction by ref, so the LHS call starts
                // from whatever value the RHS call left behind. Swapping the two calls would
                // change the reduction the second one sees. They differ in the second stress
                // argument, a table constant and a table flag.
                fResistanceRhs = InstanceHolder1222.Invoke(
                                                ChordStressRatio(aLc),
                                                f_y_0, f_y_0, ConstantTable.GetDouble(64136),
                                                WidthProvider.Invoke(this),
                                                ForceProvider.Invoke(this),
                                                angleFactor,
                                                MemberLengthProvider.Invoke(this),
                                                SectionWidth,
                                                HollowToken.Invoke(this),
                                                fDepthRatio,
                                                ConstantTable.GetInt(64144) != 0,
                                                InstanceHolder0412.Invoke(this), ref fReduction);

                fResistanceLhs = InstanceHolder1222.Invoke(
                                                ChordStressRatio(aLc),
                                                ConstantTable.GetDouble(64148) * effectiveFactor * f_y_0 * SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this)),
                                                f_y_0, ConstantTable.GetDouble(64156),
                                                WidthProvider.Invoke(this),
                                                ForceProvider.Invoke(this),
                                                angleFactor,
                                                MemberLengthProvider.Invoke(this),
                                                SectionWidth,
                                                HollowToken.Invoke(this),
                                                fDepthRatio,
                                                ConstantTable.GetInt(64164) != 0,
                                                InstanceHolder0412.Invoke(this), ref fReduction);

                // When InstanceHolder0492 rejects fReduction, the reduction is multiplied by the
                // scale, and both LHS and RHS resistances are overwritten with one table constant,
                // replacing the values just computed.
                if (!InstanceHolder0492.Invoke(fReduction))
                {
                    fReduction *= ScaleProvider.Invoke(this);
                    fResistanceLhs = fResistanceRhs = ConstantTable.GetDouble(64168);
                }

                // fResistanceC takes fPlateFactor, computed above from the section depth and
                // height; fResistanceD takes fWidthRatio and fSlenderness.
                fResistanceC = SingletonHolder056.Invoke(fYieldStress, SectionDepth, SectionWidth, fPlateFactor, HollowToken.Invoke(this), InstanceHolder0412.Invoke(this));
                fResistanceD = SingletonHolder06.Invoke(f_y_0, WidthProvider.Invoke(this), MemberLengthProvider.Invoke(this), SectionWidth, fWidthRatio, HollowToken.Invoke(this), fSlenderness, InstanceHolder0412.Invoke(this));

                InstanceHolder007.Call(fSection);

                // The force array uses the RHS resistance and the moment array uses the LHS
                // resistance; the A, C and D resistances appear in both.
                double[] forceValues = DoubleArrayFactory.Create(ConstantTable.GetInt(64176));
                forceValues[ConstantTable.GetInt(64180)] = fResistanceA;
                forceValues[ConstantTable.GetInt(64184)] = fResistanceRhs;
                forceValues[ConstantTable.GetInt(64188)] = fResistanceC;
                forceValues[ConstantTable.GetInt(64192)] = fResistanceD;
                DictionaryWriter.Call(SectionForces, aLc, SingletonHolder59.Invoke(forceValues));

                double[] momentValues = DoubleArrayFactory.Create(ConstantTable.GetInt(64196));
                momentValues[ConstantTable.GetInt(64200)] = fResistanceA;
                momentValues[ConstantTable.GetInt(64204)] = fResistanceLhs;
                momentValues[ConstantTable.GetInt(64208)] = fResistanceC;
                momentValues[ConstantTable.GetInt(64212)] = fResistanceD;
                DictionaryWriter.Call(SectionMoments, aLc, SingletonHolder59.Invoke(momentValues));

                // Unlike the Outside branch, the ratio is formed through BareToken instead of a
                // plain division, again from unscaled forces.
                DictionaryWriter.Call(SectionResistances, aLc,
                    BareToken.Invoke(SingletonHolder1363.Invoke(this, aLc), ResistanceFormatter.Call(SectionForces, aLc)));
            }
            #endregion

            #region Report
            // Rewrites the force and moment entries for this load case multiplied by
            // ScaleProvider. Anything read after this point, including the log rows and DoOutput,
            // sees the scaled values, while SectionResistances stays unscaled.
            SingletonHolder068.Call(SectionForces, aLc, ResistanceFormatter.Call(SectionForces, aLc) * ScaleProvider.Invoke(this));
            SingletonHolder068.Call(SectionMoments, aLc, ResistanceFormatter.Call(SectionMoments, aLc) * ScaleProvider.Invoke(this));

            // Each row below pairs two string-table texts with a value and a unit chosen by a
            // table constant; the three dictionary rows are read after scaling.
            RALDATIA.Eurocode.CCalcRess aLog = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(69836), StringTable.Get(69855), fResistanceA, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64216)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70855), StringTable.Get(70878), fResistanceLhs, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64220)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70923), StringTable.Get(70946), fResistanceRhs, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64224)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(69956), StringTable.Get(69975), fResistanceD, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64228)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70016), StringTable.Get(70033), fResistanceC, VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64232)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70428), StringTable.Get(70443), ResistanceFormatter.Call(SectionForces, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64236)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70480), StringTable.Get(70495), ResistanceFormatter.Call(SectionMoments, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64240)), "", "", ""));
            SingletonHolder0202.Call(aLog, InstanceHolder0262.Invoke(StringTable.Get(70991), StringTable.Get(70996), ResistanceFormatter.Call(SectionResistances, aLc), VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64244)), "", "", ""));

            // An extra text-only row is appended only when InstanceHolder1282 reports true for
            // this instance.
            if (InstanceHolder1282.Invoke(this))
            {
                SingletonHolder0202.Call(aLog, BlankBeacon.Invoke(StringTable.Get(70636), "", LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(64248), StringTable.Get(70655)), "", StringTable.Get(70785), ""));
            }

            // Stores the finished log under the load case index, so each load case keeps its own
            // log.
            CalcResultStore.Call(SingletonHolder030.Invoke(this), aLc, aLog);
            #endregion
        }

        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputSection)
        {
            // The tab layout is set for every output section, including sections that match none
            // of the cases below and get nothing else.
            OutputTabsWriter.Call(aOutput, COP.Calculation.OutputHelper.Tabs_100_115_120);

            // This section adds a heading, the section's own output through PageBreaker and the
            // picture stored by SetSection, after the default output.
            if ((int)aOutputSection == ConstantTable.GetInt(64252))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);

                HeadingWriter.Call(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(64256), StringTable.Get(70828)));
                PageBreaker.Call(fSection, aOutput);

                SingletonHolder53.Call(aOutput, fPicture, BitmapCaptionProvider.Invoke(this), "", ConstantTable.GetDouble(64260));
                return;
            }

            // This section gets only the default output.
            if ((int)aOutputSection == ConstantTable.GetInt(64268))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);
                return;
            }

            #region Check tables
            // The check table prints the force and moment dictionaries at a single load case,
            // whose index is selected by BareAnchor from the input built for this instance. That
            // entry must exist, so DoCalculate has to run for that load case first.
            if ((int)aOutputSection == ConstantTable.GetInt(64272))
            {
                DefaultOutput.Invoke(this, aOutput, aOutputSection);
                HeadingWriter.Call(aOutput, LanguageText.Invoke((RALDATIA.Library.Language.CLng.EDest)ConstantTable.GetInt(64276), StringTable.Get(57943)));

                SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(56705),
                    ResistanceFormatter.Call(SectionForces, BareAnchor.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(64280))),
                    VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64284)), StringTable.Get(7554), "")), ConstantTable.GetInt(64288) != 0);

                SingletonHolder079.Call(InstanceHolder0702.Call(aOutput, TextFactory.Invoke(StringTable.Get(56738),
                    ResistanceFormatter.Call(SectionMoments, BareAnchor.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)), ConstantTable.GetInt(64292))),
                    VoidFlag.Invoke((RALDATIA.Library.Units.EUnit)ConstantTable.GetInt(64296)), StringTable.Get(7554), "")), ConstantTable.GetInt(64300) != 0);

                // Ends by writing the default output of a second section, chosen by a table
                // constant, after the two check lines.
                DefaultOutput.Invoke(this, aOutput, (RALDATIA.Eurocode.Components.EOutputSection)ConstantTable.GetInt(64304));
            }
            #endregion Check tables
        }
    }
}

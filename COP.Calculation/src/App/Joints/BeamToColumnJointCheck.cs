/*
 * Computes the resistances and stiffness of a beam-to-column joint for each load case, from
 * section, weld and dimension data supplied beforehand. The Set methods fill scalar fields that
 * DoPrepare, DoDataCheck and DoCalculate read later, so they must run first. DoPrepare builds the
 * two compression components that DoCalculate queries. DoCalculate combines local formulas with
 * component results and records each value in a dictionary keyed by the load-case number. From
 * those values it derives a moment resistance and stiffness values, then stores a result list for
 * that load case. GetAllComponents exposes the components collected so far.
 */
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.EN1993_1_1;
using System.Collections.Generic;
using RALDATIA.Helper;
using System;
using RALDATIA.Library.Units;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Language;
namespace App.Joints
{
    /// <summary>
    /// Per-joint input lives in scalar fields, and per-load-case output lives in dictionaries keyed
    /// by the aLc argument of DoCalculate.
    /// </summary>
    class BeamToColumnJointCheck : JointComponentBase
    {


        /// <summary>
        /// Column values come from SetColumnSection. DoPrepare passes ftfc, fhfc, fhc and ftwc to
        /// the contact-plate component, so SetColumnSection has to run before DoPrepare.
        /// </summary>
        private CRect_Section fSectionC;
        private double fclf;
        private double fhfc;
        private double ftfc;
        private double fhc;
        private double ftwc;
        /// <summary>
        /// Beam values come from SetBeamSection. DoDataCheck reads fhbeam, and DoCalculate reads
        /// the other beam fields.
        /// </summary>
        private CRect_Section fSectionBeam;
        private CWeld fWeld;
        private double fBbeam;
        private double teffbeam;
        private double fhbeam;
        private double ftwbeam;
        private double ftfbeam;
        private double fAfb;
        /// <summary>
        /// Both components are created anew by each DoPrepare call and read in DoCalculate for
        /// fpeak26 and fpeak11.
        /// </summary>
        private CBeamFlangeAndWebInCompression_Cpnt fBeamFlangeAndWebInCompression_Cpnt_2;
        private CContactPlateInCompression_Cpnt fContactPlateInCompression_Cpnt_2;
        private CCheckRes fCheckBeamCompression;
        private double fAc;
        private double fAs;
        private double fA0;
        /// <summary>
        /// These are intermediate results of DoCalculate. They are plain fields rather than
        /// per-load-case entries, so after several load cases they hold only the values from the
        /// last one computed.
        /// </summary>
        private double fpeak52;
        private double fpeak53;
        private double fpeak5;
        private double fpeak54;
        private double fpeak551;
        private double fpeak552;
        private double fpeak55;
        private double fpeak242;
        private double fpeak232;
        private double fpeak2;
        private double fpeak231;
        private double falfacc;
        private double flambdacc;
        private double fphiacc;
        private double fpeak21;
        private double fpeak211;
        private double F_CPC_Rd2;
        private double fpeak3;
        private double fpeak311;
        private double feta1_bar_apos;
        private double fpeak5l;
        private double fpeak237;
        private double fpeak1;
        private double fpeak26;
        /// <summary>
        /// SetData_Dimensions sets these together. DoPrepare passes fEndPlate and fConnectionData
        /// to the contact-plate component, so that call also belongs before DoPrepare.
        /// </summary>
        private double fEndPlate;
        private double fConnectionData;
        private double fStiffenerC;
        private double fBeamLimit;
        private double fPlateLimit;
        private double fLengthA;
        private double fLengthB;
        private double fOffset;
        private double fAreaFactor;
        /// <summary>
        /// DoCalculate reads this only through FailureModeCheck and SingletonHolder0562 for the
        /// current load case.
        /// </summary>
        private Dictionary<int, COP.Calculation.EFailureMode> fFailureModes = new Dictionary<int, COP.Calculation.EFailureMode>();
        private double fpeak11;
        /// <summary>
        /// DoCalculate creates these components per load case. GetAllComponents collects them.
        /// </summary>
        private Dictionary<int, ColumnWebInShear> fColumnWeb = new Dictionary<int, ColumnWebInShear>();
        private Dictionary<int, ColumnWebInCompression> fColumnWebC = new Dictionary<int, ColumnWebInCompression>();
        private Dictionary<int, CSlabReinforcement_Cpnt> fRebarReinforcement = new Dictionary<int, CSlabReinforcement_Cpnt>();
        /// <summary>
        /// Each dictionary holds one value per load case. Later steps in DoCalculate read earlier
        /// entries for the same aLc through ResistanceFormatter, so the order in which they are
        /// written matters.
        /// </summary>
        private Dictionary<int, double> cBolt_FtRd = new Dictionary<int, double>();
        private Dictionary<int, double> cBoltShear = new Dictionary<int, double>();
        private Dictionary<int, double> cBolt_FvRd = new Dictionary<int, double>();
        private Dictionary<int, double> cBeamWeb_Ft_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> cBeamWeb_Fc_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> F_WS_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> cBeamWeb_Fv_Rd1 = new Dictionary<int, double>();
        private Dictionary<int, double> cColumnWeb_Fv_Rd1 = new Dictionary<int, double>();
        private Dictionary<int, double> Fv_wp_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> cBeamFlange_Fc_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> cBeamFlange_Ft_Rd = new Dictionary<int, double>();
        private Dictionary<int, double> F_WC_Rd = new Dictionary<int, double>();
        /// <summary>
        /// The constructor passes every argument to the base and sets nothing itself; the Set
        /// methods supply the joint data.
        /// </summary>
        internal BeamToColumnJointCheck(string caption, string Caption2, string EN1993_Mat2, List<RALDATIA.Helper.Message> messages, CMessages calcMessages) : base(caption, Caption2, EN1993_Mat2, messages, calcMessages)
        {
        }
        /// <summary>
        /// The second argument is kept as both fclf and ftfc, not derived from the section. fhfc,
        /// fhc and ftwc come from accessor calls on the section.
        /// </summary>
        internal void SetColumnSection(CRect_Section aSection, double aLc)
        {
            fSectionC           = aSection;
            fclf                = aLc;
            fhfc                = CountLimit.Call(fSectionC);
            ftfc                = fclf;
            fhc                 = SingletonHolder001.Call(fSectionC);
            ftwc                = SingletonHolder0572.Call(fSectionC);
        }

        /// <summary>
        /// teffbeam takes the second argument. fBbeam, fhbeam and ftwbeam use the same accessors
        /// that SetColumnSection applies to the column, while ftfbeam uses a fourth accessor.
        /// </summary>
        internal void SetBeamSection(CRect_Section aSection, double aLc)
        {

            fSectionBeam        = aSection;
            fBbeam              = CountLimit.Call(fSectionBeam);
            teffbeam            = aLc;
            fhbeam              = SingletonHolder001.Call(fSectionBeam);
            ftwbeam             = SingletonHolder0572.Call(fSectionBeam);
            ftfbeam             = InstanceHolder119.Call(fSectionBeam);
        }

        /// <summary>
        /// The nine values are stored unchanged, with no range check. A zero fLengthA or fLengthB
        /// makes divisions in DoCalculate give infinity or NaN.
        /// </summary>
        internal void SetData_Dimensions(double endPlate, double connectionData, double stiffenerC, double beamLimit, double plateLimit, double lengthA, double lengthB, double offset, double areaFactor)
        {
            fEndPlate = endPlate;
            fConnectionData = connectionData;
            fStiffenerC = stiffenerC;
            fBeamLimit = beamLimit;
            fPlateLimit = plateLimit;
            fLengthA = lengthA;
            fLengthB = lengthB;
            fOffset = offset;
            fAreaFactor = areaFactor;
        }

        /// <summary>
        /// fAfb is derived from the weld once, here. DoDataCheck compares it with a limit, and
        /// DoCalculate multiplies it into fpeak551.
        /// </summary>
        internal void SetWeld(CWeld aWeld)
        {

            fWeld = aWeld;
            fAfb = InstanceHolder0102.Call(fWeld);
        }

         /// <summary>
        /// Zusätzliche Komponenten
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            // The array holds, in order: column-web shear components, column-web compression
            // components, the two DoPrepare components, then slab components. Dictionary entries
            // exist only after DoCalculate has run for a load case, and the web entries only under
            // the default joint configuration.
            var comps = new List<ComponentBase>();
            foreach (var entry in fColumnWeb)
                comps.Add(entry.Value);
            foreach (var entry in fColumnWebC)
                comps.Add(entry.Value);
            comps.Add(fBeamFlangeAndWebInCompression_Cpnt_2);
            comps.Add(fContactPlateInCompression_Cpnt_2);
            foreach (var item in fRebarReinforcement)
                comps.Add(item.Value);
            return comps.ToArray();
        }

        /// <summary>
        /// Runs the base preparation first, then builds both compression components from Beam,
        /// Column and the stored dimensions, replacing any earlier ones. If Beam or Column is null,
        /// nothing is built and the result of SingletonHolder0752 is thrown instead.
        /// </summary>
        protected override void DoPrepare()
        {
            base.DoPrepare();
            if (Beam != null && Column != null)
            {
                fBeamFlangeAndWebInCompression_Cpnt_2 = SingletonHolder562.Invoke(StringTable.Get(8290), "", fLog);
                InputFactory.Call(fBeamFlangeAndWebInCompression_Cpnt_2, Beam, ConstantTable.GetDouble(3244));
                PartialSafetySetter.Call(fBeamFlangeAndWebInCompression_Cpnt_2, gamma_M0);
                fContactPlateInCompression_Cpnt_2 = SingletonHolder037.Invoke(StringTable.Get(3138), "", fLog);
                ContactPlateInput.Call(fContactPlateInCompression_Cpnt_2, Column, fStiffenerThickness, fEndPlate, fConnectionData, fJointConfig);
                InstanceHolder0342.Call(fContactPlateInCompression_Cpnt_2, Beam);
                BlankProbe.Call(fContactPlateInCompression_Cpnt_2, ftfc, fhfc, fhc, ftwc);
                SingletonHolder332.Call(fContactPlateInCompression_Cpnt_2, gamma_M0);
            }
            else
                throw SingletonHolder0752.Invoke(StringTable.Get(3145), Array.Empty<object>());
        }
        /// <summary>
        /// Starts from a table limit. Only when fNA matches a table value can the limit be raised
        /// to lim2, computed from fhbeam and a column thickness. The final limit decides the
        /// beam-compression check.
        /// </summary>
        protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {
            base.DoDataCheck(beamCaption, braceCaption2);
            var limit = ConstantTable.GetDouble(3252);
            if ((int)fNA == ConstantTable.GetInt(3260))
            {
                // The column thickness used is Column.t_fo when fConnFace has its default value,
                // and Column.t_w otherwise.
                var lim2 = (InstanceHolder043.Invoke(SingletonHolder0312.Invoke(fhbeam, fConnFace == default(EConnFace) ? Column.t_fo : Column.t_w) * ConstantTable.GetDouble(3264)) - ConstantTable.GetDouble(3272)) / ConstantTable.GetDouble(3280);
                // lim2 replaces limit only when it is larger, after a message reporting both
                // values and fNA has been added. For example, with limit 4 and lim2 5 the message
                // is posted and limit becomes 5; with lim2 3 nothing changes.
                if (limit < lim2)
                {
                    CMessages calcMessages = SingletonHolder05.Invoke(this);
                    int msgType = ConstantTable.GetInt(3288);
                    int msgOrigin = ConstantTable.GetInt(3292);
                    string msgText = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(3296), StringTable.Get(3275));
                    object[] msgArgs = ObjectArrayFactory.Create(ConstantTable.GetInt(3300));
                    msgArgs[ConstantTable.GetInt(3304)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(3308), limit);
                    msgArgs[ConstantTable.GetInt(3312)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(3316), lim2);
                    msgArgs[ConstantTable.GetInt(3320)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(3324), InstanceHolder042.Invoke(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Call(calcMessages, MessageFactory.Invoke((EMsgType)msgType, (EDataMsgOrigin)msgOrigin, null, null, msgText, msgArgs));
                    limit = lim2;
                }
            }
            // The check condition is fAfb > limit, using the possibly raised limit. Continuing the
            // example, an fAfb of 4.5 gives false after the raise, although it would give true
            // against the original 4.
            fCheckBeamCompression = InstanceHolder0012.Invoke(StringTable.Get(8299), "", StringTable.Get(8308), fAfb > limit, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(3328), StringTable.Get(8588)), "", "");


            // When NetworkLoader returns false for the check, a second message without arguments
            // is posted and the method still returns normally.
            if (!NetworkLoader.Call(fCheckBeamCompression))
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), MessageFactory.Invoke((EMsgType)ConstantTable.GetInt(3332), (EDataMsgOrigin)ConstantTable.GetInt(3336), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(3340), StringTable.Get(8631)), Array.Empty<object>()));

        }
        /// <summary>
        /// For load case aLc, the method first computes local beam resistances into cBolt_FtRd. It
        /// then builds and solves the web and slab components and combines their results into
        /// resistance, moment and stiffness entries under aLc. Finally it stores a result list.
        /// </summary>
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            var kbeff = ConstantTable.GetDouble(3344);
            fA0 = ConstantTable.GetDouble(3352) * fBbeam + teffbeam;
            fpeak52 = DoubleMath.Invoke(ftwbeam, fBeamLimit);
            fpeak53 = DoubleMath.Invoke(ftfbeam, fPlateLimit);
            ESteelgradeFromEC3 steelgrade;
            // fpeak53 differs from ftfbeam only when the DoubleMath result is not ftfbeam itself,
            // and then the column grade is used. The comparison is exact, so an fPlateLimit equal
            // to ftfbeam keeps the beam grade. A non-null object that is not a CSteelSection makes
            // the cast throw InvalidCastException.
            if (fpeak53 != ftfbeam)
                steelgrade = ((CSteelSection)Column).Steelgrade;
            else
                steelgrade = ((CSteelSection)fSectionBeam).Steelgrade;
            fpeak5 = EventRegistry.Invoke(steelgrade, fNA);
            // fpeak54 divides by fpeak5 * gamma_M2. A zero steel-grade value or a zero
            // reduction factor gives infinity or NaN, and that result then passes into the minimum
            // at line 211.
            fpeak54 = fpeak53 / InstanceHolder043.Invoke(ConstantTable.GetDouble(3360)) / (fpeak5 * gamma_M2);
            // fpeak551 and fpeak552 are two of the four candidates in beamValues. Each candidate
            // carries its own partial factor: fpeak54 divides by gamma_M2, fpeak552 by gamma_M0.
            fpeak551 = fA0 * fAfb * fpeak54;
            fpeak552 = fBbeam * teffbeam * ftwbeam / InstanceHolder043.Invoke(ConstantTable.GetDouble(3368)) / gamma_M0;
            fpeak55 = DoubleMath.Invoke(ftwbeam, fLengthB);
            fpeak242 = DoubleMath.Invoke(fLengthA + ConstantTable.GetDouble(3376) * (fOffset + Beam.t_fo), teffbeam);
            // fpeak232 and fpeak231 both start from fhbeam - fhc. A beam no deeper than the column
            // therefore passes zero or a negative difference to SingletonHolder0312.
            fpeak232 = SingletonHolder0312.Invoke(fhbeam - fhc, ConstantTable.GetDouble(3384));
            fpeak2 = fpeak242 * fpeak232 * fpeak55 / gamma_M0;
            fpeak231 = SingletonHolder0312.Invoke(fhbeam - fhc, ConstantTable.GetDouble(3392));
            falfacc = ConstantTable.GetDouble(3400);
            // flambdacc is a divisor in fphiacc, F_CPC_Rd2 and fpeak311. A Height equal to the
            // table multiple of t_fo makes it zero.
            flambdacc = Beam.Height - ConstantTable.GetDouble(3408) * Beam.t_fo;
            fphiacc = DoubleMath.Invoke(ConstantTable.GetDouble(3416) + ConstantTable.GetDouble(3424) * (fpeak231 + falfacc) / flambdacc, ConstantTable.GetDouble(3432));
            // While fLengthB is nonzero this equals fAreaFactor / fLengthA: fLengthB 2,
            // fAreaFactor 6 and fLengthA 3 give 12 / 6 = 2 = 6 / 3. With fLengthB zero it is 0 /
            // 0, which is NaN.
            fpeak21 = fLengthB * fAreaFactor / (fLengthB * fLengthA);
            fpeak211 = ConstantTable.GetDouble(3440);
            F_CPC_Rd2 = DoubleMath.Invoke(fphiacc * kbeff * fLengthA * fLengthA / ConstantTable.GetDouble(3448) / fLengthB / flambdacc, fpeak231 + falfacc);
            // Both DoubleMath arguments add Beam.t_fo times an InstanceHolder043 result to
            // F_CPC_Rd2. The first divides by t_fo squared, so a zero t_fo gives infinity.
            // F_CPC_Rd2 is a local intermediate, separate from the contact-plate value read later
            // as fpeak11.
            fpeak3 = DoubleMath.Invoke(F_CPC_Rd2 + Beam.t_fo * InstanceHolder043.Invoke(fpeak21 / ConstantTable.GetDouble(3456) + F_CPC_Rd2 * F_CPC_Rd2 / Beam.t_fo / Beam.t_fo + fpeak211), F_CPC_Rd2 + Beam.t_fo * InstanceHolder043.Invoke(fpeak21 + fpeak211));
            fpeak311 = ConstantTable.GetDouble(3464) * fphiacc * kbeff * fLengthA * fLengthA * fLengthA / flambdacc;
            // fpeak311 is the divisor here, and feta1_bar_apos is the divisor in fpeak5l. fpeak5l
            // scales fpeak3 into fpeak237, which becomes fpeak1 after division by gamma_M1.
            feta1_bar_apos = InstanceHolder043.Invoke(fpeak3 * fLengthA * fLengthB / fpeak311);
            fpeak5l = DoubleMath.Invoke(ConstantTable.GetDouble(3472) / feta1_bar_apos, ConstantTable.GetDouble(3480));
            fpeak237 = fpeak5l * fpeak3;
            fpeak1 = ConstantTable.GetDouble(3488) * fLengthB * fpeak237 * fLengthA / gamma_M1;
            // The four candidates go in at table indices, and SingletonHolder59 reduces them to
            // one value stored under aLc in cBolt_FtRd. That value is listed at the end whether or
            // not the IsResolved test passes.
            double[] beamValues = DoubleArrayFactory.Create(ConstantTable.GetInt(3496));
            beamValues[ConstantTable.GetInt(3500)] = fpeak551;
            beamValues[ConstantTable.GetInt(3504)] = fpeak552;
            beamValues[ConstantTable.GetInt(3508)] = fpeak2;
            beamValues[ConstantTable.GetInt(3512)] = fpeak1;
            DictionaryWriter.Call(cBolt_FtRd, aLc, SingletonHolder59.Invoke(beamValues));
            // fAc is the lever arm used for the moment resistance and the stiffness below. fAs
            // differs from it by fSlabThickness and fReinforcementCover.
            fAc = Beam.Height - ConstantTable.GetDouble(3516) * Beam.t_fo + fDeckHeight + fSlabThickness - fReinforcementCover;
            fAs = Beam.Height - ConstantTable.GetDouble(3524) * Beam.t_fo + fDeckHeight;
            // Only the default joint configuration builds the column-web shear and compression
            // components. Other configurations leave cBoltShear, cBolt_FvRd, cBeamWeb_Ft_Rd and
            // cBeamWeb_Fc_Rd without an entry for aLc, and the else branch below does not read
            // them.
            if (fJointConfig == default(EJointConfig2))
            {
                var f1 = SingletonHolder602.Invoke(StringTable.Get(8666), "", fLog);
                // The component is stored under aLc before it is configured and solved by
                // SingletonHolder0192.
                ShearWebStore.Call(fColumnWeb, aLc, f1);
                MutedPlaceholder.Call(f1, GetBeta(aLc), fAc, fAs, GetColumnAxialForce(aLc), ConstantTable.GetInt(3532) != 0, ConstantTable.GetInt(3536) != 0, ConstantTable.GetInt(3540) != 0, ConstantTable.GetInt(3544) != 0);
                SingletonHolder110.Call(f1, Column, fStiffenerThickness, fStiffenerWidth, fStiffenerSteel, ConstantTable.GetDouble(3548));
                SingletonHolder85.Call(f1, ColumnStiffenerListHolder.ColumnStiffeners);
                HollowStub.Call(f1, Beam.t_w, Beam.Width, Beam.RootRadius, fBeamSteel, fBeamSpan);
                SingletonHolder60.Call(f1, gamma_M0, fGammaC);
                SingletonHolder0192.Call(f1);
                // The final resistance and k_1 are recorded for aLc. k_1 later enters the
                // stiffness sum, and the resistance enters the resistance array only when
                // SingletonHolder145 is true.
                DictionaryWriter.Call(cBoltShear, aLc, f1.F_CWS_Rd_final);
                DictionaryWriter.Call(cBolt_FvRd, aLc, f1.k_1);


                var f = RenderBuffer.Invoke(StringTable.Get(8673), "", fLog);
                AssetFactory.Call(fColumnWebC, aLc, f);
                SingletonHolder038.Call(f, DoubleMath.Invoke(Beam.t_fo + fhc, fhfc), GetBeta(aLc), ConstantTable.GetInt(3556) != 0, ConstantTable.GetInt(3560) != 0, "", ConstantTable.GetInt(3564) != 0);
                MutedTag.Call(f, Beam);
                SingletonHolder104.Call(f, Column, ConstantTable.GetInt(3568) != 0, ConstantTable.GetDouble(3572), fStiffenerThickness, fStiffenerWidth, fStiffenerSteel);
                HollowSentinel.Call(f, fStiffenerC, fEndPlate, ConstantTable.GetDouble(3580));
                IdleProbe.Call(f, Beam.t_w, Beam.Width, ColumnOpeningAccess.Invoke(this), Beam.RootRadius, fBeamSteel, fBeamSpan, BareTag.Invoke(this), ConstantTable.GetDouble(3588), ConstantTable.GetDouble(3596));
                CompressionWebSettings.Call(f, gamma_M0, gamma_M1, fGammaC, ConstantTable.GetDouble(3604));
                CompressionWebForces.Call(f, GetAxialForce(aLc), GetShearForce(aLc));
                SingletonHolder0192.Call(f);
                // F_CWC_Rd_final and k_2 are recorded for aLc and read again in the resistance
                // array and the stiffness sum.
                DictionaryWriter.Call(cBeamWeb_Ft_Rd, aLc, f.F_CWC_Rd_final);
                DictionaryWriter.Call(cBeamWeb_Fc_Rd, aLc, f.k_2);
            }

            // fpeak26 comes from the component built in DoPrepare and is used in the resistance
            // array of both branches below.
            fpeak26 = BeamFlangeResistance.Call(fBeamFlangeAndWebInCompression_Cpnt_2);

            // The slab component is built under every configuration, unlike the web components.
            // Its SlabTensileResistance and k_13 are recorded for aLc.
            var jdc = SlabReinforcementFactory.Invoke(StringTable.Get(3268), "", fLog);
            InstanceHolder035.Call(fRebarReinforcement, aLc, jdc);
            SlabReinforcementSetup.Call(jdc, GetBeta(aLc), fIsDoubleSided, fJointConfig, GetM_Ed(aLc), GetM_Ed_other(aLc), ConstantTable.GetInt(3612) != 0);
            SceneCache.Call(jdc, Column);
            PlainTag.Call(jdc, Beam);
            // Two slab lever arms are passed in. Both add the slab depth fSlab.h and subtract
            // fReinforcementCover, and fSlab must not be null.
            SlabGeometry.Call(jdc, fSlab, ConstantTable.GetDouble(3616), Beam.Height / ConstantTable.GetDouble(3624) + fSlab.h - fReinforcementCover, Beam.Height - Beam.t_fo / ConstantTable.GetDouble(3632) + fSlab.h - fReinforcementCover);
            SlabSettings.Call(jdc, fGammaC, fGammaS);
            SingletonHolder0192.Call(jdc);
            DictionaryWriter.Call(F_WS_Rd, aLc, jdc.SlabTensileResistance);
            DictionaryWriter.Call(cBeamWeb_Fv_Rd1, aLc, jdc.k_13);

            // fpeak11 is read from the DoPrepare contact-plate component, which DoCalculate does
            // not configure further before this read.
            fpeak11 = fContactPlateInCompression_Cpnt_2.F_CPC_Rd;

            // Both branches form cColumnWeb_Fv_Rd1 from an array, then Fv_wp_Rd from it together
            // with the slab value, then the moment cBeamFlange_Fc_Rd as Fv_wp_Rd times fAc. The
            // default branch adds web shear and compression resistances to the array.
            if (fJointConfig == default(EJointConfig2))
            {
                double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(3640));
                // The shear entry uses cBoltShear only when SingletonHolder145 is true for aLc,
                // and a table constant otherwise.
                resistances[ConstantTable.GetInt(3644)] = SingletonHolder145.Invoke(this, aLc) ? ResistanceFormatter.Call(cBoltShear, aLc) : ConstantTable.GetDouble(3648);
                resistances[ConstantTable.GetInt(3656)] = ResistanceFormatter.Call(cBeamWeb_Ft_Rd, aLc);
                resistances[ConstantTable.GetInt(3660)] = fpeak26;
                resistances[ConstantTable.GetInt(3664)] = fpeak11;
                DictionaryWriter.Call(cColumnWeb_Fv_Rd1, aLc, SingletonHolder59.Invoke(resistances));
                double[] totals = DoubleArrayFactory.Create(ConstantTable.GetInt(3668));
                totals[ConstantTable.GetInt(3672)] = ResistanceFormatter.Call(F_WS_Rd, aLc);
                totals[ConstantTable.GetInt(3676)] = ResistanceFormatter.Call(cColumnWeb_Fv_Rd1, aLc);
                DictionaryWriter.Call(Fv_wp_Rd, aLc, SingletonHolder59.Invoke(totals));
                DictionaryWriter.Call(cBeamFlange_Fc_Rd, aLc, ResistanceFormatter.Call(Fv_wp_Rd, aLc) * fAc);
                // The stiffness is kbeff * fAc * fAc divided by a sum of table numerators over
                // k_1, k_2 and k_13. For illustration, with each numerator and kbeff 1, fAc 0.5
                // and coefficients 2, 4 and 4: 0.25 / (0.5 + 0.25 + 0.25) = 0.25. When
                // SingletonHolder145 is false, the k_1 term is replaced by a table constant.
                DictionaryWriter.Call(cBeamFlange_Ft_Rd, aLc, kbeff * fAc * fAc / ((SingletonHolder145.Invoke(this, aLc) ? ConstantTable.GetDouble(3688) / ResistanceFormatter.Call(cBolt_FvRd, aLc) : ConstantTable.GetDouble(3680)) + ConstantTable.GetDouble(3696) / ResistanceFormatter.Call(cBeamWeb_Fc_Rd, aLc) + ConstantTable.GetDouble(3704) / ResistanceFormatter.Call(cBeamWeb_Fv_Rd1, aLc)));
                double stiffnessRatio = ConstantTable.GetDouble(3712);
                // F_WC_Rd is that stiffness divided by a table ratio and is listed as a separate
                // result.
                DictionaryWriter.Call(F_WC_Rd, aLc, ResistanceFormatter.Call(cBeamFlange_Ft_Rd, aLc) / stiffnessRatio);
            }
            else
            {
                // Without the web components, only fpeak26 and fpeak11 go into the resistance
                // array.
                double[] resistances = DoubleArrayFactory.Create(ConstantTable.GetInt(3720));
                resistances[ConstantTable.GetInt(3724)] = fpeak26;
                resistances[ConstantTable.GetInt(3728)] = fpeak11;
                DictionaryWriter.Call(cColumnWeb_Fv_Rd1, aLc, SingletonHolder59.Invoke(resistances));
                double[] totals = DoubleArrayFactory.Create(ConstantTable.GetInt(3732));
                totals[ConstantTable.GetInt(3736)] = ResistanceFormatter.Call(F_WS_Rd, aLc);
                totals[ConstantTable.GetInt(3740)] = ResistanceFormatter.Call(cColumnWeb_Fv_Rd1, aLc);
                DictionaryWriter.Call(Fv_wp_Rd, aLc, SingletonHolder59.Invoke(totals));
                // A double-sided joint keeps only the slab k_13 term in the stiffness sum, read
                // back from the slab component just stored for aLc. A single-sided joint writes
                // table constants for the moment and both stiffness values.
                if (fIsDoubleSided)
                {
                    DictionaryWriter.Call(cBeamFlange_Fc_Rd, aLc, ResistanceFormatter.Call(Fv_wp_Rd, aLc) * fAc);
                    DictionaryWriter.Call(cBeamFlange_Ft_Rd, aLc, kbeff * fAc * fAc / (ConstantTable.GetDouble(3744) / SlabReinforcementReader.Call(fRebarReinforcement, aLc).k_13));
                    double kckn3 = ConstantTable.GetDouble(3752);
                    DictionaryWriter.Call(F_WC_Rd, aLc, ResistanceFormatter.Call(cBeamFlange_Ft_Rd, aLc) / kckn3);
                }
                else
                {
                    DictionaryWriter.Call(cBeamFlange_Fc_Rd, aLc, ConstantTable.GetDouble(3760));
                    DictionaryWriter.Call(cBeamFlange_Ft_Rd, aLc, ConstantTable.GetDouble(3768));
                    DictionaryWriter.Call(F_WC_Rd, aLc, ConstantTable.GetDouble(3776));
                }
            }
            // Each branch above writes cBeamFlange_Ft_Rd for aLc, so this read always finds a
            // value.
            SetStiffness(aLc, ResistanceFormatter.Call(cBeamFlange_Ft_Rd, aLc), ConstantTable.GetDouble(3784));
            var calcRess = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            HollowPlaceholder.Call(calcRess, StringTable.Get(3978));

            // The moment, stiffness and failure-mode rows are listed only when the test for aLc
            // reports IsResolved. Each row also needs SingletonHolder6, or FailureModeCheck, to be
            // true for its dictionary.
            if (InstanceHolder073.Call(SingletonHolder1322.Invoke(this), aLc).IsResolved)
            {
                if (SingletonHolder6.Call(cBeamFlange_Fc_Rd, aLc))
                    SingletonHolder0202.Call(calcRess, InstanceHolder0262.Invoke(StringTable.Get(378), StringTable.Get(3987), ResistanceFormatter.Call(cBeamFlange_Fc_Rd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(3792)), "", "", ""));
                if (SingletonHolder6.Call(F_WC_Rd, aLc))
                    SingletonHolder0202.Call(calcRess, InstanceHolder0262.Invoke(StringTable.Get(473), StringTable.Get(8680), ResistanceFormatter.Call(F_WC_Rd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(3796)), "", "", ""));
                if (SingletonHolder6.Call(cBeamFlange_Ft_Rd, aLc))
                    SingletonHolder0202.Call(calcRess, InstanceHolder0262.Invoke(StringTable.Get(531), StringTable.Get(8717), ResistanceFormatter.Call(cBeamFlange_Ft_Rd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(3800)), "", "", ""));
                if (FailureModeCheck.Call(fFailureModes, aLc))
                    SingletonHolder0202.Call(calcRess, SingletonHolder089.Invoke(StringTable.Get(8762), StringTable.Get(8791), (Enum)SingletonHolder0562.Call(fFailureModes, aLc), "", "", ""));
            }
            // The cBolt_FtRd row sits outside the IsResolved test, so the beam value can be listed
            // even when the other rows are not.
            if (SingletonHolder6.Call(cBolt_FtRd, aLc))
                SingletonHolder0202.Call(calcRess, InstanceHolder0262.Invoke(StringTable.Get(311), StringTable.Get(2457), ResistanceFormatter.Call(cBolt_FtRd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(3804)), "", "", ""));

            // The list is stored under aLc, giving each load case its own result list.
            CalcResultStore.Call(SingletonHolder030.Invoke(this), aLc, calcRess);
        }
    }
}

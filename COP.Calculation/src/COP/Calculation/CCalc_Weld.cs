/*
 * Rates a welded beam-to-column joint per load case from the column web in shear, compression and
 * tension and the beam-side compression flange, and derives the flange weld throat it needs, the
 * moment resistance and the rotational stiffness. SetData_Welds stores the weld sizes. DoPrepare
 * builds the beam-side component: the haunch flange when a lower haunch exists, otherwise the beam
 * flange and web. DoCalculate reads that component and fills tables keyed by load case index,
 * which the output reads. So SetData_Welds and DoPrepare have to run before DoCalculate, and
 * DoDataCheck adds error, warning and hint messages about the geometry.
 */
using App.Joints;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Text;

namespace COP.Calculation
{
    public partial class CCalc_Weld : CCalc_FrameJoint
    {

        /// <summary>
        /// Taken from the flange weld in SetData_Welds; DoCalculate divides the required throat by
        /// it, so a zero size gives an infinite or NaN ratio rather than an exception.
        /// </summary>
        private double flangeWeldSize;

        private double webWeldSize;
        private bool optimWeld;
        /// <summary>
        /// This field and the scalars below it that DoCalculate writes keep only the values of the
        /// load case calculated last.
        /// </summary>
        private double upperHaunchDepth;
        private double lowerHaunchDepth;
        private double flangeThicknessBeam;
        private double webThicknessColumn;
        private double flangeWidthBeam;
        private double columnDepth;
        private double beamDepth;
        /// <summary>
        /// Set to V_b_Ed of the current case and read back for webStressRatios in the same call.
        /// </summary>
        private double designShearForce;
        private double designMomentValue;
        private double yieldStrengthFlange;
        private double ultimateStrengthFlange;
        private double yieldStrengthWeb;
        private double ultimateStrengthWeb;
        private double columnHeight;

        private RALDATIA.Eurocode.Components.CBeamFlangeAndWebInCompression_Cpnt beamFlangeAndWebCompressionComponent;

        private CHaunchFlangeInCompression_Cpnt haunchFlangeCompressionComponent;

        /// <summary>
        /// Points to the compression component of the load case calculated last;
        /// webCompressionComponents keeps one per case.
        /// </summary>
        private ColumnWebInCompression columnWebCompressionPart;

        /// <summary>
        /// Each table here is keyed by the load case index aLc, and a repeated calculation of a
        /// case overwrites its entry.
        /// </summary>
        private readonly Dictionary<int, ColumnWebInShear> webShearComponents = new Dictionary<int, ColumnWebInShear>();

        private readonly Dictionary<int, ColumnWebInCompression> webCompressionComponents = new Dictionary<int, ColumnWebInCompression>();

        private readonly Dictionary<int, ColumnWebInTension> webTensionComponents = new Dictionary<int, ColumnWebInTension>();

        private readonly Dictionary<int, double> webShearResistances = new Dictionary<int, double>();

        private readonly Dictionary<int, double> webCompressionResistances = new Dictionary<int, double>();

        private readonly Dictionary<int, CCheckRes> shearCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, CCheckRes> compressionCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, CCheckRes> tensionCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, CCheckRes> flangeCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, CCheckRes> haunchCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, CCheckRes> weldCheckResults = new Dictionary<int, CCheckRes>();

        private readonly Dictionary<int, double> weldStressRatios = new Dictionary<int, double>();

        private readonly Dictionary<int, double> weldLengths = new Dictionary<int, double>();

        private readonly Dictionary<int, double> haunchLengths = new Dictionary<int, double>();

        private readonly Dictionary<int, double> haunchStressRatios = new Dictionary<int, double>();

        private readonly Dictionary<int, double> flangeStressRatios = new Dictionary<int, double>();

        private readonly Dictionary<int, double> webStressRatios = new Dictionary<int, double>();

        private readonly Dictionary<int, double> columnStressRatios = new Dictionary<int, double>();
    

        /// <summary>
        /// Kept as passed to SetData_Welds; only the sizes derived from them enter DoCalculate.
        /// </summary>
        RALDATIA.Eurocode.ECModel.CWeld flangeWeld;
        RALDATIA.Eurocode.ECModel.CWeld webWeld;
        public CCalc_Weld(string aName, string aCaption, string figureCaption, List<RALDATIA.Helper.Message> messages, RALDATIA.Library.Messages.CMessages aLog) : base(aName, aCaption, figureCaption, messages, aLog)
        {
            // Runs after the base constructor and passes MNInteractionConsiderationType.INTERNAL
            // for this instance.
            InteractionTypeHolder.Invoke(this, MNInteractionConsiderationType.INTERNAL);
        }

        public void SetData_Welds(CWeld FlangeWeld, CWeld WebWeld, bool OptimWeld)
        {
            // No null check is made here, so both welds must be set before DoCalculate uses
            // flangeWeldSize.
            flangeWeld = FlangeWeld;
            webWeld = WebWeld;
            flangeWeldSize = InstanceHolder0102.Call(FlangeWeld);
            webWeldSize = InstanceHolder0102.Call(WebWeld);
            optimWeld = OptimWeld;
        }

        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);
            
            // Runs after SingletonHolder1092 and before the component is built.
            AssignStiffenerPositions();

            // DoCalculate makes the same Is_LowerHaunch__1 test to pick its flange, so only the
            // component built here is ever read, and it would be null if DoPrepare had not run.
            if (Is_LowerHaunch__1)
            {
                haunchFlangeCompressionComponent = SingletonHolder0052.Invoke(StringTable.GetString(68245), "", fLog);
                // The last two arguments are the beam flange strengths f_y_f_b and f_u_f_b.
                HaunchComponentHolder.Call(haunchFlangeCompressionComponent, SingletonHolder63.Invoke(this) * InstanceHolder078.Invoke(InstanceHolder0072.Invoke(SingletonHolder632.Invoke(this))), HaunchWidthHolder.Invoke(this), StorageLoader.Invoke(this) + SingletonHolder63.Invoke(this) * SingletonHolder0942.Invoke(SingletonHolder632.Invoke(this)), SingletonHolder029.Invoke(this), SingletonHolder1223.Invoke(this), f_y_f_b, f_u_f_b);
                InstanceHolder004.Call(haunchFlangeCompressionComponent, PlasticFactor.Invoke(this));
                // Both branches end with the same SingletonHolder0192 call on the component they
                // built.
                SingletonHolder0192.Call(haunchFlangeCompressionComponent);
            }
            else
            {
                beamFlangeAndWebCompressionComponent = SingletonHolder562.Invoke(StringTable.GetString(3131), "", fLog);
                InputFactory.Call(beamFlangeAndWebCompressionComponent, SingletonHolder35.Invoke(this), SingletonHolder632.Invoke(this));
                BeamComponentHolder.Call(beamFlangeAndWebCompressionComponent, PlasticFactor.Invoke(this));
                SingletonHolder0192.Call(beamFlangeAndWebCompressionComponent);
            }
        }

        /// <summary>
        /// Per load case: the frame-joint results first, then the column web in shear, compression
        /// and tension with the column data that the joint holds, as CCalc_EP_Advanced sets them,
        /// and from these the per-case tables that DoOutput reads.
        /// </summary>
        protected override void DoCalculate(List<RALDATIA.Helper.Message> messages, int aLc)
        {
            // The base run comes first, and the assignments to V_Rd, M_Rd, M_pl_Rd, S_j_ini and
            // S_j further down replace what it stored for this case.
            base.DoCalculate(messages, aLc);
            designShearForce = V_b_Ed(aLc);
            upperHaunchDepth = h__UpperHaunch__1;

            lowerHaunchDepth = Is_LowerHaunch__1 ? h__LowerHaunch__1 : 0.0;
            // For example, h_b 400 with both flanges 13.5 gives z = 400 − 13.5 = 386.5, and a
            // lower haunch of depth 200 makes it 586.5.
            double z = h_b - (t_fo_b + t_fu_b) / 2 + lowerHaunchDepth;
            ColumnWebInShear shear = CalculateColumnWebInShear(aLc, z);
            webShearComponents[aLc] = shear;

            // The flange and its two weld legs (EN 1993-1-8 (6.10)); the component adds 5 (t_fc + s),
            // the tension zone takes the whole b_eff,t,wc of 6.2.6.3 (3).
            double L_c = t_fu_b + 2 * Math.Sqrt(2) * flangeWeldSize, s = SuppMember_Section_IH.IsWelded ? Math.Sqrt(2) * SuppMember_Section_IH.Alpha : SuppMember_Section_IH.RootRadius;
            // For example, t_fo_b 13.5, weld 6, column flange 15 and root radius 18 give 13.5 +
            // 16.97 + 5 × 33 = 195.47.
            double b_eff_t_wc = t_fo_b + 2 * Math.Sqrt(2) * flangeWeldSize + 5 * (SuppMember_Section_IH.t_fo + s);
            ColumnWebInCompression compression = new ColumnWebInCompression("", "", fLog);
            compression.UpdateUniqueCompression(L_c, beta(aLc), false, false, "", false);
            // At a column end the spread is cut at the column left above the compression flange.
            compression.SetWebSection(SuppMember_Section_IH, IsTopOfColumn, ColExt + h_b - t_fu_b);
            // Only the first two partial factors come from the joint; the other two are fixed at
            // 1.0.
            compression.SetPartialFactors(gamma_M0, gamma_M1, 1.0, 1.0);
            // Must follow the setters above, since F_CWC_Rd_final and k_2 are read from its
            // results later.
            compression.Calculate();
            webCompressionComponents[aLc] = compression;

            ColumnWebInTension tension = new ColumnWebInTension("", "", fLog);
            // The same effective width is passed for both width arguments.
            tension.SetData_General(b_eff_t_wc, b_eff_t_wc, beta(aLc));
            tension.SetData_Column_IH(SuppMember_Section_IH, false, 0.0);
            // gamma_M2 fills the third factor and the fourth is fixed at 1.0.
            tension.SetData_SafetyFactors(gamma_M0, gamma_M1, gamma_M2, 1.0);
            tension.Calculate();
            webTensionComponents[aLc] = tension;

            // The per-case tables of the output. The flange force F_Ed = |M_b_Ed| / z acts over the
            // lever arm z between the flange centres (with a lower haunch, down to its flange); the
            // joint resists z times the weakest of the column web components and the compression
            // flange (EN 1993-1-8 6.2.7.2 (1)). webShearResistances holds the throat that the two
            // fillet welds of the flange need (4.5.3.2), as the weld check of the output reads it,
            // and weldStressRatios its ratio to the flange weld; S_j_ini after (6.27) of k_1, k_2,
            // k_3 (Table 6.10), S_j after 6.3.1 (4); V_Rd is the beam web's plastic shear
            // resistance (EN 1993-1-1 6.2.6).
            columnWebCompressionPart = compression;
            // Stored for the output and overwritten for each case.
            beamDepth = h_b; columnHeight = SectionHeight;
            yieldStrengthFlange = f_y_f_b; ultimateStrengthFlange = f_u_f_b; yieldStrengthWeb = f_y_w_b; ultimateStrengthWeb = f_u_w_b;
            // Taking the absolute value makes hogging and sagging moments alike; M 150e6 over z
            // 386.5 gives about 388,100.
            double F_Ed = Math.Abs(M_b_Ed(aLc)) / z;
            // The cast gives the conditional a common type, so either component serves through
            // ICompressionComponent.
            ICompressionComponent flange = Is_LowerHaunch__1 ? (ICompressionComponent)haunchFlangeCompressionComponent : beamFlangeAndWebCompressionComponent;
            // The weakest of the four governs; shear 500, flange 650, compression 420 and tension
            // 480 give 420.
            double F_Rd = Math.Min(Math.Min(shear.F_CWS_Rd_final, flange.F_Rd), Math.Min(compression.F_CWC_Rd_final, tension.DesignResistance));
            // The weld length is twice the beam width b_b, and beta_w depends on the beam steel
            // grade and the national annex fNA.
            webShearResistances[aLc] = EN1993_1_8.a_req_Fillet_Sigma_v(F_Ed, 2 * b_b, EN1993_1_8.beta_w(Beam_Section.Steelgrade, fNA), f_u_f_b, gamma_M2);
            // A ratio above 1 means the flange weld is thinner than required.
            weldStressRatios[aLc] = webShearResistances[aLc] / flangeWeldSize;
            // Zero when there is no lower haunch.
            haunchLengths[aLc] = Is_LowerHaunch__1 ? L__LowerHaunch__1 : 0.0;
            V_Rd[aLc] = EN1993_1_1.V_c_Rd_pl(A_v_b, f_y_w_b, null);
            // The absolute value makes the sign of the shear force irrelevant.
            webStressRatios[aLc] = Math.Abs(designShearForce) / V_Rd[aLc];
            // The divisor is the plastic resistance of the beam flange; 180 × 13.5 × 355 / 1.0 =
            // 862,650, so an F_Ed of 388,100 gives about 0.45.
            flangeStressRatios[aLc] = F_Ed / (b_b * t_fo_b * f_y_f_b / gamma_M0);
            columnStressRatios[aLc] = F_Ed / F_Rd;
            // The chained assignment gives M_Rd and M_pl_Rd the same value; z 386.5 and F_Rd
            // 420,000 give about 162.3e6.
            M_pl_Rd[aLc] = M_Rd[aLc] = z * F_Rd;
            // The three stiffness coefficients combine like springs in series, so the smallest k
            // dominates the sum of reciprocals.
            S_j_ini[aLc] = EN1993_1_1.E * z * z / (1 / shear.k_1 + 1 / compression.k_2 + 1 / tension.BucklingFactorK3);
            // The absolute moment is compared with M_pl_Rd to reduce S_j_ini to S_j.
            S_j[aLc] = EN1993_1_8.S_j(Math.Abs(M_b_Ed(aLc)), M_pl_Rd[aLc], S_j_ini[aLc]);
        }

        /// <summary>
        /// Adds messages to the list from SingletonHolder05 without stopping the calculation. For
        /// an IPE__IPE joint whose other side has a moment resistance, a warning is added when the
        /// value InstanceHolder078 returns for the depth difference between the two sides, haunches
        /// included, exceeds 0.25 of SectionHeight; 120 over 400 gives 0.3 and warns.
        /// </summary>
        protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {
            if (b_b > SectionWidth)
            {
                // An error: the beam is wider than the column section.
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), MessageHolder.Invoke(EMsgType.Error, EDataMsgOrigin.Check, null, null, StringTable.GetString(68254)));
            }

            // When there is no Haunch!
            if (InstanceHolder0742.Invoke(this) == RALDATIA.Eurocode.Components.EJointConfig2.IPE__IPE)
            {
                // and if the other side has M.Rd (!= M.Ed)
                if (fIsOtherSideMresist)
                    if ((InstanceHolder078.Invoke(SingletonHolder1392.Invoke(this)
                        + (Is_UpperHaunch__2 ? h__UpperHaunch__2 : 0)
                        + AudioHolder.Invoke(this)
                        + (Is_LowerHaunch__2 ? h__LowerHaunch__2 : 0)
                        - ((SingletonHolder016.Invoke(this) ? h__UpperHaunch__1 : 0)
                        + SingletonHolder652.Invoke(this)
                        + (Is_LowerHaunch__1 ? StorageLoader.Invoke(this) : 0))) / SectionHeight > 0.25))

                        SingletonHolder0392.Call(SingletonHolder05.Invoke(this), SingletonHolder1332.Invoke(InstanceHolder042.Invoke(InputCache.Invoke(this), IsReverse ? StringTable.GetString(46433) : StringTable.GetString(46416)), EMsgType.Warning, EDataMsgOrigin.Check, null, StringTable.GetString(45939)));
            }

            // Beam WITH_SLAB is to THE_LEFT!!!
            if (SingletonHolder632.Invoke(this) > 0)
            {
                // Only a hint, with its origin taken from ConstantTable rather than
                // EDataMsgOrigin.Check.
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), InstanceHolder024.Invoke(EMsgType.Hint, (EDataMsgOrigin)ConstantTable.GetInt32(60496), null, StringTable.GetString(68293)));
            }
        }
    }
}

/*
 * Computes the design shear resistance and the initial stiffness coefficient of a column web
 * panel, adding contributions from side web plates, two transverse stiffeners at the beam flange
 * levels, one diagonal stiffener and concrete encasement. Callers fill the inputs through the
 * SetData_ methods, then call DoCalculate. DoCalculate derives every intermediate value into
 * private fields, runs the detailing checks and logs failed checks as messages. DoOutput later
 * reads those same fields to write the data or results section, so it needs DoCalculate to have
 * run first. Results are published in the public F_CWS_Rd_* and k_1 fields, in a
 * construction-state and a final-state variant, each with and without division by beta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.DocumentOutputLib;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode.Components
{
    /// <summary>
    /// Overrides the DoCalculate and DoOutput hooks of ComponentBase. All state lives in fields
    /// that the setters fill and that each calculation overwrites.
    /// </summary>
    public class ColumnWebInShear : ComponentBase
    {
        /// <summary>
        /// Kept so DoOutput can print the section. SetData_Column_IH copies its values into the
        /// double fields below when it is called, so later changes to this object do not reach the
        /// calculation.
        /// </summary>
        private CIH_Section column;
        /// <summary>
        /// Lever arm, used in the calculation only for the strut angle theta in the encased case.
        /// DoOutput skips printing it when it is NaN.
        /// </summary>
        private double z;
        /// <summary>
        /// Divides both stiffness terms, k_1_a (through EN1993_1_8.k_1) and k_1_c, so it has to be
        /// non-zero before DoCalculate.
        /// </summary>
        private double z_shear;
        private double E_a;

        /// <summary>
        /// Stiffener picked at the upper beam flange level. Together with the lower one, it must
        /// exist and sit far enough away (hasExternalStiffeners) before the frame-action term
        /// V_wp_add_Rd counts.
        /// </summary>
        private ColumnStiffener stiffenerExtLeft;
        private ColumnStiffener stiffenerExtRight;
        /// <summary>
        /// Diagonal stiffener. When it is set, it adds V_st_Rd to the resistance and replaces k_1
        /// by a fixed constant.
        /// </summary>
        private ColumnStiffener stiffenerIntCurrent;
        private bool hasExternalStiffeners;
        /// <summary>
        /// Distance between the two flange-level stiffeners. When either one is missing, it holds a
        /// constant instead.
        /// </summary>
        private double d_s;

        /// <summary>
        /// Side web plate flags. Each plate present narrows the concrete width in A_c by t_wp, but
        /// A_add is the same whether one or two plates are set.
        /// </summary>
        private bool isLeft;
        private bool isRight;
        private double t_wp;
        private double a_w_wp;
        private EN1993_1_8.EWebPlateStyle plateStyle;

        /// <summary>
        /// Switches on every concrete term: N_pl_Rd, nu, theta, A_c, V_wc_c_Rd and k_1_c. When it
        /// is false, these take constants.
        /// </summary>
        private bool isEncased;
        private double f_ck;
        private double E_cm;
        private double beta;
        private double N_j_c2_Ed;
        private bool isConnectionWithContactPlate;
        private bool hasAboveSlabInFinalState;
        /// <summary>
        /// Read only by DoOutput, to print a note next to beta.
        /// </summary>
        private bool betaIsAssumedAs1;
        /// <summary>
        /// Gates only V_wp_add_Rd. Turning it off drops the flange and stiffener frame action even
        /// when external stiffeners exist.
        /// </summary>
        private bool considerFrameEffect;

        private double gamma_m0;
        private double gamma_c;
        private double epsilon;

        /// <summary>
        /// Check results stay null until DoCalculate runs. The web plate checks are created only
        /// when a plate is present, and the weld check only after the thickness check passes.
        /// </summary>
        private CCheckRes resSlenderness;
        private CCheckRes resWebPlateWidth;
        private CCheckRes resWebPlateThickness;
        private CCheckRes resWebPlateWeld;

        private double f_y;
        private double h_c;
        private double b_fc;
        private double t_fc;
        private double t_wc;
        private double d_wc;
        private double A_vc;
        private double A_a;

        /// <summary>
        /// Partial resistances from the steel panel, the frame action of the flanges and
        /// stiffeners, and the diagonal stiffener. They are summed in the Resistance region.
        /// </summary>
        private double V_wp_Rd;
        private double M_pl_fc_Rd;
        private double M_pl_st1_Rd;
        private double M_pl_st2_Rd;
        private double V_wp_add_Rd;
        private double alpha_st;
        private double b_st_eff;
        private double A_st;
        private double V_st_Rd;
        private CCheckRes resStiffenerSlenderness;

        /// <summary>
        /// Usable plate width and the extra shear area it gives. A_add is reset on every
        /// calculation.
        /// </summary>
        private double b_s;
        private double A_add;

        /// <summary>
        /// Concrete encasement values. They are derived only when isEncased is true, in the order
        /// N_pl_Rd, nu, theta, A_c, V_wc_c_Rd.
        /// </summary>
        private double N_pl_Rd;
        private double nu;
        private double theta;
        private double A_c;
        private double V_wc_c_Rd;

        private double k_1_a;
        private double k_1_c;

        /// <summary>
        /// Output fields start with constants and are overwritten by DoCalculate, so a caller
        /// reading them before a calculation gets the initial constants.
        /// </summary>
        public double F_CWS_Rd_constr = NumericConstants.GetDouble(11580);
        public double F_CWS_Rd_final = NumericConstants.GetDouble(11588);
        public double F_CWS_Rd_constr_ohneBeta = NumericConstants.GetDouble(11596);
        public double F_CWS_Rd_final_ohneBeta = NumericConstants.GetDouble(11604);
        public double k_1 = NumericConstants.GetDouble(11612);

        /// <summary>
        /// Holds the list passed to SetData_Stiffener. The calculation works from the three
        /// stiffeners picked from it there.
        /// </summary>
        List<ColumnStiffener> stiffeners = new List<ColumnStiffener>();

        public ColumnWebInShear(string aName, string aCaption, CMessages aMessages)
            : base(aName, aCaption, aMessages)
        {

        }

        #region calculated properties

        /// <summary>
        /// True once SetData_Stiffener has found a stiffener of type Diagonal.
        /// </summary>
        private bool HasInternalStiffener
        {
            get
            {
                return stiffenerIntCurrent != null;
            }
        }

        /// <summary>
        /// True when a plate is set on either side. It is the same test used to create the web
        /// plate checks.
        /// </summary>
        private bool HasWebPlates
        {
            get
            {
                return isLeft || isRight;
            }
        }

        #endregion

        /// <summary>
        /// Stores joint-level data. beta divides both resistances and both stiffness terms, and the
        /// defaults print beta as computed and count frame action.
        /// </summary>
        public void SetData_General(double beta, double z, double z_shear, double N_j_c2_Ed, bool aIsConnectionWithContactPlate,
            bool aHasAboveSlabInFinalState, bool betaIsAssumedAs1 = false, bool considerFrameEffect = true)
        {
            this.beta = beta;
            this.z = z;
            this.z_shear = z_shear;
            this.N_j_c2_Ed = N_j_c2_Ed;

            this.isConnectionWithContactPlate = aIsConnectionWithContactPlate;
            this.hasAboveSlabInFinalState = aHasAboveSlabInFinalState;

            this.betaIsAssumedAs1 = betaIsAssumedAs1;
            this.considerFrameEffect = considerFrameEffect;
        }

        /// <summary>
        /// Copies the section properties into fields. The web yield strength (YieldStrengthWeb) is
        /// used as f_y for the whole panel, including the flange moment.
        /// </summary>
        public void SetData_Column_IH(CIH_Section aIH_Section, bool aIsEncased, double f_ck, double E_cm, double E_a)
        {
            this.column = aIH_Section;
            this.isEncased = aIsEncased;
            this.f_ck = f_ck;
            this.E_cm = E_cm;
            this.E_a = E_a;

            this.f_y = column.YieldStrengthWeb;
            this.h_c = column.Height;
            this.b_fc = column.Width;
            this.t_fc = column.t_fo;
            this.t_wc = column.t_w;
            this.d_wc = column.StraightDepth;
            this.A_vc = column.ShearArea;
            this.A_a = column.Area;
        }

        /// <summary>
        /// Picks the two flange-level stiffeners and the diagonal one, and derives d_s and
        /// hasExternalStiffeners. A null list throws, while an empty list leaves all three picks
        /// null.
        /// </summary>
        public void SetData_Stiffener(List<ColumnStiffener> stiffeners)
        {
            if (stiffeners == null)
                throw new Exception(string.Format(StringTable.GetChar(25249), this));


            this.stiffeners = stiffeners;

            // Minimum stiffener spacing. At or below this value, the flange-level stiffeners are
            // treated as absent.
            double lowerLimitOfStiffenerDifference = NumericConstants.GetDouble(10824);

            // If two stiffeners have position UpperBeamFlange, the first one in the list is used.
            // For LowerBeamFlange on the next line, the last one is used.
            stiffenerExtLeft = stiffeners.Where(c => c.Position == EStiffPosition.UpperBeamFlange).FirstOrDefault();
            stiffenerExtRight = stiffeners.Where(c => c.Position == EStiffPosition.LowerBeamFlange).LastOrDefault();

            // Example: stiffeners at Z = 400 and Z = 0 give d_s = 400, whatever their order. With
            // one missing, the constant fallback decides hasExternalStiffeners through the
            // comparison below.
            d_s = (stiffenerExtLeft != null && stiffenerExtRight != null) ?
                    Math.Abs(stiffenerExtLeft.Z - stiffenerExtRight.Z) : NumericConstants.GetDouble(10832);

            // This guard also keeps d_s above the limit before V_wp_add_Rd divides by it.
            hasExternalStiffeners = d_s > lowerLimitOfStiffenerDifference;

            // Only the first diagonal stiffener is used; any further
            // diagonal stiffeners in the list do not add to the resistance.
            stiffenerIntCurrent = stiffeners.FirstOrDefault(c => c.Type == EStiffType.Diagonal);
        }

        /// <summary>
        /// Stores the web plate data. t_wp and a_w_wp matter only when at least one side flag is
        /// set, although b_s is computed from t_wp regardless.
        /// </summary>
        public void SetData_WebPlates(bool aIsLeft, bool aIsRight, double t_wp, double a_w_wp, EN1993_1_8.EWebPlateStyle aPlateStyle)
        {
            this.isLeft = aIsLeft;
            this.isRight = aIsRight;
            this.t_wp = t_wp;
            this.a_w_wp = a_w_wp;
            this.plateStyle = aPlateStyle;
        }

        /// <summary>
        /// gamma_m0 divides every steel resistance and gamma_c every concrete one. Both must be set
        /// before DoCalculate, or the resistances become infinite or NaN.
        /// </summary>
        public void SetData_SafetyFactors(double gamma_m0, double gamma_c)
        {
            this.gamma_m0 = gamma_m0;
            this.gamma_c = gamma_c;
        }

        /// <summary>
        /// Runs the regions in order, because later ones read earlier fields: epsilon feeds the
        /// plate width check, and A_add feeds V_wp_Rd and k_1_a. The partial resistances then feed
        /// the totals, and k_1 is formed last.
        /// </summary>
        public override void DoCalculate(List<Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            #region Slenderness of the column web

            // Square root of a constant divided by the web yield strength, so a higher f_y gives a
            // smaller epsilon and tighter slenderness limits.
            epsilon = Math.Sqrt(NumericConstants.GetDouble(10840) / f_y);

            // The ratio test is mapped to 0 or 1 and compared with a constant to form Passed.
            // Example: d_wc = 200 and t_wc = 10 give a ratio of 20, which is compared against a
            // constant times epsilon.
            resSlenderness = new CCheckRes(StringTable.GetChar(25292), "", StringTable.GetChar(25301),
                (d_wc / t_wc <= NumericConstants.GetDouble(10848) * epsilon ? 0 : 1) == NumericConstants.GetInt(10856),
                CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(10860), StringTable.GetChar(25370)),
                StringTable.GetChar(25431), StringTable.GetChar(19224));

            // A failed check only adds a message. The resistance is still computed with the full
            // web.
            if (!resSlenderness.Passed)
            {
                CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(10864),
                    (EDataMsgOrigin)NumericConstants.GetInt(10868), null, StringTable.GetChar(25478)));
            }

            #endregion

            #region Web plates

            // For fillet-welded plates the usable plate width is reduced by a multiple of the plate thickness;
            // other styles use the full straight web depth.
            b_s = plateStyle == EN1993_1_8.EWebPlateStyle.FilletWelds ? d_wc - NumericConstants.GetDouble(10872) * t_wp : d_wc;
            // Reset so that a plate accepted in an earlier run adds nothing once plates are
            // removed or their checks fail.
            A_add = 0.0;

            if (isLeft || isRight)
            {
                // Passes when the plate is at least as thick as the column web.
                resWebPlateThickness = new CCheckRes(StringTable.GetChar(25531), "", StringTable.GetChar(19084),
                    (t_wp >= t_wc ? 0 : 1) == NumericConstants.GetInt(10880),
                    StringTable.GetChar(25546), "", StringTable.GetChar(19224));

                if (!resWebPlateThickness.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(10884),
                        (EDataMsgOrigin)NumericConstants.GetInt(10888), null, StringTable.GetChar(25607)));
                }

                // The weld checks run only after the thickness check passes. Otherwise A_add stays
                // 0.
                if (resWebPlateThickness.Passed)
                {
                    // The plate style is compared as an integer with a constant. For that style,
                    // the weld size must reach the plate thickness.
                    if ((int)plateStyle == NumericConstants.GetInt(10892))
                    {
                        resWebPlateWeld = new CCheckRes(StringTable.GetChar(25660), "", StringTable.GetChar(19329),
                            (a_w_wp >= t_wp ? 0 : 1) == NumericConstants.GetInt(10896),
                            StringTable.GetChar(25677), "", StringTable.GetChar(19224));

                        if (!resWebPlateWeld.Passed)
                        {
                            // The message argument array is sized by a constant, and the required
                            // weld size, here t_wp, is formatted into its slot.
                            object[] weldArgs = new object[NumericConstants.GetInt(10908)];
                            weldArgs[NumericConstants.GetInt(10912)] = CUnit.FormatValue((EUnit)NumericConstants.GetInt(10916), t_wp);
                            CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(10900),
                                (EDataMsgOrigin)NumericConstants.GetInt(10904), null, StringTable.GetChar(25752), weldArgs));
                        }
                    }
                    else if (plateStyle == EN1993_1_8.EWebPlateStyle.FilletWelds)
                    {
                        // For fillet welds, the required weld size is t_wp divided by the square
                        // root of a constant, so it is smaller than t_wp whenever that constant
                        // exceeds 1.
                        resWebPlateWeld = new CCheckRes(StringTable.GetChar(25660), "", StringTable.GetChar(19559),
                            (a_w_wp >= t_wp / Math.Sqrt(NumericConstants.GetDouble(10920)) ? 0 : 1) == NumericConstants.GetInt(10928),
                            StringTable.GetChar(25807), "", StringTable.GetChar(19224));

                        if (!resWebPlateWeld.Passed)
                        {
                            object[] weldArgs = new object[NumericConstants.GetInt(10940)];
                            // Formats the required fillet weld size with the same expression used
                            // in the check, so the message shows the limit that failed.
                            weldArgs[NumericConstants.GetInt(10944)] = CUnit.FormatValue((EUnit)NumericConstants.GetInt(10948),
                                t_wp / Math.Sqrt(NumericConstants.GetDouble(10952)));
                            CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(10932),
                                (EDataMsgOrigin)NumericConstants.GetInt(10936), null, StringTable.GetChar(25752), weldArgs));
                        }
                    }

                    // Example: t_wc = 10 and b_s = 200 give A_add = 2000, which is added to A_vc
                    // in both V_wp_Rd and k_1_a.
                    if (resWebPlateWeld.Passed)
                    {
                        // The added shear area is taken as web thickness times b_s, not plate
                        // thickness, so a thicker plate adds no more area than one equal to the
                        // web; it stays zero when the checks fail.
                        A_add = t_wc * b_s;
                    }
                }
            }

            if (HasWebPlates)
            {
                // Passes only when b_s is smaller than a constant times epsilon times t_wp. A wide
                // or thin plate only adds a message, and A_add is kept.
                resWebPlateWidth = new CCheckRes(StringTable.GetChar(25870), "", "",
                    b_s < NumericConstants.GetDouble(10960) * epsilon * t_wp,
                    CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(10968), StringTable.GetChar(25879)),
                    StringTable.GetChar(25940), StringTable.GetChar(19224));

                if (!resWebPlateWidth.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(10972),
                        (EDataMsgOrigin)NumericConstants.GetInt(10976), null, StringTable.GetChar(25989)));
                }
            }

            #endregion

            #region Steel web panel

            // Shear resistance of the panel over the enlarged area. Example: A_vc = 3000 plus
            // A_add = 2000 gives 5000, so V_wp_Rd grows in proportion to the added area.
            V_wp_Rd = NumericConstants.GetDouble(10980) * f_y * (A_vc + A_add) / Math.Sqrt(NumericConstants.GetDouble(10988)) / gamma_m0;

            #endregion

            #region Transverse stiffeners

            // Plastic moment of the column flange, b_fc times t_fc squared over a constant, scaled
            // by f_y / gamma_m0. Without external stiffeners, a constant is used.
            M_pl_fc_Rd = hasExternalStiffeners ?
                b_fc * t_fc * t_fc / NumericConstants.GetDouble(11004) * f_y / gamma_m0 :
                NumericConstants.GetDouble(10996);

            // Each stiffener's plastic moment uses its width reduced by e, its thickness squared
            // and its own yield strength.
            M_pl_st1_Rd = hasExternalStiffeners ?
                NumericConstants.GetDouble(11020) * (stiffenerExtLeft.b - stiffenerExtLeft.e) * stiffenerExtLeft.t * stiffenerExtLeft.t
                    / NumericConstants.GetDouble(11028) * stiffenerExtLeft.fy / gamma_m0 :
                NumericConstants.GetDouble(11012);

            M_pl_st2_Rd = hasExternalStiffeners ?
                NumericConstants.GetDouble(11044) * (stiffenerExtRight.b - stiffenerExtRight.e) * stiffenerExtRight.t * stiffenerExtRight.t
                    / NumericConstants.GetDouble(11052) * stiffenerExtRight.fy / gamma_m0 :
                NumericConstants.GetDouble(11036);

            // Takes the smaller of a flange-only term and a flange-plus-stiffeners term, each
            // divided by d_s. The hasExternalStiffeners test keeps d_s above the spacing limit
            // here.
            V_wp_add_Rd = hasExternalStiffeners && considerFrameEffect ?
                Math.Min(NumericConstants.GetDouble(11068) * M_pl_fc_Rd / d_s,
                    (NumericConstants.GetDouble(11076) * M_pl_fc_Rd + M_pl_st1_Rd + M_pl_st2_Rd) / d_s) :
                NumericConstants.GetDouble(11060);

            #endregion

            #region Diagonal stiffener

            // The sign of Theta is dropped. Theta must be in radians, because it goes into
            // Math.Cos.
            alpha_st = HasInternalStiffener ? Math.Abs(stiffenerIntCurrent.Theta) : NumericConstants.GetDouble(11084);

            // Effective width is the smaller of the stiffener width and the free flange outstand
            // (b_fc - t_wc) over a constant, minus e. Example: b = 100 and an outstand term of 90
            // give 90 - e.
            b_st_eff = HasInternalStiffener ?
                Math.Min(stiffenerIntCurrent.b, (b_fc - t_wc) / NumericConstants.GetDouble(11100)) - stiffenerIntCurrent.e :
                NumericConstants.GetDouble(11092);

            // Stiffener area is b_st_eff times t, times a constant multiplier.
            A_st = HasInternalStiffener ?
                NumericConstants.GetDouble(11116) * b_st_eff * stiffenerIntCurrent.t :
                NumericConstants.GetDouble(11108);

            // Horizontal component of the stiffener's axial resistance. The weaker of the web and
            // stiffener steels governs.
            V_st_Rd = HasInternalStiffener ?
                A_st * Math.Cos(alpha_st) * Math.Min(f_y, stiffenerIntCurrent.fy) / gamma_m0 :
                NumericConstants.GetDouble(11124);

            if (HasInternalStiffener)
            {
                // The slenderness check uses the full stiffener width b less a weld-size term, not
                // b_st_eff. It is only reported and does not reduce V_st_Rd.
                resStiffenerSlenderness = new CCheckRes(StringTable.GetChar(19719), "", StringTable.GetChar(26042),
                    ((stiffenerIntCurrent.b - Math.Sqrt(NumericConstants.GetDouble(11132)) * stiffenerIntCurrent.a_w) / stiffenerIntCurrent.t
                        <= NumericConstants.GetDouble(11140) * Math.Sqrt(NumericConstants.GetDouble(11148) / stiffenerIntCurrent.fy) ? 0 : 1)
                        == NumericConstants.GetInt(11156),
                    CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11160), StringTable.GetChar(26163)),
                    "", StringTable.GetChar(19224));

                if (!resStiffenerSlenderness.Passed)
                {
                    CoP2Messages.AddMsg(new CMsg((EMsgType)NumericConstants.GetInt(11164),
                        (EDataMsgOrigin)NumericConstants.GetInt(11168), null, StringTable.GetChar(26234)));
                }
            }

            #endregion

            #region Concrete encasement

            // Steel squash load plus concrete over the bounding rectangle h_c times b_fc, less the
            // steel area.
            N_pl_Rd = isEncased ?
                A_a * f_y / gamma_m0 + NumericConstants.GetDouble(11180) * f_ck * (h_c * b_fc - A_a) / gamma_c :
                NumericConstants.GetDouble(11172);

            // Grows with the column axial force ratio N_j_c2_Ed / N_pl_Rd and is capped by a
            // constant.
            nu = isEncased ?
                Math.Min(NumericConstants.GetDouble(11196) * (NumericConstants.GetDouble(11204) + NumericConstants.GetDouble(11212) * N_j_c2_Ed / N_pl_Rd),
                    NumericConstants.GetDouble(11220)) :
                NumericConstants.GetDouble(11188);

            // Strut angle from the clear height between flanges over z. A NaN z turns theta, A_c
            // and V_wc_c_Rd into NaN, so z must be a number whenever the column is encased.
            theta = isEncased ?
                Math.Atan((h_c - NumericConstants.GetDouble(11236) * t_fc) / z) :
                NumericConstants.GetDouble(11228);

            // Width clear of the web and of each plate present, times height and cos theta.
            // Example: b_fc = 300, t_wc = 10 and two plates of 10 give a width of 280.
            A_c = isEncased ?
                NumericConstants.GetDouble(11252) * (h_c - NumericConstants.GetDouble(11260) * t_fc)
                    * (b_fc - t_wc - (isLeft ? t_wp : NumericConstants.GetDouble(11268)) - (isRight ? t_wp : NumericConstants.GetDouble(11276)))
                    * Math.Cos(theta) :
                NumericConstants.GetDouble(11244);

            // Concrete strut contribution, nu times the strut area times sin theta, times a
            // constant f_ck fraction over gamma_c.
            V_wc_c_Rd = isEncased ?
                nu * A_c * Math.Sin(theta) * NumericConstants.GetDouble(11292) * f_ck / gamma_c :
                NumericConstants.GetDouble(11284);

            #endregion

            #region Resistance

            // The construction state counts steel only, with no concrete contribution.
            F_CWS_Rd_constr_ohneBeta = V_wp_Rd + V_wp_add_Rd + V_st_Rd;
            // When beta equals the compared constant, the division is skipped and a constant is
            // stored instead.
            F_CWS_Rd_constr = beta != NumericConstants.GetDouble(11300) ? F_CWS_Rd_constr_ohneBeta / beta : NumericConstants.GetDouble(11308);

            // The final state adds the concrete strut. With a slab above, the frame-action and
            // diagonal-stiffener terms are replaced by a constant.
            F_CWS_Rd_final_ohneBeta = V_wp_Rd + (hasAboveSlabInFinalState ? NumericConstants.GetDouble(11316) : V_wp_add_Rd + V_st_Rd) + V_wc_c_Rd;
            F_CWS_Rd_final = beta != NumericConstants.GetDouble(11324) ? F_CWS_Rd_final_ohneBeta / beta : NumericConstants.GetDouble(11332);

            #endregion

            #region Stiffness

            // Uses the same enlarged shear area as V_wp_Rd, so web plates stiffen as well as
            // strengthen the panel.
            k_1_a = EN1993_1_8.k_1(A_vc + A_add, beta, z_shear);
            if (isConnectionWithContactPlate)
            {
                // A contact plate scales the steel stiffness by a constant factor.
                k_1_a *= NumericConstants.GetDouble(11340);
            }

            // Concrete stiffness from the modulus ratio E_cm / E_a times the section rectangle,
            // over beta and z_shear. It is added only when the column is encased.
            k_1_c = NumericConstants.GetDouble(11348) * E_cm / E_a * b_fc * h_c / beta / z_shear;

            // A diagonal stiffener overrides both terms with a constant, whatever k_1_a and k_1_c
            // hold.
            k_1 = HasInternalStiffener ?
                NumericConstants.GetDouble(11364) :
                k_1_a + (isEncased ? k_1_c : NumericConstants.GetDouble(11356));

            #endregion

            #region Output

            // Local messages are copied to the global list only on the first, non-reverse pass, so
            // repeated passes do not report them again globally.
            if (isFirst && !isReverse)
            {
                foreach (CMsg message in CoP2Messages.Msgs)
                {
                    globalCMessages.AddMsg(message);
                }
            }

            #endregion
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // The Data section prints a heading and the column section, and Results prints the
            // full derivation. Any other section writes nothing.
            switch (aOutputSection)
            {
                case EOutputSection.Data:
                    aOutput.AddHeading(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11376), StringTable.GetChar(20783)));
                    column.Output(aOutput);

                    return;

                case EOutputSection.Results:

                    // The component's messages are printed before the derivation lines.
                    CoP2Messages.Output(aOutput, StringTable.GetChar(17846));

                    if (HasWebPlates)
                        aOutput.AddText(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11388), StringTable.GetChar(21109)))
                            .AddText(Environment.NewLine);

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(26297), d_wc,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11392)), StringTable.GetChar(26300), ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(24663), t_wc,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11396)), StringTable.GetChar(26343), ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(6041), epsilon,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11400)), StringTable.GetChar(26390), StringTable.GetChar(26445)));

                    // Each check line ends with a check mark or a ballot X, depending on Passed.
                    aOutput.AddText(resSlenderness.ToLongString((CLng.EDest)NumericConstants.GetInt(11404)))
                        .AddText(resSlenderness.Passed ? CCheckRes.CheckMark : CCheckRes.BallotX)
                        .SetIndent(NumericConstants.GetDouble(11408));

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(26486), N_j_c2_Ed,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11416)), StringTable.GetChar(26513), ""));
                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(21182), beta,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11420)), StringTable.GetChar(21203), StringTable.GetChar(26592)));

                    if (betaIsAssumedAs1)
                        aOutput.AddText(CTextRes.ToOutputStr(StringTable.GetChar(21228),
                            CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11424), StringTable.GetChar(21231)), StringTable.GetChar(21288), ""));

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(16598), z_shear,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11428)), StringTable.GetChar(26625), ""));

                    // z is printed only when it is a number, matching its use in the encased case
                    // alone.
                    if (!double.IsNaN(z))
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(26698), z,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11432)), StringTable.GetChar(26701), ""));

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(26788), A_vc,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11436)), StringTable.GetChar(26821), StringTable.GetChar(26906)));

                    // Plate details are printed whenever a plate flag is set, even if A_add stayed
                    // 0 after failed checks.
                    if (HasWebPlates)
                    {
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(26949), b_s,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11440)), StringTable.GetChar(26976), StringTable.GetChar(27023)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(20901), t_wp,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11444)), StringTable.GetChar(27038), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(27087), A_add,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11448)), StringTable.GetChar(27122), StringTable.GetChar(27197)));
                        aOutput.AddText(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11452), StringTable.GetChar(27220)))
                            .AddText(Environment.NewLine);
                    }

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(13025), V_wp_Rd,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11456)), StringTable.GetChar(27303), StringTable.GetChar(27384)));

                    // This block is printed under the same condition that let the frame-action
                    // term count in DoCalculate.
                    if (hasExternalStiffeners)
                    {
                        aOutput.AddHeading(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11460), StringTable.GetChar(27419)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(27498), M_pl_fc_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11464)), StringTable.GetChar(27539), StringTable.GetChar(27640)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(27663), M_pl_st1_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11468)), StringTable.GetChar(27708), StringTable.GetChar(27640)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(27805), M_pl_st2_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11472)), StringTable.GetChar(27708), StringTable.GetChar(27640)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(27850), d_s,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11476)), StringTable.GetChar(27879), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(13171), V_wp_add_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11480)), StringTable.GetChar(27928), StringTable.GetChar(28019)));
                    }

                    // resStiffenerSlenderness is set by DoCalculate whenever HasInternalStiffener
                    // is true, so this block relies on SetData_Stiffener not changing between
                    // calculation and output.
                    if (HasInternalStiffener)
                    {
                        aOutput.AddHeading(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11484), StringTable.GetChar(28054)));

                        aOutput.AddText(resStiffenerSlenderness.ToLongString((CLng.EDest)NumericConstants.GetInt(11488)))
                            .AddText(resStiffenerSlenderness.Passed ? CCheckRes.CheckMark : CCheckRes.BallotX)
                            .SetIndent(NumericConstants.GetDouble(11492));

                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28129), alpha_st,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11500)), StringTable.GetChar(28150), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28203), b_st_eff,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11504)), StringTable.GetChar(28238), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28307), A_st,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11508)), StringTable.GetChar(28342), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28409), V_st_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11512)), StringTable.GetChar(28450), ""));
                    }

                    // Prints the concrete derivation in the same order it was computed.
                    if (isEncased)
                    {
                        aOutput.AddHeading(CLng.TranslateString((CLng.EDest)NumericConstants.GetInt(11516), StringTable.GetChar(28545)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28614), A_a,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11520)), StringTable.GetChar(28617), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28692), N_pl_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11524)), StringTable.GetChar(28727), StringTable.GetChar(28804)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(2924), nu,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11528)), StringTable.GetChar(28865), StringTable.GetChar(28910)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(28969), theta,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11532)), StringTable.GetChar(28990), StringTable.GetChar(29041)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29100), A_c,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11536)), StringTable.GetChar(29127), StringTable.GetChar(29204)));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29263), V_wc_c_Rd,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11540)), StringTable.GetChar(29302), StringTable.GetChar(29405)));
                    }

                    // Only the final-state resistances are printed. The construction-state values
                    // are exposed only through the public fields.
                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(18594), F_CWS_Rd_final_ohneBeta,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11544)), StringTable.GetChar(29464), ""))
                        .SetBold(NumericConstants.GetInt(11548) != 0);

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29535), F_CWS_Rd_final,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11552)), "", ""));

                    if (isEncased)
                    {
                        // The moduli are shown only for the encased case, where they enter k_1_c.
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29586), E_cm,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11556)), StringTable.GetChar(29615), ""));
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29702), E_a,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11560)), StringTable.GetChar(29705), ""));
                    }

                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29786), k_1_a,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11564)), StringTable.GetChar(18796), StringTable.GetChar(29817)));

                    if (isEncased)
                    {
                        aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(29856), k_1_c,
                            CUnit.Create((EUnit)NumericConstants.GetInt(11568)), StringTable.GetChar(18796), StringTable.GetChar(29887)));
                    }

                    // Prints k_1, which may be the diagonal-stiffener constant rather than the sum
                    // of the terms printed above it.
                    aOutput.AddText(CDoubleRes.ToOutputStr(StringTable.GetChar(9582), k_1,
                        CUnit.Create((EUnit)NumericConstants.GetInt(11572)), StringTable.GetChar(18796), ""))
                        .SetBold(NumericConstants.GetInt(11576) != 0);
                    break;
            }
        }
    }
}

/*
 * Checks the reinforcement area in the slab of a joint against limits and derives slab resistances
 * and stiffness coefficients from it. Callers pass inputs through the SetData_ methods, which copy
 * values into private fields; SetData_Slab also unpacks the slab section. DoCalculate then
 * computes an upper reinforcement limit. For the CTLBeamSection_YZ configuration it also computes
 * a minimum area and a retained value. It then computes the tensile and compression resistances,
 * F_R_k, k_13 and, for nonzero _h_star, k_13_c. Failed checks post messages to CoP2Messages, and
 * DoOutput prints the fields DoCalculate filled, so it must run afterwards.
 */
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode.Components
{
    /// <summary>
    /// Holds the slab and member inputs of one joint, runs the checks and stiffness terms in
    /// DoCalculate and reports them in DoOutput. Its public result fields are overwritten on each
    /// DoCalculate call.
    /// </summary>
    public class CSlabReinforcement_Cpnt : ComponentBase
    {
        //=======================================================
        #region Calculation Inputs
        public double b_eff_conn;
        /// <summary>
        /// When true, DoOutput skips the reinforcement checks and resistances and keeps only the
        /// width, E_c, h_star and k_13_c lines. DoCalculate still computes every value.
        /// </summary>
        private bool _ForStiffnessOnly = false;
        private ECModel.CIH_Section _SupportingMember_Section;
        /// <summary>
        /// _d_w_sm and _t_w_sm come from SetData_SupportingMember. They feed the limit width,
        /// A_s_min, b_eff_conn and the member dimension passed to SingletonHolder11.Compute.
        /// </summary>
        private double _d_w_sm;
        private double _t_w_sm;
        #region Connection Inputs
        private ECModel.CIH_Section _Beam_Section;
        private EN1994_App.CSlab_Section _Slab_Section;
        private double _h_star;
        private double _d_s;
        private double _h_s;
        private double _d_0;
        private double _t_sl;
        private double _f_ck;
        /// <summary>
        /// SetData_Slab gives _e_L_end the same value as _e_L_start, so their ratio in the
        /// _e_L_factor formula is 1 whenever e_L is nonzero.
        /// </summary>
        private double _e_L_start;
        private double _e_L_end;
        private double _A_s_inSlab;
        private double _f_y_s;
        private double _b_eff_slab;
        private int _N_studs_inSlab;
        private double _k_sc;
        private double _L_eff;
        private double _E_c;
        /// <summary>
        /// Public results replaced by each DoCalculate call; the initializers hold only until the
        /// first calculation.
        /// </summary>
        public double SlabTensileResistance = NumericConstants.GetDouble(12916);
        public double SlabCompressionResistance = NumericConstants.GetDouble(12924);
        private double _gamma_c;
        private double _gamma_s;
        private double _beta;
        private double _M_Ed;
        private double _M_Ed_other;
        /// <summary>
        /// k_13 is recomputed on every DoCalculate call. k_13_c is recomputed only when _h_star is
        /// nonzero; otherwise it keeps its previous or initial value.
        /// </summary>
        public double k_13 = NumericConstants.GetDouble(12932);
        public double k_13_c = NumericConstants.GetDouble(12940);
        /// <summary>
        /// _A_s_min and _P_Retained are recomputed only for the CTLBeamSection_YZ configuration.
        /// Otherwise they keep their initializer values, and DoOutput does not print them.
        /// </summary>
        private double _A_s_min = NumericConstants.GetDouble(12948);
        private double _P_Retained = NumericConstants.GetDouble(12956);
        private bool _IsDoubleSidedJoint;
        private EJointConfig2 _JointConfig;
        #endregion
        #region Outputs and CheckRess
        private double _A_s_limit;
        /// <summary>
        /// _Check_A_s_min is created only in the CTLBeamSection_YZ branch and stays null otherwise;
        /// DoOutput reads it only in that same configuration.
        /// </summary>
        private CCheckRes _Check_A_s_limit;
        private CCheckRes _Check_A_s_min;
        private double _e_L_factor;
        private double _F_R_k;
        private double _k_13_factor;
        /// <summary>
        /// Set inside DoCalculate when the moment-free or the limited-beta path of the F_R_k
        /// calculation is taken. DoOutput prints an explanatory note for each flag that is set.
        /// </summary>
        private bool _IsWithoutMoment;
        private bool _IsBetaLimited;
        #endregion
        #endregion
        //=======================================================

        public CSlabReinforcement_Cpnt(string aName, string aCaption, CMessages aMessages) : base(aName, aCaption, aMessages)
        {
        }

        /// <summary>
        /// Stores the joint-level inputs and must run before DoCalculate. _beta divides A_s_min and
        /// scales _P_Retained, and _M_Ed selects the F_R_k path.
        /// </summary>
        public void SetData_General(double beta, bool IsDoubleSidedJoint, EJointConfig2 aJointConfig, double M_Ed, double M_Ed_other, bool aForStiffnessOnly)
        {
            _beta = beta;
            _IsDoubleSidedJoint = IsDoubleSidedJoint;
            _JointConfig = aJointConfig;
            _M_Ed = M_Ed;
            _M_Ed_other = M_Ed_other;
            _ForStiffnessOnly = aForStiffnessOnly;
        }

        /// <summary>
        /// Keeps the supporting member section and copies two web dimensions from it into double
        /// fields. Later changes to the section object are seen only if this method is called
        /// again.
        /// </summary>
        public void SetData_SupportingMember(ECModel.CIH_Section aSupportingMember_Section)
        {
            _SupportingMember_Section = aSupportingMember_Section;
            _d_w_sm = SingletonHolder0992.GetWebDepth(aSupportingMember_Section);
            _t_w_sm = SingletonHolder0592.GetWebThickness(aSupportingMember_Section);
        }

        public void SetData_Beam(ECModel.CIH_Section Beam_Section)
        {
            _Beam_Section = Beam_Section;
        }

        /// <summary>
        /// Copies the slab inputs into fields: h_star, d_s and h_s are passed separately, and the
        /// other slab values are read from Slab_Section.
        /// </summary>
        public void SetData_Slab(EN1994_App.CSlab_Section Slab_Section, double h_star, double d_s, double h_s)
        {
            _Slab_Section = Slab_Section;
            _h_star = h_star;
            _d_s = d_s;
            _h_s = h_s;
            _d_0 = Slab_Section.a_0;
            // Slab thickness above the profile; for h = 160 and h_ps = 60 it is 100. This value
            // scales _A_s_limit, _A_s_min and the compression resistance.
            _t_sl = Slab_Section.h - Slab_Section.h_ps;
            _f_ck = Slab_Section.f_ck;
            _e_L_start = Slab_Section.e_L;
            _e_L_end = _e_L_start;
            _A_s_inSlab = Slab_Section.A_s;
            _f_y_s = Slab_Section.f_y_s;
            _b_eff_slab = Slab_Section.b_eff;
            _N_studs_inSlab = Slab_Section.N_studs;
            _k_sc = Slab_Section.k_sc;
            _L_eff = Slab_Section.L_eff;
            _E_c = Slab_Section.E_c;
        }

        public void SetData_SafetyFactors(double gamma_c, double gamma_s)
        {
            _gamma_c = gamma_c;
            _gamma_s = gamma_s;
        }

        /// <summary>
        /// Runs the checks and coefficients in a fixed order. b_eff_conn must be set before the
        /// compression resistance and k_13_c, and _F_R_k before _k_13_factor and k_13, because each
        /// later line reads the earlier field.
        /// </summary>
        public override void DoCalculate(List<RALDATIA.Helper.Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
        {
            // Upper reinforcement limit from the slab thickness and a reduced width. In
            // CTLBeamSection_YZ the web depth is subtracted from b_eff_slab, otherwise a fixed
            // value is. For example, t_sl = 100, b_eff_slab = 1000 and _d_w_sm = 200 give the
            // leading factor times 100 × 800 = 80000.
            _A_s_limit = NumericConstants.GetDouble(12520)
                        * _t_sl * (_b_eff_slab - (_JointConfig == EJointConfig2.CTLBeamSection_YZ ? _d_w_sm : NumericConstants.GetDouble(12528)));
            // The check compares _A_s_inSlab with _A_s_limit. IsValid on the check decides whether
            // a message is posted here and which format DoOutput gives the check line.
            _Check_A_s_limit = SingletonHolder081.CreateCheck(StringTable.GetChar(25292), "", _A_s_inSlab, StringTable.GetChar(32985), _A_s_limit,
                ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12536)),
                (!(_A_s_inSlab >= _A_s_limit) ? 1 : 0) == NumericConstants.GetInt(12540),
                SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12544), StringTable.GetChar(32992)),
                StringTable.GetChar(33093), "");
            if (!ServiceHolder48.IsValid(_Check_A_s_limit))
            {
                // The limit value is formatted with its unit and placed in the message arguments
                // at the index the constant gives.
                object[] args = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(12560));
                args[NumericConstants.GetInt(12564)] = SingletonHolder81.FormatValue((EUnit)NumericConstants.GetInt(12568), _A_s_limit);
                SingletonHolder092.Add(CoP2Messages, ServiceHolder23.CreateMessage((EMsgType)NumericConstants.GetInt(12548),
                    (EDataMsgOrigin)NumericConstants.GetInt(12552), null,
                    SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12556), StringTable.GetChar(33136)), args));
            }
            // Only the CTLBeamSection_YZ configuration gets a minimum reinforcement check and a
            // retained value.
            if (_JointConfig == EJointConfig2.CTLBeamSection_YZ)
            {
                // Minimum area grows with f_ck, web depth and slab thickness, and falls with _beta
                // and the design steel strength f_y_s/gamma_s. Doubling _beta halves _A_s_min.
                _A_s_min = NumericConstants.GetDouble(12572) * (NumericConstants.GetDouble(12580) * _f_ck / _gamma_c) * _d_w_sm * _t_sl / _beta / (_f_y_s / _gamma_s);
                _Check_A_s_min = SingletonHolder081.CreateCheck(StringTable.GetChar(25870), "", _A_s_inSlab, StringTable.GetChar(12883), _A_s_min,
                    ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12588)),
                    (!(_A_s_inSlab <= _A_s_min) ? 1 : 0) == NumericConstants.GetInt(12592),
                    SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12596), StringTable.GetChar(33237)), "", "");
                if (!ServiceHolder48.IsValid(_Check_A_s_min))
                {
                    object[] args = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(12612));
                    args[NumericConstants.GetInt(12616)] = SingletonHolder81.FormatValue((EUnit)NumericConstants.GetInt(12620), _A_s_min);
                    SingletonHolder092.Add(CoP2Messages, ServiceHolder23.CreateMessage((EMsgType)NumericConstants.GetInt(12600),
                        (EDataMsgOrigin)NumericConstants.GetInt(12604), null,
                        SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12608), StringTable.GetChar(33338)), args));
                }
                // The factor comes from the end-to-start e_L ratio, shifted by a constant and
                // scaled before evaluation.
                _e_L_factor = InstanceHolder091.Evaluate(NumericConstants.GetDouble(12624) * (_e_L_end / _e_L_start - NumericConstants.GetDouble(12632)));
                // Uses one coefficient for double-sided joints and another for single-sided ones.
                // That coefficient is multiplied by _beta and the slab reinforcement area, then
                // divided by the scale derived from _e_L_factor.
                _P_Retained = (_IsDoubleSidedJoint ? NumericConstants.GetDouble(12648) : NumericConstants.GetDouble(12640)) * _beta * _A_s_inSlab / SingletonHolder014.GetScale(_e_L_factor);
            }

            //====================================================================================
            // Calculate F_SRT,Rd
            //====================================================================================
            SlabTensileResistance = _A_s_inSlab * _f_y_s / _gamma_s;

            // Compression width is whichever SingletonHolder0012.Max returns of b_eff_slab and the
            // web depth plus a multiple of the web thickness. With b_eff_slab = 1000 and a
            // web-based width of 1200, a maximum gives 1200.
            b_eff_conn = SingletonHolder0012.Max(_b_eff_slab, _d_w_sm + NumericConstants.GetDouble(12656) * _t_w_sm);
            // A factor times the design concrete strength f_ck/gamma_c over the area b_eff_conn ×
            // t_sl; b_eff_conn = 1200 and t_sl = 100 give an area of 120000.
            SlabCompressionResistance = NumericConstants.GetDouble(12664) * _f_ck / _gamma_c * b_eff_conn * _t_sl;

            //====================================================================================
            // Calculate  k_13
            //====================================================================================
            if (_M_Ed > NumericConstants.GetDouble(12672))
            {
                // The actual _beta is passed only up to the threshold. Above it the else branch
                // passes a constant in its place and raises _IsBetaLimited for the output note.
                if (_beta <= NumericConstants.GetDouble(12680))
                {
                    // The member dimension passed is the web thickness in CTLBeamSection_YZ and
                    // the web depth otherwise, the same choice in all three calls.
                    _F_R_k = SingletonHolder11.Compute(_A_s_inSlab, _JointConfig == EJointConfig2.CTLBeamSection_YZ ? _t_w_sm : _d_w_sm, _beta, _IsDoubleSidedJoint, _M_Ed, _M_Ed_other);
                }
                else
                {
                    _F_R_k = SingletonHolder11.Compute(_A_s_inSlab, _JointConfig == EJointConfig2.CTLBeamSection_YZ ? _t_w_sm : _d_w_sm, NumericConstants.GetDouble(12688), _IsDoubleSidedJoint, _M_Ed, _M_Ed_other);
                    _IsBetaLimited = NumericConstants.GetInt(12696) != 0;
                }
            }
            else
            {
                // When _M_Ed does not exceed the threshold, constants are passed in place of beta
                // and both moments. _IsWithoutMoment is set, so F_R_k here no longer depends on
                // the design moments.
                _F_R_k = SingletonHolder11.Compute(_A_s_inSlab, _JointConfig == EJointConfig2.CTLBeamSection_YZ ? _t_w_sm : _d_w_sm, NumericConstants.GetDouble(12700), _IsDoubleSidedJoint, NumericConstants.GetDouble(12708), NumericConstants.GetDouble(12716));
                _IsWithoutMoment = NumericConstants.GetInt(12724) != 0;
            }

            // The factor combines the reinforcement area, the beam section value, F_R_k and the
            // stud and slab data. k_13 is then this factor times F_R_k.
            _k_13_factor = SingletonHolder003.Compute(EN1994_1_1.E_s, _A_s_inSlab, NumericConstants.GetDouble(12728), SingletonHolder0382.GetSectionValue(_Beam_Section), _F_R_k, _N_studs_inSlab, _k_sc, _L_eff, _d_s, _h_s);
            k_13 = _k_13_factor * _F_R_k;

            // DoOutput applies the same nonzero _h_star test when deciding whether to print h_star
            // and k_13_c.
            if (!ServiceHolder15.IsZero(_h_star))
            {
                // The area b_eff_conn × _h_star goes through InstanceHolder141.Evaluate, is
                // multiplied by E_c and divided by two constants.
                k_13_c = _E_c * InstanceHolder141.Evaluate(b_eff_conn * _h_star) / NumericConstants.GetDouble(12736) / NumericConstants.GetDouble(12744);
            }

            //====================================================================================
            // Affichage RxCpnt uniquement lors du premier passage ou isReverse est false
            //====================================================================================
            if (isFirst && !isReverse)
            {
                // Messages in CoP2Messages are copied to the global list only on that pass, so
                // repeated calculations do not add the same messages there again.
                foreach (CMsg m in InstanceHolder013.GetMessages(CoP2Messages))
                {
                    SingletonHolder092.Add(globalCMessages, m);
                }
            }
        }

        /// <summary>
        /// Writes the component report from fields set by DoCalculate; stiffness-only mode omits
        /// the reinforcement checks and resistances.
        /// </summary>
        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
        {
            // Nothing is written unless aOutputSection passes all three comparisons, which
            // requires it to equal the last compared value.
            if (aOutputSection != (EOutputSection)NumericConstants.GetInt(12752) && aOutputSection != (EOutputSection)NumericConstants.GetInt(12756) && aOutputSection == (EOutputSection)NumericConstants.GetInt(12760))
            {
                InstanceHolder129.WriteTitle(CoP2Messages, aOutput, StringTable.GetChar(17846));
                if (!_ForStiffnessOnly)
                {
                    // This note appears only for a single-sided joint in the CTLBeamSection_YZ
                    // configuration.
                    if (!_IsDoubleSidedJoint && _JointConfig == EJointConfig2.CTLBeamSection_YZ)
                    {
                        SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12764), StringTable.GetChar(33439))), InstanceHolder100.GetFormat());
                    }

                    SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12768), StringTable.GetChar(33534))), InstanceHolder100.GetFormat());
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(33615), _A_s_limit, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12772)), StringTable.GetChar(33650), StringTable.GetChar(33093)));
                    // The check line is indented and gets the ok or fail format from the same
                    // IsValid test that decided on the message in DoCalculate.
                    SingletonHolder045.Indent(SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder1152.ToText(_Check_A_s_limit, (CLng.EDest)NumericConstants.GetInt(12776))),
                        ServiceHolder48.IsValid(_Check_A_s_limit) ? ServiceHolder131.GetOkFormat() : SingletonHolder31.GetFailFormat()), NumericConstants.GetDouble(12780));
                    // A_s_min, its check and _P_Retained are printed only in the configuration
                    // where DoCalculate computed them, so a null _Check_A_s_min is never read
                    // here.
                    if (_JointConfig == EJointConfig2.CTLBeamSection_YZ)
                    {
                        InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(33707), _A_s_min, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12788)), StringTable.GetChar(33742), StringTable.GetChar(33799)));
                        SingletonHolder045.Indent(SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder1152.ToText(_Check_A_s_min, (CLng.EDest)NumericConstants.GetInt(12792))),
                            ServiceHolder48.IsValid(_Check_A_s_min) ? ServiceHolder131.GetOkFormat() : SingletonHolder31.GetFailFormat()), NumericConstants.GetDouble(12796));
                        SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12804), StringTable.GetChar(33816))), InstanceHolder100.GetFormat());
                        InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(33923), _P_Retained, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12808)), StringTable.GetChar(33958), StringTable.GetChar(34015)));
                    }
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(21182), _beta, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12812)), StringTable.GetChar(21203), StringTable.GetChar(26592)));
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(18853), _A_s_inSlab, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12816)), StringTable.GetChar(34128), ""));
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(34205), _f_y_s, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12820)), StringTable.GetChar(34236), ""));
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(34327), _gamma_s, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12824)), StringTable.GetChar(34372), ""));
                    // _e_L_start and _e_L_end are printed as separate lines and hold equal values
                    // after SetData_Slab.
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(34423), _e_L_start, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12828)), StringTable.GetChar(34450), ""));
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(34598), _e_L_end, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12832)), StringTable.GetChar(34625),
                        SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12836), StringTable.GetChar(34771))));
                }
                // The width, E_c and h_star lines are printed in stiffness-only mode too, since
                // k_13_c depends on them.
                InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(34854), b_eff_conn, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12840)), StringTable.GetChar(34895), StringTable.GetChar(34994)));
                InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(23986), _E_c, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12844)), StringTable.GetChar(35049), ""));
                if (!ServiceHolder15.IsZero(_h_star))
                {
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35134), _h_star, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12848)), StringTable.GetChar(35161), ""));
                }
                if (!_ForStiffnessOnly)
                {
                    InstanceHolder010.Emphasize(InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35246), SlabTensileResistance, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12852)), StringTable.GetChar(35285), StringTable.GetChar(35374))), NumericConstants.GetInt(12856) != 0);
                    InstanceHolder010.Emphasize(InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35389), SlabCompressionResistance, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12860)), StringTable.GetChar(35428), "")), NumericConstants.GetInt(12864) != 0);
                    // These notes state which replaced inputs the F_R_k calculation used, before
                    // F_R_k itself is printed.
                    if (_IsBetaLimited)
                    {
                        SingletonHolder008.SetIndent(SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12868), StringTable.GetChar(35525))), InstanceHolder100.GetFormat()), NumericConstants.GetDouble(12872));
                    }
                    if (_IsWithoutMoment)
                    {
                        SingletonHolder008.SetIndent(SingletonHolder47.ApplyFormat(InstanceHolder062.Write(aOutput, SingletonHolder0612.GetText((CLng.EDest)NumericConstants.GetInt(12880), StringTable.GetChar(35612))), InstanceHolder100.GetFormat()), NumericConstants.GetDouble(12884));
                    }
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35699), _F_R_k, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12892)), StringTable.GetChar(35730), StringTable.GetChar(35781)));
                    InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35834), _k_13_factor, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12896)), StringTable.GetChar(35867), StringTable.GetChar(35922)));
                    // k_13 is emphasized as a result, after the F_R_k and factor lines whose
                    // product it is.
                    InstanceHolder010.Emphasize(InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(35973), k_13, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12900)), StringTable.GetChar(36006), StringTable.GetChar(36085))), NumericConstants.GetInt(12904) != 0);
                }
                if (!ServiceHolder15.IsZero(_h_star))
                {
                    // Printed under the same nonzero _h_star test that guarded its calculation, so
                    // it appears only when DoCalculate computed it.
                    InstanceHolder010.Emphasize(InstanceHolder062.Write(aOutput, SingletonHolder121.CreateValueLine(StringTable.GetChar(36124), k_13_c, ServiceHolder100.Create((EUnit)NumericConstants.GetInt(12908)), StringTable.GetChar(36157), StringTable.GetChar(34994))), NumericConstants.GetInt(12912) != 0);
                }
            }
        }

    }
}

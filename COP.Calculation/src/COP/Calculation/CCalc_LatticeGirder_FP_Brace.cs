/*
 * Computes, per load case, the tension resistance of a brace bolted to a fin plate on a lattice
 * girder chord, and records detailing checks on weld throat, edge distances and bolt spacing.
 * Callers fill the state through SetData_Geometry, SetData_Brace, SetData_FinPlate and
 * SetData_BoltPattern, because later steps read BoltPattern, the plate fields and S_y, which only
 * those methods assign. DoDataCheck then derives the plate eccentricities and the required weld
 * throat and logs one message per failed check. DoCalculate recomputes the eccentricities and
 * collects the bolt, plate and brace resistances into one array that gives N_1_t_Rd and
 * FailureMode_down for that case. DoOutput prints the sections, the plate picture and the stored
 * per-case results.
 */
using static RALDATIA.Eurocode.EN1993_1_1;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace COP.Calculation
{
    using App.Joints;
    using RALDATIA;
    using RALDATIA.Eurocode;
    using static RALDATIA.Eurocode.ECModel;
    using RALDATIA.Helper;
    using RALDATIA.Library.Language;
    using RALDATIA.Library.Messages;
    using RALDATIA.Library.Units;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class CCalc_LatticeGirder_FP_Brace : CCalc_LatticeGirderJoint
    {
        /// <summary>
        /// Brace angle. Every trigonometric term in Cutback, DoDataCheck and DoCalculate takes it
        /// straight from here, so SetData_Geometry must run before those.
        /// </summary>
        protected double Theta;

        /// <summary>
        /// Kept so that DoOutput can print the brace section. Its dimensions and strengths are
        /// copied once into the fields below, so editing the section object later does not update
        /// them.
        /// </summary>
        protected CL_Section Brace_Section;

        private Bitmap section_image;

        protected double h_br;

        protected double b_br;

        protected double t_br;

        protected double A_br;

        protected double f_y_br;

        protected double f_u_br;

        protected CRect_Section Plate_Section;

        protected Bitmap FPBitmap;

        private double b_p_A;

        private double h_p_A;

        protected double z_FP_x;

        protected double z_FP_y;

        /// <summary>
        /// Plate distances, reduced by half the bolt group extents along and across the brace. They
        /// are recomputed in DoDataCheck and again in DoCalculate, where they feed the two bearing
        /// calls with their roles swapped.
        /// </summary>
        protected double e_FP_x;

        protected double e_FP_y;

        /// <summary>
        /// Source of every bolt quantity. SetData_BoltPattern copies most of them into fields, but
        /// DoDataCheck and DoCalculate still read sum_p1, sum_p2 and the bolt grade from it
        /// directly.
        /// </summary>
        protected CBoltPattern BoltPattern;

        private double e1_A;

        /// <summary>
        /// Set directly from the Pos_x argument of SetData_BoltPattern. It enters the brace bearing
        /// call, the brace net-section and block-tearing areas, and the n2 detailing check.
        /// </summary>
        protected double e2;

        private int n1_A;

        protected int n2;

        private double p1_A;

        protected double p2;

        /// <summary>
        /// Value derived from the bolt pattern in SetData_BoltPattern from p2 and from the value
        /// returned by SingletonHolder762. It is stored only; no method shown here reads it.
        /// </summary>
        protected double I;

        private double d_A;

        private double d_0b_A;

        protected double f_ub;

        protected double A;

        protected double A_s;

        protected double e_1n;

        /// <summary>
        /// Group extents read from BoltPattern. They are refreshed at the start of both DoDataCheck
        /// and DoCalculate, so Cutback returns a result based on sum_p1 only after one of those has
        /// run.
        /// </summary>
        protected double sum_p1;

        protected double sum_p2;

        /// <summary>
        /// One-based-style position of the governing candidate in DoCalculate's array, shifted by a
        /// table offset. Since it is a single field, it holds the value from the load case computed
        /// last, and DoOutput prints that one value on every row.
        /// </summary>
        protected int FailureMode_down;

        /// <summary>
        /// Filled in DoDataCheck from the steel grade that matches f_u_combined. It scales the
        /// required weld throat a_req.
        /// </summary>
        private double beta_w;

        /// <summary>
        /// Check results built in DoDataCheck. Entries created inside conditional blocks stay null
        /// when their block is skipped, which is why the message section tests them for null before
        /// reading them.
        /// </summary>
        private CCheckRes res9_ck_FP_a;

        private CCheckRes res10_km_FP_a;

        private CCheckRes res11_ck_FP_e1;

        private CCheckRes res11_km_FP_e1;

        private CCheckRes res10_km_FP_d;

        private CCheckRes res10_km_FP_nBolts;

        private CCheckRes res10_km_FP_e2;

        private CCheckRes res10_km_FP_p2;

        private CCheckRes res10_km_FP_n2;

        /// <summary>
        /// Tension resistance per load-case key, written by DoCalculate. DoOutput indexes it with
        /// every key of Lcs, so a case that DoCalculate never ran for makes the Dictionary indexer
        /// throw KeyNotFoundException.
        /// </summary>
        public Dictionary<int, double> N_1_t_Rd = new Dictionary<int, double>();

        /// <summary>
        /// Compression resistance per load case. DoCalculate writes a single table constant here,
        /// independent of the joint data.
        /// </summary>
        public Dictionary<int, double> N_1_c_Rd = new Dictionary<int, double>();

        private double N_j1_v_Rd;

        private double F_v_Rd;

        private CCalcRess res_F_v_Rd;

        private double N_j1_b_Rd;

        private double F_b_Rd_x;

        private CCalcRess res_F_b_Rd_x;

        private double F_b_Rd_y;

        private CCalcRess res_F_b_Rd_y;

        private double F_b_Rd_y2;

        private CCalcRess res_F_b_Rd_y2;

        private double F_b_Rd_min;

        private double e_1;

        private double e_2;

        private double A_v_fp;

        private double V_pl_fp_Rd;

        private double N_pl_fp_Rd;

        private double A_net_fp;

        private double V_u_fp_Rd;

        private double N_u_fp_Rd;

        /// <summary>
        /// Plate section modulus term, computed in SetData_FinPlate and used as the divisor of the
        /// bending part of N_el_fp_Rd.
        /// </summary>
        private double S_y;

        private double N_el_fp_Rd;

        private double A_nt_fp;

        private double A_nv_fp;

        private double N_bt_fp_Rd;

        private double N_fp_limit_Rd;

        private double N_b_br_Rd;

        private double F_b_br_Rd;

        private CCalcRess res_F_b_br_Rd;

        private double A_net_br;

        private double N_u_br_Rd;

        private double N_net_br_Rd;

        private double A_nt_br;

        private double A_nv_br;

        private double N_bt_br_Rd;

        private double N_br_limit_Rd;

        /// <summary>
        /// Passes everything to the base constructor. No joint data exists until the SetData_
        /// methods are called.
        /// </summary>
        public CCalc_LatticeGirder_FP_Brace(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog)
            : base(aName, aCaption, figureCaption, messages, aLog)
        {
        }

        public double b_p
        {
            get
            {
                return b_p_A;
            }
            protected set
            {
                b_p_A = value;
            }
        }

        public double h_p
        {
            get
            {
                return h_p_A;
            }
            protected set
            {
                h_p_A = value;
            }
        }

        public double e1
        {
            get
            {
                return e1_A;
            }
            protected set
            {
                e1_A = value;
            }
        }

        public int n1
        {
            get
            {
                return n1_A;
            }
            protected set
            {
                n1_A = value;
            }
        }

        /// <summary>
        /// Product of the value InstanceHolder1052 returns and n2. For example, 3 and 2 give 6. It
        /// is computed on each read, so it follows later changes to either value.
        /// </summary>
        public int nBolts
        {
            get
            {
                return InstanceHolder1052.Invoke(this) * n2;
            }
        }

        public double p1
        {
            get
            {
                return p1_A;
            }
            protected set
            {
                p1_A = value;
            }
        }

        public double d
        {
            get
            {
                return d_A;
            }
            protected set
            {
                d_A = value;
            }
        }

        public double d_0b
        {
            get
            {
                return d_0b_A;
            }
            protected set
            {
                d_0b_A = value;
            }
        }

        /// <summary>
        /// Distance-like value built from the plate offsets and half of sum_p1, projected with
        /// trigonometric terms of a table angle minus Theta. dx and dy are cast to float before
        /// squaring, so the result carries single precision even though it returns double.
        /// </summary>
        public virtual double Cutback
        {
            get
            {
                float dx = (float)(ForceProvider.Invoke(this) / ConstantTable.GetDouble(64444) + z_FP_x - (sum_p1 / ConstantTable.GetDouble(64452) + SingletonHolder13.Invoke(this)) * InstanceHolder0072.Invoke(ConstantTable.GetDouble(64460) - Theta));

                float dy = (float)(z_FP_y - (sum_p1 / ConstantTable.GetDouble(64468) + SingletonHolder13.Invoke(this)) * SingletonHolder0942.Invoke(ConstantTable.GetDouble(64476) - Theta));

                return InstanceHolder043.Invoke(dx * dx + dy * dy);
            }
        }

        public void SetData_Geometry(double Theta)
        {
            this.Theta = Theta;
        }

        /// <summary>
        /// Copies the brace dimensions, strengths and area out of the section. DoDataCheck and
        /// DoCalculate use the copies, so this must run before them.
        /// </summary>
        public void SetData_Brace(CL_Section aLSection, Bitmap aSectionBitmap)
        {
            Brace_Section = aLSection;
            section_image = aSectionBitmap;
            b_br = InstanceHolder0162.Call(aLSection);
            h_br = MutedToken.Call(aLSection);
            t_br = VacantStub.Call(aLSection);
            f_y_br = InstanceHolder094.Call(aLSection);
            f_u_br = SingletonHolder302.Call(aLSection);
            A_br = NetworkHolder.Call(aLSection);
        }

        /// <summary>
        /// Stores the plate and copies its thickness and strengths into the FlangePlate object that
        /// the base class and DoCalculate share.
        /// </summary>
        public void SetData_FinPlate(CRect_Section aSection, double L, double z_x, double z_y, Bitmap aFPBitmap)
        {
            Plate_Section = aSection;
            FPBitmap = aFPBitmap;
            InstanceHolder038.Invoke(this, L);
            z_FP_x = z_x;
            z_FP_y = z_y;
            FlangePlate.t_p = SingletonHolder001.Call(Plate_Section);
            PlateWidthSetter.Invoke(this, CountLimit.Call(Plate_Section));
            FlangePlate.f_yp = SingletonHolder0572.Call(Plate_Section);
            FlangePlate.f_up = InstanceHolder119.Call(Plate_Section);
            S_y = FlangePlate.t_p * SingletonHolder1262.Invoke(this) * SingletonHolder1262.Invoke(this) / ConstantTable.GetDouble(64484);
        }

        /// <summary>
        /// Copies the bolt layout into fields. Pos_y goes through SingletonHolder134, while Pos_x
        /// becomes e2 directly.
        /// </summary>
        public void SetData_BoltPattern(CBoltPattern aBoltPattern, double Pos_x, double Pos_y)
        {
            BoltPattern = aBoltPattern;
            SingletonHolder134.Invoke(this, Pos_y);
            e2 = Pos_x;
            SingletonHolder11.Invoke(this, InstanceHolder1172.Call(BoltPattern));
            SingletonHolder58.Invoke(this, InstanceHolder069.Call(BoltPattern));
            f_ub = SingletonHolder81.Invoke(SingletonHolder006.Call(BoltPattern), CalcRessHolder.Value);
            SingletonHolder023.Invoke(this, BoltColumnLookup.Call(BoltPattern));
            n2 = BoltRowLookup.Call(BoltPattern);
            // An empty spacing array falls back to a table constant. Otherwise one fixed element
            // of the array is used, so a pattern with uneven spacings is reduced to that single
            // entry.
            double pitch = (DoubleLengthReader.GetLength(SingletonHolder212.Call(BoltPattern)) == 0) ? ConstantTable.GetDouble(64492) : SingletonHolder212.Call(BoltPattern)[ConstantTable.GetInt(64500)];
            PitchSetter.Invoke(this, pitch);
            // Same fallback as the line above with the test inverted: a non-empty array supplies
            // one element, and an empty one supplies a table default.
            p2 = (DoubleLengthReader.GetLength(PlainHandle.Call(BoltPattern)) != 0) ? PlainHandle.Call(BoltPattern)[ConstantTable.GetInt(64512)] : ConstantTable.GetDouble(64504);
            // When InstanceHolder0492 accepts the SingletonHolder762 value, a table constant
            // replaces the second term. Otherwise that term grows with the cube of the
            // InstanceHolder1052 value.
            I = InstanceHolder1052.Invoke(this) / ConstantTable.GetDouble(64516) * p2 * p2 + (InstanceHolder0492.Invoke(SingletonHolder762.Invoke(this)) ? ConstantTable.GetDouble(64536) : ConstantTable.GetDouble(64524) * InstanceHolder1052.Invoke(this) * (InstanceHolder1052.Invoke(this) * InstanceHolder1052.Invoke(this) - ConstantTable.GetInt(64532)) * SingletonHolder762.Invoke(this) * SingletonHolder762.Invoke(this));
            // A and A_s go unchanged into the bolt shear call in DoCalculate.
            A = BoltFactorLookup.Call(BoltPattern);
            A_s = SingletonHolder092.Call(BoltPattern);
        }

        /// <summary>
        /// The base class uses this sum for its plate stress. Here it is the value from
        /// SingletonHolder1363 for the load case, scaled by a trigonometric function of Theta.
        /// </summary>
        protected override double SumOf_NiEd_CosTheta_i_For_Sigma_p(int aLc)
        {
            return SingletonHolder1363.Invoke(this, aLc) * InstanceHolder0072.Invoke(Theta);
        }

        protected override void DoPrepare()
        {
            SingletonHolder1092.Invoke(this);
        }

        /// <summary>
        /// Checks the detailing and the weld, then adds messages to the log. It changes the shared
        /// fields e_FP_x, e_FP_y, e_1, e_2, sum_p1, sum_p2, beta_w and a_req, all of which
        /// DoCalculate recomputes or reads.
        /// </summary>
        protected override void DoDataCheck(string braceCaption, string braceCaption2)
        {
            // Runs the base-class checks first, using the two captions, before this joint's own
            // checks.
            InstanceHolder059.Invoke(this, braceCaption, braceCaption2);
            sum_p1 = HollowSlot.Call(BoltPattern);
            sum_p2 = SingletonHolder0142.Call(BoltPattern);
            e_FP_x = SingletonHolder14.Invoke(this) - z_FP_x - sum_p1 / ConstantTable.GetDouble(64544) * SingletonHolder0942.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(64552) * InstanceHolder0072.Invoke(Theta);
            e_FP_y = SingletonHolder1262.Invoke(this) - z_FP_y - sum_p1 / ConstantTable.GetDouble(64560) * InstanceHolder0072.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(64568) * SingletonHolder0942.Invoke(Theta);
            // Chained assignment: e_1 and e_2 both receive the same DoubleMath result of the two
            // plate distances, so the edge checks below compare one value against two limits.
            e_1 = e_2 = DoubleMath.Invoke(e_FP_x, e_FP_y);
            double f_y_combined = DoubleMath.Invoke(FlangePlate.f_yp, f_y_0);
            double f_u_combined = DoubleMath.Invoke(FlangePlate.f_up, f_u_0);
            // When the combined f_u differs from the plate's own f_u, the chord grade supplies
            // beta_w; otherwise the plate grade does. This keeps beta_w from the same material as
            // f_u_combined.
            ESteelgradeFromEC3 steelgrade = (f_u_combined != FlangePlate.f_up) ? Chord_Section.Steelgrade : ((CSteelSection)Plate_Section).Steelgrade;
            beta_w = EventRegistry.Invoke(steelgrade, fNA);
            // Required throat thickness. It is proportional to beta_w, the ratio f_y_combined /
            // f_u_combined and the plate thickness, and is divided by the result of PlasticFactor
            // and multiplied by the one from SingletonHolder702.
            a_req = beta_w / InstanceHolder043.Invoke(ConstantTable.GetDouble(64576)) * f_y_combined / f_u_combined * SingletonHolder702.Invoke(this) / PlasticFactor.Invoke(this) * FlangePlate.t_p;
            // The minimum-throat rule applies only for one national annex value of fNA. For any
            // other annex, a_req from the line above stands.
            if ((int)fNA == ConstantTable.GetInt(64584))
            {
                // Minimum throat taken from SingletonHolder0312 of the plate thickness and
                // ThicknessReader's value, passed through table constants.
                double a_min = (InstanceHolder043.Invoke(SingletonHolder0312.Invoke(FlangePlate.t_p, ThicknessReader.Invoke(this)) * ConstantTable.GetDouble(64588)) - ConstantTable.GetDouble(64596)) / ConstantTable.GetDouble(64604);
                if (a_req < a_min)
                {
                    CMessages minMessages = SingletonHolder05.Invoke(this);
                    int minType = ConstantTable.GetInt(64612);
                    EDataMsgOrigin? minOrigin = (EDataMsgOrigin)ConstantTable.GetInt(64616);
                    string minText = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64620), StringTable.Get(3275));
                    object[] minParams = ObjectArrayFactory.Create(ConstantTable.GetInt(64624));
                    minParams[ConstantTable.GetInt(64628)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64632), a_req);
                    minParams[ConstantTable.GetInt(64636)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64640), a_min);
                    minParams[ConstantTable.GetInt(64644)] = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64648), InstanceHolder042.Invoke(StringTable.Get(3320), fNA.ToString()));
                    SingletonHolder0392.Call(minMessages, NeutralPlaceholder.Invoke((EMsgType)minType, minOrigin, null, null, minText, minParams));
                    a_req = a_min;
                }
            }
            // Passes only when the provided throat is strictly greater than a_req, so an exactly
            // equal throat fails and triggers the message below.
            res9_ck_FP_a = InstanceHolder0012.Invoke(StringTable.Get(20040), "", StringTable.Get(35310), WeldThroatReader.Invoke(this) > a_req, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64652), StringTable.Get(35353)), "", StringTable.Get(13164));
            if (!NetworkLoader.Call(res9_ck_FP_a))
            {
                CMessages message = SingletonHolder05.Invoke(this);
                int type = ConstantTable.GetInt(64656);
                EDataMsgOrigin? aDataMsgOrigin = (EDataMsgOrigin)ConstantTable.GetInt(64660);
                string text = LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64664), StringTable.Get(59694));
                object[] array = ObjectArrayFactory.Create(ConstantTable.GetInt(64668));
                array[ConstantTable.GetInt(64672)] = SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64676), a_req);
                SingletonHolder0392.Call(message, NeutralPlaceholder.Invoke((EMsgType)type, aDataMsgOrigin, null, null, text, array));
            }

            bool e1Ok;
            // Each detailing check turns a comparison into 0 or 1 and tests it against a table
            // integer, so whether true or false is the passing outcome depends on that integer.
            // When the outer condition is false, the result is a fixed table value.
            if (SingletonHolder13.Invoke(this) >= ConstantTable.GetDouble(64680) * SingletonHolder01.Invoke(this))
            {
                e1Ok = (e_1 >= ConstantTable.GetDouble(64688) * SingletonHolder01.Invoke(this) ? 0 : 1) == ConstantTable.GetInt(64696);
            }
            else
            {
                e1Ok = ConstantTable.GetInt(64700) != 0;
            }
            res10_km_FP_a = InstanceHolder0012.Invoke(StringTable.Get(60289), "", StringTable.Get(60298), e1Ok, StringTable.Get(60369), "", StringTable.Get(13164));

            // Same scheme as e1Ok, applied to the e2 offset and to e_2.
            bool e2Ok;
            if (e2 >= ConstantTable.GetDouble(64704) * SingletonHolder01.Invoke(this))
            {
                e2Ok = (e_2 >= ConstantTable.GetDouble(64712) * SingletonHolder01.Invoke(this) ? 0 : 1) == ConstantTable.GetInt(64720);
            }
            else
            {
                e2Ok = ConstantTable.GetInt(64724) != 0;
            }
            res11_ck_FP_e1 = InstanceHolder0012.Invoke(StringTable.Get(60410), "", StringTable.Get(60419), e2Ok, StringTable.Get(60369), "", StringTable.Get(13164));

            // Both checks exist only when InstanceHolder0492 rejects the SingletonHolder762 value.
            // Otherwise the two fields are not assigned here.
            if (!InstanceHolder0492.Invoke(SingletonHolder762.Invoke(this)))
            {
                res11_km_FP_e1 = InstanceHolder0012.Invoke(StringTable.Get(60490), "", StringTable.Get(60499), (SingletonHolder762.Invoke(this) >= ConstantTable.GetDouble(64728) * SingletonHolder01.Invoke(this) ? 0 : 1) == ConstantTable.GetInt(64736), StringTable.Get(60369), "", StringTable.Get(13164));
                res10_km_FP_d = InstanceHolder0012.Invoke(StringTable.Get(60570), "", HeadingTextBuilder.Invoke(StringTable.Get(60581), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64740), ConstantTable.GetDouble(64744)), StringTable.Get(2854)), (SingletonHolder762.Invoke(this) <= DoubleMath.Invoke(ConstantTable.GetDouble(64752) * FlangePlate.t_p, ConstantTable.GetDouble(64760)) ? 0 : 1) == ConstantTable.GetInt(64768), StringTable.Get(60369), "", StringTable.Get(13164));
            }
            // The spacing checks on p2 are built only when InstanceHolder0492 rejects p2. This
            // skips them, for example, when the pattern supplies no spacing and the table default
            // applies.
            if (!InstanceHolder0492.Invoke(p2))
            {
                res10_km_FP_p2 = InstanceHolder0012.Invoke(StringTable.Get(60662), "", StringTable.Get(60671), (p2 >= ConstantTable.GetDouble(64772) * SingletonHolder01.Invoke(this) ? 0 : 1) == ConstantTable.GetInt(64780), StringTable.Get(60369), "", StringTable.Get(13164));
                res10_km_FP_e2 = InstanceHolder0012.Invoke(StringTable.Get(60742), "", HeadingTextBuilder.Invoke(StringTable.Get(60753), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64784), ConstantTable.GetDouble(64788)), StringTable.Get(2854)), (p2 <= DoubleMath.Invoke(ConstantTable.GetDouble(64796) * FlangePlate.t_p, ConstantTable.GetDouble(64804)) ? 0 : 1) == ConstantTable.GetInt(64812), StringTable.Get(60369), "", StringTable.Get(13164));
            }
            // These two checks are built only for bolt patterns that SingletonHolder149 accepts.
            // Their headings embed a converted table value through InstanceHolder042.
            if (SingletonHolder149.Call(BoltPattern))
            {
                string nBoltsHeading = InstanceHolder042.Invoke(StringTable.Get(71010), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64816), ConstantTable.GetDouble(64820)));
                bool nBoltsOk;
                // The limit here is a linear function of the brace thickness t_br, while the inner
                // test uses the plate thickness t_p.
                if (SingletonHolder13.Invoke(this) <= ConstantTable.GetDouble(64828) * t_br + ConstantTable.GetDouble(64836))
                {
                    nBoltsOk = (e_1 <= ConstantTable.GetDouble(64844) * FlangePlate.t_p + ConstantTable.GetDouble(64852) ? 0 : 1) == ConstantTable.GetInt(64860);
                }
                else
                {
                    nBoltsOk = ConstantTable.GetInt(64864) != 0;
                }
                res10_km_FP_nBolts = InstanceHolder0012.Invoke(StringTable.Get(70999), "", nBoltsHeading, nBoltsOk, StringTable.Get(60369), "", StringTable.Get(13164));

                string n2Heading = InstanceHolder042.Invoke(StringTable.Get(71094), SessionLoader.Invoke((EUnit)ConstantTable.GetInt(64868), ConstantTable.GetDouble(64872)));
                bool n2Ok;
                if (e2 <= ConstantTable.GetDouble(64880) * t_br + ConstantTable.GetDouble(64888))
                {
                    n2Ok = (e_2 <= ConstantTable.GetDouble(64896) * FlangePlate.t_p + ConstantTable.GetDouble(64904) ? 0 : 1) == ConstantTable.GetInt(64912);
                }
                else
                {
                    n2Ok = ConstantTable.GetInt(64916) != 0;
                }
                res10_km_FP_n2 = InstanceHolder0012.Invoke(StringTable.Get(71083), "", n2Heading, n2Ok, StringTable.Get(60369), "", StringTable.Get(13164));

                // Messages are issued only after all the check results above exist. Each failed
                // check adds exactly one message, with no parameters.
                if (!NetworkLoader.Call(res10_km_FP_nBolts))
                {
                    SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64920), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64924), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64928), StringTable.Get(71167)), Array.Empty<object>()));
                }
                if (!NetworkLoader.Call(res10_km_FP_n2))
                {
                    SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64932), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64936), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64940), StringTable.Get(71204)), Array.Empty<object>()));
                }
            }
            if (!NetworkLoader.Call(res10_km_FP_a))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64944), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64948), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64952), StringTable.Get(60834)), Array.Empty<object>()));
            }
            if (!NetworkLoader.Call(res11_ck_FP_e1))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64956), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64960), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64964), StringTable.Get(60869)), Array.Empty<object>()));
            }
            if (res11_km_FP_e1 != null && !NetworkLoader.Call(res11_km_FP_e1))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64968), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64972), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64976), StringTable.Get(60904)), Array.Empty<object>()));
            }
            if (res10_km_FP_p2 != null && !NetworkLoader.Call(res10_km_FP_p2))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64980), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64984), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(64988), StringTable.Get(60939)), Array.Empty<object>()));
            }
            if (res10_km_FP_d != null && !NetworkLoader.Call(res10_km_FP_d))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(64992), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(64996), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(65000), StringTable.Get(60974)), Array.Empty<object>()));
            }
            if (res10_km_FP_e2 != null && !NetworkLoader.Call(res10_km_FP_e2))
            {
                SingletonHolder0392.Call(SingletonHolder05.Invoke(this), NeutralPlaceholder.Invoke((EMsgType)ConstantTable.GetInt(65004), (EDataMsgOrigin?)(EDataMsgOrigin)ConstantTable.GetInt(65008), null, null, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(65012), StringTable.Get(61011)), Array.Empty<object>()));
            }
        }

        /// <summary>
        /// This joint always carries a single brace.
        /// </summary>
        /// <summary>
        /// Data: the chord, brace and fin plate sections and the plate picture. Results: per load
        /// case the brace's tension and compression resistance and the governing failure mode.
        /// </summary>
        protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputSection)
        {
            // In the Data section the chord, brace and plate sections are printed, followed by the
            // plate bitmap at scale 1.0.
            if (aOutputSection == RALDATIA.Eurocode.Components.EOutputSection.Data)
            {
                Chord_Section.Output(aOutput);
                Brace_Section.Output(aOutput);
                Plate_Section.Output(aOutput);
                aOutput.AddGraphic(FPBitmap, Name, FigureCaption, 1.0);
            }
            else if (aOutputSection == RALDATIA.Eurocode.Components.EOutputSection.Results)
            {
                // The table has four columns: load-case name, tension resistance, compression
                // resistance and the governing mode.
                var table = aOutput.AddTable(4, TransName);
                table.AddRow("", "N_1,t,Rd", "N_1,c,Rd", "");
                foreach (int lc in Lcs.Keys)
                    table.AddRow(Lcs[lc].Name, N_1_t_Rd[lc], N_1_c_Rd[lc], FailureMode_down);
            }
        }

        /// <summary>
        /// The count comes from the constant table. The base class uses it wherever the brace count
        /// matters.
        /// </summary>
        protected override int Get_NBraces()
        {
            return ConstantTable.GetInt(65016);
        }

        /// <summary>
        /// Yield stresses passed to the base-class reduction: f_y_0, the brace and the plate. A new
        /// array is built on every read.
        /// </summary>
        protected override double[] RelevantYieldStressesForReduction
        {
            get
            {
                double[] array = DoubleArrayFactory.Create(ConstantTable.GetInt(65020));
                array[ConstantTable.GetInt(65024)] = f_y_0;
                array[ConstantTable.GetInt(65028)] = f_y_br;
                array[ConstantTable.GetInt(65032)] = FlangePlate.f_yp;
                return array;
            }
        }

        /// <summary>
        /// Computes every resistance candidate for one load case. It stores the SingletonHolder59
        /// result of the candidates in N_1_t_Rd and a result record in the log, and it overwrites
        /// the shared fields for every case.
        /// </summary>
        protected override void DoCalculate(List<Message> messages, int aLc)
        {
            sum_p1 = HollowSlot.Call(BoltPattern);
            sum_p2 = SingletonHolder0142.Call(BoltPattern);
            // Chooses the eccentricity formulas from Theta against an angle derived from the plate
            // offsets. Above that angle, e_2 is divided by one trigonometric function of Theta;
            // otherwise it is divided by the other.
            if (Theta > ArcCosine.Invoke((SingletonHolder14.Invoke(this) - z_FP_x) / z_FP_y))
            {
                e_1 = (SingletonHolder14.Invoke(this) - z_FP_x) * SingletonHolder0942.Invoke(Theta) - sum_p1 / ConstantTable.GetDouble(65036);
                e_2 = (SingletonHolder1262.Invoke(this) - z_FP_y - sum_p1 / ConstantTable.GetDouble(65044) * InstanceHolder0072.Invoke(Theta)) / SingletonHolder0942.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(65052);
            }
            else
            {
                e_1 = z_FP_y * InstanceHolder0072.Invoke(Theta) - sum_p1 / ConstantTable.GetDouble(65060);
                e_2 = (SingletonHolder14.Invoke(this) - z_FP_x + sum_p1 / ConstantTable.GetDouble(65068) * InstanceHolder0072.Invoke(Theta)) / InstanceHolder0072.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(65076);
            }

            // Recomputed with the same expressions as DoDataCheck, so DoCalculate does not rely on
            // DoDataCheck having run first.
            e_FP_x = SingletonHolder14.Invoke(this) - z_FP_x - sum_p1 / ConstantTable.GetDouble(65084) * SingletonHolder0942.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(65092) * InstanceHolder0072.Invoke(Theta);
            e_FP_y = SingletonHolder1262.Invoke(this) - z_FP_y - sum_p1 / ConstantTable.GetDouble(65100) * InstanceHolder0072.Invoke(Theta) - sum_p2 / ConstantTable.GetDouble(65108) * SingletonHolder0942.Invoke(Theta);

            // Each resistance call receives its own fresh result record from fLog, so the log
            // keeps the derivation of the shear and of each bearing case separately.
            res_F_v_Rd = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            F_v_Rd = SingletonHolder2.Invoke(SingletonHolder006.Call(BoltPattern), A, A_s, SessionCache.Call(BoltPattern), res_F_v_Rd);
            N_j1_v_Rd = InstanceHolder1052.Invoke(this) * n2 * F_v_Rd;
            res_F_b_Rd_x = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            // Bearing across one plate direction. e_FP_x and e_FP_y go in as end and edge
            // distances, and the next call swaps them.
            F_b_Rd_x = InstanceHolder1162.Invoke(FlangePlate.t_p, FlangePlate.f_up, SingletonHolder006.Call(BoltPattern), SingletonHolder91.Invoke(this), SingletonHolder01.Invoke(this), e_FP_x, ConstantTable.GetDouble(65116), e_FP_y, ConstantTable.GetDouble(65124), SingletonHolder702.Invoke(this), res_F_b_Rd_x);
            res_F_b_Rd_y = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            F_b_Rd_y = InstanceHolder1162.Invoke(FlangePlate.t_p, FlangePlate.f_up, SingletonHolder006.Call(BoltPattern), SingletonHolder91.Invoke(this), SingletonHolder01.Invoke(this), e_FP_y, ConstantTable.GetDouble(65132), e_FP_x, ConstantTable.GetDouble(65140), SingletonHolder702.Invoke(this), res_F_b_Rd_y);
            res_F_b_Rd_y2 = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            // Arguments identical to F_b_Rd_y except for the two table constants, so the two calls
            // differ only in those factors.
            F_b_Rd_y2 = InstanceHolder1162.Invoke(FlangePlate.t_p, FlangePlate.f_up, SingletonHolder006.Call(BoltPattern), SingletonHolder91.Invoke(this), SingletonHolder01.Invoke(this), e_FP_y, ConstantTable.GetDouble(65148), e_FP_x, ConstantTable.GetDouble(65156), SingletonHolder702.Invoke(this), res_F_b_Rd_y2);
            double[] bearing = DoubleArrayFactory.Create(ConstantTable.GetInt(65164));
            // The first two bearing values are projected onto the brace axis by dividing by
            // trigonometric functions of Theta. The third enters unchanged, and SingletonHolder59
            // combines the three.
            bearing[ConstantTable.GetInt(65168)] = F_b_Rd_x / SingletonHolder0942.Invoke(Theta);
            bearing[ConstantTable.GetInt(65172)] = F_b_Rd_y / InstanceHolder0072.Invoke(Theta);
            bearing[ConstantTable.GetInt(65176)] = F_b_Rd_y2;
            F_b_Rd_min = SingletonHolder59.Invoke(bearing);
            // The combined per-bolt bearing value is scaled by the same product that nBolts
            // returns.
            N_j1_b_Rd = InstanceHolder1052.Invoke(this) * n2 * F_b_Rd_min;
            A_v_fp = (SingletonHolder1262.Invoke(this) - n2 * SingletonHolder01.Invoke(this)) * FlangePlate.t_p;
            V_pl_fp_Rd = ConstantTable.GetDouble(65180) * A_v_fp * FlangePlate.f_yp / InstanceHolder043.Invoke(ConstantTable.GetDouble(65188)) / PlasticFactor.Invoke(this);
            // When Theta equals a table value, the division is replaced by a table constant
            // instead of scaling V_pl_fp_Rd.
            N_pl_fp_Rd = (Theta != ConstantTable.GetDouble(65196)) ? V_pl_fp_Rd / InstanceHolder0072.Invoke(Theta) : ConstantTable.GetDouble(65204);
            A_net_fp = (SingletonHolder1262.Invoke(this) - n2 * SingletonHolder01.Invoke(this)) * FlangePlate.t_p;
            V_u_fp_Rd = ConstantTable.GetDouble(65212) * A_net_fp * FlangePlate.f_up / SingletonHolder702.Invoke(this);
            N_u_fp_Rd = (Theta != ConstantTable.GetDouble(65220)) ? V_u_fp_Rd / SingletonHolder0942.Invoke(Theta) : ConstantTable.GetDouble(65228);
            // Plate yield divided by a combined stress: the axial term over the gross area plus a
            // bending term over S_y. The bending term uses z_FP_x and the offset of z_FP_y from a
            // fraction of the plate depth.
            N_el_fp_Rd = FlangePlate.f_yp / PlasticFactor.Invoke(this) * ConstantTable.GetDouble(65236) / (SingletonHolder0942.Invoke(Theta) / (SingletonHolder1262.Invoke(this) * FlangePlate.t_p) + (InstanceHolder0072.Invoke(Theta) * z_FP_x + SingletonHolder0942.Invoke(Theta) * InstanceHolder078.Invoke(SingletonHolder1262.Invoke(this) / ConstantTable.GetDouble(65244) - z_FP_y)) / S_y);
            // Block-tearing areas: the shear length is sum_p1 + e_1 and the tension length is
            // sum_p2 + e_2, each reduced by table-scaled hole allowances and multiplied by t_p.
            A_nv_fp = (sum_p1 + e_1 - (InstanceHolder1052.Invoke(this) - ConstantTable.GetDouble(65252)) * SingletonHolder01.Invoke(this)) * FlangePlate.t_p;
            A_nt_fp = (sum_p2 + e_2 - (n2 - ConstantTable.GetDouble(65260)) * SingletonHolder01.Invoke(this)) * FlangePlate.t_p;
            N_bt_fp_Rd = ConstantTable.GetDouble(65268) * FlangePlate.f_up * A_nt_fp / SingletonHolder702.Invoke(this) + ConstantTable.GetDouble(65276) / InstanceHolder043.Invoke(ConstantTable.GetDouble(65284)) * FlangePlate.f_yp * A_nv_fp / PlasticFactor.Invoke(this);
            N_fp_limit_Rd = ConstantTable.GetDouble(65292);
            res_F_b_br_Rd = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            // Brace bearing uses the brace thickness and f_u_br with e2 and p2, rather than the
            // plate values used above.
            F_b_br_Rd = InstanceHolder1162.Invoke(t_br, f_u_br, SingletonHolder006.Call(BoltPattern), SingletonHolder91.Invoke(this), SingletonHolder01.Invoke(this), SingletonHolder13.Invoke(this), SingletonHolder762.Invoke(this), e2, p2, SingletonHolder702.Invoke(this), res_F_b_br_Rd);
            N_b_br_Rd = InstanceHolder1052.Invoke(this) * n2 * F_b_br_Rd;
            A_net_br = A_br - n2 * SingletonHolder01.Invoke(this) * t_br;
            // The brace net-section resistance is computed only for one table value of n2. The
            // three branches pick a reduction by the value InstanceHolder1052 returns.
            if (n2 == ConstantTable.GetInt(65300))
            {
                if (InstanceHolder1052.Invoke(this) == ConstantTable.GetInt(65304))
                {
                    N_u_br_Rd = ConstantTable.GetDouble(65308) * (e2 - ConstantTable.GetDouble(65316) * SingletonHolder01.Invoke(this)) * t_br * f_u_br / SingletonHolder702.Invoke(this);
                }
                else if (InstanceHolder1052.Invoke(this) == ConstantTable.GetInt(65324))
                {
                    N_u_br_Rd = AngleReductionFactor.Invoke(SingletonHolder762.Invoke(this), SingletonHolder01.Invoke(this)) * A_net_br * f_u_br / SingletonHolder702.Invoke(this);
                }
                else
                {
                    N_u_br_Rd = SingletonHolder054.Invoke(SingletonHolder762.Invoke(this), SingletonHolder01.Invoke(this)) * A_net_br * f_u_br / SingletonHolder702.Invoke(this);
                }
            }
            N_net_br_Rd = N_u_br_Rd;
            // The brace tension area is defined for two values of n2. For a second row, it adds p2
            // and allows for more holes.
            if (n2 == ConstantTable.GetInt(65328))
            {
                A_nt_br = t_br * (e2 - SingletonHolder01.Invoke(this) / ConstantTable.GetDouble(65332));
            }
            else if (n2 == ConstantTable.GetInt(65340))
            {
                A_nt_br = t_br * (p2 + e2 - ConstantTable.GetDouble(65344) * SingletonHolder01.Invoke(this) / ConstantTable.GetDouble(65352));
            }

            // Shear length of the brace block. A table constant replaces the spacing term when
            // InstanceHolder0492 accepts the SingletonHolder762 value.
            A_nv_br = t_br * (SingletonHolder13.Invoke(this) + (InstanceHolder0492.Invoke(SingletonHolder762.Invoke(this)) ? ConstantTable.GetDouble(65364) : (InstanceHolder1052.Invoke(this) - ConstantTable.GetInt(65360)) * SingletonHolder762.Invoke(this)) - (InstanceHolder1052.Invoke(this) - ConstantTable.GetDouble(65372)) * SingletonHolder01.Invoke(this));
            N_bt_br_Rd = ConstantTable.GetDouble(65380) * f_u_br * A_nt_br / SingletonHolder702.Invoke(this) + ConstantTable.GetDouble(65388) / InstanceHolder043.Invoke(ConstantTable.GetDouble(65396)) * f_y_br * A_nv_br / PlasticFactor.Invoke(this);
            N_br_limit_Rd = ConstantTable.GetDouble(65404);
            // Eleven candidates are stored: bolt shear, bolt bearing, four plate values, a plate
            // limit, and four brace values. Their index order is what FailureMode_down reports, so
            // reordering these lines changes the reported mode.
            double[] vals = DoubleArrayFactory.Create(ConstantTable.GetInt(65412));
            vals[ConstantTable.GetInt(65416)] = N_j1_v_Rd;
            vals[ConstantTable.GetInt(65420)] = N_j1_b_Rd;
            vals[ConstantTable.GetInt(65424)] = N_pl_fp_Rd;
            vals[ConstantTable.GetInt(65428)] = N_u_fp_Rd;
            vals[ConstantTable.GetInt(65432)] = N_el_fp_Rd;
            vals[ConstantTable.GetInt(65436)] = N_bt_fp_Rd;
            vals[ConstantTable.GetInt(65440)] = N_fp_limit_Rd;
            vals[ConstantTable.GetInt(65444)] = N_b_br_Rd;
            vals[ConstantTable.GetInt(65448)] = N_net_br_Rd;
            vals[ConstantTable.GetInt(65452)] = N_bt_br_Rd;
            vals[ConstantTable.GetInt(65456)] = N_br_limit_Rd;
            DictionaryWriter.Call(N_1_t_Rd, aLc, SingletonHolder59.Invoke(vals));
            // Array.IndexOf returns the first position whose value equals the stored resistance,
            // so with equal candidates the earlier one is reported, and with no match it gives -1
            // before the offset.
            FailureMode_down = Array.IndexOf<double>(vals, ResistanceFormatter.Call(N_1_t_Rd, aLc)) + ConstantTable.GetInt(65460);
            DictionaryWriter.Call(N_1_c_Rd, aLc, ConstantTable.GetDouble(65464));
            // One summary record per load case lists both resistances and is stored under aLc
            // through CalcResultStore.
            CCalcRess cCalcRess = SingletonHolder014.Invoke(fLog, SingletonHolder05.Invoke(this));
            HollowPlaceholder.Call(cCalcRess, StringTable.Get(3978));
            SingletonHolder0202.Call(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(70428), StringTable.Get(70443), ResistanceFormatter.Call(N_1_t_Rd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(65472)), "", "", ""));
            SingletonHolder0202.Call(cCalcRess, InstanceHolder0262.Invoke(StringTable.Get(70480), StringTable.Get(70495), ResistanceFormatter.Call(N_1_c_Rd, aLc), VoidFlag.Invoke((EUnit)ConstantTable.GetInt(65476)), "", "", ""));
            CalcResultStore.Call(SingletonHolder030.Invoke(this), aLc, cCalcRess);
        }
    }
}

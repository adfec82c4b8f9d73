/*
 * Holds the shared state of an abstract, partial frame-joint calculation that derives from
 * CCalc_Joint. It keeps material and section values for a first beam, a second beam and a
 * supporting member, along with haunch, gusset and stiffener settings. Results are stored in
 * dictionaries keyed by an integer id: resistances, stiffnesses, classifications and
 * moment-rotation curves. Defaults for eccentricity, joint configuration, a factor and the display
 * units come from ConstantTable in field initializers, which run before the base constructor.
 * Projection properties turn beam dimensions into x-direction lengths by dividing by the cosine of
 * the beam inclination, given in degrees.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Helper;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Library.Units;
using RALDATIA.Library.Messages;
using System.Drawing;
using App.Joints;

namespace COP.Calculation
{
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        /// <summary>
        /// Declared without an initializer, so it is null until something assigns it; reading it
        /// before then throws NullReferenceException.
        /// </summary>
        private Dictionary<int, double> axialResistance;

        protected Bitmap Beam_Bitmap;
        protected CNotches Beam_Notches;

        /// <summary>
        /// Scalar values of the first beam. As plain doubles they start at 0 until set, so any
        /// projection or ratio built from them is 0 before the beam data is loaded.
        /// </summary>
        protected double f_y_f_b;
        protected double f_u_f_b;
        protected double f_y_w_b;
        protected double f_u_w_b;
        protected double b_b;
        protected double h_b;
        protected double t_fo_b;
        protected double t_fu_b;
        protected double t_w_b;
        protected double r_b;
        protected double a_b;
        protected double d_b;
        protected double A_v_b;
        protected double A_b;
        protected double I_yy_b;
        protected double EI_b;
        protected double M_pl_b;

        /// <summary>
        /// The second-beam group mirrors the first-beam fields under a __beam2 suffix.
        /// Beam_Section_IH__beam2 and Beam_Section_RHS__beam2 read this section field.
        /// </summary>
        protected CSteelSection Beam_Section__beam2;
        protected Bitmap Beam_Bitmap__beam2;

        protected double f_y_f_b__beam2;
        protected double f_u_f_b__beam2;
        protected double f_y_w_b__beam2;
        protected double f_u_w_b__beam2;
        protected double b_b__beam2;
        protected double h_b__beam2;
        protected double t_fo_b__beam2;
        protected double t_fu_b__beam2;
        protected double t_w_b__beam2;
        protected double r_b__beam2;
        protected double a_b__beam2;
        protected double A_v_b__beam2;
        protected double A_b_beam2;
        protected double d_b__beam2;

        private double bottomZValue;

        /// <summary>
        /// The supporting-member section is private, so derived classes get only the bitmap,
        /// ConnFace and the descriptive section values below. They do not get this object itself.
        /// </summary>
        private CSteelSection suppMemberSection;
        protected Bitmap SuppMember_Bitmap;
        protected EConnFace ConnFace;
        private bool connFaceFlag;
        private double colExt;

        protected double WebYieldStrength;
        protected double FlangeYieldStrength;
        protected double WebUltimateStrength;
        protected double FlangeUltimateStrength;
        protected double SectionHeight;
        protected double SectionWidth;
        protected double FlangeThickness;
        protected double WebThickness;
        protected double RootRadius;
        protected double a_c;
        protected double WebDepth;
        protected double ShearArea;
        protected double SectionArea;
        protected double MomentOfInertiaYY;

        /// <summary>
        /// Eight stiffener slots, four named for the column and four for the beam, all of type
        /// ColumnStiffener. They are distinct from the public ColumnStiffeners list further down.
        /// </summary>
        private ColumnStiffener columnStiffenerUpperHaunch;
        private ColumnStiffener columnStiffenerUpperBeamFlange;
        private ColumnStiffener columnStiffenerLowerBeamFlange;
        private ColumnStiffener columnStiffenerLowerHaunch;
        private ColumnStiffener beamStiffenerUpperHaunch;
        private ColumnStiffener beamStiffenerUpperHaunch2;
        private ColumnStiffener beamStiffenerLowerHaunch;
        private ColumnStiffener beamStiffenerLowerHaunch2;

        private bool hasStiffenerFlag1;
        private bool hasStiffenerFlag2;
        private bool hasStiffenerFlag3;
        private bool hasStiffenerFlag4;
        private bool hasStiffenerFlag5;
        private bool hasStiffenerFlag6;

        private double ratio1;
        private double bStValue;
        private double aWStValue;
        private double aFStValue;
        private double eSt;
        private double fYSt;
        private double fUSt;
        private bool extraFlag1;
        private bool extraFlag2;
        private double extraValue1;
        private double extraValue2;
        private double aWWp;
        private EWebPlateStyle webPlateStyle;
        private double topZWp;
        private double bEffCwcMax;

        /// <summary>
        /// The lower and upper haunch groups for side 1 and side 2 hold the same kinds of values.
        /// Their access differs: several side-1 values are private camelCase fields, others are
        /// public, and side 2 is entirely protected.
        /// </summary>
        public bool Is_LowerHaunch__1;
        protected bool Is_LowerGusset__1;
        private double bLowerHaunch1;
        private double hLowerHaunch1;
        private double lowerHaunchFlangeThickness;
        private double lowerHaunchWebThickness;
        protected double theta_f_LowerHaunch__1;
        private double lLowerHaunch1;
        public EWeldType WeldType_f_LowerHaunch__1;
        private double aFLowerHaunch1;
        private double aWLowerHaunch1;
        private bool isLowerBeamStiffener1;

        private bool isUpperHaunch1;
        protected bool Is_UpperGusset__1;
        public double b__UpperHaunch__1;
        public double h__UpperHaunch__1;
        public double t_f__UpperHaunch__1;
        protected double theta_f_UpperHaunch__1;
        public double t_w__UpperHaunch__1;
        public double L__UpperHaunch__1;
        public EWeldType WeldType_f_UpperHaunch__1;
        public double a_f_UpperHaunch__1;
        public double a_w_UpperHaunch__1;
        private bool isUpperBeamStiffener1;

        public bool Is_LowerHaunch__2;
        protected bool Is_LowerGusset__2;
        protected double b__LowerHaunch__2;
        protected double h__LowerHaunch__2;
        protected double t_f__LowerHaunch__2;
        protected double theta_f_LowerHaunch__2;
        protected double t_w__LowerHaunch__2;
        protected double L__LowerHaunch__2;
        protected double a_f_LowerHaunch__2;
        protected double a_w_LowerHaunch__2;
        protected bool IsLowerBeamStiffener__2;

        protected bool Is_UpperHaunch__2;
        protected bool Is_UpperGusset__2;
        protected double b__UpperHaunch__2;
        protected double h__UpperHaunch__2;
        protected double t_f__UpperHaunch__2;
        protected double theta_f_UpperHaunch__2;
        protected double t_w__UpperHaunch__2;
        protected double L__UpperHaunch__2;
        protected double a_f_UpperHaunch__2;
        protected double a_w_UpperHaunch__2;
        protected bool IsUpperBeamStiffener__2;

        /// <summary>
        /// Double-sided and opposite-haunch settings. Booleans default to false, so a joint counts
        /// as single-sided until one is set.
        /// </summary>
        protected bool fIsDoubleSided;
        protected bool fIsOtherSideMresist;
        protected double L_b;
        private bool hasOppositeHaunch;
        private bool hasOppositeGusset;

        /// <summary>
        /// A nested lookup (integer id, then a double key, then a double value) that is null until
        /// assigned. UseEC3SimpleStiff and the two enums below start at false and the enums' zero
        /// value.
        /// </summary>
        protected Dictionary<int, Dictionary<double, double>> BetaValuesAdvanced;
        protected bool UseEC3SimpleStiff;
        private EJointDesignMethod designMethod;
        private EGlobalAnalysis globalAnalysis;

        /// <summary>
        /// Private per-id working tables for component rows, M-N result points, rotations and
        /// lambda values. None is created here, so each must be assigned before it is indexed.
        /// </summary>
        private Dictionary<int, List<CComponentRow>> componentRowsById;
        private Dictionary<int, CCalcHelper_M_N_ResultPoint> mNResultCon;
        private Dictionary<int, List<CCalcHelper_M_N_ResultPoint>> mNPointsCon;
        private Dictionary<int, double> mnRotationsById;
        private Dictionary<int, CCalcHelper_S_J_ResultPoint> sjResultPointsById;
        private Dictionary<int, double> lambdaMNCon;
        private Dictionary<int, double> lambdaWp;
        private Dictionary<int, double> lambdaVCon;
        private Dictionary<int, List<Tuple<double, double, double>>> interactionPoints;
        /// <summary>
        /// Public but not initialized, so callers see null until the calculation fills it in.
        /// </summary>
        public Dictionary<int, double> lambda_MN_JointConfig;
        protected Dictionary<int, double> SpIni;

        /// <summary>
        /// Numbered shear resistance tables, each created empty per instance. Some numbers come in
        /// _down and _up pairs; V_Rd_13 exists only as _up.
        /// </summary>
        public Dictionary<int, double> V_Rd_1 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_2_down = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_2_up = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_3_down = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_3_up = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_4 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_5 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_6_down = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_6_up = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_7 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_8 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_9 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_10 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_11 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_12 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_13_up = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_14 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_15 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_16 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_17 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_18 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_19 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_20 = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_21 = new Dictionary<int, double>();

        /// <summary>
        /// Readonly fixes only the reference. MainFailureMode hands this same instance out, so
        /// entries can still be added or changed from outside.
        /// </summary>
        private readonly Dictionary<int, EFailureMode> failureModesById = new Dictionary<int, EFailureMode>();

        /// <summary>
        /// Combined results per id. The _rev tables sit beside the forward ones under the same
        /// keys, and rotationFactorsById is internal rather than public.
        /// </summary>
        public Dictionary<int, double> V_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_pl_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_el_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_Rd = new Dictionary<int, double>();
        internal Dictionary<int, double> rotationFactorsById = new Dictionary<int, double>();
        public Dictionary<int, double> M_el_Rd_rev = new Dictionary<int, double>();
        public Dictionary<int, double> M_Rd_rev = new Dictionary<int, double>();
        public Dictionary<int, double> V_Rd_rev = new Dictionary<int, double>();
        public Dictionary<int, double> S_j_ini = new Dictionary<int, double>();
        public Dictionary<int, double> Eta = new Dictionary<int, double>();
        public Dictionary<int, double> S_j = new Dictionary<int, double>();
        protected Dictionary<int, double> S_j_pl = new Dictionary<int, double>();
        protected Dictionary<int, double> S_lim_rigid = new Dictionary<int, double>();
        protected Dictionary<int, double> S_lim_pinned = new Dictionary<int, double>();
        public Dictionary<int, double> S_j_rev = new Dictionary<int, double>();
        public Dictionary<int, EStrengthClassification> StrengthClassification = new Dictionary<int, EStrengthClassification>();
        public Dictionary<int, EStiffnessClassification> StiffnessClassification = new Dictionary<int, EStiffnessClassification>();
        /// <summary>
        /// Readonly like failureModesById: the dictionary object cannot be replaced, but its
        /// contents stay writable by any caller.
        /// </summary>
        public readonly Dictionary<int, double> RotationCapacity = new Dictionary<int, double>();

        /// <summary>
        /// Moment-rotation curves as ObservableCollection&lt;DataPoint&gt;, which raises
        /// collection-changed notifications when points are added or removed. Each id maps to its
        /// own collection.
        /// </summary>
        public Dictionary<int, ObservableCollection<DataPoint>> M_phi_bilin = new Dictionary<int, ObservableCollection<DataPoint>>();
        public Dictionary<int, ObservableCollection<DataPoint>> M_phi_trilin = new Dictionary<int, ObservableCollection<DataPoint>>();
        public Dictionary<int, ObservableCollection<DataPoint>> M_phi_nonlin = new Dictionary<int, ObservableCollection<DataPoint>>();
        public Dictionary<int, ObservableCollection<DataPoint>> M_phi_el = new Dictionary<int, ObservableCollection<DataPoint>>();
        public Dictionary<int, ObservableCollection<DataPoint>> BoundRigid = new Dictionary<int, ObservableCollection<DataPoint>>();
        public Dictionary<int, ObservableCollection<DataPoint>> BoundPinned = new Dictionary<int, ObservableCollection<DataPoint>>();

        /// <summary>
        /// Internal per-id lengths, created empty, alongside the public list of column stiffeners
        /// that starts with no items.
        /// </summary>
        internal Dictionary<int, double> crossLengths = new Dictionary<int, double>();
        public List<ColumnStiffener> ColumnStiffeners = new List<ColumnStiffener>();

        /// <summary>
        /// Read from ConstantTable when each instance is built, so every joint starts with the same
        /// eccentricity until a derived class changes it.
        /// </summary>
        protected double _ecc = ConstantTable.GetDouble(54304);
        /// <summary>
        /// Casting an int to an enum never fails in C#; a value with no named member is kept as is.
        /// This field is what typeGroup later overrides.
        /// </summary>
        private EJointConfig2 jointConfig = (EJointConfig2)ConstantTable.GetInt32(54312);
        /// <summary> Type group of the joint; SetData_Column_IH takes the joint configuration from it. </summary>
        protected int typeGroup;

        /// <summary>
        /// Each unit is built by passing an EUnit, read from ConstantTable, through
        /// VoidFlag.Invoke. Subclasses may replace these protected fields.
        /// </summary>
        protected CUnit uForce = VoidFlag.Invoke((EUnit)ConstantTable.GetInt32(54316));
        protected CUnit uMoment = VoidFlag.Invoke((EUnit)ConstantTable.GetInt32(54320));
        protected CUnit uCross_Length = VoidFlag.Invoke((EUnit)ConstantTable.GetInt32(54324));
        protected CUnit uDim_Length = VoidFlag.Invoke((EUnit)ConstantTable.GetInt32(54328));
        protected CUnit uStiff_ExtensionalStiffness = VoidFlag.Invoke((EUnit)ConstantTable.GetInt32(54332));

        /// <summary>
        /// Internal per-id values, created empty; beta2 is a private default read from
        /// ConstantTable.
        /// </summary>
        internal Dictionary<int, double> WpValueMap = new Dictionary<int, double>();
        private double beta2 = ConstantTable.GetDouble(54336);

        /// <summary>
        /// Calculation results per id, split into stiffness, strength and rotation capacity. The
        /// references are readonly, but the dictionaries stay mutable.
        /// </summary>
        public readonly Dictionary<int, CCalcRess> CalcRess_Stiff = new Dictionary<int, CCalcRess>();
        public readonly Dictionary<int, CCalcRess> CalcRess_Strength = new Dictionary<int, CCalcRess>();
        public readonly Dictionary<int, CCalcRess> CalcRess_RotCap = new Dictionary<int, CCalcRess>();

        /// <summary>
        /// The internal constructor only forwards to CCalc_Joint. Since the class is abstract, only
        /// types within the same assembly can derive from it.
        /// </summary>
        internal CCalc_FrameJoint(string Number, string Label, string JointType, List<RALDATIA.Helper.Message> Messages, RALDATIA.Library.Messages.CMessages _msg) : base(Number, Label, JointType, Messages, _msg) { }
        
        /// <summary>
        /// Returns the live failureModesById dictionary, not a copy.
        /// </summary>
        public Dictionary<int, EFailureMode> MainFailureMode { get { return failureModesById; } }
        
        /// <summary>
        /// K_sp and MNInteractionConsideration are publicly readable, but only this class and its
        /// subclasses can set them.
        /// </summary>
        public double K_sp { get; protected set; }
        public MNInteractionConsiderationType MNInteractionConsideration { get; protected set; }

        #region Beam Section

        /// <summary>
        /// The base section object; the typed properties below give views of this same instance.
        /// </summary>
        public CSteelSection Beam_Section { get; protected set; }

        /// <summary>
        /// Uses "as", so this returns null when Beam_Section is not a CIH_Section. Callers must
        /// check for null.
        /// </summary>
        public CIH_Section Beam_Section_IH { get { return Beam_Section as CIH_Section; } }

        /// <summary>
        /// The private setter limits writes to this class, including its other partial
        /// declarations.
        /// </summary>
        public double N_pl_b { get; private set; }

       
        /// <summary>
        /// Also uses "as" on Beam_Section, so at most one of the IH, RHS and L views is non-null at
        /// a time.
        /// </summary>
        protected CRHS_Section Beam_Section_RHS { get { return Beam_Section as CRHS_Section; } }

        /// <summary>
        /// Despite the brace name, this reads the same Beam_Section field, returning it only when
        /// it is a CL_Section.
        /// </summary>
        protected CL_Section Brace_Section_L { get { return Beam_Section as CL_Section; } }
        /// <summary>
        /// Inclination in degrees. Every *_proj property divides by its cosine, so 0 leaves values
        /// unchanged.
        /// </summary>
        public double Beam_Inclination { get;  protected set; }

        /// <summary>
        /// Web height projection: Only in X direction
        /// </summary>
        /// <summary>Degrees to radians.</summary>
        private static double dtr(double aDegrees) { return aDegrees * Math.PI / 180.0; }

        /// <summary>
        /// dtr converts the degree value first. Example: h_b = 300 at 60 degrees gives cos = 0.5,
        /// so 300 / 0.5 = 600. Near 90 degrees the cosine approaches zero and the result grows very
        /// large.
        /// </summary>
        protected double h_b_proj { get { return h_b / Math.Cos(dtr(Beam_Inclination)); } }

        /// <summary>
        /// Flange thickness projection top. Only in x-direction
        /// </summary>
        protected double t_fo_b_proj { get { return t_fo_b / Math.Cos(dtr(Beam_Inclination)); } }
        /// <summary>
        /// Flange thickness projection down. Only in x-direction
        /// </summary>
        protected double t_fu_b_proj { get { return t_fu_b / Math.Cos(dtr(Beam_Inclination)); } }
        /// <summary>
        /// Root radius. Only in x-direction.
        /// </summary>
        protected double r_b_proj { get { return r_b / Math.Cos(dtr(Beam_Inclination)); } }

        /// <summary>
        /// Same projection as h_b_proj: d_b = 250 at 0 degrees stays 250, and at 60 degrees becomes
        /// 500.
        /// </summary>
        protected double d_b_proj { get { return d_b / Math.Cos(dtr(Beam_Inclination)); } }
        #endregion

        #region Beam Section2

        /// <summary>
        /// Uses a direct cast, unlike Beam_Section_IH. A non-IH second section throws
        /// InvalidCastException, while a null field passes through as null.
        /// </summary>
        protected CIH_Section Beam_Section_IH__beam2 { get { return (CIH_Section)Beam_Section__beam2; } }
        protected CRHS_Section Beam_Section_RHS__beam2 { get { return (CRHS_Section)Beam_Section__beam2; } }

        /// <summary>
        /// Kept separately from Beam_Inclination, so the two beams can be projected with different
        /// angles.
        /// </summary>
        public double Beam_Inclination__beam2 { get; protected set; }

        /// <summary>
        /// Web height projection: Only in X direction
        /// </summary>
        protected double h_b_proj__beam2 { get { return h_b__beam2 / Math.Cos(dtr(Beam_Inclination__beam2)); } }

        /// <summary>
        /// Flange thickness projection top. Only in x-direction
        /// </summary>
        protected double t_fo_b_proj__beam2 { get { return t_fo_b__beam2 / Math.Cos(dtr(Beam_Inclination__beam2)); } }
        /// <summary>
        /// Flange thickness projection down. Only in x-direction
        /// </summary>
        protected double t_fu_b_proj__beam2 { get { return t_fu_b__beam2 / Math.Cos(dtr(Beam_Inclination__beam2)); } }
        /// <summary>
        /// Root radius. Only in x-direction.
        /// </summary>
        protected double r_b_proj__beam2 { get { return r_b__beam2 / Math.Cos(dtr(Beam_Inclination__beam2)); } }

        /// <summary>
        /// Projects the second beam's d_b__beam2 with Beam_Inclination__beam2. Example: 200 at 60
        /// degrees gives 400.
        /// </summary>
        protected double d_b_proj__beam2 { get { return d_b__beam2 / Math.Cos(dtr(Beam_Inclination__beam2)); } }
        #endregion

        #region Joint Visualize

        /// <summary>
        /// Both visualization values have private setters, so only this class, across its partial
        /// files, can write them.
        /// </summary>
        protected string BeamCaption { get; private set; }


        /// <summary>
        /// Starts at 0 until this class assigns it.
        /// </summary>
        public double TopZ_b { get; private set; }

        #endregion


    }
}

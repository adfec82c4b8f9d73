/*
 * Holds the data of a bolt pattern: pitch arrays in two directions, bolt and hole sizes, areas,
 * washer data, bolt class and flags, plus optional index data for hollow section joints. One
 * public constructor chains through the private one for the full bolt data. The other sets its
 * spacing limits directly and leaves the factors it does not take at their defaults. Every
 * property has a private setter, so the values are fixed once a constructor returns. Eccentricity
 * is the only derived value and is worked out on each read. A static method passes pairs of
 * string-table entries to a registration call for a given CLanguage.
 */
namespace RALDATIA.Eurocode {
    using RALDATIA.Library.Language;
    using static RALDATIA.Eurocode.EN1993_1_8;
    using Singletons;

    public static partial class ECModel {
        [LanguageClass()]
        public partial class CBoltPattern {
            #region private fields
            private string name;
            private string description;
            private double[] p1Pitches;
            private double[] p2Pitches;
            private bool isShearPlaneInThread;
            private double boltDiameter;
            private double holeDiameter;
            private double shankArea;
            private double stressArea;
            private double bearingFactor;
            private double nutFactor;
            private double headWidth;
            private int washerCount;
            private bool isExposed;
            private EBoltClass boltClass;
            private bool preStressed;
            private bool is2SidedInRhsJoint;
            private int[] indices;
            /// <summary>
            /// Only the third constructor sets these, and no member shown here reads them; patterns
            /// built by the other constructor keep each at zero.
            /// </summary>
            private double p_hM12, p_vM12, y_s, c_p_min_w_DIN, p_c_min_w_out, p_w_min_out, b2, d_s, A_vDIN, A_t;
            /// <summary>
            /// Washer defaults apply only until the public constructor overwrites them with s and
            /// d_2.
            /// </summary>
            private double washerThickness = NumericConstants.GetDouble(17024);
            /// <summary>
            /// The third constructor sets WasherDiameter but not WasherThickness, so a pattern it
            /// builds keeps the thickness from the initializer above.
            /// </summary>
            private double washerDiameter = NumericConstants.GetDouble(17032);
            #endregion private fields

            #region constructors

            /// <summary>
            /// Shared setup for the geometry, bolt class and flags; the public constructor adds the
            /// washer and hollow-section data.
            /// </summary>
            private CBoltPattern(string name, string description, double[] p_x, double[] p_y,
                double d, double d_0, double A, double A_s, double k_b, double m_n, double h_w, int n_Washer,
                bool IsShearPlaneInThread, bool IsExposed, EBoltClass BoltClass, bool PreStressed) {
                // The setters are private, so these assignments and those in the other
                // constructors are the only writes to the backing fields.
                Name = name;
                Description = description;
                // The pitch arrays are cloned so later changes to the caller's arrays do not
                // change the pattern; a null array throws here.
                Pitches1 = (double[])p_x.Clone();
                Pitches2 = (double[])p_y.Clone();
                BoltDiameter = d;
                HoleDiameter = d_0;
                ShankArea = A;
                StressArea = A_s;
                BearingFactor = k_b;
                NutFactor = m_n;
                HeadWidth = h_w;
                // The property has the same name as the parameter, so this. is needed to reach it;
                // without the qualifier the parameter would be assigned to itself and washerCount
                // would stay zero.
                this.n_Washer = n_Washer;
                // The same name clash holds for these four flags and the bolt class, which is why
                // each of them is qualified with this.
                this.IsShearPlaneInThread = IsShearPlaneInThread;
                this.IsExposed = IsExposed;
                this.BoltClass = BoltClass;
                this.PreStressed = PreStressed;
            }
            /// <summary>
            /// Public entry point; n2s and is2SidedInRHSJoint are optional and apply to square or
            /// rectangular hollow section joints.
            /// </summary>
            public CBoltPattern(string aName, string aDescription, double[] p_x, double[] p_y,
                               double d, double d_0, double A, double A_s, double k_b, double m_n, double h_w, int n_Washer,
                               double s, double d_2,
                               bool IsShearPlaneInThread, bool IsExposed, EBoltClass BoltClass, bool PreStressed,
                               int[] n2s = null, bool is2SidedInRHSJoint = false)
                : this(aName, aDescription, p_x, p_y,
                       d, d_0, A, A_s, k_b, m_n, h_w, n_Washer,
                       IsShearPlaneInThread, IsExposed, BoltClass, PreStressed) {
                #region Supplemental properties for square or Rectangle hollow sections
                // These run after the chained constructor, so s and d_2 replace the field
                // initializers for every pattern built this way.
                WasherThickness = s;
                WasherDiameter = d_2;
                is2SidedInRhsJoint = is2SidedInRHSJoint;
                // Stored as given without a copy, and left null when the caller omits it.
                indices = n2s;
                #endregion Supplemental properties for square or Rectangle hollow sections
            }
            /// <summary>
            /// Pattern with its spacing limits (the pattern Reverse makes); hole, washer count, bolt
            /// class and the flags keep their defaults.
            /// </summary>
            public CBoltPattern(string aName, string aDescription, double[] p_x, double[] p_y,
                double p_hM12, double p_vM12, double y_s, double c_p_min_w_DIN, double p_c_min_w_out, double p_w_min_out, double b2,
                double d, double d_s, double d_2, double A_s, double A, double A_vDIN, double A_t, int[] n2s, bool is2SidedInRHSJoint) {
                // This constructor does not chain to the private one, so BearingFactor, NutFactor,
                // HeadWidth and HoleDiameter stay at zero and BoltClass holds default(EBoltClass).
                Name = aName;
                Description = aDescription;
                // As in the private constructor, a null p_x or p_y throws here before any other
                // field is set.
                Pitches1 = (double[])p_x.Clone();
                Pitches2 = (double[])p_y.Clone();
                this.p_hM12 = p_hM12; this.p_vM12 = p_vM12; this.y_s = y_s; this.c_p_min_w_DIN = c_p_min_w_DIN;
                this.p_c_min_w_out = p_c_min_w_out; this.p_w_min_out = p_w_min_out; this.b2 = b2; this.d_s = d_s;
                this.A_vDIN = A_vDIN; this.A_t = A_t;
                // The signature takes A_s before A, the reverse of the other public constructor,
                // so positional calls must match this order or the two areas swap.
                BoltDiameter = d;
                WasherDiameter = d_2;
                StressArea = A_s;
                ShankArea = A;
                // n2s has no default here, but null is still accepted and stored as is.
                indices = n2s;
                is2SidedInRhsJoint = is2SidedInRHSJoint;
            }
            #endregion constructors

            [LanguageInitMethod()]
            private static void RegisterLanguageStrings(CLanguage Language) {
                // Keys are read in pairs: each even entry and the entry after it go together into
                // one registration, so the array length must stay even.
                int[] keys = {
                    41678, 41737, 41768, 41825, 41854, 41899, 41914, 41951,
                    42008, 42045, 42102, 42151, 42172, 42205, 42222, 42259,
                    42286, 42319, 42328, 42365, 42386, 42423, 42456, 42493,
                    42514, 42551, 42584, 42633, 42654, 42711, 42740, 42803
                };
                // Steps by two so each pass registers one pair; an odd length would read past the
                // end and throw.
                for (int i = 0; i < keys.Length; i += 2) {
                    // keys[i] and keys[i + 1] are read through StringTable as one pair; with 32
                    // entries the loop makes 16 calls.
                    ServiceHolder114.Register(Language, StringTable.GetChar(keys[i]), StringTable.GetChar(keys[i + 1]));
                }
            }
            #region Properties
            /// <summary>
            /// Name and Description come straight from the constructor arguments, and null is
            /// stored without a check.
            /// </summary>
            public string Name {
                get {
                    return name;
                }
                private set {
                    name = value;
                }
            }
            public string Description {
                get {
                    return description;
                }
                private set {
                    description = value;
                }
            }
            /// <summary>
            /// The getter returns the stored clone itself, so writing to its elements changes the
            /// pattern even though the setter is private.
            /// </summary>
            public double[] Pitches1 {
                get {
                    return p1Pitches;
                }
                private set {
                    p1Pitches = value;
                }
            }
            /// <summary>
            /// Pitches2 is cloned and returned the same way as Pitches1; the two arrays may differ
            /// in length.
            /// </summary>
            public double[] Pitches2 {
                get {
                    return p2Pitches;
                }
                private set {
                    p2Pitches = value;
                }
            }
            public bool IsShearPlaneInThread {
                get {
                    return isShearPlaneInThread;
                }
                private set {
                    isShearPlaneInThread = value;
                }
            }
            public double BoltDiameter {
                get {
                    return boltDiameter;
                }
                private set {
                    boltDiameter = value;
                }
            }
            public double HoleDiameter {
                get {
                    return holeDiameter;
                }
                private set {
                    holeDiameter = value;
                }
            }
            public double ShankArea {
                get {
                    return shankArea;
                }
                private set {
                    shankArea = value;
                }
            }
            public double StressArea {
                get {
                    return stressArea;
                }
                private set {
                    stressArea = value;
                }
            }
            public double BearingFactor {
                get {
                    return bearingFactor;
                }
                private set {
                    bearingFactor = value;
                }
            }
            public double NutFactor {
                get {
                    return nutFactor;
                }
                private set {
                    nutFactor = value;
                }
            }
            public double HeadWidth {
                get {
                    return headWidth;
                }
                private set {
                    headWidth = value;
                }
            }
            /// <summary>
            /// Derived from two constants and a value computed from this pattern each time it is
            /// read; nothing is cached.
            /// </summary>
            public double Eccentricity {
                get {
                    // The expression is evaluated left to right: the first constant is divided by
                    // the helper's result for the second constant, then multiplied by the value
                    // computed from this instance. A zero divisor yields infinity or NaN under
                    // double arithmetic rather than an exception.
                    return NumericConstants.GetDouble(16780) / InstanceHolder141.c283b5baba80840766773ca39747f4854(NumericConstants.GetDouble(16788)) * SingletonHolder0042.c283b5baba80840766773ca39747f4854(this);
                }
            }
            public double WasherThickness {
                get {
                    return washerThickness;
                }
                private set {
                    washerThickness = value;
                }
            }
            public double WasherDiameter {
                get {
                    return washerDiameter;
                }
                private set {
                    washerDiameter = value;
                }
            }
            /// <summary>
            /// Backed by washerCount; only the private constructor sets it, so patterns from the
            /// third constructor report zero washers.
            /// </summary>
            public int n_Washer {
                get {
                    return washerCount;
                }
                private set {
                    washerCount = value;
                }
            }
            public bool IsExposed {
                get {
                    return isExposed;
                }
                private set {
                    isExposed = value;
                }
            }
            /// <summary>
            /// A pattern from the third constructor reports the enum value zero here, and false for
            /// PreStressed, IsExposed and IsShearPlaneInThread.
            /// </summary>
            public EBoltClass BoltClass {
                get {
                    return boltClass;
                }
                private set {
                    boltClass = value;
                }
            }
            public bool PreStressed {
                get {
                    return preStressed;
                }
                private set {
                    preStressed = value;
                }
            }
            #endregion Properties
        }
    }
}

/*
 * Builds a CT_Section from dimension and strength values and derives two cross-section quantities
 * from them once, inside the constructor. The constructor stores the inputs through private
 * setters and fills a two-dimensional table k from coefficient properties. One loop then sums
 * columns of k into torsionalInertia and three locals, and combines them into warpingInertia. Area
 * and InertiaYY return these two cached fields, while the coefficient getters are recomputed on
 * each read from Height and from helper calls given this. ShearArea and the elastic and plastic
 * moduli throw instead of returning a value, and GetHeight scales Height by a rotation.
 */
using System;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        // Kenngrößen:
        // 1. Abmessungen h, b, ...
        //    Radien zwischen Flansch und Steg jetzt berücksichtigt!
        // 2. Steelgrade
        public partial class CT_Section: CSteelSection
        {
            private string name;
            /// <summary>
            /// Each property below has a private setter and is assigned once, in the constructor.
            /// Backing-field names do not always match the property names: Spacing stores
            /// webThickness, and Radius2 stores sectionArea.
            /// </summary>
            public string Name { get => name; private set => name = value; }
            private double webHeight;
            public double Height { get => webHeight; private set => webHeight = value; }
            private double flangeWidth;
            public double Width { get => flangeWidth; private set => flangeWidth = value; }
            private double flangeThickness;
            public double Thickness { get => flangeThickness; private set => flangeThickness = value; }
            private double webThickness;
            public double Spacing { get => webThickness; private set => webThickness = value; }
            private double rootRadius;
            public double Radius { get => rootRadius; private set => rootRadius = value; }
            private double toeRadius;
            public double Radius1 { get => toeRadius; private set => toeRadius = value; }
            private double sectionArea;
            public double Radius2 { get => sectionArea; private set => sectionArea = value; }

            /// <summary>
            /// f_y and f_u are stored as given, with no range checks.
            /// </summary>
            private double yieldStrength;
            public double YieldStrength { get => yieldStrength; private set => yieldStrength = value; }
            
            
            private double ultimateStrength;
            public double UltimateStrength { get => ultimateStrength; private set => ultimateStrength = value; }

            /// <summary>
            /// Filled by the constructor. torsionalInertia is the sum returned by Area and is the
            /// divisor for yS, and warpingInertia is returned by InertiaYY.
            /// </summary>
            private double torsionalInertia;
            private double warpingInertia;

            // Konstruktor
            public CT_Section(string aName, double h, double b, double t, double s, double r, double r1, double r2, double f_y, double f_u, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
            {
                // Assign the inputs before k is built. The coefficient getters read Height and
                // hand this to helper methods, so filling k first would see Height still at 0.
                Name = aName;
                Height = h;
                Width = b;
                Thickness = t;
                Spacing = s;
                Radius = r;
                Radius1 = r1;
                Radius2 = r2;
                YieldStrength = f_y;
                UltimateStrength = f_u;

                // Set alongside the dimensions, before the coefficient table is filled.
                Steelgrade = aSteelgrade;

                // k is a rectangular table whose size and cell positions come from
                // NumericConstants. Each line below writes one coefficient property into one cell,
                // and any cell not written keeps the default 0.0, which adds nothing to the loop
                // sums.
                double[,] k = new double[NumericConstants.GetInt(16240), NumericConstants.GetInt(16244)];
                k[NumericConstants.GetInt(16248), NumericConstants.GetInt(16252)] = Coefficient9;
                k[NumericConstants.GetInt(16256), NumericConstants.GetInt(16260)] = Coefficient10;
                k[NumericConstants.GetInt(16264), NumericConstants.GetInt(16268)] = Coefficient11;
                k[NumericConstants.GetInt(16272), NumericConstants.GetInt(16276)] = Coefficient12;
                k[NumericConstants.GetInt(16280), NumericConstants.GetInt(16284)] = Coefficient13;
                k[NumericConstants.GetInt(16288), NumericConstants.GetInt(16292)] = Coefficient14;
                k[NumericConstants.GetInt(16296), NumericConstants.GetInt(16300)] = Coefficient15;
                k[NumericConstants.GetInt(16304), NumericConstants.GetInt(16308)] = Coefficient16;
                k[NumericConstants.GetInt(16312), NumericConstants.GetInt(16316)] = Coefficient17;
                k[NumericConstants.GetInt(16320), NumericConstants.GetInt(16324)] = Coefficient18;
                k[NumericConstants.GetInt(16328), NumericConstants.GetInt(16332)] = Coefficient19;
                k[NumericConstants.GetInt(16336), NumericConstants.GetInt(16340)] = Coefficient20;
                k[NumericConstants.GetInt(16344), NumericConstants.GetInt(16348)] = Coefficient21;
                k[NumericConstants.GetInt(16352), NumericConstants.GetInt(16356)] = Coefficient22;
                k[NumericConstants.GetInt(16360), NumericConstants.GetInt(16364)] = Coefficient23;
                k[NumericConstants.GetInt(16368), NumericConstants.GetInt(16372)] = Coefficient24;
                k[NumericConstants.GetInt(16376), NumericConstants.GetInt(16380)] = Coefficient25;
                k[NumericConstants.GetInt(16384), NumericConstants.GetInt(16388)] = Coefficient26;
                k[NumericConstants.GetInt(16392), NumericConstants.GetInt(16396)] = Coefficient27;
                k[NumericConstants.GetInt(16400), NumericConstants.GetInt(16404)] = Coefficient28;
                k[NumericConstants.GetInt(16408), NumericConstants.GetInt(16412)] = Coefficient29;
                k[NumericConstants.GetInt(16416), NumericConstants.GetInt(16420)] = Coefficient30;
                k[NumericConstants.GetInt(16424), NumericConstants.GetInt(16428)] = Coefficient31;
                k[NumericConstants.GetInt(16432), NumericConstants.GetInt(16436)] = Coefficient32;
                k[NumericConstants.GetInt(16440), NumericConstants.GetInt(16444)] = Coefficient33;
                k[NumericConstants.GetInt(16448), NumericConstants.GetInt(16452)] = Coefficient34;
                k[NumericConstants.GetInt(16456), NumericConstants.GetInt(16460)] = Coefficient35;
                k[NumericConstants.GetInt(16464), NumericConstants.GetInt(16468)] = Coefficient36;
                k[NumericConstants.GetInt(16472), NumericConstants.GetInt(16476)] = Coefficient37;
                k[NumericConstants.GetInt(16480), NumericConstants.GetInt(16484)] = Coefficient38;
                k[NumericConstants.GetInt(16488), NumericConstants.GetInt(16492)] = Coefficient39;
                k[NumericConstants.GetInt(16496), NumericConstants.GetInt(16500)] = Coefficient40;
                k[NumericConstants.GetInt(16504), NumericConstants.GetInt(16508)] = Coefficient41;
                k[NumericConstants.GetInt(16512), NumericConstants.GetInt(16516)] = Coefficient42;
                k[NumericConstants.GetInt(16520), NumericConstants.GetInt(16524)] = Coefficient43;
                k[NumericConstants.GetInt(16528), NumericConstants.GetInt(16532)] = Coefficient44;
                k[NumericConstants.GetInt(16536), NumericConstants.GetInt(16540)] = Coefficient45;
                k[NumericConstants.GetInt(16544), NumericConstants.GetInt(16548)] = Coefficient46;
                k[NumericConstants.GetInt(16552), NumericConstants.GetInt(16556)] = Coefficient47;

                // The three locals and torsionalInertia start from constant values and are then
                // accumulated over rows of k in the loop.
                double ownInertia = NumericConstants.GetDouble(16560);
                double firstMoment = NumericConstants.GetDouble(16568);
                double secondMoment = NumericConstants.GetDouble(16576);
                torsionalInertia = NumericConstants.GetDouble(16584);
                // Each pass handles row i of k. Start, step and limit all come from
                // NumericConstants, so they alone decide which rows are visited.
                for (int i = NumericConstants.GetInt(16592); i < NumericConstants.GetInt(16628); i = i + NumericConstants.GetInt(16624))
                {
                    torsionalInertia = torsionalInertia + k[i, NumericConstants.GetInt(16596)];
                    ownInertia = ownInertia + k[i, NumericConstants.GetInt(16600)];
                    // firstMoment sums the product of two columns of each row and secondMoment the
                    // product of three, while torsionalInertia and ownInertia each sum a single
                    // column.
                    firstMoment = firstMoment + k[i, NumericConstants.GetInt(16604)] * k[i, NumericConstants.GetInt(16608)];
                    secondMoment = secondMoment + k[i, NumericConstants.GetInt(16612)] * k[i, NumericConstants.GetInt(16616)] * k[i, NumericConstants.GetInt(16620)];
                }
                // If the torsionalInertia sum is 0, double division gives NaN or ±Infinity rather
                // than throwing, and that value carries into warpingInertia.
                double yS = firstMoment / torsionalInertia;
                
                // Example: with sums of 10 for torsionalInertia, 30 for firstMoment and 100 for
                // secondMoment, and ownInertia 5, yS is 3 and the bracket is 5 + 100 − 3·3·10 =
                // 15, which is then scaled by the constant factor.
                warpingInertia = NumericConstants.GetDouble(16632) * (ownInertia + secondMoment - yS * yS * torsionalInertia);
            }

            /// <summary>
            /// Coefficient1 to Coefficient10 are getters, recomputed on every read as
            /// constant-weighted combinations of Height and of helper results for this.
            /// Coefficient1 and Coefficient2 combine the same four helper values with different
            /// weights and signs.
            /// </summary>
            private double Coefficient1 { get => NumericConstants.GetDouble(15660) * Height
                                           + NumericConstants.GetDouble(15668) * SingletonHolder005.c283b5baba80840766773ca39747f4854(this)
                                           - NumericConstants.GetDouble(15676) * InstanceHolder093.c283b5baba80840766773ca39747f4854(this)
                                           + NumericConstants.GetDouble(15684) * ServiceHolder116.c283b5baba80840766773ca39747f4854(this)
                                           - NumericConstants.GetDouble(15692) * SingletonHolder22.c283b5baba80840766773ca39747f4854(this); }
            private double Coefficient2 { get => NumericConstants.GetDouble(15700) * Height
                                           - NumericConstants.GetDouble(15708) * SingletonHolder005.c283b5baba80840766773ca39747f4854(this)
                                           - NumericConstants.GetDouble(15716) * InstanceHolder093.c283b5baba80840766773ca39747f4854(this)
                                           - ServiceHolder116.c283b5baba80840766773ca39747f4854(this)
                                           + NumericConstants.GetDouble(15724) * SingletonHolder22.c283b5baba80840766773ca39747f4854(this); }
            /// <summary>
            /// Starts from the SingletonHolder22 value and subtracts a scaled difference between a
            /// fraction of Height and the SingletonHolder0622 value.
            /// </summary>
            private double Coefficient3 { get => SingletonHolder22.c283b5baba80840766773ca39747f4854(this)
                                           - NumericConstants.GetDouble(15732) * (Height / NumericConstants.GetDouble(15740) - SingletonHolder0622.c283b5baba80840766773ca39747f4854(this)); }
            /// <summary>
            /// Coefficient4 builds on Coefficient2, and Coefficient6 on Coefficient1, so changing
            /// those earlier getters also changes these and every cell of k that holds them.
            /// </summary>
            private double Coefficient4 { get => SingletonHolder22.c283b5baba80840766773ca39747f4854(this) + NumericConstants.GetDouble(15748) * Coefficient2; }
            /// <summary>
            /// Same shape as Coefficient3, but it starts from the ServiceHolder116 value and uses
            /// the SingletonHolder005 and SingletonHolder55 values in place of Height and
            /// SingletonHolder0622.
            /// </summary>
            private double Coefficient5 { get => ServiceHolder116.c283b5baba80840766773ca39747f4854(this)
                                           - NumericConstants.GetDouble(15756) * (SingletonHolder005.c283b5baba80840766773ca39747f4854(this) / NumericConstants.GetDouble(15764) - SingletonHolder55.c283b5baba80840766773ca39747f4854(this)); }
            private double Coefficient6 { get => ServiceHolder116.c283b5baba80840766773ca39747f4854(this) + NumericConstants.GetDouble(15772) * Coefficient1; }
            private double Coefficient7 { get => ServiceHolder116.c283b5baba80840766773ca39747f4854(this); }
            private double Coefficient8 { get => SingletonHolder005.c283b5baba80840766773ca39747f4854(this) / NumericConstants.GetDouble(15780); }
            private double Coefficient9 { get => ServiceHolder116.c283b5baba80840766773ca39747f4854(this) / NumericConstants.GetDouble(15788); }
            /// <summary>
            /// This is the ServiceHolder116 value times the SingletonHolder005 value divided by a
            /// constant, since Coefficient7 and Coefficient8 are exactly those two terms.
            /// </summary>
            private double Coefficient10 { get => Coefficient7 * Coefficient8; }

            /// <summary>
            /// Area, like InertiaYY below, returns a value cached by the constructor. It does not
            /// recompute from the dimensions on each read.
            /// </summary>
            public override double Area {  get { return torsionalInertia; } }
            /// <summary>
            /// ShearArea and the four moduli throw the exception that ServiceHolder57 builds from a
            /// table string, so callers must not read them for this section type.
            /// </summary>
            public override double ShearArea { get { throw ServiceHolder57.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41623)); } }

            // Elastische Querschnittswerte
            public override double InertiaYY { get => warpingInertia; }
            public override double ElasticModulusY { get { throw ServiceHolder57.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41623)); } }
            public override double ElasticModulusZ { get { throw ServiceHolder57.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41623)); } }

            // Plastische Querschnittswerte
            public override double PlasticModulusY { get { throw ServiceHolder57.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41623)); } }
            public override double PlasticModulusZ { get { throw ServiceHolder57.c283b5baba80840766773ca39747f4854(StringTable.GetChar(41623)); } }
            /// <summary>
            /// aRotY is in radians, as Math.Cos expects. The default of 0 gives cos 0 = 1 and
            /// returns Height unchanged, while aRotY = π/3 gives cos = 0.5 and returns twice
            /// Height.
            /// </summary>
            public override double GetHeight(double aRotY = 0)
            {
                return Height / Math.Cos(aRotY);
            }
        }
    }
}

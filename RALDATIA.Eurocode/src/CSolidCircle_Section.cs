/*
 * Describes a solid circular steel section derived from CHollow_Section, holding a name, a
 * diameter, two strengths and a steel grade. Most instance properties pass one value taken from
 * the instance to a single helper. The static Get_ methods instead take a diameter directly, so
 * they work without constructing a section. Each one calls a helper with the diameter and the
 * diameter divided by a constant. DoOutput writes a report: an optional heading with the steel
 * grade, then three rows, each pairing a label, a value, a unit and a second text.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public class CSolidCircle_Section : CHollow_Section
        {
            private string name;
            private double diameter;
            private double yieldStrength;
            private double ultimateStrength;

            /// <summary>
            /// Neither aName nor d is checked, so the values are kept exactly as passed.
            /// </summary>
            public CSolidCircle_Section(string aName, double d, double f_y, double f_u, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade) : base()
            {
                Name = aName;
                Diameter = d;
                YieldStrength = f_y;
                UltimateStrength = f_u;
                Steelgrade = aSteelgrade;
            }
            public string Name
            {
                get => name;
                private set => name = value;
            }
            public double Diameter
            {
                get { return diameter; }
                private set { diameter = value; }
            }
            public double YieldStrength
            {
                get => yieldStrength;
                private set => yieldStrength = value;
            }
            public double UltimateStrength
            {
                get => ultimateStrength;
                private set => ultimateStrength = value;
            }
            /// <summary>
            /// Area, ShearArea, InertiaYY, ElasticModulusY, PlasticModulusY and TorsionConstant all
            /// feed the same instance value into different helpers. Changing how that value is
            /// obtained therefore changes all six together.
            /// </summary>
            public override double Area
            {
                get => ServiceHolder50.Invoke(InstanceHolder120.Invoke(this));
            }
            public override double ShearArea
            {
                get => Marker55.Invoke(InstanceHolder120.Invoke(this));
            }
            public override double InertiaYY
            {
                get => SingletonHolder0922.Invoke(InstanceHolder120.Invoke(this));
            }
            /// <summary>
            /// The Z-side properties are each computed from the instance by their own helper rather
            /// than from the shared value used on the Y side.
            /// </summary>
            public override double InertiaZZ
            {
                get => SingletonHolder0382.Call(this);
            }
            public override double ElasticModulusY
            {
                get => InstanceHolder119.Invoke(InstanceHolder120.Invoke(this));
            }
            public override double ElasticModulusZ
            {
                get => SingletonHolder09.Call(this);
            }

            public override double PlasticModulusY
            {
                get => Marker52.Invoke(InstanceHolder120.Invoke(this));
            }
            public override double PlasticModulusZ
            {
                get => SingletonHolder1322.Call(this);
            }
            public override double TorsionConstant
            {
                get => SingletonHolder15.Invoke(InstanceHolder120.Invoke(this));
            }
            /// <summary>
            /// Has the same shape as the rectangle's GetHeight: the shared instance value is
            /// divided by a helper result on aRotY. A zero divisor gives infinity or NaN with no
            /// exception.
            /// </summary>
            public override double GetHeight(double aRotY)
            {
                return InstanceHolder120.Invoke(this) / SingletonHolder1142.Invoke(aRotY);
            }

            /// <summary>
            /// Each static helper derives a second argument as D divided by its own
            /// NumericConstants entry, then passes D and that value on. For example, D of zero
            /// passes zero for both arguments.
            /// </summary>
            public static double Get_A(double D)
            {
                return SingletonHolder028.Invoke(D, D / NumericConstants.GetDouble(16640));
            }
            public static double Get_Av(double D)
            {
                return Marker66.Invoke(D, D / NumericConstants.GetDouble(16648));
            }
            public static double Get_Iyyzz(double D)
            {
                return ServiceHolder81.Invoke(D, D / NumericConstants.GetDouble(16656));
            }
            public static double Get_Welyz(double D)
            {
                return Marker61.Invoke(D, D / NumericConstants.GetDouble(16664));
            }
            public static double Get_Wplyz(double D)
            {
                return InstanceHolder017.Invoke(D, D / NumericConstants.GetDouble(16672));
            }
            public static double Get_It(double D)
            {
                return SingletonHolder0332.Invoke(D, D / NumericConstants.GetDouble(16680));
            }
            public static double Get_Ct(double D)
            {
                return Marker37.Invoke(D, D / NumericConstants.GetDouble(16688));
            }

            /// <summary>
            /// The heading row is written only when the check on the instance value returns false.
            /// It is joined from that value, fixed texts and Steelgrade.ToString().
            /// </summary>
            protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
            {
                if (!SingletonHolder71.Invoke(SingletonHolder113.Invoke(this)))
                {
                    InstanceHolder062.Write(aOutput, SingletonHolder106.Invoke(SingletonHolder063.Invoke("", SingletonHolder113.Invoke(this), StringTable.GetChar(40340), ""), StringTable.GetChar(40377), Steelgrade.ToString()));
                }

                // Each row hands the same row builder a label, a value, a unit made by casting an
                // integer constant to EUnit, a second text and an empty string before writing it.
                // Rows appear in call order, so reordering these lines reorders the report.
                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(41575), InstanceHolder120.Invoke(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16696)), StringTable.GetChar(41578), ""));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(32447), ServiceHolder49.Invoke(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16700)), StringTable.GetChar(41432), ""));

                InstanceHolder062.Write(aOutput, SingletonHolder121.Invoke(StringTable.GetChar(41487), SingletonHolder075.Invoke(this), ServiceHolder100.Create((EUnit)NumericConstants.GetInt(16704)), StringTable.GetChar(41514), ""));
            }
        }
    }
}

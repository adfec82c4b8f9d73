/*
 * Models a rectangular steel section. The constructor stores two dimensions, the yield and
 * ultimate strengths and a steel grade. Each derived property is computed again on every read and
 * is never cached. It combines values fetched from the instance through helper delegates and then
 * divides by a NumericConstants entry. GetHeight also divides a section value by a helper applied
 * to a rotation argument.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CRect_Section : CSteelSection
        {
            private double width;
            private double height;
            private double yieldStrength;
            private double ultimateStrength;
            /// <summary>
            /// Inputs are stored as given with no range check, so zero or negative dimensions flow
            /// straight into every derived property below.
            /// </summary>
            public CRect_Section(double b, double h, double f_y, double f_u, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade) : base()
            {
                this.Width = b;
                this.Height = h;
                YieldStrength = f_y;
                UltimateStrength = f_u;
                Steelgrade = aSteelgrade;
            }
            /// <summary>
            /// The setters are private, so the dimensions and strengths cannot change after
            /// construction.
            /// </summary>
            public double Width
            {
                get => width;
                private set => width = value;
            }
            public double Height
            {
                get => height;
                private set => height = value;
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
            /// Divides a section value by a helper result on aRotY. These are doubles, so a zero
            /// divisor gives infinity or NaN instead of throwing.
            /// </summary>
            public override double GetHeight(double aRotY)
            {
                return SingletonHolder69.Invoke(this) / SingletonHolder1142.Invoke(aRotY);
            }
            /// <summary>
            /// ShearArea and Area use exactly the same product, so they always return equal values
            /// for this section.
            /// </summary>
            public override double ShearArea
            {
                get => ServiceHolder135.Invoke(this) * SingletonHolder69.Invoke(this);
            }
            public override double Area
            {
                get => ServiceHolder135.Invoke(this) * SingletonHolder69.Invoke(this);
            }
            /// <summary>
            /// One factor appears once and the other three times before the constant division.
            /// MomentOfInertiaZ below swaps the roles of the two factors.
            /// </summary>
            public override double InertiaYY
            {
                get => ServiceHolder135.Invoke(this) * SingletonHolder69.Invoke(this) * SingletonHolder69.Invoke(this) * SingletonHolder69.Invoke(this) / NumericConstants.GetDouble(16708);
            }

            /// <summary>
            /// This is not an override, so code that holds only a CSteelSection reference does not
            /// reach this property.
            /// </summary>
            public double MomentOfInertiaZ
            {
                get => SingletonHolder69.Invoke(this) * ServiceHolder135.Invoke(this) * ServiceHolder135.Invoke(this) * ServiceHolder135.Invoke(this) / NumericConstants.GetDouble(16716);
            }
            /// <summary>
            /// The divisor is itself a section value divided by a constant. If that value is zero,
            /// the result is infinite rather than an exception.
            /// </summary>
            public override double ElasticModulusY
            {
                get => SingletonHolder0382.Call(this) / (SingletonHolder69.Invoke(this) / NumericConstants.GetDouble(16724));
            }
            public override double ElasticModulusZ
            {
                get => ServiceHolder31.Invoke(this) / (ServiceHolder135.Invoke(this) / NumericConstants.GetDouble(16732));
            }
            /// <summary>
            /// Follows the inertia pattern but with one factor squared. PlasticModulusZ swaps which
            /// of the two factors is squared.
            /// </summary>
            public override double PlasticModulusY
            {
                get => ServiceHolder135.Invoke(this) * SingletonHolder69.Invoke(this) * SingletonHolder69.Invoke(this) / NumericConstants.GetDouble(16740);
            }
            public override double PlasticModulusZ
            {
                get => SingletonHolder69.Invoke(this) * ServiceHolder135.Invoke(this) * ServiceHolder135.Invoke(this) / NumericConstants.GetDouble(16748);
            }

        }
    }
}

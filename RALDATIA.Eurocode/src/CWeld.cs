namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        /// <summary>
        /// A weld of a joint as the calculations receive it: its throat thickness a and its type.
        /// </summary>
        public class CWeld
        {
            /// <summary> Throat thickness (unit: mm) </summary>
            public double a;
            public EN1993_1_8.EWeldType WeldType;

            public CWeld(double a, EN1993_1_8.EWeldType aWeldType)
            {
                this.a = a;
                WeldType = aWeldType;
            }

            /// <summary> Weld type and throat thickness, as a row of the weld calculation sheet shows them. </summary>
            public string ToText() { return WeldType + " a = " + a; }
        }
    }
}

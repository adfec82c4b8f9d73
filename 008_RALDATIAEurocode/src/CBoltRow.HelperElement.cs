using System;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CBoltRow
        {
            /// <summary>
            /// An element of the end plate's sequence of bolt rows and stiffeners, at distance u from
            /// the top of the plate; a sorted list runs top down.
            /// </summary>
            public abstract partial class HelperElement : IComparable
            {
                public double u;

                public int CompareTo(object obj)
                {
                    return u.CompareTo(((HelperElement)obj).u);
                }
            }

            /// <summary> A bolt row of the sequence. </summary>
            public partial class HelperElement_Bolts : HelperElement
            {
            }

            /// <summary> A stiffener of the sequence, t_s thick. </summary>
            public partial class HelperElement_Stiffener : HelperElement
            {
                public double t_s;
            }
        }
    }
}

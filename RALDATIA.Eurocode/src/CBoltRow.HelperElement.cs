using System;

namespace RALDATIA.Eurocode
{
    public static partial class ECModel
    {
        public partial class CBoltRow
        {
            /// <summary>
            /// An element of the end plate's sequence of bolt rows and stiffeners, at height u; a sorted
            /// list runs top down (the larger u first, as ECModel.BoltRowBuilder's Position2 and CCalc_EPJoint's checks read it).
            /// </summary>
            public abstract partial class HelperElement : IComparable
            {
                public double u;

                public int CompareTo(object obj)
                {
                    return -u.CompareTo(((HelperElement)obj).u);
                }
            }

            /// <summary> A bolt row of the sequence. </summary>
            public partial class HelperElement_Bolts : HelperElement
            {
                /// <summary> Free distance m from the web to the root of the flange. </summary>
                public double m;
                /// <summary> Bolt size of the row: M is the nominal diameter in mm. </summary>
                public BoltSize Type;
                public struct BoltSize { public int M; }

                public HelperElement_Bolts(double u, double m) { this.u = u; this.m = m; }
            }

            /// <summary> A stiffener of the sequence, t_s thick. </summary>
            public partial class HelperElement_Stiffener : HelperElement
            {
                public double t_s;
                public int ParentBoltRow;
                public StiffenerType Type;
                public double l, a_s, h;

                public HelperElement_Stiffener(int parentBoltRow, StiffenerType type, double l, double a_s, double t_s, double u, double h)
                {
                    ParentBoltRow = parentBoltRow; Type = type; this.l = l; this.a_s = a_s; this.t_s = t_s; this.u = u; this.h = h;
                }
            }
        }
    }
}

/*
 * Stores a steel grade as a name, an EC3 grade and two thickness-to-strength tables, one for yield
 * and one for ultimate strength. fy and fu each take the first thickness limit at or above the
 * given thickness. They then read the matching value list at that limit's position minus a
 * constant offset.
 */
namespace RALDATIA.Eurocode {
    using System.Collections.Generic;
    using System.Linq;
    using static RALDATIA.Eurocode.EN1993_1_1;
    using Singletons;

    public static partial class ECModel {
        public class CSteel {
            #region Fields
            private string name;
            private ESteelgradeFromEC3 steelgrade;
            /// <summary>
            /// fyThicknesses and fyValues are kept in step: a yield value is reached only through
            /// the position of its thickness limit, and nothing checks that the lists have the same
            /// length.
            /// </summary>
            private List<double> fyThicknesses;
            private List<double> fyValues;
            private List<double> fuThicknesses;
            private List<double> fuValues;
            #endregion
            #region constructor
            /// <summary>
            /// The sequences are copied into new lists, so later changes to the caller's
            /// collections do not reach this object; a null sequence makes the List constructor
            /// throw.
            /// </summary>
            public CSteel(string aName, IEnumerable<double> t_fys, IEnumerable<double> fys, IEnumerable<double> t_fus, IEnumerable<double> fus, ESteelgradeFromEC3 steelgrade) {
                Name = aName;
                fyThicknesses = new List<double>(t_fys);
                fyValues = new List<double>(fys);
                fuThicknesses = new List<double>(t_fus);
                fuValues = new List<double>(fus);
                Steelgrade = steelgrade;
            }
            #endregion
            #region Properties
            public string Name {
                get {
                    return name;
                }
                private set {
                    name = value;
                }
            }
            public ESteelgradeFromEC3 Steelgrade {
                get {
                    return steelgrade;
                }
                private set {
                    steelgrade = value;
                }
            }
            #endregion
            public double fy(double t) {
                // First scans in list order, so it returns the smallest limit at or above t only
                // when the limits ascend. With limits [40, 80] and t = 50 it picks 80, and t = 40
                // picks 40; a t above every limit throws InvalidOperationException.
                var t_fy = fyThicknesses.First(limit => limit >= t);
                // IndexOf returns the first position of a repeated limit. An index below zero or
                // past the end after the offset throws ArgumentOutOfRangeException.
                var fy_ = fyValues[fyThicknesses.IndexOf(t_fy) - NumericConstants.GetInt(16772)];
                return fy_;
            }
            /// <summary>
            /// Same lookup as fy, over the ultimate-strength lists, with the same ordering and
            /// range rules.
            /// </summary>
            /// <summary> Nominal ultimate strength of the grade (its value for the thinnest plates). </summary>
            public double FutkNorm => fuValues[0];
            public double fu(double t) {
                // Uses its own offset constant, which is separate from the one used by fy.
                var t_fu = fuThicknesses.First(limit => limit >= t);
                var fu_ = fuValues[fuThicknesses.IndexOf(t_fu) - NumericConstants.GetInt(16776)];
                return fu_;
            }
        }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;
using Bootstrap;

namespace RALDATIA.ModelBase
{
    [DataContract]
    public class BoolContainer : DataContainer<bool>
    {
        public BoolContainer(bool value)
            : base(value)
        {}
    }

    [DataContract]
    public class BoolListContainer : ListContainer<bool>
    {
        public BoolListContainer(List<bool> value)
            : base(value)
        {}

        /// <summary>
        /// Hides the base Clone so callers get a BoolListContainer holding its own copy of the
        /// list.
        /// </summary>
        public new BoolListContainer Clone()
        {
            return new BoolListContainer(new List<bool>(Value));
        }
    }

    [DataContract]
    public class DoubleContainer : NumberContainer<double>
    {
        /// <summary>
        /// The bounds default to two doubles read from resources, entries 12 and 20.
        /// </summary>
        public DoubleContainer(double value, string latex = "")
            : this(value, ResourceReader.ReadDouble(12), ResourceReader.ReadDouble(20), latex)
        {}

        /// <summary>
        /// The bounds are set only after the base constructor has already stored the value.
        /// </summary>
        public DoubleContainer(double value, double minValue, double maxValue, string latex = "")
            : base(value, latex)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }
}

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

        /// <summary>
        /// Labels the value; the bounds are the defaults of the constructor above.
        /// </summary>
        public DoubleContainer(double value, string description, string unit, string key)
            : this(value)
        {
            Description = description;
            Unit = unit;
            Key = key;
        }

        // The labels are not saved with the value; owners set them again after loading.
        public string Description { get; set; }
        public string PropertyName { get; set; }
        public string Unit { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// True until set false; kept inverted so a loaded container, whose fields start at their
        /// defaults, has a value.
        /// </summary>
        public bool HasValue
        {
            get { return !noValue; }
            set { noValue = !value; }
        }

        private bool noValue;

        /// <summary>Value read as millimetres, in metres.</summary>
        public double MMToM() => Value * 1e-3;

        /// <summary>Value read as megapascals, in pascals.</summary>
        public double MPAToPa() => Value * 1e6;

        /// <summary>Value read as centimetres, in millimetres.</summary>
        public double cm2mm() => Value * 10.0;
    }

    public static class UnitConversion
    {
        /// <summary>A moment in newton metres, in meganewton metres.</summary>
        public static double MENToMNm(this double value) => value * 1e-6;
    }
}

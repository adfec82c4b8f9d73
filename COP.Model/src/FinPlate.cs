/*
 * Models a bolted fin plate connection whose category is always nominally pinned. The constructor
 * passes default plate dimensions in meters to the base, then adds a bounded gap, a side flag and
 * a throat thickness. After deserialization, the range limits on gap and throat thickness are
 * reset to the class constants, so the limits follow the code rather than the stored data.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{
    [DataContract]
    public class FinPlate : BoltedPlate
    {
        #region constant defaults
        public const double Default_Height = 0.15;
        public const double Default_Width = 0.13;
        public const double Default_Thickness = 0.012;
        public const double Default_Gap = 0.01;
        public const double Default_ThroatThickness = 0.006;
        public const double Gap_Min = 0;
        public const double Gap_Max = 0.5;
        #endregion

        public FinPlate(int id, string name, string steelGrade) :
            base(id, name, Default_Height, Default_Width, Default_Thickness, steelGrade, EBoltPatternType.Simple, false)
        {
            Gap = new DoubleContainer(Default_Gap, Gap_Min, Gap_Max, Un.Meters);
            IsLeftSided = new BoolContainer(false);
            Thickness2 = new DoubleContainer(Default_ThroatThickness, 0, Double.MaxValue, Un.Meters);
        }

        public override EConnectionCategory Category { get { return EConnectionCategory.NominallyPinned; } }
        [DataMember]
        public DoubleContainer Gap { get; private set; }
        [DataMember]
        public BoolContainer IsLeftSided { get; private set; }
        /// <summary>
        /// Stored under the serialized name "a", so changing this Name stops earlier saved data
        /// from filling the property.
        /// </summary>
        [DataMember(Name = "a")]
        public DoubleContainer Thickness2 { get; private set; } // lo stesso di ThroatThickness

        [OnDeserialized]
        void OnDeserialized(StreamingContext sc)
        {
            // Needed because data contract deserialization skips the constructor that set these
            // limits.
            Gap.MinValue = Gap_Min;
            Gap.MaxValue = Gap_Max;

            Thickness2.MinValue = 0;
            Thickness2.MaxValue = Double.MaxValue;
        }

        public override string ToString()
        {
            return "={FP}";
        }

        public override Connection Clone(int id)
        {
            return base.Clone<FinPlate>(id);
        }
    }
}

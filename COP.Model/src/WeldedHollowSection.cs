/*
 * Models a welded joint between two hollow sections, whose only own data is the weld throat
 * thickness, kept between 0.003 and 0.030. The constructor creates that container with its default
 * and bounds, and the deserialization callback sets the same bounds again.
 */
using RALDATIA.ModelBase;
using System.Runtime.Serialization;

namespace COP.Model
{
    /// <summary>
    /// Represents the connection between two hollow sections made by welding
    /// </summary>
    [DataContract]
    public class WeldedHollowSection : Connection
    {
        /// <summary>
        /// The bounds are constants shared by the constructor and the deserialization callback, so
        /// changing them here keeps both in step.
        /// </summary>
        public const double Default_ThroatThickness = 0.007;
        public const double ThroatThickness_Min = 0.003;
        public const double ThroatThickness_Max = 0.030;

        public WeldedHollowSection(int id, string name)
            : base(id, name)
        {
            WeldThroatThickness = new DoubleContainer(Default_ThroatThickness, ThroatThickness_Min, ThroatThickness_Max);
        }

        public override EConnectionCategory Category { get { return EConnectionCategory.LatticeGirder; } }

        /// <summary>
        /// Serialized under the name a; changing that name stops existing data from being read into
        /// this property.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "a")]
        public DoubleContainer WeldThroatThickness { get; private set; }

        [OnDeserialized()]
        void CallbackMethod(StreamingContext context)
        {
            WeldThroatThickness.MinValue = ThroatThickness_Min;
            WeldThroatThickness.MaxValue = ThroatThickness_Max;
        }

        public override string ToString()
        {
            return @"Model/Connections/,Welded Hollow Section (Ref =+{0}+)";
        }

        /// <summary>
        /// Passes this concrete type to the base class's generic Clone so the copy is a
        /// WeldedHollowSection.
        /// </summary>
        public override Connection Clone(int id) { return Clone<WeldedHollowSection>(id); }

    }
}

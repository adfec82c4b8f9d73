/*
 * Abstract base for lattice joint configurations, adding two supplementary chord plates, an
 * eccentricity and two angles in degrees to JointConfig. The constructor builds the value
 * containers and then assigns the passed values. Clone copies those values rounded to three
 * decimals. The deserialization hook rebuilds the containers that are not serialized and sets the
 * angle and plate-width bounds again.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{
    [KnownType(typeof(LatticeX_JointConfig))]
    [KnownType(typeof(LatticeXX_JointConfig))]
    [KnownType(typeof(LatticeKK_JointConfig))]
    [KnownType(typeof(LatticeKN_JointConfig))]
    [KnownType(typeof(LatticeYT_JointConfig))]
    [DataContract]
    public abstract class LatticeJointConfig : JointConfig
    {
        [DataMember]
        public SupplementaryPlate ChordFlangePlate { get; private set; }

        [DataMember]
        public SupplementaryPlate ChordSidePlates { get; private set; }

        /// <summary>
        /// Eccentricity and both angles have no DataMember attribute, so they are not stored and
        /// are null right after deserialization until OnDeserialized recreates them.
        /// </summary>
        public DoubleContainer Eccentricity { get; set; }
        public DoubleContainer Theta1Deg { get; set; }

        /// <summary>
        /// Converts degrees to radians, so 60 degrees gives about 1.0472.
        /// </summary>
        public double Theta1Rad => Theta1Deg.Value * Math.PI / 180.0;

        public DoubleContainer Theta2Deg { get; set; }

        public double Theta2Rad => Theta2Deg.Value * Math.PI / 180;

        public LatticeJointConfig( int id, string name, int selSnodeID, double theta1Deg, double theta2Deg, double ecc, string steelGradePlates)
            : base(id, name, selSnodeID)
        {
            Eccentricity = new DoubleContainer(0, "");
            Theta1Deg = new DoubleContainer(5, 60, 10, "");
            Theta2Deg = new DoubleContainer(10, 90, 10, "");

            Theta1Deg.Value = theta1Deg;
            Theta2Deg.Value = theta2Deg;
            Eccentricity.Value = ecc;

            ChordFlangePlate = new SupplementaryPlate(0, "", steelGradePlates, EWeldType.FilletSingle );
            ChordSidePlates = new SupplementaryPlate(0, "", steelGradePlates, EWeldType.FilletSingle );

            // Both plates start with their thickness marked as having no value.
            ChordFlangePlate.Thickness.HasValue = false;

            ChordSidePlates.Thickness.HasValue = false;
        }

        public override string ToString()
        {
            return "Lattice joint";
        }

        public override T Clone<T>(int id, int selSnodeID)
        {
            var clone = base.Clone<T>( id, selSnodeID );

            var cnc = clone as LatticeJointConfig;

            // Rounding to three decimals means 45.12345 becomes 45.123 in the clone.
            cnc.Eccentricity.Value = Math.Round(Eccentricity.Value, 3);
            cnc.Theta1Deg.Value = Math.Round(Theta1Deg.Value, 3);
            cnc.Theta2Deg.Value = Math.Round(Theta2Deg.Value, 3);
    
            return clone;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Eccentricity == null)
            {
                Eccentricity = new DoubleContainer(0, "");
            }

            if (Theta1Deg == null)
            {
                Theta1Deg = new DoubleContainer(5, 60, 10, "");
            }

            if (Theta2Deg == null)
            {
                Theta2Deg = new DoubleContainer(10, 90, 10, "");
            }

            // Bounds are written explicitly after any null refill, giving the angles the limits 5
            // to 60 and 10 to 90.
            Theta1Deg.MinValue = 5;
            Theta1Deg.MaxValue = 60;

            Theta2Deg.MinValue = 10;
            Theta2Deg.MaxValue = 90;

            // The plates are serialized members, but their width limits of 0 to 1000 are set again
            // after every load.
            ChordFlangePlate.UserWidth.MinValue = 0;
            ChordFlangePlate.UserWidth.MaxValue = 1000;

            ChordSidePlates.UserWidth.MinValue = 0;
            ChordSidePlates.UserWidth.MaxValue = 1000;
        }

    }
}

/*
 * Extends Plate with a bolt pattern that is built during construction from the pattern type and
 * the horizontal symmetry flag. The known types let the serializer read EndPlate, FinPlate and
 * HeaderPlate instances wherever a BoltedPlate is declared.
 */
using System.Runtime.Serialization;
using devDept.Geometry;

using RALDATIA.ModelBase;

namespace COP.Model
{
  [DataContract]
  [KnownType(typeof(EndPlate)),
   KnownType(typeof(FinPlate)),
   KnownType(typeof(HeaderPlate))]
    public class BoltedPlate : Plate
    {

        public BoltedPlate(int id, string name,
                        double height, double width, double thickness,
                        string steelGrade,
                        EBoltPatternType patternType, bool isHoriSymm) : 
          base(id, name,
                        height, width, thickness,
                        steelGrade)
        {

            // Each new plate gets its own pattern, and all its string arguments are empty.
            BoltPattern = new BoltPattern(2, "", patternType, isHoriSymm, "", "", "");
        }

        [DataMember]
        public BoltPattern BoltPattern
        {
            get; set;
        }

        /// <summary>
        /// This hook does nothing, so BoltPattern keeps whatever value was stored.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }

        public override string ToString()
        {
            return "Boltplated";
        }
    }
}

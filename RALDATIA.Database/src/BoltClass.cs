/*
 * Stores a bolt class record made of a standard text and yield and ultimate strength values, each
 * kept in a container and serialized as a data contract. After deserialization, a missing standard
 * is replaced with empty text.
 */
using System.Runtime.Serialization;
using RALDATIA.ModelBase;

namespace RALDATIA.Database
{
    [DataContract]
    public class BoltClass : DbItem
    {
        [DataMember]
        public StringContainer Standard { get; private set; }

        [DataMember]
        public DoubleContainer YieldStrength { get; private set; }

        [DataMember]
        public DoubleContainer UltimateStrength { get; private set; }

        public BoltClass(string id, string name, string standard, double fy, double fu, EDatabaseSource dbSource)
            : base(id, name, dbSource)
        {
            this.Standard = new StringContainer(standard);
            this.YieldStrength = new DoubleContainer(fy, "");
            this.UltimateStrength = new DoubleContainer(fu, "");
        }

        [OnDeserialized]
        private void bc_OnDeserialized(StreamingContext c)
        {
            // DataContract deserialization does not run the constructor, so a stream without
            // Standard leaves it null. This restores an empty container so that reading
            // Standard.Value does not fail.
            if(this.Standard==null) this.Standard = new StringContainer("");
        }
    }
}

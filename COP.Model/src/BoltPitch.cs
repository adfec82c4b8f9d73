/*
 * Holds a bolt pitch as one bounded number in a container, restores its default and limits from
 * the binary resource table after deserialization, and formats it for display.
 */
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using Singletons;

namespace COP.Model
{
    [DataContract]
    public class BoltPitch
    {
        [DataMember]
        public DoubleContainer Pitch { get; private set; }

        public BoltPitch(double pitch = 0)
        {
            Pitch = new DoubleContainer(pitch, "");
        }

        [OnDeserialized]
        void this_deserialized(StreamingContext c)
        {
            // Data without a pitch gets the resource default; the limits below are set afresh on
            // every load.
            if (this.Pitch == null)
                this.Pitch = new DoubleContainer(BinaryResources.ReadDouble(1856), "");

            this.Pitch.MinValue = BinaryResources.ReadDouble(1864);
            this.Pitch.MaxValue = BinaryResources.ReadDouble(1872);
        }

        public override string ToString()
        {
            return string.Format(StringResources.ReadString(768), StringResources.ReadString(789), (double)this.Pitch); 
        }
    }
}

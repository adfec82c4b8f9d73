/*
 * Holds a bolt row's column count in a serializable IntContainer, which defaults to 2.
 */
using System.Runtime.Serialization;
using RALDATIA.ModelBase;

namespace COP.Model
{
    [DataContract]
    public class BoltRow
    { 
        public BoltRow(int nCol = 2)
        {
            NCol = new IntContainer(nCol, "");
        }

        [DataMember]
        public IntContainer NCol { get; private set;}
        
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // A stored count of zero or below, such as -1, is set back to 2.
            if(NCol.Value <= 0)
            {
                NCol.SetValue(2);
            }
        }
        public override string ToString()
        {
            return "Bolt Row (" + NCol.Value + ")";
        }
    }
}

/*
 * An int container whose short constructor sets the range to 0 through 512.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;    

    [DataContract]
    public class IntContainer : NumberContainer<int>
    {
        public IntContainer(int value, string latex = "") : this(value, minValue: 0, maxValue: 512, latex: latex) { }

        /// <summary>
        /// Nothing here clamps or checks the value against the range it sets.
        /// </summary>
        public IntContainer(int value, int minValue, int maxValue, string latex = "") : base(value, latex)
        {   
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }        
    }
}

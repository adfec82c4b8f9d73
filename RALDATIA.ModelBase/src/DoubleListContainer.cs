/*
 * Holds a list of doubles, starting empty when given null, and clones it by copying the list.
 */
namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [DataContract]
    public class DoubleListContainer : ListContainer<double>
    {      
        public DoubleListContainer(List<double> value = null) : base(value) { }

        public DoubleListContainer Clone()
        {
            // Doubles are values, so the copied list shares nothing mutable.
            return new DoubleListContainer(this.Value.ToList());
        }
    }
}

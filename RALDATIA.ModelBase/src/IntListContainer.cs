/*
 * Holds a list of ints, where null becomes empty, and Clone copies the list.
 */
namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    public class IntListContainer : ListContainer<int>
    {
        public IntListContainer(List<int> value = null) : base(value) { }

        public IntListContainer Clone()
        {
            // Because ToList copies, adding to the clone leaves this list unchanged.
            return new IntListContainer(this.Value.ToList());
        }
    }
}

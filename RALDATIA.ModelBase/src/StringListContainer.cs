/*
 * Holds a list of strings, where null becomes empty, and Clone copies the list.
 */
namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Linq;    
    using System.Runtime.Serialization;

    [DataContract]
    public class StringListContainer : ListContainer<string>
    {        
        public StringListContainer(List<string> value = null) : base(value) { }

        public StringListContainer Clone()
        {
            // The copy shares the string objects, which cannot change in place.
            return new StringListContainer(this.Value.ToList());
        }
    }
}

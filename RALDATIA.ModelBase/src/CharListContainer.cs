/*
 * Holds a list of chars in a notifying container and can clone it.
 */
namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    public class CharListContainer : ListContainer<char>
    {        
        public CharListContainer(List<char> value) : base(value) { }

        public CharListContainer Clone()
        {
            // ToList copies the list, so the clone's edits stay separate.
            return new CharListContainer(this.Value.ToList());
        }
    }
}

namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public partial class ListContainer<T> : DataContainer<List<T>>
    {        
        /// <summary>
        /// A null argument is stored as null, not as an empty list.
        /// </summary>
        public ListContainer(List<T> value = null) : base(value) { }               
    }
}

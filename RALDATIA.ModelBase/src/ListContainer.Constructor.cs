namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public partial class ListContainer<T> : DataContainer<List<T>>
    {        
        /// <summary>
        /// A null argument starts an empty list, so that Add and Insert work on a new container.
        /// </summary>
        public ListContainer(List<T> value = null) : base(value ?? new List<T>()) { }               
    }
}

/*
 * Wraps a value of any type T in the notifying container.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ObjectContainer<T> : DataContainer<T>
    {        
        public ObjectContainer(T value) : base(value) { }
    }
}

/*
 * Gives a typed view over the untyped Value that the base container stores.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class DataContainer<T> : DataContainer
    {
        public DataContainer(T value = default(T))
        {
            this.Value = value;
        } 

        public new T Value
        {
            // The cast throws if the base property was given an object of another type.
            get { return (T)base.Value; }
            set
            {
                base.Value = value;
                this.OnPropertyChanged("Value");
            }
        }         
    }
}

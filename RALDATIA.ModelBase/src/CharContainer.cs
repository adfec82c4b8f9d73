/*
 * Wraps a single char in the notifying, data-contract container base.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CharContainer : DataContainer<char>
    {        
        public CharContainer(char value) : base(value) { }
    }
}

/*
 * Holds one string, which may be null, with change notification.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;

    [DataContract]
    public class StringContainer : DataContainer<string>
    {        
        public StringContainer(string value) : base(value) { }
    }
}

/*
 * Declares a data-contract class with an empty constructor, an empty post-deserialization hook and
 * a ToString that always returns an empty string.
 */
using System.Runtime.Serialization;
using RALDATIA.ModelBase;



namespace COP.Model
{
    [DataContract]
    public class NewModelClass
    {
        public NewModelClass()
        {

        }
        #region de/serialization

        [OnDeserialized]
        void OnDeserialized(StreamingContext c)
        {

        }

        #endregion

        public override string ToString()
        {
            return "";
        }
    }
}

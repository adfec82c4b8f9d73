/*
 * Abstract serializable base for connection types: it holds a numeric ID and a name in containers,
 * builds a display caption from them, and deep-copies an instance by serializing and deserializing
 * it, then assigning the copy a new ID.
 */
using System.Runtime.Serialization;
using System.IO;
using RALDATIA.ModelBase;
using RALDATIA.Helper;

namespace COP.Model
{
    /// <summary>
    /// These attributes let the data contract serializer recognise these subclasses when they are
    /// written or read as a Connection.
    /// </summary>
    [KnownType(typeof(Welded))]
    [KnownType(typeof(WeldedHollowSection))]
    [KnownType(typeof(Plate))]
    [KnownType(typeof(BoltedCleat))]
    [KnownType(typeof(Haunch))]
    [DataContract]
    public abstract class Connection
    {
        public abstract Connection Clone(int id);

        [DataMember]
        public IntContainer ID { get; private set; } = new IntContainer(0, "");
        [DataMember]
        public StringContainer Name { get; private set; } = new StringContainer("");
        /// <summary>
        /// ID and name are joined with no separator, so ID 7 with name "A" gives "ID7A".
        /// </summary>
        public string Caption { get { return $"ID{this.ID.Value}{this.Name.Value}"; } }
        public Connection(int id, string name)
        {
            this.ID.Value = id;
            this.Name.Value = name;
        }
        public virtual EConnectionCategory Category { get { return EConnectionCategory.ndef; } }

        [OnDeserialized()]
        void Deserialized(StreamingContext sc)
        {
        }
        public virtual T Clone<T>(int id)
        {
            // https://stackoverflow.com/questions/129389/how-do-you-do-a-deep-copy-of-an-object-in-net-c-specifically
            using (var ms = new MemoryStream(SerializationHelper.Serialize(this)))
            {
                // T is unconstrained, so the copy is cast through object to reach ID; a T that is
                // not a Connection fails that cast.
                T newt = SerializationHelper.Deserialize<T>(ms);
                //set the new object's id
                ((Connection)(object)newt).ID.Value = id;
                return newt;
            }
        }
    }
}

/*
 * Wraps a value of an enum type and exposes every value that type declares, read through
 * reflection on each access.
 */
using System;
using System.Runtime.Serialization;

namespace RALDATIA.ModelBase
{
    [DataContract]
    public class EnumContainer<E> : DataContainer<E> where E : struct, IConvertible
    {
        public EnumContainer(E value) : base(value)
        {}

        public E[] EnumItems
        {
            get
            {
                return ((E[])(typeof(E).GetEnumValues()));
            }
        }
    }
}

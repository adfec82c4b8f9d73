/*
 * Gives a typed view over the untyped DataContainer base. Value casts the base value to T on read
 * and passes writes straight through. A separately kept default value lets IsDefault report
 * whether the current value still equals it. Value is the one member here marked DataMember, so
 * the default value and check status are not written with it. An implicit conversion unwraps a
 * container to T, and Clone copies the current value into a new container.
 */
namespace RALDATIA.ModelBase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class DataContainer<T> : DataContainer
    {
        #region Fields (2) 

        /// <summary>The empty value of T (null for strings), returned where there is no container to read.</summary>
        public static readonly T Null = default(T);

        private T _defaultValue;

        private ECheckStatus _dataCheckStatus;

        #endregion Fields 

        #region Constructors (1) 

        public DataContainer(T value = default(T))
        {
            // The given value becomes both the current and the default value, so a new container
            // starts with IsDefault true.
            Value = DefaultValue = value;
        }

        #endregion Constructors 

        #region Properties (3) 

        [DataMember]
        public new T Value
        {
            // If the base holds an object that is not a T, this cast throws.
            get { return (T)base.Value; }
            set { base.Value = value; }
        }

        public T DefaultValue
        {
            get { return _defaultValue; }
            private set { _defaultValue = value; }
        }

        public bool IsDefault
        {
            // Uses T's default equality comparer, so reference types that don't override Equals
            // compare by reference.
            get { return EqualityComparer<T>.Default.Equals(Value, DefaultValue); }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        public void SetDefaultValue(T value)
        {
            DefaultValue = value;
        }

        public ECheckStatus DataCheckStatus
        {
            get
            {
                return _dataCheckStatus;
            }
            set
            {
                _dataCheckStatus = value;
            }
        }

        public override string ToString()
        {
            var arr = base.Value as System.Collections.IList;
            // Values that implement IList print only their element count, and anything else prints
            // its interpolated value.
            if(arr == null)
                return $"value:{Value}";
            return $"Array:Count:{arr.Count}";
        }

        #endregion Methods 

        public static implicit operator T(DataContainer<T> cont)
        {
            // A null container throws here instead of yielding Null.
            if(cont == null)
                throw new ArgumentException("Container is null.");
            return cont.Value;
        }

        public DataContainer<T> Clone()
        {
            // The clone takes the current value as its own default, so it reports IsDefault true
            // even when this container does not.
            return new DataContainer<T>(Value);
        }
    } // class DataContainer
}

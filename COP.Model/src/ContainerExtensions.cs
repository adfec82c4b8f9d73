using System;
using RALDATIA.ModelBase;

namespace COP.Model
{
    /// <summary>
    /// Container calls that COP.Model makes under names RALDATIA.ModelBase does not declare; each maps onto
    /// the declared members (Value, MinValue, MaxValue, Latex, DataCheckStatus, SerializationHelper).
    /// </summary>
    public static class ContainerExtensions
    {
        public static void SetValue<T>(this DataContainer<T> container, T value) => container.Value = value;

        /// <summary>Sets the value; the containers do not clamp, so this is the plain setter.</summary>
        public static void SetValueForce<T>(this DataContainer<T> container, T value) => container.Value = value;

        public static void AcceptNewValue<T>(this DataContainer<T> container, T value) => container.Value = value;

        public static T GetValue<T>(this DataContainer<T> container) => container.Value;

        /// <summary>Restores the limits and label that are not saved with the value.</summary>
        public static void OnDeserialized(this DoubleContainer container, double min, double max, string latex)
        {
            container.MinValue = min;
            container.MaxValue = max;
            container.Latex = latex;
        }

        /// <summary>Checks the rule now and records the result in DataCheckStatus.</summary>
        public static void ValidateBy<T>(this DataContainer<T> container, Func<bool> rule, string key, string message)
        {
            container.DataCheckStatus = rule() ? ECheckStatus.OK : ECheckStatus.Error;
        }

        public static byte[] Serialize(this object obj) => SerializationHelper.Serialize(obj);

        public static byte[] SerializeToByteArray(this object obj) => SerializationHelper.Serialize(obj);
    }
}

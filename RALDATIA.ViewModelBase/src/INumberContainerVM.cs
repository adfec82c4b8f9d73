namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// Implemented by a ViewModel that contains data with a minimum and maximum value
    /// </summary>
    /// <typeparam name="T">Must be a numeric value type (Not string)</typeparam>
    public interface INumberContainerVM<T> : IDataContainerVM<T> where T : struct
    {
        /// <summary>
        /// Gets the minimum value for this data
        /// </summary>
        T MinValue { get; }

        /// <summary>
        /// Gets the maximum value for this data
        /// </summary>
        T MaxValue { get; }
    }
}

using System.ComponentModel;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// Implemented by a ViewModel that contains data
    /// </summary>
    public interface IDataContainerVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the string name of the property shown by this ViewModel
        /// </summary>
        string PropertyName { get; }

        /// <summary>
        /// Gets the DataContainer attribute assigned to the associated data model
        /// </summary>
        ModelBase.DataContainer DataContainer { get; }
    }
    /// <summary>
    /// Typed variant of IDataContainerVM
    /// </summary>
    /// <typeparam name="T">type of the contained data</typeparam>
    public interface IDataContainerVM<T> : IDataContainerVM
    {
        /// <summary>
        /// Gets or sets the value of the contained data
        /// </summary>
        T Value { get; set; }

        /// <summary>
        /// Gets a value indicating whether the current value is equal to the default value of the associated data model
        /// </summary>
        bool IsDefaultValue { get; }
    }
}

using RALDATIA.ModelBase;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// Implemented by a ViewModel that tracks Undo and Redo actions
    /// </summary>
    public interface IUndoRedoViewModel
    {
        /// <summary>
        /// Gets the UndoRedoStack associated with this UndoRedoViewModel
        /// </summary>
        UndoRedoStack UndoRedoStack { get; }

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">the name of the property that changed</param>
        void RaisePropertyChanged(string propertyName);

        /// <summary>
        /// Marks the data behind the specified property as changed and not yet saved.
        /// </summary>
        void HasUnsavedData(string propertyName);

    }
}

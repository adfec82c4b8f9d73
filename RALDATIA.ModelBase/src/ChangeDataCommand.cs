namespace RALDATIA.ModelBase
{
    public class ChangeDataCommand<T> : IDataCommand<T>, IDataCommand, ICommand
    {
        #region Fields (3) 

        private readonly DataContainer<T> _dataContainer;
        private T _oldValue;
        private T _newValue;

        #endregion Fields 

        #region Constructors (1) 

        private ChangeDataCommand(DataContainer<T> dataContainer)
        {
            _dataContainer = dataContainer;
        }

        public static ChangeDataCommand<T> Create(DataContainer<T> dataContainer)
        {
            return new ChangeDataCommand<T>(dataContainer);
        }

        #endregion Constructors

        #region Properties (1) 

        public DataContainer Container
        {
            get { return _dataContainer; }
        }

        #endregion Properties 

        #region Methods (3) 

        public void Do(T input)
        {
            _oldValue = _dataContainer.Value;
            _newValue = input;
            _dataContainer.Value = input;
        }

        public void Undo()
        {
            // The value found at undo time is what Redo restores, so a later change merged into
            // this step (UndoRedoStack.RemoveFirstDuplicateIfAny) is redone as well.
            _newValue = _dataContainer.Value;
            _dataContainer.Value = _oldValue;
        }

        public void Redo()
        {
            _dataContainer.Value = _newValue;
        }

        #endregion Methods
    }
}

/*
 * Provides an undoable insert into a ListContainer. Do inserts an item at an index and stores
 * both. Undo removes that item by value, and Redo repeats the insert at the stored index. The
 * Container property exposes the same list through its DataContainer base type.
 */
namespace RALDATIA.ModelBase
{
    public class InsertDataCommand<T> : IInsertDataCommand<T>, IDataCommand, ICommand
    {
        #region Fields (3) 

        protected ListContainer<T> _listContainer;
        private int _oldIndex;
        protected T _oldValue;

        #endregion Fields 

        #region Constructors (1) 

        private InsertDataCommand(ListContainer<T> listContainer)
        {
            _listContainer = listContainer;

        }
       
        public static InsertDataCommand<T> Create(ListContainer<T> listContainer)
        {
            return new InsertDataCommand<T>(listContainer);
        }

        #endregion Constructors

        #region PDIM.Command.INsertCommand Members

        #region Properties (1) 

        public DataContainer Container
        {
            // Returns the list container passed to Create, typed as its base class.
            get { return _listContainer; }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        public void Do(int index, T itemToAdd)
        {
            _oldIndex = index;
            _oldValue = itemToAdd;

            _listContainer.Insert(index, itemToAdd);
        }

        public void Undo()
        {
            // Undo removes by the stored item rather than the stored index, so it relies on how
            // ListContainer.Remove matches items.
            _listContainer.Remove(_oldValue);
        }

        public void Redo()
        {
            // Redo goes through Do, which stores the same index and item again before inserting.
            Do(_oldIndex, _oldValue);
        }

        #endregion Methods

        #endregion
    }
}

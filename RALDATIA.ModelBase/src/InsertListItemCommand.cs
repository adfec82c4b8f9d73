/*
 * Provides the same insert, undo and redo sequence as a command over any IList<T>. Do stores the
 * index and item, then inserts. Undo removes the item by value, and Redo inserts it again at the
 * stored index.
 */
namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;
    using System.Diagnostics;

    public class InsertListItemCommand<T> : IInsertCommand<T>, ICommand
    {
        #region Fields (3) 

        protected IList<T> _list;
        protected int _oldIndex;
        protected T _oldValue;

        #endregion Fields 

        #region Constructors (1) 

        private InsertListItemCommand(IList<T> list)
        {
            _list = list;
        }

        public static InsertListItemCommand<T> Create(IList<T> list)
        {
            return new InsertListItemCommand<T>(list);
        }

        #endregion Constructors

        #region Methods (3) 

        // Public Methods (3) 

        public void Do(int index, T itemToAdd)
        {
            _oldIndex = index;
            _oldValue = itemToAdd;

            // IList<T>.Insert throws ArgumentOutOfRangeException for an index below zero or above
            // Count.
            _list.Insert(index, itemToAdd);
        }

        public void Undo()
        {
            // Remove drops the first element equal to the stored item, which with duplicates may
            // not be the one inserted at _oldIndex. It returns false when nothing matches, and the
            // assertion reports that only in debug builds.
            var removed = _list.Remove(_oldValue);
            Debug.Assert(removed, $" Command list not empty or  value {_oldValue} removed");
        }

        public void Redo()
        {
            // Re-inserting through Do keeps the stored index and item as they were.
            Do(_oldIndex, _oldValue);
        }

        #endregion Methods
    }
}

/*
 * Wraps a list as a container value that can be enumerated, copied, edited in place and compared
 * item by item, and hands out undoable command objects built from the wrapped list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RALDATIA.ModelBase
{
    [DataContract]
    public partial class ListContainer<T> : DataContainer<List<T>>, IEnumerable<T>
    {
        /// <summary>
        /// Enumerates the wrapped list directly, so changing it during a foreach throws, as
        /// List&lt;T&gt; does.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return Value.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Value.GetEnumerator();
        }

        /// <summary>
        /// The new list can change without touching this one, but the items themselves are shared,
        /// not copied.
        /// </summary>
        public ListContainer<T> Clone()
        {
            return new ListContainer<T>(new List<T>(Value));
        }

        /// <summary>
        /// Adds in place; if that throws, builds a copy with the old items plus the new one and
        /// assigns it to Value.
        /// </summary>
        public void Add(T newItem)
        {
            try
            {
                Value.Add(newItem);
            }
            catch (System.Exception) // then try the sledgehammer
            {
                var newList = new List<T>(Value) { newItem };
                Value = newList;
            }
        }

        public void Insert(int index, T newItem)
        {
            try
            {
                Value.Insert(index, newItem);
            }
            catch (System.Exception) // then try the sledgehammer
            {
                var newList = new List<T>(Value) { newItem };
                Value = newList;
            }
        }

        /// <summary>
        /// Removes the first equal item, and a missing item leaves the list unchanged; on an
        /// exception it removes from a copy and assigns that copy to Value.
        /// </summary>
        public void Remove(T itemToRemove)
        {
            try
            {
                bool success = Value.Remove(itemToRemove);
            }
            catch (System.Exception) // then try the sledgehammer
            {
                var newList = new List<T>(Value);
                bool success = newList.Remove(itemToRemove);
                Value = newList;
            }
        }

        public void Clear()
        {
            Value.Clear();
        }

        /// <summary>Undoable changes of the list, for UndoRedoStack.Do.</summary>
        public ICommand<T> AddCommand => new ListChangeCommand<T>(Value, ListChangeCommand<T>.EKind.Add);

        /// <summary>
        /// Each read of these properties builds a new command from the list held in Value at that
        /// moment.
        /// </summary>
        public ICommand<T> RemoveCommand => new ListChangeCommand<T>(Value, ListChangeCommand<T>.EKind.Remove);

        public IInsertCommand<T> InsertCommand => InsertListItemCommand<T>.Create(Value);

        public ICommand<T> ClearCommand => new ListChangeCommand<T>(Value, ListChangeCommand<T>.EKind.Clear);

        /// <summary>
        /// Counts must match, then each position is compared with T's default comparer, so equal
        /// items in another order are unequal.
        /// </summary>
        public bool Equals(List<T> value)
        {
            if (this.Value.Count != value.Count)
                return false;

            bool equal = true;

            for (int index = 0; index < this.Value.Count; index++)
            {
                if (!EqualityComparer<T>.Default.Equals(this.Value[index], value[index]))
                    equal = false;
            }

            return equal;
        }

    }
}

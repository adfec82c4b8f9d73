namespace RALDATIA.ModelBase
{
    using System.Collections.Generic;

    /// <summary>
    /// Adds an item at the end of a list, removes it, or clears the list (the item given is then
    /// not used); Undo puts the list back as it was before Do.
    /// </summary>
    public class ListChangeCommand<T> : ICommand<T>
    {
        public enum EKind { Add, Remove, Clear }

        private readonly IList<T> _list;
        private readonly EKind _kind;
        private T _item;
        private List<T> _before;

        public ListChangeCommand(IList<T> list, EKind kind)
        {
            _list = list;
            _kind = kind;
        }

        public void Do(T item)
        {
            _item = item;
            _before = new List<T>(_list);
            Redo();
        }

        public void Undo()
        {
            _list.Clear();
            foreach (T item in _before)
                _list.Add(item);
        }

        public void Redo()
        {
            if (_kind == EKind.Add)
                _list.Add(_item);
            else if (_kind == EKind.Remove)
                _list.Remove(_item);
            else
                _list.Clear();
        }
    }
}

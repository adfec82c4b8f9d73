/*
 * Undoable command that applies a new value at a given index.
 */
namespace RALDATIA.ModelBase
{
    public interface IInsertCommand<T> : ICommand
    {
        void Do(int index, T newValue);        
    }
}

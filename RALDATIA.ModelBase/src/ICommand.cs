/*
 * Base undo/redo contract; the generic form adds a Do that takes the new value.
 */
namespace RALDATIA.ModelBase
{
    public interface ICommand
    {
        void Undo();

        void Redo();
    }

    public interface ICommand<T> : ICommand
    {
        void Do(T newValue);
    }
}

/*
 * Adds a typed Do entry point to the undo/redo command contract.
 */
namespace RALDATIA.ModelBase
{
    public interface IActionCommand<T>: ICommand
    {
        void Do(T value);
    }
}

/*
 * Commands tied to a DataContainer, with either a typed Do or an index-based insert Do.
 */
namespace RALDATIA.ModelBase
{
    public interface IDataCommand : ICommand
    {
        DataContainer Container { get; }
    }

    public interface IDataCommand<T> : IDataCommand, ICommand
    {
        void Do(T input);
    }

    public interface IInsertDataCommand<T> : IDataCommand, ICommand
    {
        /// <summary>
        /// Index gives the position at which input is inserted.
        /// </summary>
        void Do(int index, T input); 
    }
        }

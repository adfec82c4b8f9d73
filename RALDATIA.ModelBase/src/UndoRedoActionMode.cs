/*
 * Says whether an action runs as a fresh Do, an Undo or a Redo; Do is zero and so the default.
 */
namespace RALDATIA.ModelBase
{
    public enum UndoRedoActionMode
    {
        Do = 0,
        Undo = 1,
        Redo = 2
    }
}

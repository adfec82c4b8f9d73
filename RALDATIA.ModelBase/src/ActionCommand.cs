/*
 * Wraps a caller-supplied delegate as an undoable command. One delegate handles Do, Undo and Redo,
 * and an UndoRedoActionMode value tells it which step it is in. It also receives an UndoRedoStack
 * that this command creates for itself. Do stores the value and runs the delegate inside the
 * stack's collect mode, while Undo and Redo replay the stored value without entering collect mode.
 */
namespace RALDATIA.ModelBase
{
    using System;

    public class ActionCommand<T> : IActionCommand<T>, ICommand
    {
        #region Fields (3) 

        private readonly UndoRedoStack _dostack;

        /// <summary>
        /// Holds the value from the latest Do, which Undo and Redo both pass on, so calling them
        /// before any Do passes default(T).
        /// </summary>
        private T _oldValue;

        private readonly Action<UndoRedoActionMode, UndoRedoStack, object> _actionMethod;

        #endregion Fields 

        private ActionCommand(Action<UndoRedoActionMode, UndoRedoStack, object> actionMethod)
        {
            _actionMethod = actionMethod;
            // The stack is given this command as its owner and is created once per command.
            _dostack = new UndoRedoStack(this);
        }

        public static ActionCommand<T> Create(
            Action<UndoRedoActionMode, UndoRedoStack, object> actionMethod)
        {
            // The constructor is private, so this factory is the only way to get an instance.
            return new ActionCommand<T>(actionMethod);
        }

        #region Methods (3) 

        // Public Methods (3) 

        public void Do(T value)
        {
            _oldValue = value;

            // StartCollectMode and EndCollectMode bracket the action. If the action throws, EndCollectMode is not reached.
            _dostack.StartCollectMode();

            _actionMethod(UndoRedoActionMode.Do, _dostack, value);

            _dostack.EndCollectMode();
        }

        public void Undo()
        {
            // Only the mode flag tells the delegate to reverse what it did, and no collect mode is
            // opened here.
            _actionMethod(UndoRedoActionMode.Undo, _dostack, _oldValue);
        }

        public void Redo()
        {
            _actionMethod(UndoRedoActionMode.Redo, _dostack, _oldValue);
        }

        #endregion Methods 

        public override string ToString()
        {
            return "ActionCommand";
        }
    }
}

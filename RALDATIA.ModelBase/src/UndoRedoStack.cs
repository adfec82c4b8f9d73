/*
 * Records commands that have already been run as undoable steps. Each Do overload runs its
 * command, then stores it with a name, either as a step of its own or, while collect mode is open,
 * in a temporary list that EndCollectMode pushes as one step. Undo pops a step, undoes its
 * commands last to first, and moves the step to the redo stack; Redo moves it back the same way.
 * Recording any new step clears the redo stack. Undo and Redo throw while collect mode is open, so
 * every StartCollectMode must be matched by an EndCollectMode first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.ModelBase
{
    public class UndoRedoStack : Object
    {
        #region Constructor
        /// <summary>
        /// Each instance takes the next value of the shared static counter as its ID, so instances
        /// are numbered 1, 2, 3 and so on in creation order. The owner is used only to put its type
        /// name into ToString.
        /// </summary>
        public UndoRedoStack(Object owner = null)
        {
            // Each stack entry is one undo step: a list of (name, command) pairs that are undone
            // or redone together.
            _stackUndo = new Stack<List<Tuple<String, ICommand>>>();
            _stackRedo = new Stack<List<Tuple<String, ICommand>>>();
            _isVirginState = true;
            _temporaryUndostepList = new List<Tuple<String, ICommand>>();
            _instanceID = ++_InstanceCounter;
            _owner = owner;
        }
        #endregion
        #region Properties
        /// <summary>
        /// This is empty when no owner was passed to the constructor.
        /// </summary>
        private String __ownerClassName
        {
            get
            {
                return _owner == null ? string.Empty : _owner.GetType().Name;
            }
        }
        #endregion
        #region IStack members
        public int UndoCount
        {
            get { return _stackUndo.Count(); }
        }
        public int RedoCount
        {
            get { return _stackRedo.Count(); }
        }
        #endregion
        #region IUndoStack members
        public bool CanUndo
        {
            get { return this.UndoCount > 0; }
        }
        public bool CanRedo
        {
            get { return this.RedoCount > 0; }
        }
        #endregion

        #region Public Interface
        public bool IsUndoing
        {
            get { return _isUndoing; }
            private set { _isUndoing = value; }
        }
        public bool IsRedoing
        {
            get { return _isRedoing; }
            private set { _isRedoing = value; }
        }
        public bool IsVirginState
        {
            get { return _isVirginState; }
            private set { _isVirginState = value; }
        }
        private bool __isCollectMode
        {
            get { return _collectModeLevel > 0; }
        }
        /// <summary>
        /// Starts nest by counting. Start, Start, End leaves the level at 1, so commands keep
        /// collecting until the second End.
        /// </summary>
        public void StartCollectMode()
        {
            // Supporting "recursive" CollectMode: every start needs a matching end
            _collectModeLevel++;
        }

        /// <summary>
        /// Only the End that brings the level back to zero turns the collected commands into a
        /// step. An End with no open Start throws instead.
        /// </summary>
        public void EndCollectMode()
        {
            if (__isCollectMode)
            {
                _collectModeLevel--;
                if (!__isCollectMode)
                {
                    // Just add temporary collection (representing one step) to stack
                    if (_temporaryUndostepList.Count() > 0)
                    {
                        // The copy is needed because the temporary list is cleared and reused
                        // next. Pushing the list itself would leave the step empty.
                        _stackUndo.Push(_temporaryUndostepList.ToList()); // this makes a copy!
                        // Redo steps are dropped once a new step is recorded, just as in the
                        // non-collect branch of each Do.
                        _stackRedo.Clear();
                        _temporaryUndostepList.Clear();
                    }
                }
            }
            else
                throw new NotSupportedException("Undo/redo stack entered indefinite 'IsCollectMode' state");
        }
        public override string ToString()
        {
            return string.Format("UndoRedoStack - Polymer state : {0} (ID: {1})", __ownerClassName, _instanceID);
        }
        #endregion
        #region Commands - Reset
        /// <summary>
        /// Empties both stacks only. The collect level, the temporary list and IsVirginState are
        /// left as they are.
        /// </summary>
        public void Reset()
        {
            _stackUndo.Clear();
            _stackRedo.Clear();
        }
        #endregion
        #region Commands - Setting
        /// <summary>
        /// The command runs before anything is recorded, so if cmd.Do throws, neither stack
        /// changes. When propertyName is omitted, the compiler fills in the calling member's name;
        /// RemoveFirstDuplicateIfAny compares these names.
        /// </summary>
        public void Do<T>(ICommand<T> cmd, T input, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            cmd.Do(input);
            // This flag only ever changes from true to false. Undo, UndoAll and Reset do not set
            // it back.
            IsVirginState = false;
            if (__isCollectMode)
            {
                _temporaryUndostepList.Add(new Tuple<String, ICommand>(propertyName, cmd));
            }
            else
            {
                Stack<List<Tuple<String, ICommand>>> clMainStack = _stackUndo;
                List<Tuple<String, ICommand>> clTemporaryList = new List<Tuple<String, ICommand>>();

                clTemporaryList.Add(new Tuple<String, ICommand>(propertyName, cmd));
                clMainStack.Push(clTemporaryList);
                _stackRedo.Clear();
            }
        }
        /// <summary>
        /// Records the step the same way as the first overload; index is passed only to the
        /// command.
        /// </summary>
        public void Do<T>(IInsertCommand<T> cmd, int index, T input, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            cmd.Do(index, input);
            IsVirginState = false;
            if (__isCollectMode)
            {
                _temporaryUndostepList.Add(new Tuple<String, ICommand>(propertyName, cmd));
            }
            else
            {
                Stack<List<Tuple<String, ICommand>>> clMainStack = _stackUndo;
                List<Tuple<String, ICommand>> clTemporaryList = new List<Tuple<String, ICommand>>();

                clTemporaryList.Add(new Tuple<String, ICommand>(propertyName, cmd));
                clMainStack.Push(clTemporaryList);
                _stackRedo.Clear();
            }
        }
        public void Do<T>(IDataCommand<T> cmd, T input, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            cmd.Do(input);
            IsVirginState = false;
            if (__isCollectMode)
            {
                _temporaryUndostepList.Add(new Tuple<String, ICommand>(propertyName, cmd));
            }
            else
            {
                Stack<List<Tuple<String, ICommand>>> clMainStack = _stackUndo;
                List<Tuple<String, ICommand>> clTemporaryList = new List<Tuple<String, ICommand>>();

                clTemporaryList.Add(new Tuple<String, ICommand>(propertyName, cmd));
                clMainStack.Push(clTemporaryList);
                _stackRedo.Clear();
            }
        }
        public void Do<T>(IInsertDataCommand<T> cmd, int index, T input, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            cmd.Do(index, input);
            IsVirginState = false;
            if (__isCollectMode)
            {
                _temporaryUndostepList.Add(new Tuple<String, ICommand>(propertyName, cmd));
            }
            else
            {
                Stack<List<Tuple<String, ICommand>>> clMainStack = _stackUndo;
                List<Tuple<String, ICommand>> clTemporaryList = new List<Tuple<String, ICommand>>();

                clTemporaryList.Add(new Tuple<String, ICommand>(propertyName, cmd));
                clMainStack.Push(clTemporaryList);
                _stackRedo.Clear();
            }
        }
        /// <summary>
        /// Unlike the other overloads, the name must be passed in explicitly, since there is no
        /// CallerMemberName default.
        /// </summary>
        public void Do<T>(IActionCommand<T> cmd, T input, String actionMethodName)
        {
            cmd.Do(input);
            IsVirginState = false;
            if (__isCollectMode)
            {
                _temporaryUndostepList.Add(new Tuple<String, ICommand>(actionMethodName, cmd));
            }
            else
            {
                Stack<List<Tuple<String, ICommand>>> clMainStack = _stackUndo;
                List<Tuple<String, ICommand>> clTemporaryList = new List<Tuple<String, ICommand>>();

                clTemporaryList.Add(new Tuple<String, ICommand>(actionMethodName, cmd));
                clMainStack.Push(clTemporaryList);
                _stackRedo.Clear();
            }
        }
        #endregion
        #region Commands - Support
        public void Undo()
        {
            // Undoing now would skip the commands collected so far but not yet pushed as a step.
            if (__isCollectMode)
            {
                throw new NotSupportedException("Undo/redo stack attempted to Undo indefinite 'IsCollectMode'");
            }
            // With nothing to undo, the call returns without doing anything.
            if (_stackUndo.Count() > 0)
            {
                IsUndoing = true;
                List<Tuple<String, ICommand>> clUndostep = _stackUndo.Pop();
                // The list is reversed in place. A step [A, B, C] is undone as C, B, A and then
                // stored on the redo stack as [C, B, A].
                clUndostep.Reverse();
                for (int i = 0; i < clUndostep.Count(); i++)
                    clUndostep[i].Item2.Undo();
                _stackRedo.Push(clUndostep);
                IsUndoing = false;
            }
        }
        public void Redo()
        {
            if (__isCollectMode)
            {
                throw new NotSupportedException("Undo/redo stack attempted to Redo indefinite 'IsCollectMode'");
            }
            if (_stackRedo.Count() > 0)
            {
                IsRedoing = true;
                List<Tuple<String, ICommand>> clUndostep = _stackRedo.Pop();
                // Reversing a second time turns [C, B, A] back into [A, B, C]. Redo therefore
                // reapplies the commands in their first order, and the undo stack gets that order
                // back.
                clUndostep.Reverse();
                for (int i = 0; i < clUndostep.Count(); i++)
                    clUndostep[i].Item2.Redo();
                _stackUndo.Push(clUndostep);
                IsRedoing = false;
            }
        }
        /// <summary>
        /// Each Undo moves one step to the redo stack, so the loop runs once per step counted by
        /// UndoCount.
        /// </summary>
        public void UndoAll()
        {
            while (this.CanUndo)
                Undo();
        }
        public void RedoAll()
        {
            while (this.CanRedo)
                Redo();
        }
        /// <summary>
        /// Merges the step just recorded into the step beneath it when both hold one data command
        /// on the same container under the same name: the newer step is dropped, and undoing the
        /// older one goes back to the value before both.
        /// </summary>
        public void RemoveFirstDuplicateIfAny()
        {
            // A merge needs two steps. It is also skipped during collect mode, since the newest
            // commands are then still in the temporary list.
            if (__isCollectMode || _stackUndo.Count() < 2)
                return;
            // The newest step is popped first so that Peek sees the one beneath it. It is pushed
            // back only when the two do not match, so a match discards it. For example, two
            // single-command steps named "Width" on one container leave 4 steps out of 5.
            List<Tuple<String, ICommand>> clLatest = _stackUndo.Pop();
            List<Tuple<String, ICommand>> clEarlier = _stackUndo.Peek();
            // A step with more than one command, or whose command is not an IDataCommand, never
            // takes part in a merge.
            IDataCommand clLatestCmd = clLatest.Count() == 1 ? clLatest[0].Item2 as IDataCommand : null;
            IDataCommand clEarlierCmd = clEarlier.Count() == 1 ? clEarlier[0].Item2 as IDataCommand : null;
            if (clLatestCmd == null || clEarlierCmd == null || clLatestCmd.Container != clEarlierCmd.Container
                || clLatest[0].Item1 != clEarlier[0].Item1)
                _stackUndo.Push(clLatest);
        }
        #endregion
        #region Attributes
        /// <summary>
        /// This is fixed in the constructor and used only in ToString.
        /// </summary>
        private int _instanceID;
        private Object _owner;
        /// <summary>
        /// One counter is shared by all instances, and each constructor increments it.
        /// </summary>
        public static int _InstanceCounter = 0;
        /// <summary>
        /// This is true only while Undo's loop is calling the commands' Undo methods.
        /// </summary>
        private bool _isUndoing;
        private bool _isRedoing;
        /// <summary>
        /// This is true from construction until the first Do.
        /// </summary>
        private bool _isVirginState;
        /// <summary>
        /// This list holds the commands recorded since collect mode opened; EndCollectMode turns
        /// them into one step.
        /// </summary>
        private List<Tuple<String, ICommand>> _temporaryUndostepList;
        /// <summary>
        /// Nesting depth of StartCollectMode calls. Collect mode is on while this is above zero.
        /// </summary>
        private int _collectModeLevel;
        private readonly Stack<List<Tuple<String, ICommand>>> _stackUndo;
        private readonly Stack<List<Tuple<String, ICommand>>> _stackRedo;
        #endregion
    }
}

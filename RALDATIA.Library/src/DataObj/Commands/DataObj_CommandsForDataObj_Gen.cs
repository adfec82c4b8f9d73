using System.Collections.Generic;
using Holders;
namespace RALDATIA.Library.DataObj.Commands
{
/// <summary>List mit Kommandos und verschiedenen Optionsflags</summary>
public abstract class CCommandListObj  {
  protected string fCaption;
  protected bool fStopOnUndoRedo; //when true there will be no further Undo or Redo
  protected bool fInUndoRedo; //mark that command is performed in context of Undo or Redo
  /// <summary>
  /// Only the caption and two booleans decoded from aFlags are kept; the flags value itself is not
  /// stored.
  /// </summary>
  public          CCommandListObj(string aCaption, ECommandFlags aFlags) {
    fCaption = aCaption;
    // The stop state is read from the flags once here and later changes only through a subclass
    // writing the field.
    fStopOnUndoRedo = ((((int)aFlags) & Constants.GetInt32(4384)) == Constants.GetInt32(4388) ? 1 : 0) == Constants.GetInt32(4392);
    fInUndoRedo                    = ((((int)aFlags) & Constants.GetInt32(4396)) == Constants.GetInt32(4400) ? 1 : 0) == Constants.GetInt32(4404);
  }
  public string     Caption       { get{ return fCaption; } }
  public bool       StopOnUndoRedo     { get { return fStopOnUndoRedo; } }
  public bool       InUndoRedo    { get { return fInUndoRedo; } }
  /// <summary>A captioned command is an undo step of its own; one without caption joins the step before it.</summary>
  public bool ShouldSaveCurInCaption() { return !string.IsNullOrEmpty(fCaption); }
  /// <summary>Commands that stop undo/redo are not kept on the undo stack.</summary>
  public bool IsUndoable() { return !fStopOnUndoRedo; }
} //endof class CCommandListObj




/// <summary>
/// Base for commands on a data object tree; it keeps only the root, so subclasses must find their
/// targets again by full name on every run.
/// </summary>
public abstract class CDataObjCommand : CCommandListObj {
  protected CRootDataObj  fRootDataObj;


        protected abstract bool DoReExecute();
        protected abstract bool DoUnExecute();
        public CDataObjCommand(string aCaption, CRootDataObj aRootDataObj)
        : base(aCaption, (ECommandFlags)Constants.GetInt32(4408))
        {
          fRootDataObj = aRootDataObj;
        }
        public CDataObjCommand(string aCaption, CRootDataObj aRootDataObj, ECommandFlags aFlags)
        : base(aCaption, aFlags)
        {
          fRootDataObj = aRootDataObj;
        }
        /// <summary>Führt Kommando aus</summary>
        public bool Execute() {
          bool s = DoReExecute();
          if (s) 
          {
            // When the first handler exists the command goes there and returns at once, so the
            // second handler is never notified as well.
            if (InstanceHolder732.Invoke(fRootDataObj) != null) { HolderType89.Invoke(InstanceHolder732.Invoke(fRootDataObj), this); return s; }
            if (InstanceHolder66.Invoke(fRootDataObj) != null) 
            { InstanceHolder492.Invoke(InstanceHolder66.Invoke(fRootDataObj)); }
          }
          return s;
        }
        /// <summary>
        /// Redo skips the reporting that Execute does, so a redone command is not reported a second
        /// time.
        /// </summary>
        public bool ReExecute() { return DoReExecute(); }
        public bool UnExecute() { return DoUnExecute(); }
}
}

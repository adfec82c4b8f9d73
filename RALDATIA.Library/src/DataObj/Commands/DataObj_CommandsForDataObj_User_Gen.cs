/*
 * Undoable commands that edit a tree of data objects: adding a child from a type or from XML text,
 * deleting, selecting, renaming, setting a property and cloning. Each command keeps its targets as
 * full-name strings and looks them up again through SingletonHolder102 from fRootDataObj on every
 * run. DoReExecute makes the change and records what undo needs, such as the old name, the old
 * selection, the deleted child's XML or the clone's full name. DoUnExecute reads that record, so
 * it only undoes correctly after DoReExecute has run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Holders;
namespace RALDATIA.Library.DataObj.Commands
{
    
    /// <summary>Kommando für CDataObj - mit Kind aus Nachfahren der Klasse Type hinzufügen</summary>
    public partial class CAddSubFromTypeCmd : CDataObjCommand
    {
        protected System.Type fType;
        protected string fParentFullName;
        protected string fName;
        protected string fPreviousDataXml; //before (e.g. conversion n versions etc.)
        protected System.Type fPreviousType;    //before (e.g. conversion n versions etc.)
        protected EDataObjFlags fFlags;

        protected int fIndex;
        protected object[] fArgs;
        /// <summary>Name des hinzugefügten Objekts im Parent</summary>
        public string NewSubFullName = "";

        /// <summary>
        /// The caption passed to the base constructor is built from a string-table entry and the
        /// value SingletonHolder139 returns for aType. fRootDataObj is taken from aParent.
        /// </summary>
        public CAddSubFromTypeCmd(CDataObj aParent, Type aType, string aName, int aIndex, EDataObjFlags aFlags, params object[] aArgs)
        : base(HolderType19.Call(StringTable.GetString(7597), SingletonHolder139.Invoke(aType)), InstanceHolder1212.Invoke(aParent))
        {
            // The parent is stored as a full name, not as a reference, so that undo can find it
            // again through the root.
            fParentFullName = SingletonHolder136.Invoke(aParent);
            fType = aType;
            fName = aName;
            // Clearing the caption after the base constructor has run makes ShouldSaveCurInCaption
            // false for commands built with this overload.
            fCaption = "";
            // Without a previous type and XML, fPreviousType is TypeHolder.ObjectType and
            // fPreviousDataXml is empty.
            fPreviousType = TypeHolder.ObjectType;
            fPreviousDataXml = "";
            fFlags = aFlags;
            fIndex = aIndex;
            // fArgs gets a new array sized by ObjectArrayLength, and the loop fills it from aArgs.
            // The loop's start and step come from Constants.
            fArgs = ObjectArrayFactory.Create((int)ObjectArrayLength.GetLength(aArgs));
            for(int i = Constants.GetInt32(4412); i < (int)ObjectArrayLength.GetLength(aArgs); i += Constants.GetInt32(4416)) { fArgs[i] = aArgs[i]; }
        }
        /// <summary>
        /// Same as the first overload, except that the generated base caption is replaced by
        /// aCaption.
        /// </summary>
        public CAddSubFromTypeCmd(CDataObj aParent, Type aType, string aName, string aCaption, int aIndex, EDataObjFlags aFlags, params object[] aArgs)
        : base(HolderType19.Call(StringTable.GetString(7597), SingletonHolder139.Invoke(aType)), InstanceHolder1212.Invoke(aParent))
        {
          fParentFullName = SingletonHolder136.Invoke(aParent);
          fType = aType;
          fName = aName;
          fCaption = aCaption;
          fPreviousType = TypeHolder.ObjectType;
          fPreviousDataXml = "";
          fFlags = aFlags;
          fIndex = aIndex;
          fArgs = ObjectArrayFactory.Create((int)ObjectArrayLength.GetLength(aArgs));
          for (int i = Constants.GetInt32(4420); i < (int)ObjectArrayLength.GetLength(aArgs); i += Constants.GetInt32(4424)) { fArgs[i] = aArgs[i]; }
        }
        /// <summary>
        /// The only overload that takes a previous type and previous XML; the other two fall back
        /// to TypeHolder.ObjectType and an empty string.
        /// </summary>
        public CAddSubFromTypeCmd(CDataObj aParent, Type aType, string aName, string aCaption, Type aPreviousType, string aPreviousDataXml, int aIndex, EDataObjFlags aFlags, params object[] aArgs)
        : base(HolderType19.Call(StringTable.GetString(7597), SingletonHolder139.Invoke(aType)), InstanceHolder1212.Invoke(aParent))
        {
          fParentFullName = SingletonHolder136.Invoke(aParent);
          fType = aType;
          fName = aName;
          fCaption = aCaption;
          fPreviousType = aPreviousType;
          fPreviousDataXml = aPreviousDataXml;
          fFlags = aFlags;
          fIndex = aIndex;
          fArgs = ObjectArrayFactory.Create((int)ObjectArrayLength.GetLength(aArgs));
          for (int i = Constants.GetInt32(4428); i < (int)ObjectArrayLength.GetLength(aArgs); i += Constants.GetInt32(4432)) { fArgs[i] = aArgs[i]; }
        }
        /// <summary>
        /// Looked up on each access from NewSubFullName, so the property returns whatever object
        /// currently has that full name under the root.
        /// </summary>
        public CDataObj NewSubObj { get { return SingletonHolder102.Invoke(fRootDataObj, NewSubFullName); } }
        protected override bool DoUnExecute()
        {
            // Undo passes the parent (looked up from fParentFullName), the child from
            // SingletonHolder058.Call(this) and the shared RefSaverHolder.Saver to Sentinel49.
            // CDeleteSubCmd uses the same call to delete.
            return Sentinel49.Invoke(SingletonHolder102.Invoke(fRootDataObj, fParentFullName), SingletonHolder058.Call(this), RefSaverHolder.Saver);
        }
    }//endof class CAddSubFromTypeCmd

    
    public partial class CAddSubFromDataObjCmd : CDataObjCommand
    {
      protected string fParentFullName;
      protected string fSourceObjXml;
      protected bool fIgnoreReadOnly;
      protected string fNewName;
      /// <summary>Name des hinzugefügten Objekts im Parent</summary>
      public string fNewSubFullName = "";

        /// <summary>
        /// The source object is turned into text by SingletonHolder099 when the command is built,
        /// so the command holds a string and not the source object.
        /// </summary>
        public CAddSubFromDataObjCmd(CDataObj aParent, CDataObj aSourceObj, bool aIgnoreReadOnly)
        : base(StringTable.GetString(7616), InstanceHolder1212.Invoke(aParent))
        {
            fParentFullName = SingletonHolder136.Invoke(aParent);
            fSourceObjXml = SingletonHolder099.Invoke(aSourceObj);
            fIgnoreReadOnly = aIgnoreReadOnly;
        }
        /// <summary>
        /// Takes the source as ready-made XML text; otherwise the same as the object overload.
        /// </summary>
        public CAddSubFromDataObjCmd(CDataObj aParent, string aSourceObjXml, bool aIgnoreReadOnly)
        : base(StringTable.GetString(7616), InstanceHolder1212.Invoke(aParent))
        {
            fParentFullName = SingletonHolder136.Invoke(aParent);
            fSourceObjXml = aSourceObjXml;
            fIgnoreReadOnly = aIgnoreReadOnly;
        }
        public CDataObj NewSubObj { get { return SingletonHolder102.Invoke(fRootDataObj, fNewSubFullName); } }
        /// <summary>
        /// Undo passes the parent, the child from InstanceHolder42.Call(this) and the shared
        /// RefSaverHolder.Saver to Sentinel49.
        /// </summary>
        protected override bool DoUnExecute()
        {
          return Sentinel49.Invoke
            ( SingletonHolder102.Invoke(fRootDataObj, fParentFullName)
            , InstanceHolder42.Call(this)
            , RefSaverHolder.Saver
            );
        }
    } //endof class CAddSubFromDataObjCmd


    
    /// <summary>
    /// Deletes a child and keeps what is needed to put it back: its XML text and a CRefSaver filled
    /// during the delete.
    /// </summary>
    public class CDeleteSubCmd : CDataObjCommand
    {
      protected string fParentFullName;
      protected string fDelSubFullName;
      /// <summary>
      /// Created again on every DoReExecute and used by DoUnExecute for the restore, so each undo
      /// works on the saver from the most recent execution.
      /// </summary>
      private CRefSaver fRefSaver;
      protected string fDelSubXml = "";

        public CDeleteSubCmd(CDataObj aDelSub) 
        : base(StringTable.GetString(7657), InstanceHolder1212.Invoke(aDelSub)) 
        {
            fParentFullName = SingletonHolder136.Invoke(InstanceHolder352.Invoke(aDelSub));
            fDelSubFullName = SingletonHolder136.Invoke(aDelSub);
        }
        /// <summary> Xml-Text des Sub-Teils der während des Ausführens gelöscht wird .</summary>
        public string DelSubXml { get{ return fDelSubXml; } }

        protected override bool DoReExecute()
        {
          CDataObj vParent = SingletonHolder102.Invoke(fRootDataObj, fParentFullName);
          CDataObj vDelSub = SingletonHolder102.Invoke(fRootDataObj, fDelSubFullName);
          // The parent must resolve; the child may be null. When the child is null, fDelSubXml
          // stays as it was and Sentinel49 still gets the null child.
          if (vParent != null) 
          { fRefSaver = new CRefSaver();
            // Undo and a type change (CChangeTypeCmdGrp) rebuild the child from this text.
            if (vDelSub != null) fDelSubXml = vDelSub.WriteToString();
            return Sentinel49.Invoke(vParent, vDelSub, fRefSaver); //cutted object is handled in saver
          } else 
          {
            // A missing parent makes the command fail without touching fRefSaver or fDelSubXml.
            return false;
          }
        }
        protected override bool DoUnExecute()
        {
            // An empty fDelSubXml means there is nothing to rebuild, for example when undo comes
            // before any execution. This branch also keeps the restore from reaching a fRefSaver
            // that was never assigned.
            if (!String.Equals(fDelSubXml, ""))
            {
                // Rebuilds the child under the parent from fDelSubXml through SingletonHolder104.
                // The two options are taken from Constants.
                CDataObj s = SingletonHolder104.Invoke
                 ( SingletonHolder102.Invoke(fRootDataObj, fParentFullName)
                 , fDelSubXml
                 , Constants.GetInt32(4456) != 0
                 , Constants.GetInt32(4460) != 0
                 );
                // References are restored from fRefSaver only if the rebuild produced an object.
                if (s != null)
                {
                    SingletonHolder076.Invoke(fRefSaver, fRootDataObj); //do restore
                    return Constants.GetInt32(4464) != 0;
                }
                else return Constants.GetInt32(4468) != 0;
            }
            else return Constants.GetInt32(4472) != 0;
        }
    } //endof class CDeleteSubCmd : CDataObjCommand
    
    /// <summary> Kommando zum setzen des IsSelected-Status. Anstatt direkt im zu selektierenden Objekt (hier via fSelObjFullName referenziert) wird das Kommando mit SetSelect aufgerufen.</summary>
    public class CSetSelectCmd : CDataObjCommand
    {
      protected string fSelObjFullName;
      protected bool fNewSelect;
      protected bool fSaveSelection;

        /// <summary>
        /// Unlike most commands here, this one passes its own ECommandFlags value from Constants,
        /// which sets StopOnUndoRedo and InUndoRedo in the base constructor.
        /// </summary>
        public CSetSelectCmd(CDataObj aSelObj, bool aNewSelect) 
        : base(StringTable.GetString(7676), InstanceHolder1212.Invoke(aSelObj), (ECommandFlags)Constants.GetInt32(4484))
        { 
            fSelObjFullName = SingletonHolder136.Invoke(aSelObj);
            fNewSelect = aNewSelect;
        }
        protected override bool DoReExecute()
        {
          CDataObj vSelObj = SingletonHolder102.Invoke(fRootDataObj, fSelObjFullName);
          // The current selection state has to be read before HolderType44 changes it, because
          // undo writes this saved value back.
          fSaveSelection = Sentinel18.Invoke(vSelObj);
          HolderType44.Invoke(vSelObj, fNewSelect);
          return Constants.GetInt32(4476) != 0;
        }
        protected override bool DoUnExecute()
        {
            HolderType44.Invoke(SingletonHolder102.Invoke(fRootDataObj, fSelObjFullName), fSaveSelection);
            return Constants.GetInt32(4480) != 0;
        }
    } //endof class CSetSelectCmd : CDataObjCommand
    
    /// <summary> Ändern eines Namens</summary>
    public class CChangeNameCmd : CDataObjCommand
    {
      protected string fDataObjFullName;
      protected string fNewName;
      protected string fOldName = "";
      /// <summary>
      /// One list is shared by execute and undo; HolderType28 is called on it before each rename
      /// attempt, and RejectMsg exposes the same instance.
      /// </summary>
      protected List<string> fRejectMsg = new List<string>();

      public CChangeNameCmd(CDataObj aDataObj, string aNewName)
        : base(StringTable.GetString(7701), InstanceHolder1212.Invoke(aDataObj)) 
        { 
            fDataObjFullName = SingletonHolder136.Invoke(aDataObj);
            fNewName = aNewName;
        }
        public List<string> RejectMsg { get{ return fRejectMsg; } }
        protected override bool DoReExecute()
        {
            CDataObj s = SingletonHolder102.Invoke(fRootDataObj, fDataObjFullName);
            // The old name is taken before the rename so that DoUnExecute can apply it again.
            fOldName = Sentinel31.Invoke(s);
            HolderType28.Invoke(fRejectMsg);
            SingletonHolder103.Invoke(s, fNewName, fRejectMsg);
            // The full name is read again after the rename so that the next lookup, in undo or
            // redo, finds the object by the name it now has.
            fDataObjFullName = SingletonHolder136.Invoke(s);
            // Success depends on SingletonHolder117's result for the reject list, compared with a
            // constant.
            return SingletonHolder117.Invoke(fRejectMsg) == Constants.GetInt32(4488);
        }
        protected override bool DoUnExecute()
        {
            CDataObj s = SingletonHolder102.Invoke(fRootDataObj, fDataObjFullName);
            HolderType28.Invoke(fRejectMsg);
            SingletonHolder103.Invoke(s, fOldName, fRejectMsg);
            fDataObjFullName = SingletonHolder136.Invoke(s);
            // Undo refreshes fDataObjFullName in the same way, so redo can follow.
            return SingletonHolder117.Invoke(fRejectMsg) == Constants.GetInt32(4492);
        }
    } //endof class CChangeNameCmd : CDataObjCommand

    /// <summary> Set data, e.g. selected current date depth etc.</summary>
    public partial class CSetDataCmd : CDataObjCommand
    {
      protected string fDataObjFullName;
      protected CDataProp fDataProp;
      protected List<string> fRejectMsg;
      public CSetDataCmd(CDataProp aDataProp, object aValue) : this(aDataProp, aValue, true) {}

        public List<string> RejectMsg { get{ return fRejectMsg; } }

        protected override bool DoReExecute()
        {
          CDataObj s = SingletonHolder102.Invoke(fRootDataObj, fDataObjFullName);
          // Here the message list comes from Sentinel19.Call(this) rather than from the field
          // directly. HolderType28 is called on it before InstanceHolder51 applies fDataProp to
          // the object.
          HolderType28.Invoke(Sentinel19.Call(this));
          InstanceHolder51.Invoke(s, fDataProp, Sentinel19.Call(this));
          return SingletonHolder117.Invoke(Sentinel19.Call(this)) == Constants.GetInt32(4496);
        }
        protected override bool DoUnExecute()
        {
          CDataObj s = SingletonHolder102.Invoke(fRootDataObj, fDataObjFullName);
          HolderType28.Invoke(Sentinel19.Call(this));
          InstanceHolder51.Invoke(s, fDataProp, Sentinel19.Call(this));
          return SingletonHolder117.Invoke(Sentinel19.Call(this)) == Constants.GetInt32(4500);
        }
    } //endof class CSetDataCmd : CDataObjCommand

    
    public class CCloneToCmd : CDataObjCommand
    {
        protected string fDestinationParentFullName;
        protected string fSourceDataObjFullName;
        /// <summary>
        /// Filled by DoReExecute with the clone's full name; undo looks up the clone by this name.
        /// </summary>
        private string fClonedObjFullName = "";

        public CCloneToCmd(CDataObj aDestinationParent, CDataObj aSourceDataObj)
        : base(StringTable.GetString(7749), InstanceHolder1212.Invoke(aDestinationParent))
        {
            fDestinationParentFullName = SingletonHolder136.Invoke(aDestinationParent);
            fSourceDataObjFullName = SingletonHolder136.Invoke(aSourceDataObj);
        }
        protected override bool DoReExecute()
        {
            CDataObj vDestinationParent = SingletonHolder102.Invoke(fRootDataObj, fDestinationParentFullName);
            CDataObj vSourceDataObj = SingletonHolder102.Invoke(fRootDataObj, fSourceDataObjFullName);
            // The clone is made under the destination parent by InstanceHolder138, and its full
            // name is recorded at once for undo.
            CDataObj vClonedObj = InstanceHolder138.Invoke(vDestinationParent, vSourceDataObj);
            fClonedObjFullName = SingletonHolder136.Invoke(vClonedObj);
            return Constants.GetInt32(4516) != 0;
        }
        protected override bool DoUnExecute()
        {
            CDataObj vDestinationParent = SingletonHolder102.Invoke(fRootDataObj, fDestinationParentFullName);
            CDataObj vClonedObj = SingletonHolder102.Invoke(fRootDataObj, fClonedObjFullName);
            // The removal result is not used for the return value.
            Sentinel49.Invoke(vDestinationParent, vClonedObj, RefSaverHolder.Saver);
            return Constants.GetInt32(4520) != 0;
        }
    }//endof class CCloneToCmd


} //endof namespace

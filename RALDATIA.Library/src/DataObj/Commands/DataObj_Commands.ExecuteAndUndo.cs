using System;
using System.Collections.Generic;

namespace RALDATIA.Library.DataObj.Commands
{
    public partial class CAddSubFromTypeCmd
    {
        /// <summary>Adds the object of fType under the parent found by name; a type change hands the old data on.</summary>
        protected override bool DoReExecute()
        {
            CDataObj vParent = fRootDataObj.GetObj(fParentFullName);
            if (vParent == null)
                return false;
            CDataObj vNew = vParent.AddSubObj(fType, fName, fIndex, fFlags, fArgs);
            if (vNew == null)
                return false;
            if (String.IsNullOrEmpty(fCaption) == false)
                vNew.Caption = fCaption;
            if (String.IsNullOrEmpty(fPreviousDataXml) == false)
                vNew.TypeChange_TakeData(fPreviousType, fPreviousDataXml);
            NewSubFullName = vNew.GetFullName();
            return true;
        }
    }

    public partial class CAddSubFromDataObjCmd
    {
        /// <summary>Reads the stored XML as a new child of the parent found by name.</summary>
        protected override bool DoReExecute()
        {
            CDataObj vParent = fRootDataObj.GetObj(fParentFullName);
            if (vParent == null || (vParent.ReadOnly && fIgnoreReadOnly == false))
                return false;
            CDataObj vNew = vParent.ReadSubFromString(fSourceObjXml, true, false);
            if (vNew == null)
                return false;
            fNewName = vNew.Name;
            fNewSubFullName = vNew.GetFullName();
            return true;
        }
    }

    public partial class CSetDataCmd
    {
        /// <summary>
        /// Keeps a copy of the property holding aValue. Executing swaps that copy with the
        /// property of the object, so undo (the same swap again) brings the old value back.
        /// A command that is not shown in the caption list joins the step before it.
        /// </summary>
        public CSetDataCmd(CDataProp aDataProp, object aValue, bool aShowInCaption)
            : base(aDataProp.Caption, aDataProp.Parent.RootDataObj)
        {
            fDataObjFullName = aDataProp.Parent.GetFullName();
            fDataProp = aDataProp.Clone();
            fDataProp.fValueAsObject = aValue;
            fRejectMsg = new List<string>();
            if (aShowInCaption == false)
                fCaption = "";
        }
    }
}

namespace RALDATIA.Library.DataObj.Commands
{
    /// <summary>
    /// Marks a change that cannot be undone step by step; the command manager drops these marks
    /// when the data is saved or loaded and counts the data as modified while one is on the stack.
    /// </summary>
    public class CUndoCommandListObj : CCommandListObj
    {
        public CUndoCommandListObj(string aCaption, ECommandFlags aFlags)
            : base(aCaption, aFlags)
        {
        }
    }
}

namespace RALDATIA.Library.DataObj.Commands
{
    /// <summary>
    /// Sets whether an object's children are saved with it. Without a caption it joins the step
    /// before it; undo sets the old value back.
    /// </summary>
    public class CSetIsSaveChildObjectsCmd : CDataObjCommand
    {
        protected string fDataObjFullName;
        protected bool fNewValue;
        protected bool fOldValue;

        public CSetIsSaveChildObjectsCmd(CDataObj aDataObj, bool aValue)
            : base("", aDataObj.RootDataObj)
        {
            fDataObjFullName = aDataObj.GetFullName();
            fNewValue = aValue;
        }

        protected override bool DoReExecute()
        {
            CDataObj vDataObj = fRootDataObj.GetObj(fDataObjFullName);
            if (vDataObj == null)
                return false;
            fOldValue = vDataObj.FIsSaveChildObjects;
            vDataObj.FIsSaveChildObjects = fNewValue;
            return true;
        }

        protected override bool DoUnExecute()
        {
            CDataObj vDataObj = fRootDataObj.GetObj(fDataObjFullName);
            if (vDataObj == null)
                return false;
            vDataObj.FIsSaveChildObjects = fOldValue;
            return true;
        }
    }
}

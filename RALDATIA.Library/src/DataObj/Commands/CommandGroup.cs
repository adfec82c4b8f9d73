/*
 * Runs several undoable edits on a data tree as one named command series, rolling the series back
 * if any step fails. Execute opens the series on the root's command manager, calls the subclass
 * DoExecute, undoes on failure and always closes the series. Each subclass records objects by full
 * name at construction and resolves them again with GetObj when it runs. A step that returns a
 * null command counts as failure and stops the remaining steps.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Language;

namespace RALDATIA.Library.DataObj.Commands {

    // команда группы
    // выполнить - если есть ошибки - выполнить все команды обратно
    //          - иначе выполнить все команды
    // эта структура нужна для таких действий как удалить все выделенные и другие такие
    public abstract class CommandGroup {

        protected string fCaption;
        protected CRootDataObj fRootDataObj;

        protected abstract bool DoExecute();

        public CommandGroup(string aCaption, CRootDataObj aRootDataObj) {
            fCaption = aCaption;
            fRootDataObj = aRootDataObj;
        }

        /// <summary>
        /// All commands issued by DoExecute form one series. On failure the whole series is
        /// cancelled back to its start. EndGroupCmd runs in both cases, so the series is
        /// always closed.
        /// </summary>
        public bool Execute() {
            fRootDataObj.CommandManager.StartGroupCmd(fCaption, CTum.IsSelectWarning != 0);
            bool vIsExecuted = DoExecute();
            if (vIsExecuted == false) {
                // The count is read after DoExecute, so it covers the commands issued before the
                // failing step.
                int vSeriesLength = fRootDataObj.CommandManager.GetUndoCount();
                fRootDataObj.CommandManager.UndoCmd(vSeriesLength);
            }
            fRootDataObj.CommandManager.EndGroupCmd();
            return vIsExecuted;
        }

    }

    public class CDeleteSubsCmdGrp : CommandGroup {

        protected List<string> fDelSubFullNames;

        /// <summary>
        /// The root is taken from the first object, so an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CDeleteSubsCmdGrp(List<CDataObj> aDelSubList) : base(CTum.GetStr(7444), aDelSubList[0].RootDataObj) {
            fDelSubFullNames = new List<string>();
            for (int I = 0; I < aDelSubList.Count; I++) {
                fDelSubFullNames.Add(aDelSubList[I].GetFullName());
            }
        }

        protected override bool DoExecute() {
            for (int I = 0; I < fDelSubFullNames.Count; I += 1) {
                // Objects no longer found by name are skipped instead of counting as failure.
                CDataObj vDataObj = fRootDataObj.GetObj(fDelSubFullNames[I]);
                if (vDataObj != null) {
                    if (vDataObj.DeleteAll() == null) {
                        return false;
                    }
                }
            }
            return true;
        }
    }


    public class CSetSelectCmdGrp : CommandGroup {

        protected List<string> fSelObjFullNames;
        protected List<bool> fNewSelects;

        /// <summary>
        /// The main object is removed from the caller's list and appended last, so its state is
        /// applied after the others; e.g. list [A,B,C], main B, aNewSelectList true, aNewSelect
        /// false gives names A,C,B with flags true,true,false.
        /// </summary>
        public CSetSelectCmdGrp(List<CDataObj> aSelObjList, bool aNewSelectList, CDataObj aSelObj, bool aNewSelect)
            : base(CTum.GetStr(7477), aSelObj.RootDataObj) {
            fSelObjFullNames = new List<string>();
            fNewSelects = new List<bool>();
            if (aSelObjList.Contains(aSelObj)) {
                aSelObjList.Remove(aSelObj);
            }
            for (Int32 I = 0; I < aSelObjList.Count; I += 1) {
                fSelObjFullNames.Add(aSelObjList[I].GetFullName());
                fNewSelects.Add(aNewSelectList);
            }
            fSelObjFullNames.Add(aSelObj.GetFullName());
            fNewSelects.Add(aNewSelect);
        }

        protected override bool DoExecute() {
            for (Int32 I = 0; I < fSelObjFullNames.Count; I += 1) {
                // Names that no longer resolve are skipped; a null result from SetSelect aborts
                // with false.
                CDataObj vDataObj = fRootDataObj.GetObj(fSelObjFullNames[I]);
                if (vDataObj != null) {
                    if (vDataObj.SetSelect(fNewSelects[I]) == null) {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    public class CChangeTypeCmdGrp : CommandGroup {
        //Идентификатор измененного объекта - основного
        protected string fDataObjFullNames;
        /// <summary>
        /// Set only once the new object has been added; it stays null if deletion or adding fails
        /// first.
        /// </summary>
        public CDataObj NewDataObj;
        protected Type fType;

        public CChangeTypeCmdGrp(CDataObj aDataObj, Type aType) : base(CTum.GetStr(7508), aDataObj.RootDataObj) {
            fDataObjFullNames = aDataObj.GetFullName();
            fType = aType;
        }

        /// <summary>
        /// Parent, name, caption, index, flags and the save-child setting are captured before
        /// DeleteAll, because the object is gone afterwards; the caption stays empty when the
        /// object has none.
        /// </summary>
        protected override bool DoExecute() {
            CDataObj vDataObj = fRootDataObj.GetObj(fDataObjFullNames);
            CDataObj vParent = vDataObj.Parent;
            string vName = vDataObj.Name;
            string vOutput = "";
            if (vDataObj.HasCaption) {
                vOutput = vDataObj.Caption;
            }
            Type vOldType = vDataObj.GetType();
            string vSrc = CTum.GetEnumValueStr(CLng.EDest.Src, fRootDataObj.DataObjManager.GetTransTypeNameFromType(vOldType));
            // If the name contains the source text derived from the old type, that part is
            // replaced by the object text derived from the new type.
            if (vName.Contains(vSrc)) {
                vName = vName.Replace(vSrc, CTum.GetEnumValueStr(CLng.EDest.Obj, fRootDataObj.DataObjManager.GetTransTypeNameFromType(fType)));
            }
            int vNum = vDataObj.Index;
            EDataObjFlags vObjFlags = vDataObj.Flags;
            bool vIsSaveChildObjects = vDataObj.GetIsSaveChildObjects();
            CDeleteSubCmd vDeleteSubCmd = vDataObj.DeleteAll();
            if (vDeleteSubCmd == null) {
                return false;
            }
            // The old type and the delete command are passed along with the saved index and flags,
            // so the new object takes the old one's place.
            CAddSubFromTypeCmd vAddSubCmd = vParent.AddSubFromType(fType, vName, vOutput, vOldType, vDeleteSubCmd,
                vNum, vObjFlags);
            if (vAddSubCmd == null) {
                return false;
            }
            NewDataObj = vAddSubCmd.NewSubObj;
            // The saved save-child setting is applied last, to the newly created object.
            if (NewDataObj.SetIsSaveChildObjects(vIsSaveChildObjects) == null) {
                return false;
            }
            return true;
        }
    }


    public class CReplaceObjCmdGrp : CommandGroup {
        //Идентификатор родителя меняемого объекта
        protected string fParentFullNames;
        protected string fName;
        protected Type fType;

        public CReplaceObjCmdGrp(CDataObj aParent, Type aType, string aName) : base(CTum.GetStr(7541), aParent.RootDataObj) {
            fParentFullNames = aParent.GetFullName();
            fType = aType;
            fName = aName;
        }

        protected override bool DoExecute() {
            CDataObj vMainDataObj = fRootDataObj.GetObj(fParentFullNames);
            EDataObjFlags vObjFlags = EDataObjFlags.None;
            // When no sub-object has this name, index 0 and no flags are used for the new one.
            Int32 vNum = 0;
            CDataObj vReplacedDataObj = vMainDataObj.SubObj(fName);
            if (vReplacedDataObj != null) {
                vObjFlags = vReplacedDataObj.Flags;
                vNum = vReplacedDataObj.Index;
                bool vIsDeleted = vReplacedDataObj.DeleteAll() != null;
                if (!vIsDeleted) {
                    return false;
                }
            }
            return vMainDataObj.ReplaceSub(fType, fName, vNum, vObjFlags) != null;
        }
    }
}

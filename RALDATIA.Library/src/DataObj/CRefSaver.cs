/*
 * Rewrites project references when an object is renamed and keeps a record for undoing it. Modify
 * walks the whole tree from the root and, for each reference property pointing at the old name or
 * beneath it, saves a CSaveRef before changing the name. Restore writes the saved targets back.
 * Records accumulate across Modify calls.
 */
using System;
using System.Collections.Generic;

namespace RALDATIA.Library.DataObj
{
    public class CRefSaver
    {
        public List<CSaveRef> fSaveRefs = new List<CSaveRef>();

        public CRefSaver()
        {
        }

        public void Modify(CRootDataObj aRootDataObj, string aOldFullName, string aNewFullName)
        {
            if (aOldFullName == aNewFullName)
            {
                return;
            }
            ModifyRefs(aRootDataObj, aOldFullName, aNewFullName);
        }

        private void ModifyRefs(CDataObj aDataObj, string aOldFullName, string aNewFullName)
        {
            // Only properties implementing IPrjRefProp are touched; the recursion below covers all
            // sub-objects.
            for (int I = 0; I < aDataObj.nSubProp; I += 1)
            {
                IPrjRefProp P = aDataObj.GetSubProp(I) as IPrjRefProp;
                if (P != null)
                {
                    // Matches the object itself and its sub-objects, so renaming "A" leaves "AB" as it
                    // is. Example: old "A/B", new "A/C", ref "A/B/x" becomes "A/C/x".
                    if (P.FullName == aOldFullName || P.FullName.StartsWith(aOldFullName + CDataObj.NameSplitKey))
                    {
                        // Saved before the name is overwritten, so the record holds the old
                        // target.
                        fSaveRefs.Add(new CSaveRef(P));
                        P.FullName = aNewFullName + P.FullName.Substring(aOldFullName.Length);
                    }
                }
            }
            for (int I = 0; I < aDataObj.nSubObj; I += 1)
            {
                ModifyRefs(aDataObj.SubObj(I), aOldFullName, aNewFullName);
            }
        }

        public void Restore(CRootDataObj aRootDataObj)
        {
            // Each parent is looked up again by its saved full name, so it must still exist under
            // that name.
            for (int I = 0; I < fSaveRefs.Count; I += 1)
            {
                (aRootDataObj.GetObj(fSaveRefs[I].ParentFullName).GetSubProp(fSaveRefs[I].Name) as IPrjRefProp).FullName = fSaveRefs[I].RefFullName;
            }
        }
    }

    public class CSaveRef
    {
        public string ParentFullName;
        public string Name;
        public string RefFullName;
        public CSaveRef(IPrjRefProp aProp)
        {
            // The cast requires every IPrjRefProp implementation to derive from CDataProp, or it
            // throws InvalidCastException.
            ParentFullName = ((CDataProp)aProp).Parent.GetFullName();
            Name = ((CDataProp)aProp).Name;
            RefFullName = aProp.FullName;
        }
    }
}

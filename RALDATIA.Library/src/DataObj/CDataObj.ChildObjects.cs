using System;
using System.Collections.Generic;
using System.Xml;
using RALDATIA.Library.Messages;
using RALDATIA.Library.DataObj.Commands;

namespace RALDATIA.Library.DataObj
{
    public abstract partial class CDataObj
    {
        /// <summary>Set while the object only stands in for one not yet worked on; a reference check clears it.</summary>
        public bool IsDummy;

        /// <summary>The direct children, or with aAllDescendants every object below this one.</summary>
        public List<CDataObj> GetSubObjs(bool aAllDescendants)
        {
            List<CDataObj> lResult = new List<CDataObj>();
            for (int i = 0; i < nSubObj; i++)
            {
                lResult.Add(SubObj(i));
                if (aAllDescendants)
                    lResult.AddRange(SubObj(i).GetSubObjs(true));
            }
            return lResult;
        }

        /// <summary>All properties of this object and the objects below it that are of type T.</summary>
        public List<T> GetAllProps<T>() where T : class
        {
            List<T> lResult = new List<T>();
            for (int i = 0; i < nSubProp; i++)
                if (GetSubProp(i) is T)
                    lResult.Add(GetSubProp(i) as T);
            for (int i = 0; i < nSubObj; i++)
                lResult.AddRange(SubObj(i).GetAllProps<T>());
            return lResult;
        }

        /// <summary>
        /// Reads this object from the element the reader is on (as WriteToXml writes it): the
        /// attributes, then each property element by name, then the child objects by type name.
        /// A child that exists under its name is read in place, otherwise it is created. A child
        /// type that is not allowed here is skipped with a warning, unless aKeepUnallowedSubs.
        /// </summary>
        protected void DirectReadFromXml(XmlReader aReader, string aSourceId, bool aNoWarn, bool aKeepUnallowedSubs)
        {
            if (aReader.MoveToContent() != XmlNodeType.Element)
                return;
            if (String.IsNullOrEmpty(aSourceId) == false)
            {
                if (FSourceIds == null)
                    FSourceIds = new List<string>();
                if (FSourceIds.Contains(aSourceId) == false)
                    FSourceIds.Add(aSourceId);
            }
            string lIndex = aReader.GetAttribute("Index");
            if (lIndex != null)
                FIndex = int.Parse(lIndex);
            FIsLinkObject = aReader.GetAttribute("IsLinkObject") == "True";
            FSelectParent = aReader.GetAttribute("Tieparents") == "True";
            FInvisible = aReader.GetAttribute("Invisible") == "True";
            FInitExpanded = aReader.GetAttribute("InitExpanded") == "True";
            this.ReadFileInfo(aReader);
            aReader.MoveToElement();
            if (aReader.IsEmptyElement)
            {
                aReader.Read();
                return;
            }
            aReader.Read();
            while (aReader.MoveToContent() == XmlNodeType.Element)
            {
                string lElementName = aReader.Name;
                CDataProp lProp = GetSubProp(lElementName);
                if (lProp != null)
                {
                    lProp.ReadFromXml(aReader);
                    continue;
                }
                if (lElementName == "DataStr")
                {
                    aReader.Skip();
                    continue;
                }
                string lName = aReader.GetAttribute("Name");
                CDataObjManager lManager = this.RootDataObj.DataObjManager;
                CDataObj lSub = (lName == null) ? null : this.SubObj(lName);
                if (lSub == null && lName != null)
                {
                    Type lType = lManager.GetTypeFromTypeName(lElementName);
                    if (lType != null && (aKeepUnallowedSubs || lManager.IsAllowedChildType(this, lType)))
                    {
                        EDataObjFlags lFlags = (aReader.GetAttribute("ReadOnly") == "True") ? EDataObjFlags.ReadOnly : EDataObjFlags.None;
                        lSub = this.AddSubObj(lType, lName, -1, lFlags);
                    }
                    else if (aNoWarn == false)
                        this.RootDataObj.AddLogMsg(new CMsg(EMsgType.Warning, null, this, "Error while creating '%p1' ('%p2'): Unknown type '%p3'!", lName, this.GetTypeName(), lElementName));
                }
                if (lSub == null)
                {
                    aReader.Skip();
                    continue;
                }
                XmlReader lSubReader = aReader.ReadSubtree();
                lSub.DirectReadFromXml(lSubReader, aSourceId, aNoWarn, aKeepUnallowedSubs);
                lSubReader.Close();
                aReader.Read();
            }
            if (aReader.NodeType == XmlNodeType.EndElement)
                aReader.Read();
        }

        /// <summary>Whether WriteToXml writes the child objects; set through SetIsSaveChildObjects.</summary>
        internal bool FIsSaveChildObjects = true;

        public bool GetIsSaveChildObjects()
        {
            return FIsSaveChildObjects;
        }

        public CSetIsSaveChildObjectsCmd SetIsSaveChildObjects(bool aValue)
        {
            return RunCmd(new CSetIsSaveChildObjectsCmd(this, aValue));
        }

        /// <summary>Deletes this object with everything below it; the command keeps what undo needs.</summary>
        public CDeleteSubCmd DeleteAll()
        {
            return RunCmd(new CDeleteSubCmd(this));
        }

        /// <summary>Adds a child of aType that takes over the data aDeleteSubCmd deleted from an object of aPreviousType.</summary>
        public CAddSubFromTypeCmd AddSubFromType(Type aType, string aName, string aCaption, Type aPreviousType,
            CDeleteSubCmd aDeleteSubCmd, int aIndex, EDataObjFlags aFlags)
        {
            return RunCmd(new CAddSubFromTypeCmd(this, aType, aName, aCaption, aPreviousType, aDeleteSubCmd.DelSubXml, aIndex, aFlags));
        }

        /// <summary>Adds a child of aType under aName, in the place of one of that name deleted before.</summary>
        public CAddSubFromTypeCmd ReplaceSub(Type aType, string aName, int aIndex, EDataObjFlags aFlags)
        {
            return RunCmd(new CAddSubFromTypeCmd(this, aType, aName, aIndex, aFlags));
        }

        /// <summary>Executes aCmd; gives it back when it ran, else null.</summary>
        private static T RunCmd<T>(T aCmd) where T : CDataObjCommand
        {
            return aCmd.Execute() ? aCmd : null;
        }
    }

    /// <summary>Tells of a data object that was renamed or removed (new full name empty).</summary>
    public class CSortChangeInfo
    {
        public string OldFullName;
        public string NewFullName;

        public CSortChangeInfo(string aOldFullName, string aNewFullName)
        {
            OldFullName = aOldFullName;
            NewFullName = aNewFullName;
        }
    }
}

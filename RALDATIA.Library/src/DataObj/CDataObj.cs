/*
 * Provides the abstract node type of a named object tree, in which every object except a
 * CRootDataObj is registered at construction in its parent's child list, keyed by name, and shares
 * the parent's root reference. Objects are found by slash-separated paths, ordered for display by
 * Index and then name, and carry flag bits, a list of CDataProp values and a CDataMessages store.
 * Every structural or data change (add, copy, remove, rename, SetData, flag and selection changes)
 * is followed by a notification through the object's CObservable, and rename and remove also pass
 * the old and new full paths to CRefSaver and the root's OnSortChange so references stay in step.
 * Objects are saved as one XML element per object with its props and children, and read back
 * through the root's CDataObjManager, which maps element names to types. File reads run between
 * SuspendUpdate and ResumeUpdate on the root's update manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Observer;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Basisklasse für Datenobjekte:
    /// x Prinzip der rekursiven Datengraphen
    /// x Datenstruktur als verzweigter Baum, jedes Objekt ist über seinen Pfad (Namen getrennt mit NameSplitKey) ansprechbar
    /// x Datenobjekte können geschützt werden (ReadOnly)
    /// </summary>
    public abstract partial class CDataObj : IComparable<CDataObj>, IMsgProvider, IObservable
    {
        /// <summary>
        /// Also the key under which this object is stored in the parent's FSubObjs, so a full path
        /// only resolves while both agree.
        /// </summary>
        string FName; 
        string FCaption; 
        CDataObj FParent;
        /// <summary>
        /// Primary sort key used by CompareTo; it is not the position in the parent's child list,
        /// which follows name order.
        /// </summary>
        int FIndex;
        bool FReadOnly;
        bool FIsLinkObject;
        bool FSelectParent;
        bool FInvisible;
        bool FInitExpanded;
        bool FSettings;
        CRootDataObj FRootDataObj;
        bool FSelected;
        List<string> FSourceIds;
        /// <summary>
        /// Created on the first AddSubProp call; null means no props. The position of each prop
        /// matters because copying and IsEqualData pair props by index.
        /// </summary>
        List<CDataProp> FSetFDataProps;
        /// <summary>
        /// A SortedList keyed by name, so positional access through SubObj(i) or Values[i] follows
        /// name order, a name can occur only once, and Add throws on a duplicate. Null until the
        /// first child is registered.
        /// </summary>
        SortedList<string, CDataObj> FSubObjs;

        CDataMessages FDataMsgs;
        CObservable FObservable;
        /// <summary>
        /// When true, WriteToXml writes each child as a single element carrying its GetDataStr text
        /// in place of the child's full element and subtree.
        /// </summary>
        protected bool WriteAsInlineData;
        private bool FDataModified; 
        /// <summary>
        /// A false value makes ReadOnly report true; AddSubObj sets it to false for children added
        /// beyond MaxEnabledChilds.
        /// </summary>
        public bool Enabled;
        /// <summary>
        /// Starts at int.MaxValue, so no child is disabled by AddSubObj unless a smaller limit is
        /// set.
        /// </summary>
        public int MaxEnabledChilds;

        /// <summary>
        /// Separator used both to build full names in GetFullName and to split paths in SubObj_ and
        /// GetObj, so a name containing this character cannot be reached by path.
        /// </summary>
        public static char NameSplitKey = '/';

        /// <summary>Eine Referenz auf das ganz oben in der Objekthierarchie stehende Objekt</summary>
        public CRootDataObj RootDataObj
        {
            // Copied from the parent in the constructor, or this object itself for a root; it is
            // not cleared when the object is removed from its parent.
            get { return FRootDataObj; }
        }

        /// <summary>
        /// Der Name des Datenobjekts im Parent
        /// </summary>
        public string Name
        {
            get { return FName; }
            // Writes the field only; the key in the parent's FSubObjs stays as it was, whereas
            // SetName re-keys the entry and updates references.
            set { FName = value; }
        }

        /// <summary>
        /// Gibt an, ob ein eigener Caption vorliegt.
        /// Wenn keins vorliegt, so wird bei Caption der Name als Caption verwendet
        /// </summary>
        public bool HasCaption
        {
            get { return String.IsNullOrEmpty(FCaption) == false; }
        }

        /// <summary>
        /// Der Caption des Datenobjekts im Parent
        /// </summary>
        public string Caption
        {
            // Falls back to Name when no caption was set, so a caption of "" or null reads the
            // same as none.
            get { return (HasCaption == true) ? FCaption : Name; }
            set { FCaption = value; }
        }

        /// <summary>
        /// Das Parent des Datenobjekts
        /// </summary>
        public CDataObj Parent
        {
            get { return FParent; }
        }

        /// <summary>
        /// Looks at the parent first, never at this object. For a chain Root → Folder → Item,
        /// Item.GetParentByType&lt;CRootDataObj&gt;() checks Folder, then Root, and returns Root;
        /// it returns null when no ancestor has type T.
        /// </summary>
        public T GetParentByType<T>() where T : CDataObj
        {
            if (this.Parent is T)
                return (T)this.Parent;
            else if (this.Parent != null)
                return this.Parent.GetParentByType<T>();
            else
                return null;
        }
        /// <summary>
        /// die Datenmeldungen dieses Objekts
        /// </summary>
        public CDataMessages DataMsgs
        {
            get { return FDataMsgs; }
        }

        /// <summary>
        /// schreibgeschützt; gilt auch, wenn das Objekt nicht aktiv ist
        /// </summary>
        public bool ReadOnly
        {
            // Combines the own flag with Enabled, so a disabled object reports read-only even
            // though FReadOnly is false; the Flags getter and WriteToXml use FReadOnly alone.
            get { return FReadOnly == true || (this.Enabled == false); }
        }

        /// <summary>Der Index des Datenobjekts im Parent</summary>
        public int Index
        {
            get { return FIndex; }
        }

        /// <summary>
        /// Der Name dieses DataObjekts darf nicht mehr geändert werden
        /// </summary>
        public bool NameReadOnly
        {
            // Also true as soon as a caption is set, because the caption is then what is shown
            // instead of the name.
            get { return (FReadOnly || IsFixObject || String.IsNullOrEmpty(FCaption) == false); }
        }

        /// <summary>
        /// Das DataObjekt ist ein Link-Objekt
        /// </summary>
        public bool IsFixObject
        {
            get { return FIsLinkObject; }
        }

        public bool SelectParent
        {
            get { return FSelectParent; }
        }
        public bool Invisible
        {
            get { return FInvisible; }
        }
        public bool InitExpanded
        {
            get { return FInitExpanded; }
        }
        public bool IsSettings
        {
            get { return FSettings; }
        }
        /// <summary>
        /// faßt die Einzelvariablen ReadOnly, IsLinkObject, SelectParent, 
        /// Invisible, InitExpanded & Settings zusammen
        /// </summary>
        public EDataObjFlags Flags
        {
            get
            {
                EDataObjFlags lFlags = EDataObjFlags.None;
                // Only the object's own ReadOnly flag: a disabled object is not made read-only by
                // handing its flags on.
                if (FReadOnly == true)
                    lFlags |= EDataObjFlags.ReadOnly;
                if (FIsLinkObject == true)
                    lFlags |= EDataObjFlags.FixObject;
                if (FSelectParent == true)
                    lFlags |= EDataObjFlags.SelectParent;
                if (FInvisible == true)
                    lFlags |= EDataObjFlags.Invisible;
                if (FInitExpanded == true)
                    lFlags |= EDataObjFlags.InitExpanded;
                if (FSettings == true)
                    lFlags |= EDataObjFlags.IsSettings;

                return lFlags;
            }
            set
            {
                // Each of the six fields is overwritten, so a bit missing from value clears that
                // flag; unlike SetReadOnly this setter sends no notification.
                FReadOnly = ((int)value & (int)EDataObjFlags.ReadOnly) == (int)EDataObjFlags.ReadOnly;
                FIsLinkObject = ((int)value & (int)EDataObjFlags.FixObject) == (int)EDataObjFlags.FixObject;
                FSelectParent = ((int)value & (int)EDataObjFlags.SelectParent) == (int)EDataObjFlags.SelectParent;
                FInvisible = ((int)value & (int)EDataObjFlags.Invisible) == (int)EDataObjFlags.Invisible;
                FInitExpanded = ((int)value & (int)EDataObjFlags.InitExpanded) == (int)EDataObjFlags.InitExpanded;
                FSettings = ((int)value & (int)EDataObjFlags.IsSettings) == (int)EDataObjFlags.IsSettings;
            }
        }

        // zu Verwenden, wenn Subclass erbt
        protected CDataObj(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
        {
            // Enabled and the child limit are set before anything else so the object is usable
            // when the constructor later hands it to its parent's list.
            this.Enabled = true;
            this.MaxEnabledChilds = int.MaxValue;
            FName = aName;
            FCaption = aCaption;
            // Only when TryCast returns null is the object linked into a parent or made a root;
            // otherwise FParent and FRootDataObj stay null and every member that goes through
            // RootDataObj would fail on it.
            if (Holders.UnitsCaster.TryCast(this) == null)
            {
                if (aParent != null)
                {
		            // The child list is created lazily here because the constructor, not
		            // AddSubObj, is what inserts the new object.
		            if (aParent.FSubObjs == null)
			            aParent.FSubObjs = new SortedList<string, CDataObj>();
                    // Throws when the parent already has a child with this name, or when aName is
                    // null; AddSubObj avoids the duplicate case by passing a name from
                    // GetValidSubName.
                    aParent.FSubObjs.Add(aName, this);
                    FParent = aParent;
		            FRootDataObj = aParent.FRootDataObj;
		        }
                else
                {
                    // Only a CRootDataObj may be created without a parent; any other type throws
                    // here.
                    if (this as CRootDataObj == null)
			        {
                        // Exeption und raus
                        throw new Exception("No Root given!");
                    }
                    FRootDataObj = this as CRootDataObj;
		        }
            }
            // The flag bits are decoded the same way as in the Flags setter, one field per bit.
            FIndex = aIndex;
            FReadOnly = ((int)aFlags & (int)EDataObjFlags.ReadOnly) == (int)EDataObjFlags.ReadOnly;
            FIsLinkObject = ((int)aFlags & (int)EDataObjFlags.FixObject) == (int)EDataObjFlags.FixObject;
            FSelectParent = ((int)aFlags & (int)EDataObjFlags.SelectParent) == (int)EDataObjFlags.SelectParent;
            
            FInvisible = ((int)aFlags & (int)EDataObjFlags.Invisible) == (int)EDataObjFlags.Invisible;
            FInitExpanded = ((int)aFlags & (int)EDataObjFlags.InitExpanded) == (int)EDataObjFlags.InitExpanded;
            FSettings = ((int)aFlags & (int)EDataObjFlags.IsSettings) == (int)EDataObjFlags.IsSettings;

            // The observable and the message store are created last and exist for every object, so
            // later code reads them without null checks.
            FObservable = new CObservable(this); 

            FDataMsgs = new CDataMessages(this);
        }

        /// <summary>Gibt an, ob das Object selektiert ist, sprich angeklickt oder markiert wurde.</summary>
        public bool Selected
        {
            get { return FSelected; }
            set
            {
                FSelected = value;
                // Notifies the whole tree, not only this object, because other views may display
                // the selection.
                this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false);
            }
        }

        /// <summary>
        /// Die Liste der Ids der Quelldateien
        /// </summary>
        public List<string> SourceIds
        {
            get { return FSourceIds; }
        }
        public bool DataModified
        {
            get { return FDataModified; }
            set { FDataModified = value; }
        }
        /// <summary>Gibt an, ob der Name des Datenobjekts verändert werden darf.</summary>
        public bool Renamable
        {
            // A root (no parent) is never renamable; otherwise the parent must be writable, which
            // also requires the parent to be enabled, and the object must not carry the FixObject
            // flag.
            get { return FParent != null && FParent.ReadOnly == false && IsFixObject == false; }
        }

        /// <summary>Gibt an, ob das Datenobjekt gelöscht werden darf.</summary>
        public bool Deletable
        {
            // Same rule as Renamable.
            get { return FParent != null && FParent.ReadOnly == false && IsFixObject == false; }
        }

        public CObservable Observable
        {
            get { return FObservable; }
        }
        public CUpdateManager GetUpdateManager()
        {
            // Goes through the root, so it fails on an object whose RootDataObj is null.
            return this.RootDataObj.UpdateManager;
        }
        public void NotifyOtherObservable(ENotifySpreadId aSpreadId, bool aDirectUpdate, IObservable aInitiator)
        {
            switch(aSpreadId)
            {
                // Forwards to the direct parent only; at the root nothing happens.
                case ENotifySpreadId.Parent:
                    if (this.Parent != null)
                        this.Parent.Observable.Notify(aSpreadId, aDirectUpdate, aInitiator);
                    break;
                // Forwards the same spread id to each direct child, and each child's observable
                // decides how far it travels from there.
                case ENotifySpreadId.SubObjects: 
                    List<CDataObj> lDirectChildObjects = this.GetSubObjs(false);
                    for (int i = 0; i < lDirectChildObjects.Count; i++)
                         lDirectChildObjects[i].Observable.Notify(aSpreadId, aDirectUpdate, aInitiator);
                    break;
                // Forwards to every descendant from GetSubObjs(true) and then to the parent, each
                // receiving the same spread id.
                case ENotifySpreadId.ToAllObserversInTree:
                    List<CDataObj> lAllChildObjects = this.GetSubObjs(true);
                    for (int i = 0; i < lAllChildObjects.Count; i++)
                        lAllChildObjects[i].Observable.Notify(aSpreadId, aDirectUpdate, aInitiator);
                    if (this.Parent != null)
                        this.Parent.Observable.Notify(aSpreadId, aDirectUpdate, aInitiator);
                    break;
                // Walks the children by index through SubObj, in name order.
                case ENotifySpreadId.ToAllDirectSubs:
                    for (int i = 0; i < this.nSubObj; i++)
                        this.SubObj(i).Observable.Notify(aSpreadId, aDirectUpdate, aInitiator);
                    break;
                // Restarts at the root with spread SubObjects, so the root's direct children are
                // reached from there.
                case ENotifySpreadId.FullTree:
                    this.RootDataObj.Observable.Notify(ENotifySpreadId.SubObjects, aDirectUpdate, aInitiator);
                    break;
            }
        }
        #region IComparable<CDataObj> Member

        /// <summary>
        /// Orders by Index first and compares names only on a tie; for Index 0 "B" and Index 1 "A",
        /// "B" sorts first. aOther must not be null.
        /// </summary>
        public int CompareTo(CDataObj aOther)
        {
            if (FIndex == aOther.Index)
                return this.GetCompareName().CompareTo(aOther.GetCompareName());
            else if (FIndex < aOther.FIndex)
                return -1;
            return 1;
        }

        #endregion

		/// <summary>Selects through a CSetSelectCmd; null when it did not run.</summary>
		public Commands.CSetSelectCmd SetSelect( bool aSelect )
		{
			return RunCmd(new Commands.CSetSelectCmd(this, aSelect));
		}

		public List<CDataObj> GetSelectedObjs()
		{
			// Starts a fresh list; the helper adds this object first and then its descendants
			// depth-first in name order.
			return GetSelectedObjs_( new List<CDataObj>() );
		}
        private List<CDataObj> GetSelectedObjs_(List<CDataObj> aSelectedList)
		{
			if ( FSelected )
				aSelectedList.Add(this);

			if (FSubObjs != null)
			{
				for (int i = 0; i < FSubObjs.Count; i++)
				{
					FSubObjs.Values[i].GetSelectedObjs_(aSelectedList);
				}
			}
			return aSelectedList;
		}

		/// <summary>
		/// Props are appended without a name check, so a duplicate name is possible and
		/// GetSubProp(string) then returns the first one.
		/// </summary>
		public void AddSubProp(CDataProp aDataProp )
		{
			if (FSetFDataProps == null)
			    FSetFDataProps = new List<CDataProp>();
			FSetFDataProps.Add(aDataProp);
		}

		/// <summary>
		/// Matches names with ordinal, case-sensitive String.Equals and returns null when nothing
		/// matches or no prop was ever added.
		/// </summary>
		public CDataProp GetSubProp( string aName )
		{
			if ( FSetFDataProps == null )
				return null;
			for ( int i = 0; i < FSetFDataProps.Count; i++ )
				if ( String.Equals( FSetFDataProps[ i ].Name, aName ) )
				    return FSetFDataProps[i];
			return null;
        }

        public int nSubProp
        {
            get { return (FSetFDataProps == null) ? 0 : FSetFDataProps.Count; }
        }

        /// <summary>
        /// Returns null for an index past the end, but a negative index reaches the list indexer
        /// and throws.
        /// </summary>
        public CDataProp GetSubProp(int i)
        {
            if ((FSetFDataProps == null) || (i >= FSetFDataProps.Count))
                return null;
            return FSetFDataProps[i];
        }

        #region Child Liste als Subs verwaltet

        #region Verwaltung Childobjekte
        /// <summary>
        /// fügt dem aktuellen DataObj ein neues DataObj an.
        /// </summary>
        /// <param name="aType">Typ des neuen DataObjs. Muss von CDataObj stammen.</param>
        /// <param name="aName">Der Name des neuen DataObjs.</param>
        /// <param name="aIndex">Der Index des neuen DataObjs.</param>
        /// <param name="aFlags">Die DataObj-Flags des neuen DataObjs.</param>
        /// <returns>Das neue DataObj.</returns>
        public CDataObj AddSubObj(Type aType, string aName, int aIndex, EDataObjFlags aFlags, params object[] aArgs)
        {
            // Creates the list ahead of the constructor call so the child count checked below
            // includes the new object.
            if (FSubObjs == null)
                FSubObjs = new SortedList<string, CDataObj>();
            // The constructor arguments are name, caption (always ""), parent, index and flags,
            // followed by aArgs, so aType needs a public constructor with exactly that parameter
            // list or CreateInstance throws.
            object[] lNewArgs = new object[aArgs.Length + 5];
            lNewArgs[0] = GetValidSubName(aName, aType);

            lNewArgs[1] = "";
            lNewArgs[2] = this;
            lNewArgs[3] = aIndex;
            lNewArgs[4] = aFlags;

            for (int i = 0; i < aArgs.Length; i++)
                lNewArgs[5 + i] = aArgs[i];
            // The constructor run here inserts the new object into this object's FSubObjs, so no
            // explicit Add follows.
            CDataObj lNewObj = (CDataObj)Activator.CreateInstance(aType, lNewArgs);

            // Only read-only children get a translated caption; the base GetSubTransName returns
            // "", which leaves HasCaption false unless a subclass overrides it.
            if ((aFlags & EDataObjFlags.ReadOnly) == EDataObjFlags.ReadOnly)
                lNewObj.Caption = lNewObj.GetSubTransName(lNewObj.Name, lNewObj.GetType());

            // Message handling and the parent notification run after the object is fully set up,
            // so observers see the final name and caption.
            this.RootDataObj.DataMsgs.HandlePossibleMsg(lNewObj, false);
            lNewObj.Observable.Notify(ENotifySpreadId.Parent, false);

            // The count already includes the new child: with MaxEnabledChilds 2, the third child
            // makes nSubObj 3, which exceeds 2, so it is disabled, and so is every child added
            // after it.
            if (this.nSubObj > MaxEnabledChilds)
                lNewObj.Enabled = false;
            return lNewObj;
        }
        /// <summary>
        /// fügt dem aktuellen DataObj eine Kopie des angegebenen DataObjs an.
        /// </summary>
        /// <param name="aDataObj">Das hinzuzufügende DataObj</param>
        /// <returns>Das neue DataObj.</returns>
        public CDataObj AddSubObj(CDataObj aDataObj)
        {
            // A root cannot be copied under another object.
            if (aDataObj as CRootDataObj != null)
                throw new Exception("In AddSubObj");
            if (FSubObjs == null)
                FSubObjs = new SortedList<string, CDataObj>();
            // The copy may get a different name than the original: if "Item" is taken here, the
            // copy becomes "Item_2_" or the next free number.
            string lName = GetValidSubName(aDataObj.Name, aDataObj.GetType());

            // Creates an empty object of the same type with the original's Index and flags; the
            // copied object is registered under this object before any data is copied into it.
            CDataObj lNewObj = this.AddSubObj(aDataObj.GetType(), lName, aDataObj.Index, aDataObj.Flags);

            // Props are paired by position, so the new object's constructor must create the same
            // props in the same order as the original's; otherwise the indexer on the target list
            // throws or data lands in the wrong prop.
            if (aDataObj.FSetFDataProps != null)
                for (int i = 0; i < aDataObj.FSetFDataProps.Count; i++)
                    aDataObj.FSetFDataProps[i].CopyDataTo(lNewObj.FSetFDataProps[i]);

            // Children are copied recursively under the new object, each again through this
            // method, so the whole subtree is duplicated.
            if (aDataObj.FSubObjs != null)
            {
                for (int i = 0; i < aDataObj.FSubObjs.Count; i++)
                    lNewObj.AddSubObj(aDataObj.FSubObjs.Values[i]);
            }

            this.RootDataObj.DataMsgs.HandlePossibleMsg(lNewObj, false);
            lNewObj.Observable.Notify(ENotifySpreadId.Parent, false);

            if (this.nSubObj > MaxEnabledChilds)
                lNewObj.Enabled = false;
            return lNewObj;

        }

        /// <summary>
        /// löscht das spezifizierte DataObj. 
        /// </summary>
        /// <param name="aDataObj">Das zu löschende DataObj. Muss in der Liste enthalten sein.</param>
        /// <param name="aRefSaver">Der RefSaver der alle Referenzen aufnimmt.</param>
        /// <returns>true, wenn das Löschen geklappt hat, ansonsten false.</returns>
        public bool RemoveSubObj(CDataObj aDataObj, CRefSaver aRefSaver)
        {
            // Only a direct child is removed; any other object, or null, returns false without
            // side effects.
            if ((aDataObj != null) && (aDataObj.FParent == this))
            {
                // The full name must be taken while the child is still attached, since GetFullName
                // walks FParent.
                string lOldFullName = aDataObj.GetFullName();
                if (aRefSaver != null)
                {
                    // Passes "" as the new name so the saver treats references to the old path as
                    // gone.
                    aRefSaver.Modify(this.RootDataObj, lOldFullName, "");
                }

                // Observers of the removed object are dropped before the tree is notified, so they
                // are not reached by the FullTree notification below.
                aDataObj.Observable.Clear();
                
                // Removes by the child's current name, which is the key it was stored under as
                // long as the name was only changed through SetName.
                bool lResult = FSubObjs.Remove(aDataObj.FName);
                // Clears the parent link, so GetFullName of the removed object now returns only
                // its own name; its RootDataObj reference is kept.
                aDataObj.FParent = null;
                this.RootDataObj.OnSortChange(new CSortChangeInfo(lOldFullName, ""));

                // A FullTree notification restarts at the root, since any view of the tree may
                // have shown the removed object.
                this.Observable.Notify(ENotifySpreadId.FullTree, false);

                return lResult;
            }
            return false;
        }

        /// <summary>Die Anzahl der Datenobjekte im Parent</summary>
        public int nSubObj
        {
            get { return (FSubObjs == null) ? 0 : FSubObjs.Count; }
        }
        /// <summary>Anzahl wie SubObjects</summary>
        public int Count
        {
            get { return this.nSubObj; }
        }
        /// <summary>Gibt das i-te DataObj.</summary>
        public CDataObj SubObj(int i)
        {
            // Position i follows name order, not Index; a negative i is not caught and throws from
            // the list.
            if ((FSubObjs == null) || (i >= FSubObjs.Count))
                return null;
            return FSubObjs.Values[i];
        }

        public CDataObj SubObj(string aSubName)
        {
            if (FSubObjs == null)
                return null;

            // ContainsKey first because the SortedList indexer throws for a missing key.
            if (FSubObjs.ContainsKey(aSubName))
                return FSubObjs[aSubName];
            // Property nicht gefunden. So geben wir NULL zurück.
            return null;
        }
        /// <summary>Gibt das aFullName in diesem Objekt und allen darin enthaltenen Objekten entsprechende Objekt.</summary>
        private CDataObj SubObj_(string aFullName)
        {
            if (FSubObjs == null)
                return null;
            // Splits off the first path segment: for "A/B/C" it looks up child "A" and recurses
            // with "B/C", ending with the lookup of "C" in B.
            int lNameEndPos = aFullName.IndexOf(NameSplitKey);
            if (lNameEndPos != -1)
            {
                string lSubName = aFullName.Substring(0, lNameEndPos);
                if (FSubObjs.ContainsKey(lSubName))
                    return FSubObjs[lSubName].SubObj_(aFullName.Substring(lNameEndPos + 1));
                else
                    return null;
            }
            else
            {
                if (FSubObjs.ContainsKey(aFullName))
                    return FSubObjs[aFullName];
            }
            return null;
        }

        /// <summary>Gibt die Position eines Objekts in der Liste der Subs.</summary>
        public int GetSubObjIndexOf(CDataObj aDataObj)
        {
            if (FSubObjs == null)
                return -1;
            // Returns the position in name order, or -1 when the object is not a direct child.
            return FSubObjs.IndexOfValue(aDataObj);
        }

        /// <summary>
        /// Prüft, ob in diesem und allen nachfolgenden Objekten ein inaktives Objekt existiert und
        /// gibt den Status als Boolean zurück.
        /// </summary>
        /// <returns></returns>
        public bool HasDisabledDescendant( )
        {
            // Checks this object too, so a disabled object returns true even when all of its
            // children are enabled; the search stops at the first disabled object found.
            if ( Enabled == false)
                return true;

            bool lFoundDisDescendant = false;
            for ( int i = 0; i < nSubObj; i++ )
                if ( SubObj( i ).HasDisabledDescendant() )
                {
                    lFoundDisDescendant = true;
                    break;
                }
            return lFoundDisDescendant;
        }

        /// <summary>
        /// Gibt die Zahl der aktiven direkten Unterobjekte zurück.
        /// </summary>
        /// <returns></returns>
        public int nEnabledSubs()
        {
            // Counts direct children only; disabled grandchildren are not looked at.
            int lEnabledSubs = 0;
            for (int i = 0; i < nSubObj; i++)
            {
                if (SubObj(i).Enabled == true)
                {
                    lEnabledSubs = lEnabledSubs + 1;
                }
            }
            return lEnabledSubs;
        }
        #endregion
        #endregion

        #region Daten lesen/schreiben (File)

        /// <summary>Lädt oder aktualisiert eine Datei und gibt das Ergebnis zurück.</summary>
        public bool ReadFromFile(string aFileName, string aSourceId)
        {
            // A missing file returns false without touching the tree; every other path returns
            // true.
            if (File.Exists(aFileName) == false)
                return false;

            CUpdateManager lmm = this.RootDataObj.UpdateManager;
            // Update handling stays suspended for the whole read so the many AddSubObj and SetData
            // calls are not handled one at a time.
            lmm.SuspendUpdate();

            XmlReaderSettings lXmlSettings = new XmlReaderSettings();

            XmlReader lReader;
            try // normale Datei
            {
                new XmlDocument().LoadXml(File.ReadAllText(aFileName)); // parses now, so a malformed file takes the fallback
                lReader = XmlReader.Create(new StringReader(File.ReadAllText(aFileName)), lXmlSettings);
            }
            catch
            {
                try
                {
                    // Fallback for a file whose text failed to parse: the text is read again with
                    // a closing DaObj tag appended.
                    lReader = XmlReader.Create(new StringReader(File.ReadAllText(aFileName) + "</DaObj>"), lXmlSettings);
                }
                catch
                {
                    // Last fallback reads straight from the file; parse errors of this reader
                    // surface only when it is read below, outside any try.
                    lReader = XmlReader.Create(aFileName, lXmlSettings);
                }
            }

            // Skips the XML declaration, comments and whitespace so the reader stands on the root
            // element.
            XmlNodeType lNodeType = lReader.MoveToContent();
            // The subtree reader limits DirectReadFromXml to the root element and its content.
            XmlReader lContRead = lReader.ReadSubtree();
            this.DirectReadFromXml(lContRead, aSourceId, false, false);
            lContRead.Close();
            lReader.Close();
            // Every SuspendUpdate must be paired with ResumeUpdate. An exception raised between
            // the two leaves the change open.
            lmm.ResumeUpdate(true);
            // After the update is resumed, the whole tree is notified once for everything the read
            // changed.
            this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false);

            return true;
        }
        /// <summary>Läd eine Datei ohne SourceId.</summary>
        public virtual bool ReadFromFile(string aFileName)
        {
            // Reads with an empty source id.
            return this.ReadFromFile(aFileName, "");
        }

        /// <summary>Läd aus einer Liste von Dateien. Anzahl beider Arrays und Dateinamen/Quellnamen müssen gleich sein.</summary>
        public bool ReadFromFiles(string[] aFileNames, string[] aSourceIds)
        {
            // aSourceIds needs at least as many entries as aFileNames or the indexer throws; the
            // result of each single read is ignored and the method always returns true.
            for (int i = 0; i < aFileNames.Length; i++)
            {
                this.ReadFromFile(aFileNames[i], aSourceIds[i]);
            }
            return true;
        }

        #endregion

        #region Daten lesen/schreiben (String)

        /// <summary>Liest einen String komplett (inkl. DataObj-Element).
        /// aForceNew: es wird immer ein neues Obj gebildet, auch wenn unter diesem Namen schon eines existiert
        /// </summary>
        public CDataObj ReadSubFromString(string aSourceString, bool aForceNew, bool aNoWarn)
        {
            XmlReaderSettings lXmlSettings = new XmlReaderSettings();

            XmlReader lReader = XmlReader.Create(new StringReader(aSourceString), lXmlSettings);
            XmlNodeType lNodeType = lReader.MoveToContent();

            // An element without a Name attribute yields null and nothing is created or read.
            if (lReader.MoveToAttribute("Name") == true)
            {
                string lName = lReader.GetAttribute("Name");
                lReader.MoveToElement();
                bool lReadOnly = false;
                if (lReader.MoveToAttribute("ReadOnly") == true)
                {
                    // Only the exact text "True" sets read-only, which matches what WriteToXml
                    // writes; "true" does not.
                    lReadOnly = String.Equals(lReader.GetAttribute("ReadOnly"), "True");
                }
                lReader.MoveToElement();
                string lType = lReader.Name;
                // Without aForceNew, an existing child of the same name receives the data. With
                // aForceNew a new child is always created, and if the name is taken AddSubObj
                // stores it under a name from GetValidSubName, such as "Item_2_".
                CDataObj lResult = (aForceNew == true) ? null : this.SubObj(lName);
                if (lResult == null)
                {
                    CDataObjManager lManager = this.RootDataObj.DataObjManager;
                    // The element name is the type name; it must be registered by the manager as
                    // an allowed child of this object's type or nothing is created.
                    if (lManager.IsAllowedChildTypeName(this, lType))
                        lResult = this.AddSubObj(lManager.GetTypeFromTypeName(lType), lName, -1, (lReadOnly == true) ? EDataObjFlags.ReadOnly : EDataObjFlags.None);
                    else if (aNoWarn == false)
                    {
                        CRootDataObj lRoot = this.RootDataObj;
                        // The warning goes to the root's log; the method then returns null and the
                        // content is skipped.
                        lRoot.AddLogMsg(new CMsg(EMsgType.Warning, null, this, "Error while creating '%p1' ('%p2'): Unknown type '%p3'!", lType, this.GetTypeName()));
                    }
                }
                // The subtree is always consumed, even when no object was created, so the reader
                // is positioned past the element before both readers are closed.
                XmlReader lContRead = lReader.ReadSubtree();
                if (lResult != null)
                    lResult.DirectReadFromXml(lContRead, "", aNoWarn, false);
                lContRead.Close();
                lReader.Close();
                return lResult;
            }
            return null;
        }

        /// <summary>
        /// Liest die Daten aus aSourceString, ohne das Datenelement->angegebene DataObj bleibt gleich
        /// KeepUnallowedSubs: gibt an, ob unerfüllte Sub-Obj-Anforderungen ignoriert werden sollen. D.h. unerlaubte Subs bleiben erhalten.
        /// </summary>
        public void ReadDataFromString(string aSourceString, bool aNoWarn, bool KeepUnallowedSubs)
        {
            XmlReaderSettings lXmlSettings = new XmlReaderSettings();

            XmlReader lReader = XmlReader.Create(new StringReader(aSourceString), lXmlSettings);
            XmlNodeType lNodeType = lReader.MoveToContent();

            // Reads into this object itself, not into a child; the reader is handed over without a
            // subtree wrapper and is not closed here.
            this.DirectReadFromXml(lReader, "", aNoWarn, KeepUnallowedSubs);
        }
        /// <summary>
        /// Liest Daten aus einem verschlüsselten String
        /// </summary>
        public void ReadDataFromEncryptedString(string aEncryptedString)
        {
            // Counterpart of WriteToEncryptedString: the text goes through C.DecodeString with the
            // same C.EncryptionInfo before it is read.
            this.ReadDataFromString(C.DecodeString(aEncryptedString, C.EncryptionInfo), false, false);
        }
        /// <summary>
        /// Gibt die Daten als unverschlüsselte String zurück
        /// </summary>
        public string WriteToString()
        {
            // Writes without indentation, so the result is a single line of XML.
            XmlWriterSettings lXmlSettings = new XmlWriterSettings();
            lXmlSettings.Indent = false;
            
            StringBuilder Builder = new StringBuilder();
            XmlWriter lXmlWriter = XmlWriter.Create(Builder, lXmlSettings);
            
            // The document wraps one element for this object, written without a filter, so the
            // full subtree is included.
            lXmlWriter.WriteStartDocument();
            this.WriteToXml(lXmlWriter, null);
            lXmlWriter.WriteEndDocument();
            
            lXmlWriter.Close();
            return Builder.ToString();
        }
        /// <summary>
        /// Gibt die Daten als verschlüsselte Zeichenkette
        /// </summary>
        public string WriteToEncryptedString()
        {
            // Counterpart of ReadDataFromEncryptedString and ReadSubFromEncryptedString, using
            // C.EncodeString with the same C.EncryptionInfo.
            return C.EncodeString(this.WriteToString(), C.EncryptionInfo);
        }

        public CDataObj ReadSubFromEncryptedString(string aEncryptedString)
        {
            return this.ReadSubFromString(C.DecodeString(aEncryptedString, C.EncryptionInfo), false, false);
        }

        #endregion

        #region Daten lesen/schreiben (XmlReader/XmlWriter)

        /// <summary>Lädt vom XmlReader das aktuelle Datenobjekt und hängt es an aParent an</summary>
        public static CDataObj DirectReadFromXml(XmlReader aReader, string aSourceId, CDataObj aParent, CDataObjManager aManager, bool aNoWarn)
        {
            CDataObj lResult = null;

            // Advances one node before reading attributes, so the caller's reader must stand just
            // before the element to be read.
            bool lRead = aReader.Read();
            string lName = aReader.GetAttribute("Name");
            aReader.MoveToElement();
            bool lReadOnly = false;
            if (aReader.MoveToAttribute("ReadOnly") == true)
            {
                lReadOnly = String.Equals(aReader.GetAttribute("ReadOnly"), "True");
            }
            aReader.MoveToElement();
            string lType = aReader.Name;
            // Types unknown to aManager yield null and the element's content is not consumed; the
            // type is looked up again for AddSubObj.
            if (aManager.GetTypeFromTypeName(lType) != null)
            {
                // Unlike ReadSubFromString this neither reuses an existing child of the same name
                // nor checks the allowed child types of aParent.
                lResult = aParent.AddSubObj(aManager.GetTypeFromTypeName(lType), lName, -1, (lReadOnly == true) ? EDataObjFlags.ReadOnly : EDataObjFlags.None);
                XmlReader lContentRead = aReader.ReadSubtree();
                lResult.DirectReadFromXml(lContentRead, "", aNoWarn, false);
                lContentRead.Close();
            }

            return lResult;
        }

        /// <summary>Schreibt mit einem XmlWriter in den Datenstrom.</summary>
        public static void DirectWriteToXml(CDataObj aDataObj, XmlWriter aWriter, CDataFilter aFilter)
        {
            // Writes the whole object and its subtree.
            aDataObj.WriteToXml(aWriter, null);
        }

        /// <summary>
        /// Hook for inline data: the parent's WriteToXml calls this on each child when
        /// WriteAsInlineData is set, and an empty result leaves that child out.
        /// </summary>
        protected virtual string GetDataStr()
        {
            return "";
        }
        protected virtual void SetDataStr(string hDatatStr)
        {
        }
        /// <summary>
        /// Hook for subclasses; the base reads nothing.
        /// </summary>
        protected virtual void ReadFileInfo(XmlReader aReader)
        {
        }

        /// <summary>
        /// Hook called by WriteToXml after the flag attributes and before the props, so a subclass
        /// can add its own attributes there.
        /// </summary>
        protected virtual void WriteFileInfo(XmlWriter aWriter)
        {
        }

        /// <summary>Schreibt in den Writer das aktuelle Element.</summary>
        protected void WriteToXml(XmlWriter aWriter, CDataFilter aFilter)
        {
            // An object rejected by the filter is skipped together with its whole subtree, even if
            // some of its descendants would pass.
            if ((aFilter == null) || (aFilter.Check(this) == true))
            {
                // The element name comes from the manager's type mapping; a type without a name
                // cannot be written and throws.
                string lTypeName = this.GetTypeName();
                if (String.IsNullOrEmpty(lTypeName))
                {
                    throw new Exception(" has TypeName=nil!" + this.GetType().ToString());
                }

                aWriter.WriteStartElement(lTypeName);

                aWriter.WriteAttributeString("Name", Name);

                // Attributes are written only for non-default values: Index is left out when 0 and
                // each flag only when true.
                if (Index != 0)
                {
                    aWriter.WriteAttributeString("Index", Index.ToString());
                }

                if (FReadOnly)
                {
                    aWriter.WriteAttributeString("ReadOnly", "True");
                }

                if (FIsLinkObject)
                {
                    aWriter.WriteAttributeString("IsLinkObject", "True");
                }

                if (FSelectParent)
                {
                    // SelectParent is written under the attribute name Tieparents.
                    aWriter.WriteAttributeString("Tieparents", "True");
                }

                if (FInvisible)
                {
                    aWriter.WriteAttributeString("Invisible", "True");
                }

                if (FInitExpanded)
                {
                    aWriter.WriteAttributeString("InitExpanded", "True");
                }

				this.WriteFileInfo( aWriter );

                // Write SetDataProps
                for (int i = 0; i < nSubProp; i++)
                    FSetFDataProps[i].WriteToXml(aWriter);

                // Inline mode puts all children into one DataStr element, each as an element named
                // after its type holding its data string; the children's own children and props
                // are not written.
                if (WriteAsInlineData == true)
                {
                    aWriter.WriteStartElement("DataStr");
                    // Write DataProps
                    for (int i = 0; i < nSubObj; i++)
                    {
                        if ((aFilter == null) || (aFilter.Check(this.SubObj(i)) == true))
                        {
                            string lDataStr = this.SubObj(i).GetDataStr();
                            if (String.IsNullOrEmpty(lDataStr) == false)
                                aWriter.WriteElementString(this.RootDataObj.DataObjManager.GetTypeNameFromType(SubObj(i).GetType()), lDataStr);
                        }
                    }
                    aWriter.WriteEndElement();
                }
                else if (FIsSaveChildObjects)
                {                    
                    // Write SubObjects
                    for (int i = 0; i < nSubObj; i++)
                        FSubObjs.Values[i].WriteToXml(aWriter, aFilter);
                }
                aWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reagiert auf Änderung der Klasse
        /// </summary>
        /// <param name="aOldType">Die alte Klasse</param>
        /// <param name="aOldDataXml">Das alte Datenelement</param>
        public virtual void TypeChange_TakeData(Type aOldType, string aOldDataXml)
        {
            // Only an empty string skips reading; the old data is read into this object with the
            // normal rules, so unallowed subs are not kept.
            if (aOldDataXml != "")
                this.ReadDataFromString(aOldDataXml, false, false);
        }

        public void SetName(string aNewName, List<string> RejectMsgs)
        {
            // A child is renamed through its parent so the sorted list key and references change
            // with it; a root has no list to update and takes the name without checks.
            if (FParent != null)
            {
                FParent.SetNameOfChild(this, aNewName, RejectMsgs);
            }
            else
            {
                FName = aNewName;
            }
            // RejectMsgs must not be null; messages and the tree notification only follow when no
            // rejection was added.
            if (RejectMsgs.Count == 0)
            {
                this.RootDataObj.DataMsgs.HandlePossibleMsg(this, false);
                this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false); // Baum aktualisieren
            }
        }
        private void SetNameOfChild(CDataObj aDatObjChild, string aNewName, List<string> RejectMsgs)
        {
            string OldFullChildName = aDatObjChild.GetFullName();
            // Empty or null names are rejected with a translated message and nothing changes.
            if (String.IsNullOrEmpty(aNewName))
            {
                RejectMsgs.Add(CLng.TranslateString(CLng.EDest.Gui, "The name is missing!"));                
                return;
            }
            // Also rejects renaming to the current name, because that key is present.
            if (FSubObjs.ContainsKey(aNewName))
            {
                RejectMsgs.Add(CLng.TranslateString(CLng.EDest.Gui, "The name already exists!"));
                return;
            }

            // The entry is removed under the old key, renamed, then added under the new key;
            // changing FName while the entry is still listed would leave it under the old key.
            FSubObjs.Remove(aDatObjChild.FName);
            aDatObjChild.FName = aNewName;
            FSubObjs.Add(aDatObjChild.FName, aDatObjChild);

            string NewFullChildName = aDatObjChild.GetFullName();
            // A new saver is used here, whereas RemoveSubObj takes one from the caller; references
            // to the old path are changed to the new one.
            new CRefSaver().Modify(this.RootDataObj, OldFullChildName, NewFullChildName);
            // The root is told the old and new full paths so sorted views can move the entry.
            this.RootDataObj.OnSortChange(new CSortChangeInfo(OldFullChildName, NewFullChildName));

            this.RootDataObj.DataMsgs.HandlePossibleMsg(this, false);
            this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false);
        }

        public string GetValidSubName(string aName, Type aType)
        {
            // An empty name, or one ending with the separator, gets the translated type name
            // appended; for "Folder/" and a type translated as "Item" this gives "Folder/Item".
            if (String.IsNullOrEmpty(aName) || aName.EndsWith(NameSplitKey.ToString()) == true)
                aName = aName + CLng.TranslateString(CLng.EDest.Gui, this.RootDataObj.DataObjManager.GetTransTypeNameFromType(aType));

            string lValidSubName;
            int lUpDaFoNb;
            int lParsedNb;
            if ( FSubObjs != null )
            {
                // A free name is returned as given; a taken one gets a numbered suffix.
                if ( FSubObjs.ContainsKey( aName ) )
                {
                    lValidSubName = aName;
                    lUpDaFoNb = 1;
                    int lUpDaPo = aName.IndexOf( "_" );
                    int lUpDaSt = aName.IndexOf( "_" );
                    if ( lUpDaPo + 11 < lUpDaSt ) // lUpDa... = UpDatedFormatNb
                    {
                        if ( lUpDaSt == aName.Length - 1 )
                        {
                            if ( int.TryParse( aName.Substring( lUpDaPo + 1, lUpDaSt - ( lUpDaPo + 1 ) ), out lParsedNb ) )
                            {
                                lValidSubName = aName.Substring( 0, lUpDaPo );
                                lUpDaFoNb = lParsedNb;
                            }
                        }
                    }

                    // Numbering for a plain name starts at 2 and climbs until free: if "Item" and
                    // "Item_2_" exist, "Item_3_" is returned.
                    lUpDaFoNb = lUpDaFoNb + 1;
                    while ( FSubObjs.ContainsKey( lValidSubName + "_" + lUpDaFoNb.ToString() + "_" ) )
                        lUpDaFoNb = lUpDaFoNb + 1;
                    return ( lValidSubName + "_" + lUpDaFoNb.ToString() + "_" );
                }
            }
            return aName;
        }
        /// <summary>
        /// gibt den übersetzten Namen zu aValidSubName
        /// </summary>
        public virtual string GetSubTransName(string aValidSubName, Type aType)
        {
            // Base returns "", so AddSubObj sets no caption for read-only children unless a
            // subclass overrides this.
            return "";
        }

        /// <summary>
        /// Tie-breaker for CompareTo when two siblings have the same Index; the base returns the
        /// name in all cases its shown code reaches.
        /// </summary>
        protected virtual string GetCompareName()
        {
            int lUpDaPo = FName.IndexOf("_");
            int lUpDaSt = FName.IndexOf("_");
            int lParsedNb;

            if (lUpDaPo + 11 < lUpDaSt) // lUpDa... = UpDatedFormatNb
            {
                if (lUpDaSt == FName.Length - 1)
                {
                    if (int.TryParse(FName.Substring(lUpDaPo + 1, lUpDaSt - (lUpDaPo + 1)), out lParsedNb))
                    {
                        return FName.Substring(0, lUpDaPo) + "_" + lParsedNb.ToString("") + "_";
                    }
                }
            }
            return FName;
        }

        protected virtual void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
        {
        }
        /// <summary>
        /// checks the data and notifies the observers, if it differs from the own prop of the same name.
        /// </summary>
        /// <param name="aDataProp">Data to be set</param>
        /// <param name="RejectMsgs">"output of reject"</param>
        public void SetData(CDataProp aDataProp, List<string> RejectMsgs)
        {
            // Subclasses add reasons to RejectMsgs in this hook; any entry stops the change.
            this.DoCheckDataRejects(aDataProp, RejectMsgs);
            if (RejectMsgs.Count == 0)
            {
                // A prop with the same name must exist on this object, because the value is
                // swapped into it unguarded below.
                CDataProp lThisDataProp = GetSubProp(aDataProp.Name);
                if (aDataProp.IsEqual(lThisDataProp) == false)
                {
                    // Only a differing value causes the swap, messages, tree notification and the
                    // root's data-changed event; an equal value changes nothing and raises no
                    // event.
                    lThisDataProp.SwapValue(aDataProp);
                    CRootDataObj lRoot = RootDataObj;
                    lRoot.DataMsgs.HandlePossibleMsg(this, false);
                    this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false);
                    // The event fires after observers were notified, with this object as its
                    // subject.
                    lRoot.OnDataChanged(new CDataChangedEventArgs(this));
                }
            }
        }

        public void SetDataValue(CDataProp aDataProp, object aValue)
        {
            // Works on a clone so the passed prop itself keeps its value; the clone carries the
            // name SetData looks up.
            CDataProp lThisDataProp = aDataProp.Clone();
            lThisDataProp.fValueAsObject = aValue;
            // Rejections land in a list that is dropped, so a rejected value is ignored without
            // any report to the caller.
            SetData(lThisDataProp, new List<string>());
        }

        public void SetReadOnly(bool aValue, bool aForAllSubs)
        {
            // Notifies only when the flag actually changes, but with aForAllSubs the children are
            // visited either way.
            if (FReadOnly != aValue)
            {
                FReadOnly = aValue;
                this.Observable.Notify(ENotifySpreadId.ToAllObserversInTree, false);
            }
            // The recursion passes aForAllSubs on, so the whole subtree gets the same value.
            if ((aForAllSubs == true) && (FSubObjs != null))
            {
                for (int i = 0; i < FSubObjs.Count; i++)
                    FSubObjs[FSubObjs.Keys[i]].SetReadOnly(aValue, aForAllSubs);
            }
        }

        #endregion

        #region DataCheck

        /// <summary>
        /// obtain a list of data messages (e.g. infos, warnings, errors) of this object and its subs.
        /// </summary>
        /// <param name="aDataMsgViewerId">Id of the DataMsgViewer</param>
        /// <param name="aMsgs">Message-object if existent</param>
        public virtual CMessages GetDataMsgs(string aDataMsgViewerId, CMessages aMsgs)
        {
            if (aMsgs == null)
                aMsgs = new CMessages();
            // This object's messages come first, then each child's subtree in display order, Index
            // and then name.
            aMsgs = FDataMsgs.GetMsgs(aMsgs);

            // Sorting here uses CompareTo, so message order matches the displayed order of
            // children.
            List<CDataObj> lChildObjs = this.GetSubsSorted(null, null);
            for (int i = 0; i < lChildObjs.Count; i++)
                aMsgs = lChildObjs[i].GetDataMsgs(aDataMsgViewerId, aMsgs);
            return aMsgs;
        }

        // to be overloaded
        protected virtual void DoCheckData()
        {
        }

        /// <summary>
        /// check data
        /// </summary>
        /// <param name="aFullCheck">for example all referrences of Linkprops must be proofed</param>
        public void CheckData(bool aFullCheck)
        {
            // The check runs between StartUpdate and EndUpdate on this object's message store, so
            // DoCheckData in subclasses can add messages as one batch.
            FDataMsgs.StartUpdate();
            DoCheckData();
            FDataMsgs.EndUpdate();
        }

        public CMessages GetDataPropMsgs(CDataProp aReceiverProp, CMessages aMsgs)
        {
            if (aMsgs == null)
                aMsgs = new CMessages();
            // Collects messages for the prop from this object and then from each ancestor up to
            // the root.
            if (FDataMsgs != null)
                FDataMsgs.GetMsgs(aReceiverProp, aMsgs);
            if (FParent != null)
                FParent.GetDataPropMsgs(aReceiverProp, aMsgs);
            return aMsgs;
        }
        /// <summary>
        /// hole dataobjs, die auf dieses dataobj referieren
        /// </summary>
        public List<CDataObj> GetReferringObjs(bool aDirectRefPropsOnly)
        {
            CRootDataObj lRoot = RootDataObj;
            List<CDataObj> result = new List<CDataObj>();
            CDataObjSortedList lSrcObjList = new CDataObjSortedList(); 
            // The search starts from this object alone; CDataObjSortedList is used as a set keyed
            // by object.
            lSrcObjList.Add(this, null);
            CDataObjSortedList lDestObjList = new CDataObjSortedList();

            // The first pass uses the caller's flag: with true only ref props pointing at this
            // object count; with false the parent of this object counts as well, because it holds
            // it as a child.
            lRoot.GetReferringObjs_( lSrcObjList, lDestObjList, aDirectRefPropsOnly);
            while (lDestObjList.Count != 0)
            {
                result.AddRange(lDestObjList.Keys);
                // With direct refs only, one pass is all that runs.
                if (aDirectRefPropsOnly == true)
                    return result;
                CDataObjSortedList lTmpList = lSrcObjList;
                lSrcObjList = lDestObjList;
                lDestObjList = lTmpList;
                // The two lists are swapped and the old source list is reused as the empty target.
                // Objects already found are dropped from the next pass, so references that refer
                // back end the search and the result holds each object once.
                lDestObjList.Clear();
                // Later passes always include containment: for Root/A/B and an object X whose ref
                // prop points at B, the first pass finds X and A; the next finds Root, X's parent
                // and whatever refers to X or A.
                lRoot.GetReferringObjs_(lSrcObjList, lDestObjList, false);
                foreach (CDataObj lFound in result)
                    lDestObjList.Remove(lFound);
            }
            return result;
        }
        private void GetReferringObjs_(CDataObjSortedList aSrcObjPrioList, CDataObjSortedList aDestObjPrioList, bool aDirectRefPropsOnly)
        {
            // make list of referring objects
            if (FSetFDataProps != null)
            {
                for (int i = 0; i < FSetFDataProps.Count; i++)
                {
                    // Only props implementing IRefProp are examined; props whose referenced object
                    // is null are skipped.
                    IRefProp lRefProp = FSetFDataProps[i] as IRefProp;
                    if (lRefProp != null)
                    {
                        if (lRefProp.ValueAsDataObj != null)
                        {
                            if (aSrcObjPrioList.ContainsKey(lRefProp.ValueAsDataObj))
                            {
                                if (aDestObjPrioList.ContainsKey(this) == false)
                                    aDestObjPrioList.Add(this, null); 
                            }
                        }
                    }
                }
            }
            if (FSubObjs != null)
            {
                // Containment counts as a reference only when not limited to direct ref props.
                if (aDirectRefPropsOnly == false)
                {
                    for (int i = 0; i < FSubObjs.Count; i++)
                    {
                        if (aSrcObjPrioList.ContainsKey(FSubObjs.Values[i]))
                        {
                            if (aDestObjPrioList.ContainsKey(this) == false)
                                aDestObjPrioList.Add(this, null);
                        }
                    }
                }
            }
            // Every object of the subtree is visited, so a call on the root searches the whole
            // tree.
            if (FSubObjs != null)
            {
                for (int i = 0; i < FSubObjs.Count; i++)
                {
                    FSubObjs.Values[i].GetReferringObjs_(aSrcObjPrioList, aDestObjPrioList, aDirectRefPropsOnly);
                }
            }
        }
        #endregion

        #region Eigenschaften der Datenstruktur


        public virtual string GetNameForOutputString()
        {
            return Name;
        }

        public virtual string GetReferenceReplacementName(string aName)
        {
            return aName;
        }

        /// <summary>
        /// Gibt den vollen Namen des CDataObj,.
        /// </summary>
        /// <returns>der Name des CDataObj.</returns>
        public string GetFullName()
        {
            // Includes the root's own name: for root "Root" with child "A" holding "B", B returns
            // "Root/A/B".
            if (FParent != null)
                return FParent.GetFullName() + NameSplitKey + FName;
            return FName;
        }

        /// <summary>
        /// Gibt den relativen Namen (e.g. path) des CDataObj
        /// </summary>
        /// <param name="aDataObj">Das Bezugs-CDataObj.</param>
        /// <returns>der relative Name.</returns>
        public string GetRelativePath(CDataObj aDataObj)
        {
            // The parent's path with the reference path taken out; that is a plain substring
            // replacement and may also strike matching text in the middle of the path. For
            // "Root/F/X" relative to "Root" the parent's path "Root/F" gives "F".
            return ((FParent != null) ? FParent.GetFullName() : FName).Replace(aDataObj.GetFullName() + NameSplitKey, "");
        }

        /// <summary>
        /// returns the object of the given path, starting at this object
        /// </summary>
        /// <param name="aFullName">e.g. "path/object"</param>
        /// <returns>null, if name not found</returns>        
        public CDataObj GetObj(string aFullName)
        {
            // An exact match on this object's own name returns this object, no matter where in the
            // tree it is called.
            if (String.Equals(aFullName, FName) == true)
                    return this;
            // A path starting with this object's name and the separator is resolved from here:
            // GetObj("A/B") on A returns its child B.
            if (aFullName.StartsWith(this.FName + NameSplitKey) == true)
            {
                    return this.SubObj_(aFullName.Substring(FName.Length + 1));
            }
            // A root also accepts a path with any first segment, dropping it: on root "Root",
            // "Other/A/B" resolves as "A/B".
            if (this as CRootDataObj != null)
            {
                if (aFullName.Contains(NameSplitKey.ToString()))
                {
                    return this.SubObj_(aFullName.Substring(aFullName.IndexOf(NameSplitKey.ToString()) + 1));
                }
            }
            return null;
        }

        public CDataObj Get1stObjByPartialName(string aPartName)
        {
            // The match is by string suffix, not by whole segments, so "A/B" matches "Root/A/B"
            // and also "Root/XA/B"; the search is depth-first in name order and returns the first
            // hit.
            if (aPartName.EndsWith(Name) == true)
            {
                if (GetFullName().EndsWith(aPartName) == true)
                    return this;
            }
            if (FSubObjs != null)
                for (int i = 0; i < nSubObj; i++)
                {
                    CDataObj retval = SubObj(i).Get1stObjByPartialName(aPartName);
                    if (retval != null)
                        return retval;
                }
            return null;
        }

        public CDataObj Get1stObjOfSubTree_IgnoreFolders(CDataFilter aFilter)
        {
            // A null filter accepts this object immediately.
            if ((aFilter == null) || (aFilter.Check(this) == true))
                return this;
            // Only folders are descended into, children in display order; an object that fails the
            // filter and is not a folder ends that branch with null.
            if (this as CDataFolder != null)
            {
                if (FSubObjs == null)
                    return null;
                List<CDataObj> lObjList = this.GetSubsSorted(null, null);
                for (int i = 0; i < lObjList.Count; ++i)
                {
                    CDataObj lResult = lObjList[i].Get1stObjOfSubTree_IgnoreFolders(aFilter);
                    if (lResult != null)
                        return lResult;
                }
                return null;
            }
            return null;
        }

        public string Get1stObjOfSubTree_FullName_IgnoreFolders(CDataFilter aFilter)
        {
            CDataObj lResult = this.Get1stObjOfSubTree_IgnoreFolders(aFilter);
            // An empty string, not null, signals that nothing was found.
            if (lResult == null)
                return "";
            return lResult.GetFullName();
        }

        /// <summary>
        /// Gibt eine Referenz auf this und alle nachfolgenden Objekte in einer flachen Liste d.h. ohne Childrelation zurück
        /// </summary>
        /// <param name="aList">if not null, objects will be added to this list. List pointer stays the same</param>
        /// <param name="ignoreFolders">Ordner werden nicht aufgenommen</param>
        /// <returns>flache Referenzliste</returns>
        public IList<CDataObj> GetSubTreeFlat( IList<CDataObj> aList, CDataFilter aFilter, bool ignoreFolders )
        {
            if (aList == null)
                aList = new List<CDataObj>();
            // Folders are left out of the list only when ignoreFolders is true, but their children
            // are still visited.
            if ((ignoreFolders == false) || (this as CDataFolder == null))
            {
                if ((aFilter == null) || (aFilter.Check(this) == true))
                    aList.Add(this);
            }
            if (FSubObjs != null)
            {
                // Order is pre-order with siblings in name order, not by Index.
                for (int i = 0; i < FSubObjs.Count; i++)
                    aList = FSubObjs[FSubObjs.Keys[i]].GetSubTreeFlat(aList, aFilter, ignoreFolders);
            }
            return aList;
        }

        /// <summary>
        /// to be called on a parent
        /// obtains a sorted list of all subs (childs) kept by aFilter
        /// </summary>
        /// <param name="aList">Object List if needed</param>
        /// <param name="aFilter"></param>
        /// <returns></returns>
        public List<CDataObj> GetSubsSorted(List<CDataObj> aList, CDataFilter aFilter)
        {
            if (aList == null)
                aList = new List<CDataObj>();
            if (FSubObjs == null)
                return aList;
            
            // Entries already in aList are sorted together with the new ones, since the whole list
            // is sorted at the end.
            if (aFilter == null)
                aList.AddRange(FSubObjs.Values);
            else for (int i = 0; i < FSubObjs.Count; ++i)
                {
                    if (aFilter.Check(FSubObjs.Values[i]) == true)
                        aList.Add(FSubObjs.Values[i]);
                }
            
            // Uses CompareTo, so siblings are ordered by Index and then by name.
            aList.Sort();
            return aList;
        }

        public List<T> GetTypedSubs<T>(List<T> aList, CDataFilter aFilter) where T:class
        {
            if (aList == null)
                aList = new List<T>();

            if (FSubObjs == null)
                return aList;

            // Returns direct children of type T that pass the filter, in name order and without
            // sorting by Index.
            for (int i = 0; i < FSubObjs.Count; ++i)
            {
                if ((aFilter == null) || (aFilter.Check(FSubObjs.Values[i]) == true))
                {
                    if (FSubObjs.Values[i] as T != null)
                        aList.Add(FSubObjs.Values[i] as T);
                }
            }
            return aList;
        }
        #endregion



        #region Help Functions for derived DataObjs

        #region data

        public bool IsEqualData(CDataObj aDataObj, bool IgnoreName, bool IgnoreFlags)
        {
            // Objects of different runtime type are never equal, even with identical data.
            if (this.GetType() != aDataObj.GetType())
            {
                return false;
            }
            if (IgnoreName == false)
            {
                if (FName != aDataObj.FName)
                {
                    return false;
                }
            }
            if (IgnoreFlags == false)
            {
                // Compares five flags; the Settings flag is not part of this comparison.
                if (    (FReadOnly != aDataObj.FReadOnly) || (this.FIsLinkObject != aDataObj.FIsLinkObject)
                    ||  (this.FSelectParent != aDataObj.FSelectParent) || (this.FInvisible != aDataObj.FInvisible)
                    ||  (this.FInitExpanded != aDataObj.FInitExpanded)) 
                {
                    return false;
                }
            }
            if (nSubProp != aDataObj.nSubProp)
            {
                return false;
            }
            // Props are compared pairwise by position, so equal props in a different order make
            // the objects unequal.
            for (int i = 0; i < nSubProp; i++)
            {
                if (this.GetSubProp(i).IsEqual(aDataObj.GetSubProp(i)) == false)
                {
                    return false;
                }
            }
            if (nSubObj != aDataObj.nSubObj)
            {
                return false;
            }

            for (int i = 0; i < nSubObj; i++)
            {
                // Children are paired by position in name order and always compared with their
                // names, since false is passed for IgnoreName; IgnoreName only affects the top
                // object.
                if (SubObj(i).IsEqualData(aDataObj.SubObj(i), false, IgnoreFlags) == false)
                    return false;
            }
            return true;
        }

        #endregion

        #region other basic Info

        public string GetTypeName()
        {
            // These lookups all go through the root's manager and fail on an object whose
            // RootDataObj is null.
            return this.RootDataObj.DataObjManager.GetTypeNameFromType(GetType());
        }

        public string GetTransTypeName()
        {
            return this.RootDataObj.DataObjManager.GetTransTypeNameFromType(GetType());
        }

        public List<string> GetChildTypeNames()
        {
            return this.RootDataObj.DataObjManager.GetChildTypeNames(GetType());
        }
        public List<string> GetChildTransTypeNames()
        {
            return this.RootDataObj.DataObjManager.GetChildTransTypeNames(GetType());
        }
        public List<Type> GetChildTypes()
        {
            return this.RootDataObj.DataObjManager.GetChildTypes(GetType());
        }
        #endregion
        #endregion
    }
   
}

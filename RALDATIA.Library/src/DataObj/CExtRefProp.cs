/*
 * Refers to a data object of type T that lives under an external root, keeping both the object's
 * full name and a cached instance of it. The name is the lasting form: it is what XML stores, what
 * IsEqual and SwapValue compare, and what CopyDataTo copies. The instance is looked up lazily
 * through extRoot.GetObj on first read of Value. Setting FullName drops the cache, so the next
 * read looks the object up again, possibly under a swapped or copied root. The static helpers walk
 * a data-object tree and gather every sub-property that implements IExtRefProp.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using RALDATIA.Library.Helper;

namespace RALDATIA.Library.DataObj
{
    public class CExtRefProp<T> : CDataProp, IExtRefProp, IRefProp where T : CDataObj
    {
        /// <summary>
        /// Cached instance; null means either no reference or not yet looked up, and valueName
        /// decides which.
        /// </summary>
        T value;

        System.Type[] types;
        CDataFilter filter;
        private CRootDataObj extRoot;
        /// <summary>
        /// Full name of the referenced object; "" means no reference.
        /// </summary>
        private string valueName = "";

        public CExtRefProp(string aName, CDataObj aParent, string aFullName, CRootDataObj aExtRoot, System.Type[] aTypes, string aDescription, string aCaption) : this(aName, aParent, aFullName, aExtRoot, aTypes, null, aDescription, aCaption) { }

        public CExtRefProp(string aName, CDataObj aParent, string aFullName, CRootDataObj aExtRoot, System.Type[] aTypes, CDataFilter aFilter, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption)
        {
            this.extRoot = aExtRoot;
            types = aTypes;
            filter = aFilter;

            // With an empty name nothing is assigned, so the fields keep their defaults of null
            // and "". Otherwise Value = null resets the name to "" before FullName stores the
            // given name.
            if (String.IsNullOrEmpty(aFullName) == false)
            {
                this.Value = null;
                this.FullName = aFullName;
            }
        }

        public string FullName
        {
            get
            {
                return this.valueName;
            }
            set
            {
                StartUpdate(this.Name);
                // The cache is cleared together with the name, so a new name is never paired with
                // the old object.
                this.valueName = value;
                this.value = null;
                EndUpdate(this.Name);
            }
        }

        public T Value
        {
            get
            {
                if (this.value != null) return (this.value);
                else if (String.IsNullOrEmpty(this.valueName) == false)
                { this.value = extRoot.GetObj(this.valueName) as T; return (this.value); }
                return (null);
            }
            set
            {
                StartUpdate(this.Name);

                this.value = value;
                // Keeps the name in step with the object, so XML output and IsEqual see the new
                // reference.
                this.valueName = value != null ? value.GetFullName() : "";

                EndUpdate(this.Name);
            }
        }

        public override object fValueAsObject
        {
            set
            {
                // A string only replaces the name; the cached object field is left as it was. Any
                // other value is cast to T, so a different type throws, and null yields the name
                // "".
                if (value is string)
                    this.valueName = (string)value;
                else
                {
                    this.value = (T)value;
                    this.valueName = value != null ? ((T)value).GetFullName() : "";
                }
            }
        }

        public override object ValueAsObject
        {
            get { return this.Value; }
        }

        public CDataObj ValueAsDataObj
        {
            get { return this.Value as CDataObj; }
        }

        public System.Type Type
        {
            get
            {
                // Declared type T, whereas ValueTypeName below reports the runtime type of the
                // referenced object.
                return typeof(T);
            }
        }
        public string TypeName
        {
            get
            {
                return extRoot.DataObjManager.GetTypeNameFromType(Type);
            }
        }

        public string TransTypeName
        {
            get
            {
                return extRoot.DataObjManager.GetTransTypeNameFromType(this.Type);
            }
        }

        public string ValueTypeName
        {
            get
            {
                // Reading Value here may trigger the lookup through extRoot; without a resolved
                // object the result is "".
                if (Value != null)
                    return extRoot.DataObjManager.GetTypeNameFromType(Value.GetType());
                return ("");
            }
        }

        public string ValueTransTypeName
        {
            get
            {
                if (Value != null)
                    return extRoot.DataObjManager.GetTransTypeNameFromType(Value.GetType());
                return ("");
            }
        }

        public System.Type[] Types { get { return types; } }

        public CDataFilter Filter { get { return filter; } }

        public CRootDataObj ExtRoot { get { return extRoot; } }

        public override string[] GetValueAsOutputString()
        {
            string[] result = new string[CVarType.Max];
            // Resolves the reference if needed; with no object the output slot gets "".
            result[CDataOut.cnPropValue] = this.Value == null ? "" : this.Value.ToString();
            return result;
        }

        public override void WriteToXml(XmlWriter aWriter)
        {
            // Only the full name is written, never the object, so loading does not need the
            // external root to hold the object yet.
            CXmlHelper.WriteElementAsString(aWriter, this.Name, this.FullName);
        }

        public override void ReadFromXml(XmlReader aReader)
        {
            string pValue = "";
            aReader.MoveToContent();

            if (String.Equals(aReader.Name, this.Name))
                pValue = aReader.ReadElementContentAsString();
            else
                throw new Exception(string.Format(Mess.StrWrongTypeWhenReadingDataPropFromXmlAOverB, aReader.Name));

            // Goes through the FullName setter, which clears any cached object and raises the
            // update calls.
            this.FullName = pValue;
        }

        public override void CopyDataTo(CDataProp aDataProp)
        {
            (aDataProp as CExtRefProp<T>).FullName = this.FullName;
            (aDataProp as CExtRefProp<T>).extRoot = this.extRoot;
        }

        public override bool SwapValue(CDataProp aDataProp)
        {
            if (this.IsEqual(aDataProp) == false)
            {
                // Names are swapped through the setters, which clears both caches, and then the
                // roots are swapped. Because lookup is lazy, each side later resolves its new name
                // under its new root.
                string sfullName = ((aDataProp as CExtRefProp<T>).FullName);
                (aDataProp as CExtRefProp<T>).FullName = this.FullName;
                this.FullName = sfullName;
                CRootDataObj sextRoot = (aDataProp as CExtRefProp<T>).ExtRoot;
                (aDataProp as CExtRefProp<T>).extRoot = this.extRoot;
                this.extRoot = sextRoot;

                return (true);
            }
            else return (false);
        }

        public override bool IsEqual(CDataProp aDataProp)
        {
            // Two references match when their names are ordinally equal and both point to the very
            // same root object.
            if (String.Equals((aDataProp as CExtRefProp<T>).FullName, this.FullName) == true)
                return ((aDataProp as CExtRefProp<T>).extRoot == this.extRoot);
            else
                return (false);
        }

        public void AddFilter(CDataFilter aFilter)
        {
            // An existing filter is not replaced: it and the new one are wrapped in a two-entry
            // CDataFilterList, existing first, so repeated calls nest lists inside lists.
            if (this.filter != null)
            {
                CExtRefProp<T> cExtRefProp = this;
                CDataFilter[] cDataFilters = new CDataFilter[2];
                cDataFilters[0] = this.filter;
                cDataFilters[1] = aFilter;
                cExtRefProp.filter = new CDataFilterList(cDataFilters);
            }
            else
                filter = aFilter;
        }

        public static SortedList<string, IExtRefProp> GetExtRefsByValueNames(CDataObj aDataObj, SortedList<string, IExtRefProp> aList)
        {
            // A null list starts a new one. The same list is passed down the recursion and
            // returned, so callers can keep adding to their own collection.
            if (aList == null)
                aList = new SortedList<string, IExtRefProp>();
            for (int i = 0; i < aDataObj.nSubProp; i++)
            {
                IExtRefProp fps = aDataObj.GetSubProp(i) as IExtRefProp;
                if (fps != null)
                    if (aList.ContainsKey(fps.ValueTypeName) == false)
                        aList.Add(fps.ValueTypeName, fps);
            }
            // Recursion is depth-first: an object's own properties are visited before those of its
            // sub-objects.
            for (int i = 0; i < aDataObj.nSubObj; i++)
                GetExtRefsByValueNames(aDataObj.SubObj(i), aList);
            return (aList);
        }
        public static System.Collections.Generic.List<IExtRefProp> GetExtRefs(CDataObj aDataObj, System.Collections.Generic.List<IExtRefProp> aList)
        {
            if (aList == null)
                aList = new System.Collections.Generic.List<IExtRefProp>();
            for (int i = 0; i < aDataObj.nSubProp; i++)
            {
                IExtRefProp fps = aDataObj.GetSubProp(i) as IExtRefProp;
                if (fps != null)
                    aList.Add(fps);
            }
            for (int i = 0; i < aDataObj.nSubObj; i++)
                GetExtRefs(aDataObj.SubObj(i), aList);
            return (aList);
        }

    }
}

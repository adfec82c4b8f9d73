/*
 * Holds a reference from one data object to another of type T, saved only as the target's full
 * name and looked up lazily through the root data object's GetObj. The full name is what counts:
 * setting it clears the cached object, and the next read of Value looks the object up again.
 * Setting Value derives the name from the object's GetFullName. Type and display names come from
 * the root object's DataObjManager, and the allowed types and filter are only stored and handed to
 * callers.
 */
using System;
using System.Xml;
using F=RALDATIA;
using RALDATIA.Library.Helper;

namespace RALDATIA.Library.DataObj {
    #region IPrjRefProp: 参照属性接口
    /// <summary>
    /// Lets callers read or retarget a reference by name without knowing its type argument.
    /// </summary>
    public interface IPrjRefProp {
        string FullName { get; set; }
    }
    #endregion

    public class CRefProp<T> : CDataProp, IPrjRefProp, IRefProp where T:CDataObj {
        private T fValue = default(T);
        private string fFullName = "";
        private Type[] fTypes = null;
        private CDataFilter fFilter = null;

        public CRefProp(string aName, CDataObj aParent, string aFullName, Type[] aTypes, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            if (!Common.CCommon.IsStringEmpty(aFullName)) {
                // Clearing Value first also resets the stored name to empty, and then FullName
                // assigns the given one.
                Value = default(T);
                FullName = aFullName;
            }
            fTypes = aTypes;
        }

        public CRefProp(string aName, CDataObj aParent, string aFullName, Type[] aTypes, CDataFilter aFilter, string aDescription, string aCaption) : this(aName, aParent, aFullName, aTypes, aDescription, aCaption) { 
            fFilter = aFilter;
        }

        public string FullName {
            get { return fFullName; }
            set { 
                StartUpdate(Name);
                fFullName = value; 
                fValue = default(T); 
                EndUpdate(Name);
            }
        }

        public T Value {
            get {
                // A lookup that finds nothing, or finds an object that is not a T (the as cast
                // gives null), leaves the cache null, so each later read repeats the lookup.
                if (fValue != null) return fValue;
                else if (!Common.CCommon.IsStringEmpty(FullName)) {
                    fValue = Parent.RootDataObj.GetObj(FullName) as T;
                    return fValue;
                }
                return null;
            }
            set {
                StartUpdate(Name);
                fValue = value;
                // A null target is stored as an empty full name, and later reads then return null
                // without a lookup.
                fFullName = (value == (null) ? (("")) : (value.GetFullName()));
                EndUpdate(Name);
            }
        }

        public override object fValueAsObject {
            set {
                // Sets both fields directly, without StartUpdate or EndUpdate; a value of the
                // wrong type throws on the cast.
                fValue = ((T)value);
                fFullName = (value == (null) ? (("")) : (((T)value).GetFullName()));
            }
        }

        public override object ValueAsObject {
            get { return Value; }
        }

        public CDataObj ValueAsDataObj {
            get { return Value; }
        }

        public Type Type {
            get { return typeof(T); }
        }

        public string TypeName {
            get {
                return Parent.RootDataObj.DataObjManager.GetTypeNameFromType(Type);
            }
        }

        public string TransTypeName {
            get {
                return Parent.RootDataObj.DataObjManager.GetTransTypeNameFromType(Type);
            }
        }

        public string ValueTypeName {
            get {
                if (Value != null) {
                    return Parent.RootDataObj.DataObjManager.GetTypeNameFromType(Value.GetType());
                }
                return "";
            }
        }

        public string ValueTransTypeName {
            get {
                if (Value != null) {
                    return Parent.RootDataObj.DataObjManager.GetTransTypeNameFromType(Value.GetType());
                }
                return "";
            }
        }

        public Type[] Types {
            get { return fTypes; }
        }

        public CDataFilter Filter {
            get { return fFilter; }
        }

        public override string[] GetValueAsOutputString() {
            string[] rst = new string[1];
            rst[0] = (Value == null) ? ("") : (Value.GetFullName());
            return rst;
        }

        public override void WriteToXml(System.Xml.XmlWriter aWriter) {
            // Only the name is written; the referenced object itself is not serialized.
            CXmlHelper.WriteElementAsString(aWriter, Name, FullName);
        }

        public override void ReadFromXml(System.Xml.XmlReader aReader) {
            aReader.MoveToContent();
            if (Common.CCommon.CompareString(aReader.Name, Name)) {
                FullName = aReader.ReadElementContentAsString();
            }
            else throw new CNotFoundException(aReader.Name);
        }

        public override void CopyDataTo(CDataProp aDataProp) {
            Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName = this.FullName;
        }

        public override bool SwapValue(CDataProp aDataProp) {
            if (Common.CCommon.ReferenceEqual(this, aDataProp)) return true;

            string otherFullName = Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName;
            // The other side takes this name through its FullName setter, which clears its cache
            // and makes the update calls. This side swaps the field directly and clears its own
            // cache, so both resolve afresh. Swapping with itself returns true and changes
            // nothing.
            Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName = this.fFullName;
            this.fFullName = otherFullName;
            this.fValue = default(T);
            return false;
        }

        public override bool IsEqual(CDataProp aDataProp) {
            // Two references are equal when their full names match, whether or not either one has
            // been resolved.
            return Common.CCommon.CompareString(Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName, FullName);
        }

    }
}

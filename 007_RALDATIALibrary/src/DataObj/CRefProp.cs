using System;
using System.Xml;
using F=RALDATIA;

namespace RALDATIA.Library.DataObj {
    #region IPrjRefProp: 参照属性接口
    public interface IPrjRefProp {
        string FullName { get; set; }
    }
    #endregion

    #region IRefProp: 参照属性接口
    public interface IRefProp {
        CDataObj ValueAsDataObj { get; }
    }
    #endregion

    /// <summary>
    /// Holds a reference both as a cached object and as its full name. The name is persisted and
    /// the object is resolved from it on demand.
    /// </summary>
    public class CRefProp<T> : CDataProp, IPrjRefProp, IRefProp where T:CDataObj {
        private T fValue = default(T);
        private string fFullName = "";
        private Type[] fTypes = null;
        private CDataFilter fFilter = null;

        public CRefProp(string aName, CDataObj aParent, string aFullName, Type[] aTypes, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            // With an empty name FullName is never assigned, so construction raises no change
            // notification.
            if (!Common.CCommon.IsStringEmpty(aFullName)) {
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
                CDataObj.Model.DoBeforeValueChanged(this, Name);
                fFullName = value; 
                // Dropping the cached object forces the next Value read to resolve the new name
                // again.
                fValue = default(T); 
                CDataObj.Model.DoAfterValueChanged(this, Name);
            }
        }

        public T Value {
            get {
                // Lazy lookup through the owner's domain. If the result is not a T, the as-cast
                // yields null, and the lookup repeats on every read while the name stays set.
                if (fValue != null) return fValue;
                else if (!Common.CCommon.IsStringEmpty(FullName)) {
                    fValue = Domain.CDomain.GetDomain(Owner).G(FullName) as T;
                    return fValue;
                }
                return null;
            }
            set {
                CDataObj.Model.DoBeforeValueChanged(this, Name);
                fValue = value;
                // Keeps the name in step with the object; null clears the name to "".
                fFullName = (value == (null) ? (("")) : (value.FullName));
                CDataObj.Model.DoAfterValueChanged(this, Name);
            }
        }

        /// <summary>
        /// Raw write without notification. It sets the object and name together and throws on a
        /// non-T argument.
        /// </summary>
        public override object fValueAsObject {
            set {
                fValue = ((T)value);
                fFullName = (value == (null) ? (("")) : (((T)value).FullName));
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
                return Domain.CDomain.GetDomain(Owner).FullName(Type);
            }
        }

        public string TransTypeName {
            get {
                return Domain.CDomain.GetDomain(Owner).TransFullName(Type);
            }
        }

        public string ValueTypeName {
            get {
                if (Value != null) {
                    return Domain.CDomain.GetDomain(Owner).FullName(Value);
                }
                return "";
            }
        }

        public string ValueTransTypeName {
            get {
                if (Value != null) {
                    return Domain.CDomain.GetDomain(Owner).TransFullName(Value);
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
            rst[0] = (Value == null) ? ("") : (Value.FullName);
            return rst;
        }

        public override void WriteToXml(System.Xml.XmlWriter aWriter) {
            // Only the full name is written, never the resolved object.
            CDataObj.cacheXmlWriter.WriteValueAsXmlNode(aWriter, Name, FullName);
        }

        public override void ReadFromXml(System.Xml.XmlReader aReader) {
            bool b = CDataObj.cacheXmlReader.MoveToNextNode(aReader);
            if (Common.CCommon.CompareString(CDataObj.cacheXmlReader.GetCurrentNodeName(aReader), Name)) {
                // Going through FullName clears the cached object, so the read value resolves
                // lazily.
                FullName = CDataObj.cacheXmlReader.GetCurrentNodeValue(aReader);
            }
            else throw new CNotFoundException(CMessages.C070004MsgStr(CDataObj.cacheXmlReader.GetCurrentNodeName(aReader)));
        }

        public override void CopyDataTo(CDataProp aDataProp) {
            Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName = this.FullName;
        }

        /// <summary>
        /// Swapping with itself is a no-op and returns true. Otherwise the other side gets this
        /// name through its notifying setter, this side takes the other name raw, and this side's
        /// cached object is dropped.
        /// </summary>
        public override bool SwapValue(CDataProp aDataProp) {
            if (Common.CCommon.ReferenceEqual(this, aDataProp)) return true;

            string s = Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName;
            Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName = this.fFullName;
            this.fFullName = s;
            this.fValue = default(T);
            return false;
        }

        public override bool IsEqual(CDataProp aDataProp) {
            return Common.CCommon.CompareString(Common.CCommon.DynamicCast<CRefProp<T>>(aDataProp).FullName, FullName);
        }

    }
}

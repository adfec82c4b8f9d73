/*
 * Holds one integer property of a data object and clamps it into an inclusive range whenever it is
 * assigned through Value. The range is 0 to 999999 unless the constructor gives bounds.
 * Assignments through Value are wrapped in StartUpdate and EndUpdate with the property name. The
 * object-level setter, CopyDataTo and the local side of SwapValue write the field directly, with
 * no clamping and no update calls. XML stores the number as one element named after the property,
 * and reading it back goes through the clamping setter.
 */
using System.Xml;
using RALDATIA.Library.Helper;
using F=RALDATIA;

namespace RALDATIA.Library.DataObj
{
    public class CIntProp : CDataProp
    {
        private int fValue;
        private int fInitValue;
        private int fMinValue;
        private int fMaxValue;

        public CIntProp(string aName, CDataObj aParent, int aInitValue, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            fInitValue = aInitValue;
            fMinValue = 0;
            fMaxValue = 999999;
            // Value is assigned after the bounds so that the clamp uses them: with the default
            // bounds, an initial value of -5 is stored as 0 and 1000000 as 999999.
            Value = aInitValue;
        }

        public CIntProp(string aName, CDataObj aParent, int aInitValue, int aMinValue, int aMaxValue, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            fInitValue = aInitValue;
            fMinValue = aMinValue;
            fMaxValue = aMaxValue;
            Value = aInitValue;
        }

        public int Value {
            get { return fValue; }
            set {
                StartUpdate(Name);
                // Both bounds are inclusive, so with a range of 1 to 10, assigning 0 stores 1,
                // assigning 11 stores 10, and 10 stays 10.
                if (value < fMinValue) {
                    fValue = fMinValue;
                }
                else if (fMaxValue < value) {
                    fValue = fMaxValue;
                }
                else {
                    fValue = value;
                }
                EndUpdate(Name);
            }
        }

        public int MinValue {
            get { return fMinValue; }
            // Changing a bound does not re-clamp the value already stored.
            set { fMinValue = value; }
        }
        public int MaxValue {
            get { return fMaxValue; }
            set { fMaxValue = value; }
        }

        public override object fValueAsObject {
            set {
                // Unboxes straight into the field, skipping the range check and the update calls.
                fValue = ((int)value);
            }
        }

        public override object ValueAsObject {
            get {
                return this.Value;
            }
        }
    
        public override string[] GetValueAsOutputString() {
            string[] rst = new string[1];
            rst[0] = this.Value.ToString();
            return rst;
        }

        public override void WriteToXml(System.Xml.XmlWriter aWriter) {
            CXmlHelper.WriteElementAsInt(aWriter, Name, Value);
        }

        public override void ReadFromXml(System.Xml.XmlReader aReader) {
            aReader.MoveToContent();
            // The reader must sit on an element whose name matches this property; otherwise
            // CNotFoundException is raised with the name that was found.
            if (F.Common.CCommon.CompareString(aReader.Name, Name)) {
                Value = aReader.ReadElementContentAsInt();
            }
            else throw new CNotFoundException(aReader.Name);
        }

        public override void CopyDataTo(CDataProp aDataProp) {
            Common.CCommon.DynamicCast<CIntProp>(aDataProp).fValue = Value;
            Common.CCommon.DynamicCast<CIntProp>(aDataProp).fInitValue = fInitValue;
            Common.CCommon.DynamicCast<CIntProp>(aDataProp).fMinValue = fMinValue;
            Common.CCommon.DynamicCast<CIntProp>(aDataProp).fMaxValue = fMaxValue;
        }

        public override bool SwapValue(CDataProp aDataProp) {
            // The other property receives this value through its clamping setter, so it may be
            // adjusted to that property's range, while this side takes the other value unchanged.
            int i = Common.CCommon.DynamicCast<CIntProp>(aDataProp).Value;
            Common.CCommon.DynamicCast<CIntProp>(aDataProp).Value = this.fValue;
            this.fValue = i;
            return Common.CCommon.ReferenceEqual(this, Common.CCommon.DynamicCast<CIntProp>(aDataProp));
        }

        public override bool IsEqual(CDataProp aDataProp) {
            return Common.CCommon.DynamicCast<CIntProp>(aDataProp).Value == Value;
        }

        /// <summary>
        /// Returns this property's own value when the names differ, and aProp's value only when
        /// they match.
        /// </summary>
        public int GetValueIfSameName(CIntProp aProp) {
            if (!Common.CCommon.CompareString(this.Name, Common.CCommon.DynamicCast<CDataProp>(aProp).Name)) {
                return this.Value;
            }
            else {
                return Common.CCommon.DynamicCast<CIntProp>(aProp).Value;
            }
        }

    }
}

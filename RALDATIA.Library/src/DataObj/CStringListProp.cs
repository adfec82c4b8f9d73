/*
 * Holds an ordered list of strings as a data object property. The constructor and the Value setter
 * copy their input, but the Value getter returns the stored list itself, so edits made through it
 * skip StartUpdate and EndUpdate. In XML the list is an element named after the property with one
 * "it" child per entry. Reading it back replaces the current entries.
 */
using System.Collections.Generic;
using System.Xml;
using F=RALDATIA;
using RALDATIA.Library.Helper;

namespace RALDATIA.Library.DataObj
{
    public class CStringListProp : CDataProp
    {
        private List<string> fValue;

        public CStringListProp(string aName, CDataObj aParent, string[] aValues, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            fValue = new List<string>(aValues);
        }

        public List<string> Value {
            get { return fValue; }
            set { 
                StartUpdate(Name);
                fValue = new List<string>(value); 
                EndUpdate(Name);
            }
        }

        public override object fValueAsObject {
            set { 
                fValue = Common.CCommon.DynamicCast<List<string>>(value); 
            }
        }

        public override object ValueAsObject {
            get { return Value; }
        }

        public override string[] GetValueAsOutputString() {
            // An empty list yields an empty array; otherwise there is one string per entry, in
            // order.
            int length = Value.Count;
            string[] rst = new string[length];
            for (int i = 0; i < length; i++) {
                rst[i] = Value[i];
            }
            return rst;
        }

        public override void WriteToXml(System.Xml.XmlWriter aWriter) {
            aWriter.WriteStartElement(Name);
            for (int i = 0; i < Value.Count; i++) {
                CXmlHelper.WriteElementAsString(aWriter, "it", Value[i]);
            }
            aWriter.WriteEndElement();
        }

        public override void ReadFromXml(System.Xml.XmlReader aReader) {
            aReader.MoveToContent();
            // When the element name does not match, the list is left untouched and nothing is
            // thrown.
            if (F.Common.CCommon.CompareString(aReader.Name, Name)) {
                Value.Clear();
                // Consumes every "it" element inside this one. Any other element name throws
                // CNotFoundException.
                bool lEmpty = aReader.IsEmptyElement;
                // IsEmptyElement has to be read before this Read moves off the start tag; a
                // self-closing element has no end tag, so the method stops after this one Read.
                aReader.Read();
                if (lEmpty) return;
                while (aReader.MoveToContent() == System.Xml.XmlNodeType.Element) {
                    if (F.Common.CCommon.CompareString(aReader.Name, "it")) {
                        Value.Add(aReader.ReadElementContentAsString());
                    }
                    else throw new CNotFoundException(aReader.Name);
                }
                // Consumes the closing tag that ended the loop, leaving the reader after this
                // property's element.
                aReader.Read();
            }
        }

        public override void CopyDataTo(CDataProp aDataProp) {
            // Gives the target its own copy of the list.
            Common.CCommon.DynamicCast<CStringListProp>(aDataProp).fValue = new List<string>(Value);
        }

        public override bool SwapValue(CDataProp aDataProp) {
            if (Common.CCommon.ReferenceEqual(this, aDataProp)) {
                return true;
            }
            List<string> l = Common.CCommon.DynamicCast<CStringListProp>(aDataProp).Value;
            // The other property gets a copy of this list through its setter, while this one takes
            // the other's list object itself; swapping with itself returns true and changes
            // nothing.
            Common.CCommon.DynamicCast<CStringListProp>(aDataProp).Value = fValue;
            fValue = l;
            return false;
        }

        public override bool IsEqual(CDataProp aDataProp) {
            // Entries are compared in order with ordinal string equality, so the same strings in a
            // different order are unequal.
            if (Common.CCommon.DynamicCast<CStringListProp>(aDataProp).Value.Count != Value.Count) {
                return false;
            }
            for (int i = 0; i < Value.Count; i++) {
                if (Common.CCommon.DynamicCast<CStringListProp>(aDataProp).Value[i] != Value[i]) {
                    return false;
                }
            }
            return true;
        }

        public List<string> GetValueIfSameName(CStringListProp aProp) {
            // Returns this list when the names differ, and aProp's list only when they match;
            // either way it is the live list, not a copy.
            if (!Common.CCommon.CompareString(this.Name, Common.CCommon.DynamicCast<CDataProp>(aProp).Name)) {
                return Value;
            }
            else {
                return Common.CCommon.DynamicCast<CStringListProp>(aProp).Value;
            }
        }

    }
}

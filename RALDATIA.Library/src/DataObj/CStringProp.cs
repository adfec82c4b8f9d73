/*
 * Holds one string property value of a data object and implements the base property contract for
 * it: reading and writing through notifications, XML round-trips, copying, swapping and comparing
 * with another string property. Public writes to Value are wrapped in StartUpdate/EndUpdate with
 * the property name, while fValueAsObject, ReadFromXml and CopyDataTo set the raw field directly,
 * so those paths do not pass through that wrapper.
 */
using System;
using RALDATIA.Library.Helper;
namespace RALDATIA.Library.DataObj {
    public class CStringProp : CDataProp {

        private string fValue;

        public CStringProp(string aName, CDataObj aParent, string aValue, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption) {
            Value = aValue;
        }

        /// <summary>
        /// The setter brackets the assignment with StartUpdate and EndUpdate on Name, so even the
        /// constructor's initial assignment goes through them.
        /// </summary>
        public virtual string Value {
            get {
                return fValue;
            }
            set {
                StartUpdate(Name);

                fValue = value;

                EndUpdate(Name);
            }
        }

        /// <summary>
        /// Writes the field without StartUpdate/EndUpdate; a non-string argument throws
        /// InvalidCastException.
        /// </summary>
        public override object fValueAsObject {
            set {
                fValue = (string)value;
            }
        }

        public override object ValueAsObject {
            get {
                return Value;
            }
        }

        /// <summary>
        /// Slot 0 is left null and only slot 1 carries the text.
        /// </summary>
        public override string[] GetValueAsOutputString() {
            string[] result = new string[2];
            result[1] = Value;
            return result;
        }

        public override void WriteToXml(System.Xml.XmlWriter aWriter) {
            CXmlHelper.WriteElementAsString(aWriter, Name, this.fValue);
        }

        /// <summary>
        /// The reader must be positioned on an element whose name equals Name; any other element
        /// raises an ApplicationException built from message 7162 and the found name.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader aReader) {
            aReader.MoveToContent();
            if (aReader.Name == Name) {
                fValue = aReader.ReadElementContentAsString();
            } else {
                throw new ApplicationException(String.Format(CTum.GetStr(7162), aReader.Name));
            }
        }

        /// <summary>
        /// Sets the target's field directly, so the target gets no update notifications.
        /// </summary>
        public override void CopyDataTo(CDataProp aDataProp) {
            ((CStringProp)aDataProp).fValue = Value;
        }

        /// <summary>
        /// The target is written through its Value setter while this side sets the field directly;
        /// the result is true only if both held equal strings beforehand, e.g. "a" and "b" swap to
        /// "b"/"a" and return false.
        /// </summary>
        public override bool SwapValue(CDataProp aDataProp) {
            string vValue = ((CStringProp)aDataProp).Value;
            ((CStringProp)aDataProp).Value = Value;
            fValue = vValue;
            return aDataProp.IsEqual(this);
        }

        public override bool IsEqual(CDataProp aDataProp) {
            return ((CStringProp)aDataProp).Value == Value;
        }

        public string GetValueIfSameName(CStringProp aProp) {
            if (Name == aProp.Name) {
                return aProp.Value;
            } else {
                return Value;
            }
        }
    }

}

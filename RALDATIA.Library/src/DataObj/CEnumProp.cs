/*
 * Holds one enum-typed setting as the name of an enum member, checked against the member names
 * read from the enum type when the property is built. The name list and the stored string are its
 * whole state. The Value setter checks a name against that list and wraps the change in
 * StartUpdate/EndUpdate. Because of that check, SwapValue replaces the name lists before it
 * assigns values. Values round-trip through an XML element named after the property, and display
 * text comes from CLng translating the stored name.
 */
using RALDATIA.Library.Helper;
using RALDATIA.Library.Language;
using System;
using System.Collections.Generic;
using System.Xml;

namespace RALDATIA.Library.DataObj
{
    public class CEnumProp : CDataProp
    {
        string value;
        System.Type enumTyp;
        /// <summary>
        /// Member names in the order System.Enum.GetNames returns them; GetValueIndex positions and
        /// IsEqual comparisons follow this order.
        /// </summary>
        List<string> possibleValues = new List<string>();
        public CEnumProp(string aName, CDataObj aParent, System.Type aEnumType, string aValue, string aDescription, string aCaption) : base(aName, aParent, aDescription, aCaption)
        {
            string[] enumNames = System.Enum.GetNames(aEnumType);
            possibleValues.Clear();
            possibleValues.AddRange(enumNames);
            enumTyp = aEnumType;
            // Assigned through the setter, so a name outside the enum throws already in the
            // constructor, and null or empty becomes String.Empty.
            this.Value = aValue;
        }

        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                StartUpdate(this.Name);

                if (String.IsNullOrEmpty(value) == false)
                {
                    // List.Contains uses default string equality, so the match is case-sensitive:
                    // "red" is rejected when the enum declares "Red".
                    if (possibleValues.Contains(value) == true)
                    { this.value = value; }
                    else throw new Exception(string.Format(Mess.StrValueMayNotBeBeyondOf, value));
                }
                else this.value = String.Empty;

                EndUpdate(this.Name);
            }
        }
        public System.Type EnumType
        {
            get
            {
                return this.enumTyp;
            }
        }

        public List<string> GetPossibleValues()
        {
            return new List<string>(possibleValues);
        }

        /// <summary>
        /// Position of the stored name in the list, e.g. names A, B, C with value "B" give 1; an
        /// empty value matches no enum name and gives -1.
        /// </summary>
        public int GetValueIndex { get { return possibleValues.IndexOf(this.Value); } }

        /// <summary>
        /// Writes the field directly, without the name check and without the StartUpdate/EndUpdate
        /// pair that Value applies; an enum value is stored by its ToString name, and anything
        /// other than a string or enum makes the cast throw.
        /// </summary>
        public override object fValueAsObject
        {
            set
            {
                if (value is System.Enum)
                    this.value = ((System.Enum)value).ToString();
                else
                    this.value = (string)value;
            }
        }
        public override object ValueAsObject
        {
            get { return this.Value; }
        }
        public override string[] GetValueAsOutputString()
        {
            // Only the cnPropValue slot is filled; the other CVarType.Max slots stay null.
            string[] result = new string[CVarType.Max];
            result[CDataOut.cnPropValue] = CLng.TranslateEnumString(CLng.EDest.Gui, this.enumTyp, this.Value);
            return result;
        }

        public override void WriteToXml(XmlWriter aWriter)
        {
            CXmlHelper.WriteElementAsString(aWriter, this.Name, this.Value);
        }
        public override void ReadFromXml(XmlReader aReader)
        {
            aReader.MoveToContent();

            // The element at the reader's position must carry this property's name, and its text
            // then goes through the Value setter and its name check.
            if (String.Equals(aReader.Name, this.Name) == true)
                this.Value = aReader.ReadElementContentAsString();
            else
                throw new Exception(string.Format(Mess.StrWrongTypeWhenReadingDataPropFromXmlAOverB, aReader.Name));
        }

        /// <summary>
        /// Values are written straight into the target's fields, so the target's setter check and
        /// update notifications are not used; a target that is not a CEnumProp makes the cast
        /// throw.
        /// </summary>
        public override void CopyDataTo(CDataProp aDataProp)
        {
            // A target sharing this list gets a fresh one first, so the AddRange below does not
            // add the list onto itself; otherwise the target's own list is emptied, so its names
            // are replaced.
            if (((CEnumProp)aDataProp).possibleValues == possibleValues)
                ((CEnumProp)aDataProp).possibleValues = new List<string>();
            else
                ((CEnumProp)aDataProp).possibleValues.Clear();
            ((CEnumProp)aDataProp).possibleValues.AddRange(possibleValues);
            ((CEnumProp)aDataProp).value = this.Value;
        }

        public override bool SwapValue(CDataProp aDataProp)
        {
            // Nothing changes when both sides already hold the same names and value, and the
            // method returns false.
            if (this.IsEqual(aDataProp) == false)
            {
                // The target's own list reference is kept here and only copied into a fresh list
                // for this object, so neither side ends up sharing a list with the other.
                List<string> sposValues = (aDataProp as CEnumProp).possibleValues;
                string sValue = ((CEnumProp)aDataProp).Value;

                ((CEnumProp)aDataProp).possibleValues = new List<string>();
                ((CEnumProp)aDataProp).possibleValues.AddRange(possibleValues);
                ((CEnumProp)aDataProp).Value = this.Value;

                possibleValues = new List<string>();
                possibleValues.AddRange(sposValues);
                // Set after the list swap, so the setter checks the target's former value against
                // the target's former names.
                Value = sValue;

                return (true);
            }
            else return (false);
        }

        public override bool IsEqual(CDataProp aDataProp)
        {
            // Equal only when both lists hold the same names in the same order and the values
            // match.
            if ((aDataProp as CEnumProp).possibleValues.Count != this.possibleValues.Count)
                return (false);

            for (int i = 0; i < this.possibleValues.Count; i++)
                if ((aDataProp as CEnumProp).possibleValues[i] != this.possibleValues[i])
                    return (false);

            if (this.Value == (aDataProp as CEnumProp).Value)
                return (true);
            else
                return (false);
        }

        /// <summary>
        /// String.Equals is ordinal: a property named "Mode" returns aProp's value, while "mode"
        /// returns this property's own value.
        /// </summary>
        public string GetValueIfSameName(CStringProp aProp)
        {
            return String.Equals(this.Name, aProp.Name) == false
                ? this.Value
                : aProp.Value;
        }

    }
}

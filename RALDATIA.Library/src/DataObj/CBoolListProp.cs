/*
 * Holds an ordered list of booleans as a named data property and moves it between memory and XML,
 * one child element per entry, using bool.ToString on the way out and bool.Parse on the way in.
 * The other property passed to CopyDataTo, SwapValue and IsEqual is cast to CBoolListProp through
 * DynamicCast. Only the Value setter brackets the assignment with StartUpdate and EndUpdate.
 * fValueAsObject, CopyDataTo, SwapValue and ReadFromXml write the field directly.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using RALDATIA.Library.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using Texts=RALDATIA.Library.DataObj.Texts;

namespace RALDATIA.Library.DataObj {
	public class CBoolListProp : 
	CDataProp {
		#region Felder
		private List<bool> fValue;
		#endregion Felder

		#region Konstruktoren
		public CBoolListProp(string aName, CDataObj aParent, 
				bool[] aValues, string aDescription, 
				string aCaption) : 
				base(aName, aParent, aDescription, aCaption) {
			// The array is copied into a new list, so later changes to aValues do not reach this
			// property.
			fValue = new List<bool>(aValues);
		} // CBoolListProp()
		#endregion Konstruktoren

		#region Eigenschaften
		public List<bool> Value {
			get {
				return  fValue;
			}
			set {
				// The given list itself is stored, not a copy, between StartUpdate and EndUpdate
				// calls that carry the property name.
				this.StartUpdate(this.fName);
				this.fValue = value;
				this.EndUpdate(this.fName);
			}
		} // Value

		public override object fValueAsObject {
			set {
				// Writes the field directly, skipping the StartUpdate/EndUpdate pair that the
				// Value setter uses.
				fValue = Common.CCommon.DynamicCast<
						List<bool>>(value);
			}
		} // fValueAsObject

		public override object ValueAsObject {
			get {
				return  fValue;
			}
		} // ValueAsObject
		#endregion Eigenschaften

		#region Methoden (public)
		public override string[] GetValueAsOutputString() {
			int vSize = fValue.Count;
			string[] vValueString = 
					new string[vSize];

			for (int vIndex = 0; vIndex < vSize; 
					vIndex += 1) {
				vValueString[vIndex] = 
						GetFormattedValue(vIndex);
			} // for

			return  vValueString;
		} // GetValueAsOutputString()

		public string GetFormattedValue(int aIndex) {
			// Example: true gives "True". An index outside 0..Count-1 throws.
			bool vValue = (bool)fValue[aIndex];
			return  vValue.ToString();
		} // GetFormattedValue()
		#endregion Methoden (public)

		#region Methoden (xmlin/out)
		public override void WriteToXml(XmlWriter aWriter) {
			aWriter.WriteStartElement(this.fName);
			for (int vIndex = 0; 
				vIndex < fValue.Count; 
						vIndex += 1) {
				// An empty list writes only the element named after the property, with no
				// children.
				CXmlHelper.WriteElementAsString(aWriter, 
					Texts.Bool, 
					GetFormattedValue(vIndex));
			} // for

			aWriter.WriteEndElement();
		} // WriteToXml()

		public override 
			void ReadFromXml(XmlReader aReader) {
			aReader.MoveToContent();
			// If the reader is not on an element with this property's name, nothing is consumed
			// and the list stays as it was.
			if (aReader.Name == this.fName) {
				fValue.Clear();
				bool vEmpty = aReader.IsEmptyElement;
				// The reader is advanced before the empty check, so an empty element is consumed
				// as well.
				aReader.Read();
				if (vEmpty) return;
				while (aReader.MoveToContent() == 
					XmlNodeType.Element) {
					if (aReader.Name == 
					Texts.Bool) {
						// bool.Parse ignores case, so text written by GetFormattedValue reads
						// back; any other text throws FormatException.
						fValue.Add(bool.
						Parse(aReader.
						ReadElementContentAsString()));
					}
					else {
						// The list was cleared above, so after this throw it holds only the
						// entries read before the bad element.
						throw AssertException.Create(
						aReader.Name);
					} // if
				} // while
				// Consumes the end tag of the property element.
				aReader.Read();
			} // if
		} // ReadFromXml()
		#endregion Methoden (xmlin/out)

		#region Methoden (dataobj)
		public override void CopyDataTo(
			CDataProp aDataProp) {
			// Gives the target its own copy of the list.
			Common.CCommon.DynamicCast<CBoolListProp>(
				aDataProp).fValue = 
				new List<bool>(this.fValue);
		} // CopyDataTo()

		public override 
			bool SwapValue(CDataProp aDataProp) {
			// The two list references are exchanged, not their contents. When Equals reports the
			// properties as equal, nothing is swapped and false is returned.
			if (!this.Equals(aDataProp)) {
				List<bool> vTmpValue;
				vTmpValue = Common.CCommon.DynamicCast<
						CBoolListProp>(aDataProp).
						fValue;
				Common.CCommon.DynamicCast<CBoolListProp>(
					aDataProp).fValue = 
					this.fValue;
				this.fValue = vTmpValue;
				return  true;
			}
			else {
				return  false;
			} // if
		} // SwapValue()

		public override bool IsEqual(CDataProp aDataProp) {
			// Lists of different length are unequal. Otherwise entries are compared pairwise in
			// order, so [true,false] and [false,true] differ.
			if (Common.CCommon.DynamicCast<CBoolListProp>(
					aDataProp).fValue.Count != 
					this.fValue.Count) {
				return  false;
			} // if

			for (int vIndex = 0; vIndex < 
					Common.CCommon.DynamicCast<CBoolListProp>(
					aDataProp).fValue.Count; 
					vIndex += 1) {
				if (Common.CCommon.DynamicCast<CBoolListProp>(
					aDataProp).fValue[vIndex]
					!= this.fValue[vIndex]) {
					return  false;
				} // if
			} // for

			return  true;
		} // IsEqual()
		#endregion Methoden (dataobj)

		#region Methoden (dataprop)
		///<summary>
		///Liefert die eigene Liste bei abweichendem Namen, sonst die Liste von aProp
		///</summary>
		///<param name="aProp">
		/// Vergleichseigenschaft
		///</param>
		///<returns>
		/// Eigene Liste oder Liste von aProp
		///</returns>
		public List<bool> GetValueIfSameName(
			CBoolListProp aProp)
		{ 
			// The names are compared by string.Equals, which is ordinal and case-sensitive.
			if(!this.fName.Equals(aProp.fName))
			{
				return  this.Value;
			}
			else
			{
				return  aProp.Value;
			} // if
		} // GetValueIfSameName()
		#endregion Methoden (dataprop)
	} // CBoolListProp
} // RALDATIA.Library.DataObj

using RALDATIA.Library.Language;
using System;
using System.Xml;
using RALDATIA.Library.Helper;

namespace RALDATIA.Library.DataObj
{
	/// <summary>
	/// Boolean property.
	/// </summary>
	public class CBoolProp : CDataProp
	{
		#region Data

		bool	mValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CBoolProp"/> class.
		/// </summary>
		/// <param name="aName">The name.</param>
		/// <param name="aParent">The parent.</param>
		/// <param name="aValue">The value.</param>
		/// <param name="aDescription">The description.</param>
		/// <param name="aCaption">The caption.</param>
		public
		CBoolProp(
							string										aName,
							CDataObj									aParent,
							bool											aValue,
							string										aDescription,
							string										aCaption) :
		
			base(aName, aParent, aDescription, aCaption)

		{
			// Assigns through Value, so change events fire during construction.
			Value = aValue;

		}
		#endregion

		#region Methods

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		public bool Value
		{
			get
				{
					return(mValue);

				}
			set
				{
					StartUpdate(Name);

					mValue	= value;

					EndUpdate(Name);

				}
		}
		/// <summary>
		/// Sets the fValueAsObject.
		/// </summary>
		/// <value>The fValueAsObject.</value>
		public override object fValueAsObject
		{
			set
				{
					// Skips PropertyChangingExecute and PropertyChangedExecute, so listeners are
					// not told; a value that is not a bool throws InvalidCastException.
					mValue	= (bool) value;

				}
		}
		/// <summary>
		/// Gets the ValueAsObject.
		/// </summary>
		/// <value>The ValueAsObject.</value>
		public override object ValueAsObject
		{
			get
				{
					return(Value);

				}
		}
		/// <summary>
		/// Gets the value as output string.
		/// </summary>
		/// <returns>array of string.</returns>
		public override string[] GetValueAsOutputString()
		{
			// Only the cKey slot is filled; the other cNrRowsSettings entries stay null.
			string[]		lVals	= new string[CTableSpace.cNrRowsSettings];

			if(Value == true)
				{
					lVals[CTableSpace.cKey]	= CLng.TranslateString(CLng.EDest.Gui, CLngData.cTrue);

				}
			else
				{
					lVals[CTableSpace.cKey]	= CLng.TranslateString(CLng.EDest.Gui, CLngData.cFalse);

				}
			return(lVals);

		}
		/// <summary>
		/// Writes to XML.
		/// </summary>
		/// <param name="aWriter">The Writer.</param>
		public override void WriteToXml
		(
			XmlWriter									aWriter)

		{
			CXmlHelper.WriteElementAsBoolean(aWriter, Name, Value);
			
		}
		/// <summary>
		/// Reads from XML.
		/// </summary>
		/// <param name="aReader">The Reader.</param>
		/// <exception cref="ELibOutputException">The XML file is corrupt</exception>
		public override void ReadFromXml(XmlReader aReader)
		
		{
			aReader.MoveToContent();

			if(aReader.Name == Name)
				{
					// Goes through Value so loading raises the change events; content that is not
					// an xs:boolean throws XmlException.
					Value	= aReader.ReadElementContentAsBoolean();

				}
			else
				{
					// Any other element name means the file does not match this property and is
					// treated as corrupt.
					throw (new EXmlDataFileException(aReader.Name));

				}

		}

		/// <summary>
		/// Copies the data to.
		/// </summary>
		/// <param name="aDataProp">The DataProp.</param>
		public override void CopyDataTo
		(
			CDataProp									aDataProp)
		
		{
			((CBoolProp) aDataProp).mValue	= Value;

		}
		/// <summary>
		/// Swaps the value.
		/// </summary>
		/// <param name="aDataProp">The DataProp.</param>
		/// <returns><c>true</c> if the swap value was succesful, otherwise <c>false</c>.</returns>
		public override bool SwapValue
		(
			CDataProp									aDataProp)

		{
			bool			lLocal	= ((CBoolProp) aDataProp).Value;

			((CBoolProp) aDataProp).Value	= Value;

			// This side is set through the field, so only the other property raises change events
			// during the swap.
			mValue						= lLocal;

			return (this != aDataProp);

		}
		/// <summary>
		/// Determines whether the specified DataProp is equal.
		/// </summary>
		/// <param name="aDataProp">The DataProp to compare with the current BoolProp.</param>
		/// <returns><c>true</c> if the specified DataProp is equal; otherwise, <c>false</c>.</returns>
		public override bool IsEqual
		(
			CDataProp									aDataProp)
		
		{
			return(((CBoolProp) aDataProp).Value == Value);

		}
		/// <summary>
		/// Gets the value if same name.
		/// </summary>
		/// <param name="aProp">The Prop.</param>
		/// <returns>The value of <paramref name="aProp"/> if the names are the same, otherwise the own value.</returns>
		public
		bool																	GetValueIfSameName
		(
			CBoolProp																aProp)
			
		{
			// Names are compared ignoring case, so "Flag" matches "flag".
			return
			(
				String.Equals(Name, aProp.Name, StringComparison.OrdinalIgnoreCase)
				?	aProp.Value
				:	Value
			);
		}
		#endregion

	}
}

using System;

namespace RALDATIA.Library.DataObj
{
	#region IRefProp

	/// <summary>
	/// Declares the interface for data-object-reference-properties.
	/// </summary>
	public interface IRefProp
	{
		#region Properties

		/// <summary>
		/// Gets or sets the fullname.
		/// </summary>
		string FullName { get; set; }

		/// <summary>
		/// Gets the property name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the property description.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Gets a copy of the data-object-property.
		/// </summary>
		/// <returns>the copy</returns>
		CDataProp Clone();

		/// <summary>
		/// Gets or sets the property-value as DataObj.
		/// </summary>
		CDataObj ValueAsDataObj { get; }

		/// <summary>
		/// Gets the parent dataobj of this property
		/// </summary>
		CDataObj Parent { get; }

		/// <summary>
		/// Gets the .Net-type-object
		/// </summary>
		Type Type { get; }

		/// <summary>
		/// Gets the .Net-type-name
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Gets the override-able type-name for translation
		/// </summary>
		string TransTypeName { get; }

		/// <summary>
		/// Gets the value .Net-type-object
		/// </summary>
		string ValueTypeName { get; }

		/// <summary>
		/// Gets the override-able value-type-name for translation
		/// </summary>
		string ValueTransTypeName { get; }

		/// <summary>
		/// Gets the types, which are allowed for this object, in case of a dataobj-object it is a combination of the type and its sub-types
		/// </summary>
		Type[] Types { get; }

		/// <summary>
		/// Gets a filter-object for this attribute
		/// </summary>
		CDataFilter Filter { get; }

		#endregion Properties
	}

	#endregion IRefProp
}

namespace RALDATIA.Library.DataObj
{
	#region IExtRefProp

	/// <summary>
	/// Declares an interface for external reference properties, this belong to another root-data-object than the object that hold the property
	/// </summary>
	public interface IExtRefProp : IRefProp
	{
		#region Properties

		/// <summary>
		/// the external root-object, where the referred object belong to
		/// </summary>
		CRootDataObj ExtRoot { get; }

		#endregion Properties
	}

	#endregion IExtRefProp
}

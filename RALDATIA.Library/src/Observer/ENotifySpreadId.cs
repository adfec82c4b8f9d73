namespace RALDATIA.Library.Observer
{
	#region ENotifySpreadId

	/// <summary>
	/// Contains information in which directions the update should be spread
	/// </summary>
	public enum ENotifySpreadId
	{
		/// <summary>
		/// No spreading
		/// </summary>
		None,

		/// <summary>
		/// Spreads to the parent
		/// </summary>
		Parent,

		/// <summary>
		/// Spreads to the referring
		/// </summary>
		Referring,

		/// <summary>
		/// Spreads to the parent and referring
		/// </summary>
		ParentAndReferring,

		/// <summary>
		/// Spreads to the subobjects
		/// </summary>
		SubObjects,
		/// <summary>
		/// spreads in all directions
		/// </summary>
		FullTree,

		Changed,

		ToAllObserversInTree,

		ToAllDirectSubs,

		NotDeeper,
	}

	#endregion ENotifySpreadId
}

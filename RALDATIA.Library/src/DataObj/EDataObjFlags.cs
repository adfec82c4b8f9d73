namespace RALDATIA.Library.DataObj
{
	#region EDataObjFlags

	/// <summary>
	/// Contains data-object-flags that specify the behaviour
	/// </summary>
	[System.Flags]
	public enum EDataObjFlags
	{
		/// <summary>
		/// No flag
		/// </summary>
		None = 0,
		/// <summary>
		/// the object is always read-only
		/// </summary>
		ReadOnly = 1,
		/// <summary>
		/// Structural changes as delete, cut, paste, change name are disabled for the object
		/// </summary>
		FixObject = 2,
		/// <summary>
		/// In tree-views, the parent and not this object should be selected. Useful for sub-objects in list-objects
		/// </summary>
		SelectParent = 4,
		/// <summary>
		/// object is not shown in gui-tree
		/// </summary>
		Invisible = 8,
		/// <summary>
		/// initial expanded
		/// </summary>
		InitExpanded = 16,
		/// <summary>
		/// Use this for settings
		/// </summary>
		IsSettings = 32,
	}

	#endregion EDataObjFlags
}

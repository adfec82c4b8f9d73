namespace RALDATIA.Library.DataObj
{
	#region DReferenceChangedEventHandler

	/// <summary>
	/// Represents the method that will handle a data change event
	/// </summary>
	public delegate void DReferenceChangedEventHandler( object sender, CReferenceChangedEventArgs e );

	#endregion DReferenceChangedEventHandler
}

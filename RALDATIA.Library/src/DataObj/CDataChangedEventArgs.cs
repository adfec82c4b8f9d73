namespace RALDATIA.Library.DataObj
{
	#region DDataChangedEventHandler

	/// <summary>
	/// Represents the method that will handle a data change event
	/// </summary>
	public delegate void DDataChangedEventHandler( object sender, CDataChangedEventArgs e );

	#endregion DDataChangedEventHandler
}

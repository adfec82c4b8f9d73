namespace RALDATIA.Library.DataObj.Commands
{
	#region ECommandFlags

	/// <summary>
	/// Contains command-flags that specify the command-behaviour
	/// </summary>
	[System.Flags]
	public enum ECommandFlags
	{
		/// <summary>
		/// No flag
		/// </summary>
		None = 0,

		/// <summary>
		/// Command and all commands after this one are not handled in undo/redo manager
		/// </summary>
		NotInUndoRedo = 1,

		/// <summary>
		/// If command is executed during undo or redo this command should not stop the undo/redo process. Useful for internal recalculation commands.
		/// </summary>
		NoStopOnUndoRedo = 2,
	}

	#endregion ECommandFlags
}

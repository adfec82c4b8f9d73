using System;
using RALDATIA.Library.Messages;

namespace RALDATIA.Library.Observer
{
	#region IMsgProvider

	/// <summary>
	/// Defiens the interface for message providers. It is used to provide the messages to a message viewer (responsible for displaying the messages in a user interface)
	/// </summary>
	public interface IMsgProvider : IObservable
	{
		#region Methods

		/// <summary>
		/// Gets the messages for a message-viewer
		/// </summary>
		/// <param name="aDataMsgViewerId">Identifies the message viewer</param>
		/// <param name="aMsgs">the messages</param>
		/// <returns>messages</returns>
		CMessages GetDataMsgs( String aDataMsgViewerId, CMessages aMsgs );

		#endregion Methods
	}

	#endregion IMsgProvider
}

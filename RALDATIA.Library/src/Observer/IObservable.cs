using System;

namespace RALDATIA.Library.Observer
{
	#region IObservable

	/// <summary>
	/// Defines the interface of an absolutely observabel class, containing properties, for the observer/observable principle, it must provide a CObservable as observing instance and a special update manager for the initial/final update.
	/// </summary>
	public interface IObservable
	{
		#region Properties

		/// <summary>
		/// Gets the observable object
		/// </summary>
		CObservable Observable { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Gets the special update manager of this observable object
		/// </summary>
		/// <returns>update manager</returns>
		CUpdateManager GetUpdateManager();

		/// <summary>
		/// Notifies the observables updated with this basic observable instance inside (not in this class)
		/// </summary>
		/// <param name="aSpreadId">Identifies the target observer objects to be updated, whose observable object is in the spreading direction. (direct references are not spreaded, i.e. only referring objects are updated)</param>
		/// <param name="aDirectUpdate">flag wether direct update should be forced</param>
		/// <param name="aInitiator">the initializing observable which has caused this update</param>
		void NotifyOtherObservable( ENotifySpreadId aSpreadId, Boolean aDirectUpdate, IObservable aInitiator );

		#endregion Methods
	}

	#endregion IObservable
}

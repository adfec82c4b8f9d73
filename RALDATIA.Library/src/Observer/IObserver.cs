using System;

namespace RALDATIA.Library.Observer
{
	#region IObserver

	/// <summary>
	/// Defines the observer-interface for observer/observable
	/// </summary>
	public interface IObserver
	{
		#region Properties

		/// <summary>
		/// gets the observer observer-object
		/// </summary>
		CObserver Observer { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// is called to update the observer when the observables changed
		/// </summary>
		/// <param name="aObservables">changed objects</param>
		/// <param name="aInitiators">all objects initialized the change</param>
		void Update( IObservable[] aObservables, IObservable[] aInitiators );

		#endregion Methods
	}

	#endregion IObserver
}

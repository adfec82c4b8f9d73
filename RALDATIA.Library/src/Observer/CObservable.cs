using System;
using System.Collections.Generic;

namespace RALDATIA.Library.Observer
{
    /// <summary>
    /// Keeps the observers of one observable (a data object) and tells them of a change through
    /// the update manager; the owner spreads the notice to the other observables named by the
    /// spread id. Only the call that starts at the owner spreads, so a notice does not come back.
    /// </summary>
    public class CObservable
    {
        private IObservable fOwner;
        private List<IObserver> fObservers = new List<IObserver>();

        public CObservable(IObservable aOwner)
        {
            fOwner = aOwner;
        }

        public void Notify(ENotifySpreadId aSpreadId, bool aDirectUpdate)
        {
            Notify(aSpreadId, aDirectUpdate, fOwner);
        }

        public void Notify(ENotifySpreadId aSpreadId, bool aDirectUpdate, IObservable aInitiator)
        {
            CUpdateManager lManager = fOwner.GetUpdateManager();
            if (lManager != null)
            {
                for (int i = 0; i < fObservers.Count; i++)
                    lManager.AddUpdateQuery(new CUpdateQuery(new IObservable[] { fOwner }, new IObservable[] { aInitiator }, fObservers[i]));
            }
            if (aInitiator == null || aInitiator == fOwner)
                fOwner.NotifyOtherObservable(aSpreadId, aDirectUpdate, fOwner);
            if (aDirectUpdate && lManager != null)
                lManager.Update();
        }

        public void Clear()
        {
            fObservers.Clear();
        }
    }

    /// <summary>The observing side held by an <see cref="IObserver"/>.</summary>
    public class CObserver
    {
        private IObserver fOwner;

        public CObserver(IObserver aOwner)
        {
            fOwner = aOwner;
        }
    }
}

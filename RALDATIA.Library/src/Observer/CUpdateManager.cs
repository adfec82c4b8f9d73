/*
 * Collects pending observer notifications and delivers them together in one batch. AddUpdateQuery
 * keeps at most one query per observer and folds later requests for the same observer into it.
 * Update sorts the queue by the observer's hash code and drains it from the front, calling each
 * observer's Update. The suspend counters nest: while updates are suspended, Update does nothing
 * and queries pile up, and while notification is suspended, new queries are dropped.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Helper;

namespace RALDATIA.Library.Observer
{
    //so können im Updatemanager vor dem Update zuerst alle mittels RemoveUpdateQuery aus der UpdateQuerieListe entfernt werden, falls sich diese seit dem Track zwischen der Query und Update geändert haben
    public class CUpdateManager
    {
        /// <summary>
        /// Nesting depth of SuspendUpdate calls; Update only runs when this is zero.
        /// </summary>
        int mUpdateSuspended = 0;
        /// <summary>
        /// While above zero, AddUpdateQuery discards incoming queries instead of queuing them.
        /// </summary>
        int mNotifySuspended = 0;
        public EventHandler BeforeUpdate;
        public EventHandler AfterUpdate;
        public bool IsSuspendedUpdate { get { return mUpdateSuspended > 0; } }
        public bool IsSuspendedNotify { get { return mNotifySuspended > 0; } }

        /// <summary>
        /// True only during the drain loop in Update, so queries added by observers mid-drain keep
        /// the queue in sorted order.
        /// </summary>
        bool mModifiedListQuery = false;
        List<CUpdateQuery> mUpdateQueries = new List<CUpdateQuery>();

        public CUpdateManager()
        {

        }

        public void AddUpdateQuery(CUpdateQuery aUpdateQuery)
        {
            if (mNotifySuspended == 0)
            {
                CUpdateQuery lQuery = null;
                for (int i = 0; i < mUpdateQueries.Count; i++)
                {
                    // Interface operands compare by reference, so a match means the very same
                    // observer instance.
                    if (mUpdateQueries[i].Observer == aUpdateQuery.Observer)
                    {
                        lQuery = mUpdateQueries[i];
                        break;
                    }
                }
                //Observer allready inserted. Update Observerlist...
                if (lQuery != null)
                {
                    // Folding the new arrays into the existing query means the observer is still
                    // called only once per Update.
                    lQuery.Observables = CNetHelper.CombineArray<IObservable>(lQuery.Observables, aUpdateQuery.Observables);
                    lQuery.Initiators = CNetHelper.CombineArray<IObservable>(lQuery.Initiators, aUpdateQuery.Initiators);
                }
                else
                {
                    mUpdateQueries.Add(aUpdateQuery);

                    //Sort the UpdateQuery list only if update is already in progress (track order!)
                    if (mModifiedListQuery)
                        mUpdateQueries.Sort();

                }
            }
        }

        public void RemoveUpdateQuery(IObserver aObserver)
        {
            // AddUpdateQuery never queues two queries for one observer, so stopping at the first
            // match removes it completely.
            for (int i = mUpdateQueries.Count - 1; i >= 0; i--)
            {
                if (mUpdateQueries[i].Observer == aObserver)
                {
                    mUpdateQueries.RemoveAt(i);
                    break;
                }
            }

        }

        public void Update()
        {
            if (mUpdateSuspended == 0)
            {
                OnBeforeUpdate(new EventArgs());
                mModifiedListQuery = true;
                // The sort groups the batch in observer hash-code order before draining.
                mUpdateQueries.Sort();
                //Wegen RemoveUpdateQuery
                while (mUpdateQueries.Count > 0)
                {
                    // Taking the query off the queue before the call lets the observer add or
                    // remove queries, and any it adds are picked up by this same loop.
                    CUpdateQuery lQuery = mUpdateQueries[0];
                    mUpdateQueries.RemoveAt(0);
                    lQuery.Observer.Update(lQuery.Observables, lQuery.Initiators);
                }
                mModifiedListQuery = false;
                OnAfterUpdate(new EventArgs());
            }
        }

        public void SuspendUpdate()
        {
            mUpdateSuspended++;
        }

        /// <summary>
        /// Decrements one nesting level and never drops below zero; with two SuspendUpdate calls,
        /// ResumeUpdate(true) leaves the count at 1, so the Update call returns without delivering.
        /// </summary>
        public void ResumeUpdate(bool aPerformUpdateIf_0)
        {
            if (mUpdateSuspended > 0)
                mUpdateSuspended--;
            else
                mUpdateSuspended = 0;

            if (aPerformUpdateIf_0)
                Update();
        }

        public void ForceResumeUpdate(bool aPerformUpdate)
        {
            // Clears every nesting level at once, whatever the count was.
            mUpdateSuspended = 0;

            if (aPerformUpdate)
                Update();
        }

        public void SuspendNotify()
        {
            mNotifySuspended++;
        }

        public void ResumeNotify()
        {
            if (mNotifySuspended > 0)
                mNotifySuspended--;
            else
                mNotifySuspended = 0;
        }

        protected void OnBeforeUpdate(EventArgs e)
        {
            if (BeforeUpdate != null)
                BeforeUpdate(this, e);
        }

        protected void OnAfterUpdate(EventArgs e)
        {
            if (AfterUpdate != null)
                AfterUpdate(this, e);
        }

    }

    /// <summary>
    /// One pending notification, holding the observer together with the observables and initiators
    /// it is told about.
    /// </summary>
    public class CUpdateQuery : IComparable
    {
        IObservable[] mObservables;
        IObservable[] mInitiators;
        IObserver mObserver;

        public CUpdateQuery(IObservable[] aObservables, IObservable[] aInitiators, IObserver aObserver)
        {
            mObservables = aObservables;
            mInitiators = aInitiators;
            mObserver = aObserver;
        }

        public IObservable[] Observables
        {
            get { return mObservables; }
            set { mObservables = value; }
        }
        public IObservable[] Initiators
        {
            get { return mInitiators; }
            set { mInitiators = value; }
        }
        public IObserver Observer
        {
            get { return mObserver; }
        }

        public int CompareTo(object aUpdateQuery)
        {
            // Orders by the observers' hash codes; queries with equal hashes compare as equal, and
            // List.Sort does not keep their relative order.
            return this.Observer.GetHashCode().CompareTo(((CUpdateQuery)aUpdateQuery).Observer.GetHashCode());
        }

    }
}

using System;
using RALDATIA.Library.Observer;

namespace RALDATIA.Library.DataObj
{
    public partial class CRootDataObj
    {
        /// <summary>Raised when a data object was renamed or removed.</summary>
        public event EventHandler<CSortChangeEventArgs> SortChange;

        public virtual void OnSortChange(CSortChangeInfo aInfo)
        {
            if (SortChange != null)
                SortChange(this, new CSortChangeEventArgs(aInfo));
        }

        /// <summary>The id the command manager names the root by in its notices.</summary>
        public string RootId
        {
            get { return Name; }
        }

        /// <summary>Tells the observers of the root of a data management step (aNotifyId says which).</summary>
        public void Notify(string aRootId, int aNotifyId, bool aDirectUpdate)
        {
            this.Observable.Notify(ENotifySpreadId.Changed, aDirectUpdate, this);
        }

        /// <summary>True while no change is waiting to be saved.</summary>
        protected bool fSaveWasMadeAfterLastChangeInProp
        {
            get { return fCommandManager.IsModified() == false; }
        }
    }

    public class CSortChangeEventArgs : EventArgs
    {
        public CSortChangeInfo Info;

        public CSortChangeEventArgs(CSortChangeInfo aInfo)
        {
            Info = aInfo;
        }
    }

    /// <summary>Thrown when a condition the code relies on does not hold.</summary>
    public class AssertException : Exception
    {
        public AssertException(string aMessage) : base(aMessage)
        {
        }

        public static void Assert(bool aCondition)
        {
            if (aCondition == false)
                throw new AssertException("Assertion failed");
        }

        public static AssertException Create(string aMessage)
        {
            return new AssertException(aMessage);
        }
    }
}

/*
 * Runs a pick mode in which one data object is chosen through a pick control. SetPickmode stores
 * the filter, control and starting object, switches the control into picking and posts a hint to
 * the root's log. TryPickObj then accepts candidates that pass the filter, and ResetPickmode
 * switches the control back and clears the stored state. TryPickObj reads the filter without a
 * null check, so SetPickmode must run first.
 */
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Observer;
using RALDATIA.Library.Messages;
namespace RALDATIA.Library.DataObj
{
    public class CPickManager
    {
        private CRootDataObj fRootDataObj;

        private bool fPickMode;
        
        private CDataFilter fPickFilter;

        private RALDATIA.Library.Controls.IPickCtrl fPickCtrl;

        private CDataObj fPickedObj;

        public CPickManager(CRootDataObj aRootDataObj)
        {
            fRootDataObj = aRootDataObj;
        }

        public bool PickMode
        {
            get
            {
                return fPickMode;
            }
        }

        public CDataFilter PickFilter
        {
            get
            {
                return fPickFilter;
            }
        }

        public RALDATIA.Library.Controls.IPickCtrl PickCtrl
        {
            get
            {
                return fPickCtrl;
            }
        }

        public CDataObj PickedObj
        {
            get
            {
                return fPickedObj;
            }
        }

        public void SetPickmode(CDataFilter aPickFilter, RALDATIA.Library.Controls.IPickCtrl aPickCtrl, CDataObj aPickedObj)
        {
			fPickMode = true;

            fPickFilter = aPickFilter;

            fPickCtrl = aPickCtrl;

            fPickedObj = aPickedObj;

            fPickCtrl.SetPicking(true);

            fRootDataObj.AddLogMsg(new CMsg(EMsgType.Hint, null, this, TextMessages.MPickValue));
        }

        public void ResetPickmode()
        {
            // Returning early makes repeated resets harmless and avoids calling SetPicking on a
            // null control.
            if (!fPickMode)
            {
                return;
            }

            fPickCtrl.SetPicking(false);

			fPickMode = false;

            fPickFilter = null;

            fPickCtrl = null;

            fPickedObj = null;

            fRootDataObj.ClearLogMsg();
        }

        public bool TryPickObj(CDataObj aDataObj)
        {
			// A rejected object is turned into null so the change block below is skipped; the
			// current pick stays and false is returned.
			bool Result = fPickFilter.Check(aDataObj);

			if (!Result)
			{
				aDataObj = null;
			}

            // Picking the current object again returns true without any notification.
            if (fPickedObj != aDataObj && aDataObj != null)
            {
                CDataObj OldObj = fPickedObj;

                fPickedObj = aDataObj;

                // Deselects every object the root reports as selected before the new pick is
                // announced.
                foreach (CDataObj lSelected in fRootDataObj.GetSelectedObjs()) lSelected.Selected = false;

                if (fPickCtrl != null)
                {
                    fPickCtrl.PickChanged(aDataObj);
                }

                if (OldObj != null)
                {
                    // The old and the new object each get a NotDeeper notification, then the root
                    // gets Changed.
                    OldObj.Observable.Notify(ENotifySpreadId.NotDeeper, false);
                }
                if (fPickedObj != null)
                {
                    fPickedObj.Observable.Notify(ENotifySpreadId.NotDeeper, false);
                }

                fRootDataObj.Observable.Notify(ENotifySpreadId.Changed, false);
            }

			return Result;
        }
    }
}

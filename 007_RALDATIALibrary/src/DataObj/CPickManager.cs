using RALDATIA.Library.DataObj;
using RALDATIA.Library.Observer;
using RALDATIA.Library.MessageLib;
using RALDATIA.Library.Hashtable;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Holds the state of one pick session: the filter, the control waiting for the result and the
    /// current pick.
    /// </summary>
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

        /// <summary>
        /// The control must not be null; its cursor state is set here. Calling again without a
        /// reset overwrites the session without clearing the previous control's cursor.
        /// </summary>
        public void SetPickmode(CDataFilter aPickFilter, RALDATIA.Library.Controls.IPickCtrl aPickCtrl, CDataObj aPickedObj)
        {
			fPickMode = true;

            fPickFilter = aPickFilter;

            fPickCtrl = aPickCtrl;

            fPickedObj = aPickedObj;

            fPickCtrl.PickCursorState = true;

            fRootDataObj.ShowMessage(TextMessages.MPickValue, false);
        }

        /// <summary>
        /// Does nothing outside pick mode, so it can be called more than once.
        /// </summary>
        public void ResetPickmode()
        {
            if (!fPickMode)
            {
                return;
            }

            fPickCtrl.PickCursorState = false;

			fPickMode = false;

            fPickFilter = null;

            fPickCtrl = null;

            fPickedObj = null;

            fRootDataObj.CloseMessage();
        }

        /// <summary>
        /// Call only in pick mode, since the filter is dereferenced. A rejected object or a repeat
        /// of the current pick changes nothing. The old and new picks are both notified so each
        /// redraws its own state.
        /// </summary>
        public bool TryPickObj(CDataObj aDataObj)
        {
			bool Result = fPickFilter.PassFilter(aDataObj);

			if (!Result)
			{
				aDataObj = null;
			}

            if (fPickedObj != aDataObj && aDataObj != null)
            {
                CDataObj OldObj = fPickedObj;

                fPickedObj = aDataObj;

                fRootDataObj.Client.DeselectAll();

                if (fPickCtrl != null)
                {
                    fPickCtrl.PickedObject(aDataObj);
                }

                if (OldObj != null)
                {
                    OldObj.Notify(ENotifySpreadId.NotDeeper, false);
                }
                if (fPickedObj != null)
                {
                    fPickedObj.Notify(ENotifySpreadId.NotDeeper, false);
                }

                fRootDataObj.Client.OrderCalc(false);
            }

			return Result;
        }
    }
}

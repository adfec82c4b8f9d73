/*
 * Lets a control switch picking mode on or off and receive each picked data object.
 */
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Controls
{
    public interface IPickCtrl
    {
        void PickChanged(CDataObj aDataObj);
        void SetPicking(bool aPickingMode);
    }
}

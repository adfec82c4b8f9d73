/*
 * Builds a 3D viewport view model whose toolbars come from the main window's ribbon, then
 * initializes the viewport with the given entities.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using COP.Model;
using RALDATIA.Eurocode;
using devDept.Eyeshot;
using devDept.Geometry;
using System.Windows;
using System.Collections.ObjectModel;

namespace COP.ViewModel
{
    public partial class EyeshotViewModel : MainWindowViewModelBase
    {
        #region Constructors

        protected EyeshotViewModel(MainWindowViewModel mwVM, MyEntityList entityList, bool isHiddenViewport)
        {
            Layers = new ObservableCollection<MyLayer>();
            // The new collection copies the ribbon's toolbar list, so adding or removing entries
            // here leaves the ribbon's list unchanged.
            ToolBars = new ObservableCollection<ToolBar>(mwVM.GetRibbonEyeshot().ToolBars);
            ma_ToolBarPosition = mwVM.GetRibbonEyeshot().MainToolBar3DPosition;

            MwVM = mwVM;
            // Called last, after every property above is assigned.
            InitEyeshot(entityList, isHiddenViewport);
        }

        #endregion  // Constructors
    }
}

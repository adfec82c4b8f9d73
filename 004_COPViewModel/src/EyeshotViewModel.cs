using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using COP.Model;
using DatabaseLib;
using MessagesLib;
using OutputLib;
using COP.ViewModel.Windows;
using RALDATIA.Eurocode;
using devDept.Eyeshot.Control;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using System.Windows;
using System.Drawing.Printing;
using System.Collections.ObjectModel;
using RALDATIA.Helper.Model;

namespace COP.ViewModel
{
    public partial class EyeshotViewModel : MainWindowViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Protected, so only derived view models can create one. The main window view model must
        /// be non-null, since its ribbon is read before anything else.
        /// </summary>
        protected EyeshotViewModel(MainWindowViewModel mwVM, MyEntityList entityList, bool isHiddenViewport)
        {
            Layers = new ObservableCollection<MyLayer>();
            // The toolbar list is copied into a new collection, so adding or removing items here
            // leaves the ribbon's own list unchanged.
            ToolBars = new ObservableCollection<ToolBar>(mwVM.GetRibbonEyeshot().ToolBars);
            ma_ToolBarPosition = mwVM.GetRibbonEyeshot().MainToolBar3DPosition;

            MwVM = mwVM;
            // Runs last, after MwVM and the toolbars are set, so viewport setup can rely on them.
            InitEyeshot(entityList, isHiddenViewport);
        }

        #endregion  // Constructors
    }
}

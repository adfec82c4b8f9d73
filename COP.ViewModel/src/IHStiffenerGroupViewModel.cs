using System;
using System.Collections.ObjectModel;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>View model of a stiffener group of a frame joint configuration: its stiffeners and the one selected.</summary>
    [POCOViewModel]
    public class IHStiffenerGroupViewModel : MainWindowViewModelBase
    {
        public IHStiffenerGroupViewModel(MainWindowViewModel mainWindowViewModel, IHStiffenerGroup iHStiffenerGroup)
        {
            IHStiffenerGroup = iHStiffenerGroup ?? throw new ArgumentNullException(nameof(iHStiffenerGroup));
            SetMainWindowViewModel(mainWindowViewModel);
            Stiffeners = new ObservableCollection<IHStiffenerViewModel>(iHStiffenerGroup.Stiffeners.Select(s => new IHStiffenerViewModel(mainWindowViewModel, s, null)));
        }

        public IHStiffenerGroup IHStiffenerGroup { get; }

        public ObservableCollection<IHStiffenerViewModel> Stiffeners { get; }

        public virtual IHStiffenerViewModel SelectedStiffener { get; set; }

        /// <summary>Raised when the stiffeners shown change; the view sorts them again.</summary>
        public event EventHandler FilterChangedEvent;

        /// <summary>Makes the selected stiffener the part the main window shows in detail.</summary>
        public void SwitchToDetailItem() => MainWindowVM.ActiveFrameObject = SelectedStiffener?.Item;

        /// <summary>Adds a stiffener group view model to a list, undoably.</summary>
        public class CreateCommand : ListItemCommand<IHStiffenerGroupViewModel>
        {
            public CreateCommand(System.Collections.Generic.IList<IHStiffenerGroupViewModel> list) : base(list) { }
        }
    }
}

using System;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using RALDATIA.Database;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the disclaimer window: the user settings of the running program, in which the
    /// window keeps whether the disclaimer is shown again.
    /// </summary>
    [POCOViewModel]
    public class DisclaimerViewModel : COPViewModelBase
    {
        public DisclaimerViewModel()
        {
        }

        public UserSettings UserSettings => ApplicationData.Instance.UserSettings;
    }

    /// <summary>
    /// The 3D preview of the cross-section being edited: one for the program, on the main window
    /// activated last.
    /// </summary>
    [POCOViewModel]
    public class Section3DViewModel : EyeshotViewModel, ICrossSectionView
    {
        private static Section3DViewModel _instance;

        protected Section3DViewModel(MainWindowViewModel mwVM) : base(mwVM, new MyEntityList(), false)
        {
        }

        public static Section3DViewModel Instance =>
            _instance ?? (_instance = ViewModelSource.Create(() => new Section3DViewModel(MainWindowViewModel.Current)));

        /// <summary>The cross-section shown.</summary>
        public virtual CrossSection Section { get; set; }

        /// <summary>False while the preview only shows (the user cannot act on it).</summary>
        public virtual bool IsEnabled { get; set; } = true;

        public EyeshotViewModel CrossSectionVM => this;
    }

    /// <summary>
    /// The internal forces of one member end in one load case, as the grid edits them: the cell
    /// being edited is named by the force it holds (InternalForceData.ForceType).
    /// </summary>
    [POCOViewModel]
    public class ForcesDataViewModel : InternalForcesViewModel
    {
        public ForcesDataViewModel(MainWindowViewModel mainWindowViewModel, InternalForceData internalForceData)
            : base(mainWindowViewModel, internalForceData)
        {
        }

        /// <summary>The force of the cell being edited; null while no cell is.</summary>
        public InternalForceData.ForceType? SelectedCell { get; private set; }

        /// <summary>Makes the cell named by tag (a ForceType name) the one edited; any other tag, none.</summary>
        public void ModifySelectedCell(object tag)
        {
            SelectedCell = Enum.TryParse(tag as string, out InternalForceData.ForceType force) ? force : (InternalForceData.ForceType?)null;
        }

        /// <summary>True when the editor of a force cell (its tag a ForceType name) holds a number.</summary>
        public static bool CheckIfEdited(string text, object tag)
        {
            return Enum.TryParse(tag as string, out InternalForceData.ForceType _) && double.TryParse(text, out double _);
        }
    }
}

using System;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>View model of a plate of a joint (stiffener, end plate, ...): the plate and the beam it sits on.</summary>
    [POCOViewModel]
    public abstract partial class PlateViewModel : MainWindowViewModelBase
    {
        protected PlateViewModel(MainWindowViewModel mainWindowViewModel, Plate plate, SNodeBeamViewModel beamVM)
        {
            Plate = plate ?? throw new ArgumentNullException(nameof(plate));
            SetMainWindowViewModel(mainWindowViewModel);
            BeamVM = beamVM;
        }

        public Plate Plate { get; }

        /// <summary>The beam the plate belongs to; null when it stands on the column alone.</summary>
        public SNodeBeamViewModel BeamVM { get; }
    }

    /// <summary>View model of a haunch under a beam.</summary>
    [POCOViewModel]
    public class HaunchViewModel : MainWindowViewModelBase
    {
        public HaunchViewModel(MainWindowViewModel mainWindowViewModel, Haunch haunch)
        {
            Haunch = haunch ?? throw new ArgumentNullException(nameof(haunch));
            SetMainWindowViewModel(mainWindowViewModel);
        }

        public Haunch Haunch { get; }
    }
}

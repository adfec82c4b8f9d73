using COP.Model;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>View model of one stiffener plate of a stiffener group: the stiffener and the beam it stands against.</summary>
    [POCOViewModel]
    public partial class IHStiffenerViewModel : PlateViewModel
    {
        public IHStiffenerViewModel(MainWindowViewModel mainWindowViewModel, IHStiffener stiffener, SNodeBeamViewModel beamVM)
            : base(mainWindowViewModel, stiffener, beamVM)
        {
        }

        public IHStiffener Item => (IHStiffener)Plate;

        /// <summary>True when the stiffener is in use.</summary>
        public bool IsEnabled => Item.IsActive.Value;

        /// <summary>True for a full-size stiffener, the plate that runs through the whole section.</summary>
        public bool Diaphragm => Item.Type.Value == EStiffenerType.HorizontalFullSize;
    }
}

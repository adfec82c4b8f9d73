using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the information page (program and website information).
    /// </summary>
    [POCOViewModel]
    public class InformationViewModel : COPViewModelBase
    {
    }
}

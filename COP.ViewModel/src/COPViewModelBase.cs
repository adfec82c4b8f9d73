using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>
    /// Base of the view models of this program: POCO view models created through ViewModelSource.
    /// </summary>
    [POCOViewModel]
    public abstract class COPViewModelBase : RALDATIA.ViewModelBase.ViewModelBase
    {
        protected COPViewModelBase()
        {
        }
    }
}

using DevExpress.Mvvm;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// General UI Service for handling things like busy dialog popups.
    /// </summary>
    public interface IGeneralUIService : IService
    {
        /// <summary>
        /// Starts the busy state popup to prevent user input.
        /// </summary>
        void StartBusyState();
    }
}

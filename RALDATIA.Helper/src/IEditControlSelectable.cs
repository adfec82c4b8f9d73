namespace RALDATIA.Helper
{
    /// <summary>
    /// Interface für alle ViewModels, deren untergeordnete InputViewModels direkt focussiert werden müssen
    /// </summary> 
    public interface IEditControlSelectable
    {
        /// <summary>
        /// This tells the view... if items of type KBSelectableViewModel or KBInputViewModel property
        /// will be changed send message that always the view's control
        /// </summary>
        IEditControlSelectable Parent { get; }

        /// <summary>
        /// This grants access to ViewModel's protected function via interface
        /// </summary>
        /// <param name="childViewModel">This is the viewmodel</param>
        /// <param name="viewModelToFocus">This is the viewmodel to focus</param>
        /// <param name="PropertyName">This is the propertyname of the viewmodel to set the focus</param>
        void SetFocusToInputControl(object childViewModel, object viewModelToFocus, string PropertyName);
    }
}

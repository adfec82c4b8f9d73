using System.Windows;

namespace COP.View
{
    public static class ViewHelper
    {
        /// <summary>
        /// The view model of the window that holds the view: that window's DataContext; null while
        /// the view is in no window.
        /// </summary>
        public static object GetViewModelFromView(DependencyObject view)
        {
            return Window.GetWindow(view)?.DataContext;
        }
    }
}

namespace COP.View
{
    public static class MyEventManagerEditCrossSectionCS
    {
        /// <summary>
        /// Hands the view model the cross-section editor edits to the view model that raised the
        /// edit, as the event's new view model.
        /// </summary>
        public static void AddEventHandler(COP.ViewModel.EditCrossSectionEventArgs e, COP.ViewModel.CrossSectionViewModel vm)
        {
            e.NewViewModel = vm;
        }
    }
}

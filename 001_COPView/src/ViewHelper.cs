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

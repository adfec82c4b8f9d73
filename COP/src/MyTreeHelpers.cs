using System.Windows;
using System.Windows.Media;

namespace COP.View
{
    /// <summary>
    /// Finds, above an element, the view model a parent element is bound to.
    /// </summary>
    public static class MyTreeHelpers
    {
        /// <summary>
        /// Walks up from the element's parent (visual parent, else logical parent) and returns the
        /// first DataContext that is a T; null when no parent is bound to a T.
        /// </summary>
        public static T FindParent<T>(DependencyObject child) where T : class
        {
            DependencyObject parent = GetParent(child);
            while (parent != null)
            {
                if (parent is FrameworkElement element && element.DataContext is T found)
                {
                    return found;
                }
                parent = GetParent(parent);
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            DependencyObject parent = element is Visual ? VisualTreeHelper.GetParent(element) : null;
            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }
}

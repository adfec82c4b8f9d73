using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Xpf.Grid;
using RALDATIA.Helper;

namespace COP.View
{
    public static class CommonHelper
    {
        /// <summary>
        /// Lets every row of the grids inside the element through: their column filters are
        /// cleared.
        /// </summary>
        public static void TransparentGridControlColumnFilter(DependencyObject element)
        {
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                if (child is GridControl grid)
                {
                    grid.FilterCriteria = null;
                }
                if (child is DependencyObject dependencyObject)
                {
                    TransparentGridControlColumnFilter(dependencyObject);
                }
            }
        }
    }

    /// <summary>
    /// The messages the message list shows.
    /// </summary>
    public static class CommonStatic
    {
        public static ObservableCollection<Message> Messages { get; } = new ObservableCollection<Message>();
    }
}

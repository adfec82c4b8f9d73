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
    /// The grid resets a joint configuration view runs on the screen the main window saved (none: nothing).
    /// </summary>
    public static class CommonDelegate
    {
        /// <summary>Lets every row of the screen's grids through; the views pass null, true, true (all grids, nothing narrower).</summary>
        public static void gridControlFilterClear(object screen, GridControl grid, bool flag1, bool flag2)
        {
            if (screen is DependencyObject element)
                CommonHelper.TransparentGridControlColumnFilter(element);
        }

        /// <summary>Makes the first row of each grid inside the screen its current row; the views pass true.</summary>
        public static void moveFistRow(object screen, bool flag)
        {
            if (!(screen is DependencyObject element))
                return;
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                if (child is GridControl gridControl)
                    gridControl.SelectedIndex = gridControl.Items.Count > 0 ? 0 : -1;
                moveFistRow(child, flag);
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

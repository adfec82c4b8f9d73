/*
 * User control whose code-behind does nothing beyond building its markup-defined content.
 */
using System.Windows.Controls;

namespace COP.View
{
    public partial class DetailedResultsSimpleView : UserControl
    {
        public DetailedResultsSimpleView()
        {
            this.InitializeComponent();
        }

    }
}

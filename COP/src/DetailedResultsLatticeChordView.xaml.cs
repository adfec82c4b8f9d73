/*
 * Code-behind for a user control that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace COP.View
{
    public partial class DetailedResultsLatticeChordView : UserControl
    {
        public DetailedResultsLatticeChordView()
        {
            this.InitializeComponent();
        }

    }
}

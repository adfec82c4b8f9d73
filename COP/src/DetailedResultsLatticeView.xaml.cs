/*
 * Code-behind for a WPF user control that only loads its XAML in the constructor, where its layout
 * and bindings are declared.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for DetailedResultsLatticeView.xaml
    /// </summary>
    public partial class DetailedResultsLatticeView : UserControl
    {
        public DetailedResultsLatticeView()
        {
            InitializeComponent();
        }
    }
}

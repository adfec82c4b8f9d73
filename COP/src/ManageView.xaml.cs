/*
 * Code-behind for the manage view; it only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaktionslogik für ManageView.xaml
    /// </summary>
    public partial class ManageView : UserControl
    {
        public ManageView()
        {
            InitializeComponent();
        }
    }
}

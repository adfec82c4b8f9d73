using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for PlateView.xaml
    /// </summary>
    public partial class PlateView : UserControl
    {
        public PlateView()
        {
            // Creates the XAML-declared plate display; its named elements are null before this.
            InitializeComponent();
        }
    }
}

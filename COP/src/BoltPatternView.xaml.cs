using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for BoltPatternView.xaml
    /// </summary>
    public partial class BoltPatternView : UserControl
    {
        /// <summary>
        /// Only builds the markup tree; the grid columns are defined in XAML.
        /// </summary>
        public BoltPatternView()
        {
            InitializeComponent();
        }
    }
}

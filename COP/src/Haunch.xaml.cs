using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for HaunchView.xaml
    /// </summary>
    public partial class HaunchView : UserControl
    {
        /// <summary>
        /// Only loads the XAML; this view has no other code-behind.
        /// </summary>
        public HaunchView()
        {
            InitializeComponent();

        }

    }

}

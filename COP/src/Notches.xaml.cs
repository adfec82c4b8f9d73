using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for NotchesView.xaml
    /// </summary>
    public partial class NotchesView : UserControl
    {
        /// <summary>
        /// Only loads the XAML; this view has no other code-behind.
        /// </summary>
        public NotchesView()
        {
            InitializeComponent();

        }


    }

}

/*
 * User control whose focus handlers paint ConnectionPanel yellow on GotFocus and white on
 * LostFocus, highlighting the panel while that control holds focus.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    public partial class LinkView : UserControl
    {
        public LinkView()
        {
            this.InitializeComponent();
        }

        private void ComboBoxConnection_GotFocus(object sender, RoutedEventArgs e)
        {
            ConnectionPanel.Background = System.Windows.Media.Brushes.Yellow;
        }

        private void ComboBoxConnection_LostFocus(object sender, RoutedEventArgs e)
        {
            // Hard-coded white, not the prior background, is restored.
            ConnectionPanel.Background = System.Windows.Media.Brushes.White;
        }
    }

}

/*
 * Window whose load handler disables and hides the template's minimize button, and whose Close and
 * Cancel buttons store the matching status in _status before closing.
 */
using DevExpress.Xpf.Core;
using Resources;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for DXWindowTemplate.xaml
    /// </summary>
    public partial class DXWindowTemplate
    {
        /// <summary>
        /// Set only by the two button handlers; if the window closes another way it keeps its
        /// default value.
        /// </summary>
        private StatusHolder.StatusMode _status;

        public DXWindowTemplate()
        {
            InitializeComponent();
            Loaded += DXWindow_Loaded;
        }

        private void DXWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var minimizeButton = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MinimizeButton.ToString());
            minimizeButton.IsEnabled = false;
            minimizeButton.Opacity = 0;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            _status = StatusHolder.StatusMode.Closed;
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            _status = StatusHolder.StatusMode.Cancel;
            Close();
        }
    }
}

/*
 * Shows an informational themed window whose only wired behaviour is the title-bar close button.
 * Once loaded, that button is enabled and made fully opaque, and clicking it records a Cancel
 * status and closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using Resources;
using static DevExpress.Xpf.Core.DXWindow;
using debug = System.Diagnostics.Debug;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for InfoSignConventionEC3.xaml
    /// </summary>
    public partial class InfoSignConventionEC3 : DevExpress.Xpf.Core.ThemedWindow
    {
        #region Fields
        StatusHolder.StatusMode diaResult;
        #endregion
        public InfoSignConventionEC3()
        {
            InitializeComponent();
            Loaded += DXWindow_Loaded;
        }
        private void DXWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The close button is looked up by name inside the window's control template, so this
            // has to wait for Loaded, when the template has been applied.
            Button btnClose = (Button)this.Template.FindName(ButtonParts.btnClose.ToString(), this);
            btnClose.IsEnabled = true;
            btnClose.Opacity = 1;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            diaResult = StatusHolder.StatusMode.Cancel;
            this.Close();
        }
    }
}

/*
 * Code-behind for a license page: after loading, it takes its LicenseViewModel from the
 * DataContext and hands that same instance to the request and activation dialogs it opens modally.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using COP.ViewModel;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for LicenseView.xaml
    /// </summary>
    public partial class LicenseView : UserControl
    {
        private LicenseViewModel licenseViewModel;
        public LicenseView()
        {
            InitializeComponent();
            Loaded += UserControl_Loaded;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes the cast below run only on the first load.
            Loaded -= UserControl_Loaded;
            // This is a hard cast, so a DataContext of another type throws here, while a null
            // DataContext leaves the field null.
            licenseViewModel = (LicenseViewModel)DataContext;
        }

        private void NewLicenseRequest_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var licRequestWindow = new LicenseRequestWindow(licenseViewModel);
            // Owner lets CenterOwner place the dialog over the hosting window, and ShowDialog
            // blocks until it closes.
            licRequestWindow.Owner = Window.GetWindow(this);
            licRequestWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            bool? result = licRequestWindow.ShowDialog();
        }

        private void LicenseActivation_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var licActivationWindow = new LicenseActivationWindow(licenseViewModel);
            licActivationWindow.Owner = Window.GetWindow(this);
            licActivationWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            licActivationWindow.ShowDialog();
        }


        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The link's URI is the file to start, so the shell opens it with its default handler.
            Process browser = new Process();
            browser.StartInfo.FileName = e.Uri.ToString();
            browser.StartInfo.Arguments = "SELDABEX, licensename : mytestlicensekey";
            browser.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            // Any exception from starting the process is caught and ignored, so a failed launch
            // shows nothing.
            try
            {
                browser.Start();
            }
            catch
            { }
        }
    }
}

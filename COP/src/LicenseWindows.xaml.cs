/*
 * Two modal dialogs that keep the caller's LicenseViewModel as both DataContext and field. The
 * activation dialog lets the user pick a text file and passes its path to ActivateLicense. The
 * request dialog lets the user pick a folder and passes it to the static CreateRequestFile. Both
 * dialogs close before calling the view model.
 */
using COP.ViewModel;
using System.Windows;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for LicenseActivationWindow.xaml
    /// </summary>
    public partial class LicenseActivationWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        private readonly LicenseViewModel licenseViewModel;

        public LicenseActivationWindow(LicenseViewModel licenseVM)
        {
            InitializeComponent();
            DataContext = licenseVM;
            licenseViewModel = licenseVM;
        }


        private void BtnActivateLicense_Click(object sender, RoutedEventArgs e)
        {
            // The window closes first, but FilePathEdit.Text is still readable afterward, so the
            // view model receives the chosen path.
            Close();
            licenseViewModel.ActivateLicense(FilePathEdit.Text);            
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.InitialDirectory = licenseViewModel.CurrentDir;
            openFileDialog.Multiselect = false;
            // The format expands to "text documents files (*.txt)|*.txt|All files (*.*)|*.*", so
            // the .txt filter comes first and a catch-all second.
            openFileDialog.Filter = string.Format("{0} files (*.{1})|*.{1}|All files (*.*)|*.*", "text documents", "txt");
            var result = openFileDialog.ShowDialog();
            if (result == true)
            {
                FilePathEdit.Text = openFileDialog.FileName;
                // Activation is enabled here once a file has been chosen.
                ActivateButton.IsEnabled = true;
            }
                
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// Interaction logic for LicenseRequestWindow.xaml
    /// </summary>
    public partial class LicenseRequestWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        private readonly LicenseViewModel licenseViewModel;
        public LicenseRequestWindow(LicenseViewModel licenseVM)
        {
            InitializeComponent();
            DataContext = licenseVM;
            licenseViewModel = licenseVM;
        }


        private void BtnCreateRequestFile_Click(object sender, RoutedEventArgs e)
        {
            Close();
            // Called on the type, not on the stored instance.
            LicenseViewModel.CreateRequestFile(FolderPathEdit.Text);
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // The WinForms dialog is disposable, so using releases it.
            using (var folder = new System.Windows.Forms.FolderBrowserDialog())
            {
                folder.SelectedPath = licenseViewModel.CurrentDir;

                if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only a confirmed, non-blank selection replaces the folder text, and
                    // cancelling keeps the previous value.
                    if (!string.IsNullOrWhiteSpace(folder.SelectedPath))
                    {
                        FolderPathEdit.Text = folder.SelectedPath;
                    }
                }
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}

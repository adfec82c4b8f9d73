using System.IO;
using CodeMeter;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the licence page: creates the licence request file and activates a licence
    /// file through the CodeMeter licence runtime; a refusal is shown as an error.
    /// </summary>
    [POCOViewModel]
    public class LicenseViewModel : COPViewModelBase
    {
        public LicenseViewModel()
        {
            CurrentDir = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// The edition the licence grants, read from the CodeMeter licence runtime; while the runtime
        /// refuses, no edition is licensed and LicenseError tells why.
        /// </summary>
        public static EEdition Edition { get; } = CmRuntime.ReadLicense(out int edition, out _licenseError) ? (EEdition)edition : EEdition.NotLicensed;

        public static string LicenseError => _licenseError;
        private static string _licenseError;

        /// <summary>
        /// Folder the request and activation dialogs open in.
        /// </summary>
        public string CurrentDir { get; set; }

        /// <summary>
        /// Writes the licence request file into the folder.
        /// </summary>
        public static void CreateRequestFile(string folder)
        {
            if (!CmRuntime.CreateRequestFile(folder, out string error))
                MessageBoxService?.ShowError(error);
        }

        /// <summary>
        /// Imports the licence activation file.
        /// </summary>
        public void ActivateLicense(string file)
        {
            if (!CmRuntime.ImportActivationFile(file, out string error))
                MessageBoxService?.ShowError(error);
        }
    }
}

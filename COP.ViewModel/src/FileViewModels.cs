using System;
using System.IO;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the open-file page (created by its XAML): the file chosen there is the one the
    /// next main window's project loads.
    /// </summary>
    [POCOViewModel]
    public class OpenFileViewModel : COPViewModelBase
    {
        public OpenFileViewModel()
        {
            MainWindowViewModel = MainWindowViewModel.Current;
        }

        /// <summary>The main window the page was opened from.</summary>
        public MainWindowViewModel MainWindowViewModel { get; set; }

        /// <summary>The file chosen last on any open-file page.</summary>
        public static string SelectedFilePath { get; private set; }

        /// <summary>The file chosen on this page.</summary>
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; SelectedFilePath = value; }
        }
        private string _filePath;
    }

    /// <summary>
    /// View model of the save-as page (created by its XAML): saves the project of its main window
    /// under a new file name.
    /// </summary>
    [POCOViewModel]
    public class SaveAsFileViewModel : COPViewModelBase
    {
        public SaveAsFileViewModel()
        {
            MainVM = MainWindowViewModel.Current;
        }

        public MainWindowViewModel MainVM { get; set; }

        public void SaveAs(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException("SaveAsFileViewModel.SaveAs", nameof(filePath));
            MainVM.Project.SaveAs(filePath);
        }
    }
}

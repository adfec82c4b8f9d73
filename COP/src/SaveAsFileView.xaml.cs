using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using COP.Model;
using COP.ViewModel;


namespace COP.View
{
    public partial class SaveAsFileView : UserControl
    {
        #region Private Fields

        private MainWindowViewModel _mainVM;
        protected UserSettings _userSettings;

        #endregion Private Fields

        #region Constructor

        public SaveAsFileView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UserControl_Loaded);
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(UserControl_Loaded);
            SaveAsFileViewModel model = (SaveAsFileViewModel)DataContext;
            // A null DataContext falls back to MainWindowViewModel.Default. The click handlers use
            // _mainVM and _userSettings, so they assume Loaded has already run.
            _mainVM = model == null ? MainWindowViewModel.Default : model.MainVM;
            _userSettings = ApplicationData.Instance.UserSettings;
        }

        #endregion Constructor

        #region Event Handling

        private void LastFoldersItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null)
            {
                // Only a selected item acts. Item2 is the same tuple slot the explore buttons pass
                // on.
                if (item.IsSelected)
                { _mainVM.OpenCollectionsFolderHyperlink(((Tuple<ImageSource, string, string, string>)item.DataContext).Item2); }
            }
        }

        void BtnExplore_Click(object sender, RoutedEventArgs e)
        {
            Tuple<ImageSource, string, string, string> selected = RecentFoldersList.SelectedItem as Tuple<ImageSource, string, string, string>;
            // With nothing selected, or an item of another type, the last save-as folder from user
            // settings is opened.
            _mainVM.OpenCollectionsFolderHyperlink(selected == null ? _userSettings.CurrentUserPath.Value : selected.Item2);
        }

        /// <summary>Saves the project under the file chosen, starting in the folder selected (SaveAsFileViewModel.SaveAs).</summary>
        void BtnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            Tuple<ImageSource, string, string, string> selected = RecentFoldersList.SelectedItem as Tuple<ImageSource, string, string, string>;
            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                InitialDirectory = selected == null ? _userSettings.CurrentUserPath.Value : selected.Item2,
                Filter = $"Project files ({ConstHelper.PROJECTEXTENSION})|*{ConstHelper.PROJECTEXTENSION}"
            };
            if (dlg.ShowDialog() == true)
                ((SaveAsFileViewModel)DataContext).SaveAs(dlg.FileName);
        }

        #endregion Event Handling
    }
}

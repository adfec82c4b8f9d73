/*
 * Drives the backstage panel for opening project files, either from a recent-files list, a
 * recent-folders list or a file dialog. Every route ends in OpenFile. OpenFile checks the path and
 * brings forward any window that already shows that file. Otherwise it shows a splash screen,
 * opens a new MainWindow placed like the current one, loads the project and closes one blank
 * untitled window if there is one. The host window and user settings are captured once on Loaded,
 * so the handlers that use them rely on that event having fired first. Selecting a recent file
 * passes its path to the view model while holding back the preview of any window already showing
 * it.
 */
using COP.Model;
using COP.ViewModel;
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using Resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for OpenFileView.xaml
    /// </summary>
    public partial class OpenFileView : UserControl
    {
        /// <summary>
        /// Host window set on Loaded; OpenFile closes its backstage view and reads placement
        /// through the view model, so it relies on this being set.
        /// </summary>
        private MainWindow mainWindow = null;
        /// <summary>
        /// Supplies the default folder for the dialog and the recent-file list that is cleaned up
        /// or cleared here.
        /// </summary>
        private UserSettings _UserSettings = null;

        public OpenFileView()
        {
            InitializeComponent();
            this.Loaded += OpenFileView_Loaded;
        }

        /// <summary>
        /// Resolved from the service provider on every access, not cached.
        /// </summary>
        protected virtual RALDATIA.ViewModelBase.IMessageBoxService MessageBoxService { get { return RALDATIA.ViewModelBase.ServiceProvider.GetService<RALDATIA.ViewModelBase.IMessageBoxService>(); } }


        private void OpenFileView_Loaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded more than once, so the handler detaches itself and the lookups
            // run a single time.
            this.Loaded -= OpenFileView_Loaded;
            // The `as` cast gives null when the hosting window is not a MainWindow.
            this.mainWindow = Window.GetWindow(this) as MainWindow;
            this._UserSettings = ApplicationData.Instance.UserSettings;
        }

        private void LastFilesItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var listViewItem = sender as ListViewItem;
            if (listViewItem != null)
            {
                // The row must also be selected, not just double-clicked.
                if (listViewItem.IsSelected)
                {
                    // The path column is named by a string-table entry; the same key is used in
                    // BtnOpenProject_Click and LastFilesGrid_SelectionChanged.
                    var fillPath = ((DataRowView)listViewItem.DataContext).Row[StringTable.GetString(17462)].ToString();
                    this.OpenFile(fillPath);
                }
            }
        }

        private void BtnOpenProject_Click(object sender, RoutedEventArgs e)
        {
            // Paths are copied out first, so enumerating SelectedItems is finished before any file
            // is opened.
            List<string> msgList = new List<string>();
            foreach (DataRowView item in this.LastFilesGrid.SelectedItems)
            {
                var fillPath = item.Row[StringTable.GetString(17462)].ToString();
                msgList.Add(fillPath);
            }
            foreach (var item in msgList)
            {
                this.OpenFile(item);
            }
        }

        private void LastFoldersItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var listViewItem = sender as ListViewItem;
            if (listViewItem != null)
            {
                if (listViewItem.IsSelected)
                {
                    // Item3 of the folder tuple is the folder path, here the dialog's starting
                    // directory; BtnExplore_Click reads the same field.
                    OpenDialog(((Tuple<ImageSource, string, string, string>)listViewItem.DataContext).Item3);
                }
            }
        }

        private void BtnExplore_Click(object sender, RoutedEventArgs e)
        {
            var selectedFolder = this.LastFoldersGrid.SelectedItem as Tuple<ImageSource, string, string, string>;
            string path = null;
            // With no folder selected, the user's current path is used after environment variables
            // such as %USERPROFILE% are expanded.
            if (null == selectedFolder)
            {
                path = Environment.ExpandEnvironmentVariables(this._UserSettings.CurrentUserPath.Value);
            }
            else
            {
                path = selectedFolder.Item3;
            }
            OpenDialog(path);
        }

        private void OpenDialog(string windowLocation)
        {
            var dlg = new OpenFileDialog();
            dlg.InitialDirectory = windowLocation;
            // Several projects can be picked at once, and each goes through OpenFile on its own.
            dlg.Multiselect = true;
            dlg.Filter = $"Project files ({ConstHelper.PROJECTEXTENSION})|*{ConstHelper.PROJECTEXTENSION}";
            var result = dlg.ShowDialog();
            // ShowDialog returns bool?, so comparing with true treats both cancel (false) and null
            // as no selection.
            if (result == true)
            {
                var filePaths = dlg.FileNames;
                for (int i = 0; i < filePaths.Length; i++)
                {
                    var filePath = filePaths[i];
                    this.OpenFile(filePath);
                }
            }
        }

        private void OpenFile(string filename)
        {
            // For an invalid file the user sees its name in a notice, the recent list is cleaned
            // up and nothing else happens.
            if (!RALDATIA.Helper.IOHelper.IsFileValid(filename))
            {
                this.MessageBoxService.ShowNotification(string.Format(Properties.Resources.KeineGüligeDatei, Path.GetFileName(filename)), "");
                this._UserSettings.CleanUpLastFile();
                return;
            }
            MainWindow _mainWin = this.mainWindow;
            bool _mainWinIsOpen = false;

            // Looks for a MainWindow already showing this path. An exception from a window whose
            // DataContext is not a MainWindowViewModel is swallowed so the search goes on.
            // string.Equals is ordinal, so "C:\a" and "c:\a" count as different files.
            foreach (Window loadedWindow in Application.Current.Windows)
            {
                try
                {
                    if (loadedWindow is MainWindow)
                    {
                        _mainWin = (MainWindow)loadedWindow;
                        if (string.Equals(((MainWindowViewModel)_mainWin.DataContext).FilePath, filename))
                        {
                            _mainWinIsOpen = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // A match is brought to the front instead of opening the file a second time.
            if (_mainWinIsOpen)
            {
                this.mainWindow.BackstageView.Close();
                _mainWin.Activate();
                return;
            }
            // ManualClose keeps the splash up until DXSplashScreen.Close is called further down.
            DevExpress.Xpf.Core.DXSplashScreen.Show<SplashScreenLoadWindow>(WindowStartupLocation.CenterOwner, new SplashScreenOwner(this), SplashScreenClosingMode.ManualClose);
            // The file name fills the placeholder of a format built from the loading text and a
            // string-table entry.
            DXSplashScreen.SetState(string.Format(Properties.Resources.Loading + StringTable.GetString(343), Path.GetFileName(filename)));
            this.mainWindow.BackstageView.Close();
            RALDATIA.Helper.DevHelper.FilePath = filename;
            bool closeEmptyWindow = false;
            MainWindow _MW = null;
            // Finds the first window with no file path and an empty project; it is closed at the
            // end, so the new window takes its place.
            foreach (Window loadedWindow in Application.Current.Windows)
            {
                if (loadedWindow is MainWindow)
                {
                    _MW = (MainWindow)loadedWindow;
                    if (string.IsNullOrEmpty(((MainWindowViewModel)_MW.DataContext).FilePath))
                    {
                        if (((MainWindowViewModel)_MW.DataContext).Project.IsEmpty)
                        {
                            closeEmptyWindow = true;
                            break;
                        }
                    }
                }
            }
            OpenFileViewModel openViewModel = (OpenFileViewModel)this.DataContext;
            MainWindowViewModel mainViewModel = openViewModel?.MainWindowViewModel;
            // Placement is refreshed and copied to the new window. In Normal state the live bounds
            // are used; otherwise the restore bounds are used, so the new window later restores to
            // that same rectangle.
            mainViewModel.UpdateWindowPlacement();
            _mainWin = new MainWindow(new MainWindowViewModel(null));
            _mainWin.Left = mainViewModel.WindowState == WindowState.Normal ? mainViewModel.WindowLeft : mainViewModel.RestoreLocationLeft;
            _mainWin.Top = mainViewModel.WindowState == WindowState.Normal ? mainViewModel.WindowTop : mainViewModel.RestoreLocationTop;
            _mainWin.Width = mainViewModel.WindowState == WindowState.Normal ? mainViewModel.WindowWidth : mainViewModel.RestoreWidth;
            _mainWin.Height = mainViewModel.WindowState == WindowState.Normal ? mainViewModel.WindowHeight : mainViewModel.RestoreHeight;
            _mainWin.Show();
            // The state is set only after Show, with the bounds already assigned.
            _mainWin.WindowState = mainViewModel.WindowState;
            _mainWin.Activate();
            // Blocks the UI thread for a number of milliseconds read from an embedded resource
            // before the splash is closed.
            Thread.Sleep(EmbeddedResourceReader.ReadInt32(3704));
            if (DXSplashScreen.IsActive)
            {
                DXSplashScreen.Close();
            }
            ((MainWindowViewModel)_mainWin.DataContext).Project.Load();
            if (closeEmptyWindow)
            {
                // The blank window is closed only after the new one is shown, so a main window
                // stays open throughout.
                _MW.Close();
            }
        }
        private void BtnCleanList_Click(object sender, RoutedEventArgs e)
        {
            // The history is cleared only when the user confirms.
            if (this.MessageBoxService.AskForConfirmation(Properties.Resources.CleanUpTheLastFileList, "") == MessageBoxResult.Yes)
            {
                // An empty list replaces the stored recent-file list as a whole.
                this._UserSettings.SetLastFiles(new List<string>());
            }
        }

        private void LastFilesGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var grid = sender as ListView;
            if (grid != null)
            {
                // Clearing the selection leaves the view model's path unchanged.
                if (grid.SelectedItem != null)
                {
                    var filePath = (grid.SelectedItem as DataRowView).Row[StringTable.GetString(17462)].ToString();

                    var doNotShowFilePreview = false;
                    var previewSuspended = false;
                    MainWindowViewModel targetWindow = null;
                    // The window that already has this file open has its preview suspended while
                    // the path is passed to the view model. It is resumed only if its
                    // DoNotShowFilePreview flag was not set.
                    foreach (Window loadedWindow in Application.Current.Windows)
                    {
                        if (loadedWindow is MainWindow)
                        {
                            // When nothing matches, targetWindow still holds the last window
                            // checked; previewSuspended keeps that window from being resumed
                            // below.
                            targetWindow = (MainWindowViewModel)loadedWindow.DataContext;
                            if (string.Equals(targetWindow.FilePath, filePath))
                            {
                                doNotShowFilePreview = targetWindow.DoNotShowFilePreview;
                                targetWindow.SuspendFilePreview();
                                previewSuspended = true;
                                break;
                            }
                        }
                    }

                    ((OpenFileViewModel)this.DataContext).FilePath = filePath;

                    if (previewSuspended && !doNotShowFilePreview && targetWindow != null)
                    {
                        targetWindow.ResumeFilePreview();
                    }
                }
            }
        }
    }
}

/*
 * Code-behind for a dialog that shows cross-section databases in several DevExpress grids and
 * hands all data work to a DatabasesViewModel passed in by the caller. The view model serves as
 * the DataContext and also raises two events: one for editing a cross-section and one for
 * filtering the grid. The window handles both events while it is loaded. Toolbar handlers open
 * file dialogs and pass the chosen path to the view model's import or export methods. OK and
 * Cancel record a status before closing, and the Closing handler reads that status.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using COP.ViewModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using EDatabaseSource = RALDATIA.Database.EDatabaseSource;
using Microsoft.Win32;
using Resources;

namespace COP.View
{
    /// <summary>
    /// Interaktionslogik für DatabasesWindow.xaml
    /// </summary>
    public partial class DatabasesWindow : ThemedWindow
    {
        /// <summary>
        /// The view model that actions and event handlers use; it is the same object set as
        /// DataContext.
        /// </summary>
        readonly DatabasesViewModel _databasesVM;
        /// <summary>
        /// Set by the OK and Cancel handlers just before Close, so DatabaseWindow_Closing can tell
        /// which button started the close.
        /// </summary>
        StatusHolder.StatusMode _dialogResult;

        public DatabasesWindow(DatabasesViewModel databasesVM)
        {
            InitializeComponent();
            // Events are wired in OnLoaded and removed in OnUnloaded, so the view model only
            // reaches this window while it is in the visual tree.
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            DataContext = databasesVM;
            _databasesVM = databasesVM;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Looks up the template's default button part, if present, and disables it and makes
            // it fully transparent so the user cannot see or click it.
            var button_NonUser = GetTemplateChild(DXWindow.ButtonParts.Default.ToString()) as Button;
            if (button_NonUser != null)
            {
                button_NonUser.IsEnabled = false;
                button_NonUser.Opacity = 0;
            }

            // Subscribed here rather than in the constructor, so the first activation after
            // loading is the one reported to the view model.
            Activated += DatabasesWindow_Activated;

            _databasesVM.EditCrossSectionEvent += DatabasesVM_EditCrossSectionEvent;
            _databasesVM.SetGridFilterEvent += DatabasesVM_SetGridFilterEvent;

            // initially set last sort column
            SetSortColumn(primaryGrid);
            SetSortColumn(secondaryGrid);
            SetSortColumn(tertiaryGrid);
            SetSortColumn(quaternaryGrid);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            _databasesVM.EditCrossSectionEvent -= DatabasesVM_EditCrossSectionEvent;
            _databasesVM.SetGridFilterEvent -= DatabasesVM_SetGridFilterEvent;
        }

        /// <summary>
        /// Reports the currently active database to the view model, then unsubscribes itself, so
        /// this runs once per load.
        /// </summary>
        private void DatabasesWindow_Activated(object sender, EventArgs e)
        {
            _databasesVM.OnDatabaseWindowActivated(_databasesVM.ActiveDatabase);
            Activated -= DatabasesWindow_Activated;
        }

        private void DatabaseWindow_Closing(object sender, CancelEventArgs e)
        {
            // Only a Cancel close of a Standard or Documents source asks the view model. If
            // ShouldAbortWindowClosing returns true, e.Cancel keeps the window open; any other
            // close goes ahead.
            if (_dialogResult == StatusHolder.StatusMode.Cancel)
            {
                if (_databasesVM.ActiveDatabaseSource == EDatabaseSource.Standard || _databasesVM.ActiveDatabaseSource == EDatabaseSource.Documents)
                {
                    e.Cancel = _databasesVM.ShouldAbortWindowClosing();
                }
            }
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            _dialogResult = StatusHolder.StatusMode.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            _dialogResult = StatusHolder.StatusMode.Cancel;
            Close();
        }

        private void BtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a single-file picker limited to database CSV files, with an all-files option.
            // The view model imports only when the user confirms with OK.
            var fileDialog = new OpenFileDialog
            {
                Multiselect = false,
                FileName = "",
                Filter = Properties.Resources.Filter_Databases_csv +
                         "|" + Properties.Resources.Filter_All
            };
            var dialogResult = fileDialog.ShowDialog();
            if (dialogResult == true) _databasesVM.ImportDatabase(fileDialog.FileName);
            // The sections list notifies no change: the grid reads it again.
            primaryGrid.Items.Refresh();
        }

        private void BtnImportUserDef_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                Multiselect = false,
                FileName = "",
                Filter = Properties.Resources.Filter_Databases_csv +
                         "|" + Properties.Resources.Filter_All
            };
            var dialogResult = fileDialog.ShowDialog();
            if (dialogResult == true) _databasesVM.ImportDatabase_UserDef(fileDialog.FileName);
            // The sections list notifies no change: the grid reads it again.
            primaryGrid.Items.Refresh();
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export picker; DefaultExt adds the database CSV extension when the typed name has
            // none. ExportDatabase runs only on OK.
            var fileDialog = new SaveFileDialog
            {
                FileName = "",
                DefaultExt = Properties.Resources.extDatabase_csv,
                Filter = Properties.Resources.Filter_Databases_csv +
                         "|" + Properties.Resources.Filter_All
            };
            var dialogResult = fileDialog.ShowDialog();
            if (dialogResult == true) _databasesVM.ExportDatabase(fileDialog.FileName);
        }

        private void BtnExportUserDef_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as BtnExport but for user-defined entries, with no default extension set.
            var fileDialog = new SaveFileDialog
            {
                FileName = "",
                Filter = Properties.Resources.Filter_Databases_csv +
                         "|" + Properties.Resources.Filter_All
            };
            var dialogResult = fileDialog.ShowDialog();
            if (dialogResult == true) _databasesVM.ExportDatabase_UserDef(fileDialog.FileName);
        }

        private void SetSortColumn(GridControl gridControl)
        {
            // The grid is cleared first, so repeated calls replace the sort instead of adding to
            // it. Rows are sorted by source ascending, then by name descending within each source.
            gridControl.SortInfo.Clear();
            // The rows are the database's cross-sections: source and name are the values of their DbSource and Name.
            gridControl.SortInfo.Add(new GridSortInfo("DbSource.Value", ListSortDirection.Ascending));
            gridControl.SortInfo.Add(new GridSortInfo("Name.Value", ListSortDirection.Descending));
        }

        private void DatabasesVM_SetGridFilterEvent(object sender, EventArgs e)
        {
            // Filters only the grid that is visible now; if GetCurrentGridControl returns null,
            // nothing changes.
            var gridControl = GetCurrentGridControl();
            if (gridControl != null)
            {
                var restriction = _databasesVM.HideEpDatabaseEntries
                    ? new BinaryOperator("DbSource.Value", EDatabaseSource.Standard)
                    : new BinaryOperator("DbSource.Value", (int)EDatabaseSource.Standard);
                // The criterion is an OR of three equality tests on DbSource.Value, against
                // Standard, Copy and Documents. Each view model flag only decides whether its
                // operand is passed as the enum value or as its integer.
                gridControl.FilterCriteria = CriteriaOperator.Or(
                    CriteriaOperator.Or(
                        restriction,
                        _databasesVM.ShowCopyDatabaseEntries
                            ? new BinaryOperator("DbSource.Value", EDatabaseSource.Copy)
                            : new BinaryOperator("DbSource.Value", (int)EDatabaseSource.Copy)),
                    _databasesVM.IsDefaultEpDatabase
                        ? new BinaryOperator("DbSource.Value", EDatabaseSource.Documents)
                        : new BinaryOperator("DbSource.Value", (int)EDatabaseSource.Documents));
            }
        }

        /// <summary>
        /// Picks a grid from two view model values. TypeOfCrossSection 0 uses
        /// SelectedDatabaseTabIndex 0 to 3 to choose the primary, secondary, tertiary or quaternary
        /// grid. Values 1 to 4 choose the type one to type four grids. For example, type 0 with tab
        /// 2 gives tertiaryGrid, and type 5 or tab 4 gives null.
        /// </summary>
        private GridControl GetCurrentGridControl()
        {
            GridControl g = null;
            switch ((int)_databasesVM.TypeOfCrossSection)
            {
                case 0:

                    switch ((int)_databasesVM.SelectedDatabaseTabIndex)
                    {
                        case 0:

                            g = primaryGrid;
                            break;

                        case 1:

                            g = secondaryGrid;
                            break;

                        case 2:

                            g = tertiaryGrid;
                            break;

                        case 3:

                            g = quaternaryGrid;
                            break;

                        default:
                            break;
                    }

                    break;

                case 1:

                    g = typeOneGrid;
                    break;

                case 2:

                    g = typeTwoGrid;
                    break;

                case 3:

                    g = typeThreeGrid;
                    break;

                case 4:

                    g = typeFourGrid;
                    break;

            }

            return g;
        }

        private void DatabasesVM_EditCrossSectionEvent(object sender, EditCrossSectionEventArgs e)
        {
            // Opens the edit dialog modally with this window as owner, so it stays in front and
            // blocks this window until it closes.
            EditCrossSectionWindow editCross = new EditCrossSectionWindow(e);
            editCross.Owner = this;
            var b = editCross.ShowDialog();
            // Refreshes the primary grid however the dialog closed, because the edit may have
            // changed row values in place.
            primaryGrid.Items.Refresh();
        }

        private void BtnEditCrossSection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the same guarded edit as the Enter key in the sections table; nothing happens
            // when CanEditCrossSection returns false.
            if (_databasesVM.CanEditCrossSection())
                _databasesVM.EditCrossSection();
        }

        private void TableViewIHSections_KeyUp(object sender, KeyEventArgs e)
        {
            // Reacts to Enter on key release and follows the same guard as the edit toolbar
            // button.
            if (Key.Enter == e.Key)
            {
                if (_databasesVM.CanEditCrossSection())
                    _databasesVM.EditCrossSection();
            }
        }
    }
}

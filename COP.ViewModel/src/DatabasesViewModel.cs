using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.Database;
using Database = COP.Model.Database;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the databases window: the program's database (sections, steel grades, bolts)
    /// and the user's own one, imported from and exported to CSV files; every import goes through
    /// the main window's undo/redo stack.
    /// </summary>
    [POCOViewModel]
    public class DatabasesViewModel : MainWindowViewModelBase
    {
        public DatabasesViewModel(MainWindowViewModel mainWindowVM)
        {
            SetMainWindowViewModel(mainWindowVM);
            ActiveDatabase = ApplicationData.Instance.Database;
        }

        /// <summary>The database the window shows.</summary>
        public virtual Database ActiveDatabase { get; set; }

        public EDatabaseSource ActiveDatabaseSource => ActiveDatabase.DbSource.Value;

        /// <summary>What the last import or export reported.</summary>
        public List<ErrorMessage> Messages { get; } = new List<ErrorMessage>();

        public void OnDatabaseWindowActivated(Database database)
        {
            ActiveDatabase = database ?? ApplicationData.Instance.Database;
        }

        /// <summary>The window stays open while the database it shows has changes not yet written.</summary>
        public bool ShouldAbortWindowClosing() => ActiveDatabase.IsModified;

        public void ImportDatabase(string fileName) => Import(ApplicationData.Instance.Database, fileName);

        public void ImportDatabase_UserDef(string fileName) => Import(ApplicationData.Instance.UserDatabase, fileName);

        public void ExportDatabase(string fileName) => Export(ApplicationData.Instance.Database, fileName);

        public void ExportDatabase_UserDef(string fileName) => Export(ApplicationData.Instance.UserDatabase, fileName);

        #region Grids and cross-section editor
        /// <summary>Raised when a filter flag changes: the window filters the grid shown by the entries' source.</summary>
        public event EventHandler SetGridFilterEvent;

        public event EventHandler<EditCrossSectionEventArgs> EditCrossSectionEvent;

        public bool HideEpDatabaseEntries { get { return _hideEp; } set { _hideEp = value; SetGridFilterEvent?.Invoke(this, EventArgs.Empty); } }
        public bool ShowCopyDatabaseEntries { get { return _showCopy; } set { _showCopy = value; SetGridFilterEvent?.Invoke(this, EventArgs.Empty); } }
        public bool IsDefaultEpDatabase { get { return _isDefaultEp; } set { _isDefaultEp = value; SetGridFilterEvent?.Invoke(this, EventArgs.Empty); } }
        private bool _hideEp, _showCopy, _isDefaultEp;

        /// <summary>The tab shown: 0 the sections (SelectedDatabaseTabIndex picks their grid), 1 to 4 the other tables.</summary>
        public virtual int TypeOfCrossSection { get; set; }
        public virtual int SelectedDatabaseTabIndex { get; set; }

        public virtual CrossSection SelectedCrossSection { get; set; }

        public bool CanEditCrossSection() => SelectedCrossSection != null && !IsReadOnly;

        /// <summary>Opens the editor on the selected section; it writes back into ActiveDatabase through the window's undo/redo stack.</summary>
        public void EditCrossSection()
        {
            List<CrossSectionViewModel> sections = ActiveDatabase.Sections.Select(s => CrossSectionViewModel.Create(MainWindowVM, s)).ToList();
            var e = new EditCrossSectionEventArgs(EEditMode.Edit, sections.Single(s => s.ToBase() == SelectedCrossSection))
            {
                Database = ActiveDatabase,
                CrossSections = sections,
                UndoRedoStack = Current,
                CrossSectionType = SelectedCrossSection.SectionType,
            };
            EditCrossSectionEvent?.Invoke(this, e);
        }
        #endregion

        private void Import(Database database, string fileName)
        {
            Messages.Clear();
            database.ImportDatabase(fileName, Messages, Current);
            ActiveDatabase = database;
        }

        private void Export(Database database, string fileName)
        {
            Messages.Clear();
            database.ExportDatabase(fileName, Messages, CultureInfo.CurrentCulture, typeof(DatabasesViewModel).Assembly.GetName().Version.ToString());
        }
    }
}

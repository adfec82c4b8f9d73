using System;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using COP.Model;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of one main window: it holds the open project, the window's undo/redo history and
    /// placement, and raises the events on which the window opens its dialogs.
    /// </summary>
    [POCOViewModel]
    public class MainWindowViewModel : COPViewModelBase
    {
        private static MainWindowViewModel _default;

        /// <summary>Opens the project file given (a path), or a new project when it is null.</summary>
        public MainWindowViewModel(object file)
        {
            OutputContext = new OutputContext();
            Project = ProjectViewModel.Create(this, file as string);
            ShowStartUpWindow = file == null;
            if (_default == null)
                _default = this;
            Current = this;
        }

        /// <summary>The first main window opened.</summary>
        public static MainWindowViewModel Default => _default;

        /// <summary>The main window activated last.</summary>
        public static MainWindowViewModel Current { get; private set; }

        #region Events on which the window opens its dialogs
        public event EventHandler EditProjectSettingsEvent;
        public event EventHandler<NewJointConfigurationEventArgs> NewJointConfigurationEvent;
        public event EventHandler ManageJointConfigsEvent;
        public event EventHandler<NewConnectionEventArgs> NewConnectionEvent;
        public event EventHandler ManageConnectionsEvent;
        public event EventHandler EditConnectionEvent;
        public event EventHandler<NewLoadCaseEventArgs> NewLoadCaseEvent;
        public event EventHandler ManageLoadCasesEvent;
        public event EventHandler ManageIHStiffenerGroupsEvent;
        public event EventHandler<EditDatabasesEventArgs> EditDatabasesEvent;
        public event EventHandler<EditCrossSectionEventArgs> EditCrossSectionEvent;

        public void EditProjectSettings() => EditProjectSettingsEvent?.Invoke(this, EventArgs.Empty);
        public void NewJointConfiguration(NewJointConfigurationEventArgs e) => NewJointConfigurationEvent?.Invoke(this, e);
        public void ManageJointConfigs() => ManageJointConfigsEvent?.Invoke(this, EventArgs.Empty);
        public void NewConnection(NewConnectionEventArgs e) => NewConnectionEvent?.Invoke(this, e);
        public void ManageConnections() => ManageConnectionsEvent?.Invoke(this, EventArgs.Empty);
        public void EditConnection() => EditConnectionEvent?.Invoke(this, EventArgs.Empty);
        public void NewLoadCase(NewLoadCaseEventArgs e) => NewLoadCaseEvent?.Invoke(this, e);
        public void ManageLoadCases() => ManageLoadCasesEvent?.Invoke(this, EventArgs.Empty);
        public void ManageIHStiffenerGroups() => ManageIHStiffenerGroupsEvent?.Invoke(this, EventArgs.Empty);
        public void EditDatabases() => EditDatabasesEvent?.Invoke(this, new EditDatabasesEventArgs());
        public void EditCrossSection(EditCrossSectionEventArgs e) => EditCrossSectionEvent?.Invoke(this, e);
        #endregion

        #region Project
        public ProjectViewModel Project { get; }

        /// <summary>The project data of the open file.</summary>
        public Project CurrentProject => Project.Project;

        public string FilePath => Project.FilePath;

        /// <summary>The structural model the project has selected.</summary>
        public StructuralModel ActiveStructuralModel => CurrentProject.Models.Single(m => m.ID.Value == CurrentProject.SelModelID);

        public OutputContext OutputContext { get; }

        public virtual bool IsCalculating { get; set; }

        public virtual bool IsReadOnly { get; set; }

        /// <summary>Name of the page the window shows.</summary>
        public virtual string ActivePage { get; set; }

        /// <summary>The part of the joint the window shows in detail (a stiffener, a plate, ...).</summary>
        public virtual object ActiveFrameObject { get; set; }

        /// <summary>
        /// After an undo or redo the joint configuration view shows the part given again: it becomes the
        /// selected part, and ZoomToComponent takes the last flag (the view clears it after the call).
        /// The view passes no other part (null) and false; nothing says what else they would ask.
        /// </summary>
        public void SelectPartOnRedoUndo(object part, object otherPart, bool flag, bool zoomToComponent)
        {
            ActiveFrameObject = part;
            ZoomToComponent = zoomToComponent;
        }

        /// <summary>The screen (a view holding grids) whose grids a joint configuration view resets when it is shown; nothing saves one yet.</summary>
        public virtual object SavedScreen { get; set; }

        public virtual string Status { get; set; }

        public virtual bool IsBusy { get; set; }

        public void SetBusy()
        {
            IsBusy = true;
        }

        /// <summary>Shows the message given in the status bar and ends the busy state.</summary>
        public void UpdateStatus(string message)
        {
            Status = message;
            IsBusy = false;
        }

        /// <summary>Progress of the running calculation, in percent.</summary>
        public virtual double ProgressValue { get; set; }

        public void SetProgressValue(double value) => ProgressValue = value;

        /// <summary>Raised when the window is to redraw the open project.</summary>
        public event EventHandler RefreshViewEvent;

        public void RefreshView() => RefreshViewEvent?.Invoke(this, EventArgs.Empty);
        #endregion

        #region Window
        public virtual bool ShowStartUpWindow { get; set; }
        /// <summary>With FromEventArgs the window cancels its own close request.</summary>
        public virtual CloseActionType CloseAction { get; set; }
        public virtual bool LoadIndicatorVisible { get; set; }
        public virtual bool ZoomToComponent { get; set; }
        public virtual bool IsModuleMainWindow { get; set; }
        public virtual double XFormsPixelConstant { get; set; } = 1;
        public virtual double WindowLeft { get; set; }
        public virtual double WindowTop { get; set; }
        public virtual double WindowWidth { get; set; }
        public virtual double WindowHeight { get; set; }
        public virtual WindowState WindowState { get; set; }
        public virtual double RestoreLocationLeft { get; set; }
        public virtual double RestoreLocationTop { get; set; }
        public virtual double RestoreWidth { get; set; }
        public virtual double RestoreHeight { get; set; }

        /// <summary>Keeps the normal placement as the one to restore when the window is maximized or minimized.</summary>
        public void UpdateWindowPlacement()
        {
            if (WindowState != WindowState.Normal)
                return;
            RestoreLocationLeft = WindowLeft;
            RestoreLocationTop = WindowTop;
            RestoreWidth = WindowWidth;
            RestoreHeight = WindowHeight;
        }

        /// <summary>Set by the load case window when PageUp / PageDown moves the tree view's selection.</summary>
        public virtual bool TreeViewSelectedLoadCasePreviousPageUp { get; set; }
        public virtual bool TreeViewSelectedLoadCaseNextPageDown { get; set; }

        public void SwitchOutOfEditMode() => CurrentProject.IsEditMode = false;

        public void OnActivatedWindow(MainWindowViewModel mainWindowVM)
        {
            Current = mainWindowVM;
        }

        /// <summary>While suspended, the start window shows no preview of the selected file.</summary>
        public virtual bool DoNotShowFilePreview { get; set; }
        public void SuspendFilePreview() => DoNotShowFilePreview = true;
        public void ResumeFilePreview() => DoNotShowFilePreview = false;

        public void OnClose()
        {
            UpdateWindowPlacement();
        }

        public void OnClosed()
        {
            if (Current == this)
                Current = _default == this ? null : _default;
            if (_default == this)
                _default = null;
        }
        #endregion

        /// <summary>Shows the folder given in the file explorer of the host.</summary>
        public void OpenCollectionsFolderHyperlink(string folder)
        {
            if (System.IO.Directory.Exists(folder))
                System.Diagnostics.Process.Start(folder);
        }

        public RibbonEyeshot GetRibbonEyeshot() => _ribbonEyeshot;

        private readonly RibbonEyeshot _ribbonEyeshot = new RibbonEyeshot();
    }
}

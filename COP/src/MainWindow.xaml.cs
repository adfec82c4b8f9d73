/*
 * The main ribbon window of the application: it is bound to one MainWindowViewModel, turns ribbon
 * clicks into calls on that view model, and answers the view model's request events by opening
 * owned modal dialogs. The constructor sets the data context and the print view's own model. The
 * Loaded handler subscribes to the view-model events and fills the first page with the view of the
 * active joint configuration. The splash-screen toggle buttons share the _needToShowWindow flag to
 * keep the other toggle items in step. Closing and the close buttons coordinate with other open
 * windows, and OnClosed tells the view model the window is gone.
 */
#region USING

using COP.ViewModel;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.WindowsUI;
using System;
using System.Linq;
using System.Windows;

#endregion

namespace COP.View
{
  public partial class MainWindow : DXRibbonWindow
  {
    #region prv. FIELDS

    /// <summary>
    /// Set once in the constructor and also used as the DataContext. Every handler reaches the
    /// project, the structural model and the undo stack through it.
    /// </summary>
    private readonly MainWindowViewModel _mainWindowVM;

    /// <summary>
    /// Shared by the startup and load-file toggle handlers. Each click copies the flag to the other
    /// toggle items and then inverts it. Starting from false, the first click unchecks them and
    /// sets the flag to true, and the second click checks them again.
    /// </summary>
    private bool _needToShowWindow;

    #endregion

    #region CONSTRUCTORS

    public MainWindow(MainWindowViewModel mainWindowVM)
    {
      // The data context is assigned before InitializeComponent, so XAML bindings find the view
      // model as soon as the elements are created.
      this.DataContext = this._mainWindowVM = mainWindowVM;

      this.InitializeComponent();
      // printFileView only exists after InitializeComponent, so it gets its own view model here.
      // That view model is built from the main one.
      this.printFileView.DataContext = PrintFileViewModel.Create(mainWindowVM);

      // Subscribing to view-model events is deferred to Loaded. The window is then in the visual
      // tree when a dialog is opened with it as owner.
      this.Loaded += this.OnLoaded;

      // Activated fires each time the window gains focus, not only on the first show.
      this.Activated += this.MainWindow_Activated;
    }

    private void MainWindow_Activated(Object sender, EventArgs e)
    {
      // The view model is passed to its own handler as the argument.
      this._mainWindowVM.OnActivatedWindow(this._mainWindowVM);
    }

    #endregion

    #region GET-PROPERTIES

    /// <summary>
    /// Gives outside code access to the ribbon named in XAML.
    /// </summary>
    public RibbonControl MainRibbonControl
    {
      get { return this.ribbonControl; }
    }
    #endregion

    #region event. METHODS
    /// <summary>
    /// Runs the event subscriptions and then the first page fill. The fill comes last so the page
    /// reflects the project's state at load.
    /// </summary>
    private void OnLoaded(Object sender, RoutedEventArgs routedEventArgs)
    {
      #region ABONNEMENT_MainWindowVM_EVENTS
      //##################################################################
      //OBJECT EDIT EVENTS
      //##################################################################
      this._mainWindowVM.EditProjectSettingsEvent += this.EditProjectSettings;
      //##################################################################
      //JOINT EVENTS
      //##################################################################
      this._mainWindowVM.NewJointConfigurationEvent += this.NewJointConfiguration;
      this._mainWindowVM.ManageJointConfigsEvent += this.ManageJointConfigs;
      //##################################################################
      //CONNECTION EVENTS
      //##################################################################
      this._mainWindowVM.NewConnectionEvent += this.NewConnection;
      this._mainWindowVM.ManageConnectionsEvent += this.ManageConnections;
      this._mainWindowVM.EditConnectionEvent += this.EditConnection;
      //##################################################################
      //LOAD CASES
      //##################################################################
      this._mainWindowVM.NewLoadCaseEvent += this.NewLoadCase;
      this._mainWindowVM.ManageLoadCasesEvent += this.ManageLoadCases;

      //##################################################################
      //EDIT DATABASES AND SQL-SCRIPT EXECUTION
      //##################################################################
      this._mainWindowVM.EditDatabasesEvent += this.MainWindowVM_EditDatabasesEvent;

      //##################################################################
      //EDIT CROSS SECTION
      //##################################################################
      this._mainWindowVM.EditCrossSectionEvent += this.MainWindowVM_EditCrossSectionEvent;

      //##################################################################
      //Manage I/H-Stiffener Groups EDITOR
      //##################################################################
      this._mainWindowVM.ManageIHStiffenerGroupsEvent += this.ManageIHStiffenerGroups;
      // After a view-model refresh, the first page is rechecked against the active joint
      // configuration.
      this._mainWindowVM.RefreshViewEvent += this.ShowActiveJointConfig;
      #endregion
      // Called directly once so the page is filled without waiting for a refresh event.
      this.ShowActiveJointConfig(this, EventArgs.Empty);
    }

    /// <summary>
    /// Shows, on the first page, the view of the frame joint configuration the project has selected
    /// (the lattice views ask for a Page host of their own); a view already shown stays.
    /// </summary>
    private void ShowActiveJointConfig(Object sender, EventArgs e)
    {
      // ActiveProject may be null. In that case cfg is null, no view is built, and the page is
      // emptied.
      JointConfigVM jointConfigVM = this._mainWindowVM.Project.ActiveProject;
      // If the shown view is already bound to the same view model, it is kept, so a refresh does
      // not rebuild the controls. With no active configuration and an empty page, null equals null
      // and the method also returns here.
      if ((this.pageItemOne.Content as FrameworkElement)?.DataContext == jointConfigVM)
        return;
      COP.Model.JointConfig cfg = jointConfigVM?.JointConfig;
      // The type tests run in order and the first match wins. A configuration of any type not
      // listed yields null and leaves the page empty.
      System.Windows.Controls.UserControl view = cfg is COP.Model.BeamSplice_JointCfg ? new BeamSplice_JointConfigView()
        : cfg is COP.Model.BeamToBeamDouble_JointCfg ? new FrameBeamToBeamDouble_JointConfigView()
        : cfg is COP.Model.BeamToColumnDouble_JointCfg ? new FrameBeamToColumnDouble_JointConfigView()
        : cfg is COP.Model.BeamToBeamSingle_JointCfg ? new FrameBeamToBeamSingle_JointConfigView()
        : cfg is COP.Model.BeamToColumnSingle_JointCfg ? (System.Windows.Controls.UserControl)new FrameBeamToColumnSingle_JointConfigView() : null;
      if (view != null)
        view.DataContext = jointConfigVM;
      this.pageItemOne.Content = view;
    }

    /// <summary>
    /// Disclaimer windows are closed on every close attempt, even one that is cancelled below.
    /// </summary>
    private void MainWindow_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      foreach (Window window in App.Current.Windows)
      {
        if (window.DataContext is DisclaimerViewModel)
        {
          window.Close();
        }
        
      }

      // If the startup window is requested, the flag is cleared and this window is reactivated.
      // The close itself can still go ahead.
      if (this._mainWindowVM.ShowStartUpWindow)
      {
        this._mainWindowVM.ShowStartUpWindow = false;
        this.Activate();
      }

      // With the FromEventArgs close action the close is cancelled and the window stays open.
      if (CloseActionType.FromEventArgs == this._mainWindowVM.CloseAction)
      {
        e.Cancel = true;
      }
    }
    /// <summary>
    /// Runs after the window has really closed. The view model is first told OnClose and then
    /// OnClosed, in that order.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);

      this._mainWindowVM.OnClose();
      this._mainWindowVM.OnClosed();
    }

    /// <summary>
    /// Occurs, when the item "startupToggleItem" is fired (Click)
    /// </summary>
    /// <param name="sender">Object which invokes the EventHandler</param>
    /// <param name="e">EventArgument</param>
    private void BtnShowHideStartup_Click(Object sender, RoutedEventArgs e)
    {
      // The same click shows or hides the startup splash screen, depending on whether one is
      // active.
      if (DXSplashScreen.IsActive)
      {
        DXSplashScreen.Close();
      }
      else
      {
        // A setting of 0 gives "Light" and any other value gives "Dark". The string is written
        // into the splash screen's AppVersion text block.
        String mode = Properties.Settings.Default.ShowSplashScreenMode == 0 ? "Light" : "Dark";

        DXSplashScreen.Show<SplashScreenStartup>(
          WindowStartupLocation.CenterScreen,
          null,
          SplashScreenClosingMode.Async);

        // The lambda receives the shown SplashScreenStartup instance, which is where its text
        // block is set.
        DXSplashScreen.CallSplashScreenMethod<SplashScreenStartup>(a =>
        {
          a.AppVersion.Text = mode;
        });
      }

      // The two other toggle items take the flag's value before it is inverted. That way the three
      // items never show as checked together after a click.
      this.loadFileToggleItem.IsChecked = this._needToShowWindow;
      this.loadIndicatorToggleItem.IsChecked = this._needToShowWindow;

      this._needToShowWindow = !this._needToShowWindow;
    }

    /// <summary>
    /// Occur, when the item "loadFileToggleItem" is fired (Click)
    /// </summary>
    /// <param name="sender">Object which invokes the EventHandler</param>
    /// <param name="e">EventArgument</param>
    private void BtnShowHideLoadFile_Click(Object sender, RoutedEventArgs e)
    {
      if (DXSplashScreen.IsActive)
      {
        DXSplashScreen.Close();
      }
      else
      {
        // The load window is owned by this window, unlike the startup splash screen above, which
        // is shown without an owner.
        DXSplashScreen.Show<SplashScreenLoadWindow>(WindowStartupLocation.CenterScreen, new SplashScreenOwner(this), SplashScreenClosingMode.Async);
      }

      this.startupToggleItem.IsChecked = this._needToShowWindow;
      this.loadIndicatorToggleItem.IsChecked = this._needToShowWindow;

      this._needToShowWindow = !this._needToShowWindow;
    }

    /// <summary>
    /// This toggle follows the view model's LoadIndicatorVisible instead of the shared flag. The
    /// two other items take its current value, and then it is inverted.
    /// </summary>
    private void BtnShowHideLoadIndicator_Click(Object sender, RoutedEventArgs e)
    {
      startupToggleItem.IsChecked = this._mainWindowVM.LoadIndicatorVisible;
      loadFileToggleItem.IsChecked = this._mainWindowVM.LoadIndicatorVisible;
    
      this._mainWindowVM.LoadIndicatorVisible = this._mainWindowVM.LoadIndicatorVisible == false;
    }

    /// <summary>
    /// Occur, when the closeButton is fired (Click)
    /// </summary>
    /// <param name="sender">Object which invokes the EventHandler</param>
    /// <param name="e">EventArgument</param>
    private void BtnClose_Click(Object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Occur, when the closeAllButton is fired (Click)
    /// </summary>
    /// <param name="sender">Object, which invokes the EventHandle</param>
    /// <param name="e">EventArgument</param>
    private void BtnCloseAll_Click(Object sender, EventArgs e)
    {
      // This is the same object as _mainWindowVM, because the constructor set it as DataContext.
      MainWindowViewModel viewModel = this.DataContext as MainWindowViewModel;

      // Cleared first so that this window's own Closing handler does not reactivate it.
      viewModel.ShowStartUpWindow = false;

      // First pass: every other window that is not a main window is closed. Other main windows are
      // closed only when their ShowStartUpWindow is false, and the viewModel variable is reused
      // for them.
      foreach (Window window in App.Current.Windows)
      {
        if (window != this)
        {
          if (!(window.DataContext is MainWindowViewModel))
          {
            window.Close();
          }
          else
          {
            viewModel = window.DataContext as MainWindowViewModel;

            if (viewModel != null)
            {
              if (!viewModel.ShowStartUpWindow)
              {
                window.Close();
              }
            }
          }
        }
      }

      // Second pass over the windows still open. Each other window is activated and toggled
      // Topmost on and off, which brings it to the front. It is then focused and asked to close.
      // Its own Closing handler may still cancel that.
      foreach (var win in App.Current.Windows)
      {
        if(win is Window window)
        {
          if (window != this)
          {
            window.Activate();
            window.Topmost = true;
            window.Topmost = false;
            var result = window.Focus();
            window.Close();
          }
        }
      }
      // This window closes last, after it has been reactivated.
      this.Activate();
      this.Close();
    }

    /// <summary>
    /// A joint configuration view switched its page: the window's views are refreshed.
    /// </summary>
    public void OnJointConfigPageChanged()
    {
      // Pages of a joint configuration view call this so that the window's views refresh through
      // the view model.
      this._mainWindowVM.RefreshView();
    }

    #region RIBBON BUTTONS: each calls the view-model entry of its job

    private void BtnNewProject_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // Each new project gets its own main window with a fresh view model built from null. The
      // current window stays open.
      new MainWindow(new MainWindowViewModel(null)).Show();
    }

    private void BtnSave_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // A project with a known path is saved in place. Otherwise a save dialog asks for a file,
      // filtered to the project extension. Cancelling the dialog saves nothing.
      if (!string.IsNullOrEmpty(this._mainWindowVM.FilePath))
      {
        this._mainWindowVM.Project.Save();
        return;
      }
      var dlg = new Microsoft.Win32.SaveFileDialog { Filter = $"Project files ({ConstHelper.PROJECTEXTENSION})|*{ConstHelper.PROJECTEXTENSION}" };
      if (dlg.ShowDialog() == true)
      {
        this._mainWindowVM.Project.SaveAs(dlg.FileName);
      }
    }

    private void BtnProjectSettings_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.EditProjectSettings();

    private void BtnNewJointConfiguration_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // The IntContainer starts at 0 and is the shared slot the dialog writes the chosen type's
      // index into. NewJointConfiguration reads it back after the dialog.
      this._mainWindowVM.NewJointConfiguration(new NewJointConfigurationEventArgs(new RALDATIA.ModelBase.IntContainer(0), COP.Model.EJointConfigCategory.Any));
    }

    private void BtnManageJointConfigs_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.ManageJointConfigs();

    /// <summary>
    /// A new connection is requested with a null argument.
    /// </summary>
    private void BtnNewConnection_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.NewConnection(new NewConnectionEventArgs(null));

    private void BtnManageConnections_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.ManageConnections();

    private void BtnEditConnection_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.EditConnection();

    /// <summary>The new load case takes the next number of the active model; its name is typed in the dialog.</summary>
    private void BtnNewLoadCase_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // The next ID is one above the highest existing ID. For IDs 1, 2 and 5 it is 6. For no load
      // cases, DefaultIfEmpty(0) makes it 1. The existing names are passed along with an empty new
      // name.
      var loadCases = this._mainWindowVM.ActiveStructuralModel.LoadCases.Value;
      int id = loadCases.Select(l => l.ID.Value).DefaultIfEmpty(0).Max() + 1;
      this._mainWindowVM.NewLoadCase(new NewLoadCaseEventArgs(id, string.Empty, loadCases.Select(l => l.Name.Value).ToList()));
    }

    private void BtnManageLoadCases_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.ManageLoadCases();

    private void BtnDatabases_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.EditDatabases();

    private void BtnManageIHStiffenerGroups_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.ManageIHStiffenerGroups();

    private void BtnCalculate_ItemClick(Object sender, ItemClickEventArgs e) => this._mainWindowVM.Project.CheckAndCalculate();

    private void BtnUndo_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // Undo and the refresh run only when the stack reports something to undo, so an empty stack
      // causes no refresh.
      if (this._mainWindowVM.OutputContext.UndoRedoStack.CanUndo)
      {
        this._mainWindowVM.OutputContext.UndoRedoStack.Undo();
        this._mainWindowVM.RefreshView();
      }
    }

    private void BtnRedo_ItemClick(Object sender, ItemClickEventArgs e)
    {
      // Mirrors undo: a redo runs only when the stack allows it, and the view is refreshed after.
      if (this._mainWindowVM.OutputContext.UndoRedoStack.CanRedo)
      {
        this._mainWindowVM.OutputContext.UndoRedoStack.Redo();
        this._mainWindowVM.RefreshView();
      }
    }

    #endregion

    #region RIBBON_SHOW/HIDE_TOGGLE-BUTTONS

    /// <summary>
    /// Clicking this toggle has no effect.
    /// </summary>
    private void BtnShowHideStructure_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    #endregion

    #region WINDOW EVENTS

    private void MainWindowVM_EditDatabasesEvent(Object sender, EditDatabasesEventArgs e)
    {
      // The databases view model is created through DevExpress ViewModelSource.Create rather than
      // with new directly. ShowDialog blocks until the window closes, and its result is discarded.
      DatabasesWindow databasesWindow = new DatabasesWindow(DevExpress.Mvvm.POCO.ViewModelSource.Create(() => new DatabasesViewModel(this._mainWindowVM)));
      databasesWindow.Owner = this;
      databasesWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      databasesWindow.Title = Properties.Resources.DatabasesWindowTitle;
      _ = databasesWindow.ShowDialog();
    }

    private void MainWindowVM_EditCrossSectionEvent(object sender, EditCrossSectionEventArgs e)
    {
      // The dialog receives the event arguments themselves rather than the main view model.
      EditCrossSectionWindow editCrossSectionWindow = new EditCrossSectionWindow(e);
      editCrossSectionWindow.Owner = this;

      bool? result = editCrossSectionWindow.ShowDialog();
    }

    private void EditProjectSettings(Object sender, EventArgs e)
    {
      // The settings dialog works on the main view model and is modal to this window.
      ProjectSettingsWindow projectSettingsWindow = new ProjectSettingsWindow(this._mainWindowVM);

      projectSettingsWindow.Owner = this;
      projectSettingsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      projectSettingsWindow.Title = Properties.Resources.ProjectSettingsWindowTitle;
      bool? result = projectSettingsWindow.ShowDialog();
    }

    #region JOINT CONFIGURATION WINDOW EVENTS
    private void NewJointConfiguration(Object sender, NewJointConfigurationEventArgs e)
    {
      // The event arguments, including the shared configuration-ID slot, are handed to the dialog.
      NewJointConfigurationWindow newJointConfigurationWindow = new NewJointConfigurationWindow(this._mainWindowVM, e);
      newJointConfigurationWindow.Owner = this;
      newJointConfigurationWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      newJointConfigurationWindow.Title = Properties.Resources.NewJointConfigurationWindowTitle;

      bool? result = newJointConfigurationWindow.ShowDialog();
      // The dialog wrote the chosen type's index into the shared configuration id.
      var types = ((NewJointCfgViewModel)newJointConfigurationWindow.DataContext).JointConfigurationTypes;
      // A configuration is added only when the dialog ended with OK and a listed type has the
      // index written back into e.ConfigurationID. Otherwise nothing is added.
      if (newJointConfigurationWindow.Status == global::Resources.StatusHolder.StatusMode.OK && types.FirstOrDefault(t => t.Index == e.ConfigurationID.Value) is COP.Model.JointConfigurationType type)
        this._mainWindowVM.Project.AddJointConfiguration(type.Type, type.Caption);
    }

    private void ManageJointConfigs(Object sender, EventArgs e)
    {
      // Each manage and edit dialog below follows the same pattern: owned by this window, manual
      // placement, a title from resources, and a modal show.
      ManageJointConfigsWindow manageJointConfigWindow = new ManageJointConfigsWindow(this._mainWindowVM);
      manageJointConfigWindow.Owner = this;
      manageJointConfigWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      manageJointConfigWindow.Title = Properties.Resources.ManageJointConfigsWindowTitle;
      bool? result = manageJointConfigWindow.ShowDialog();
    }
    #endregion JOINT CONFIGURATION WINDOW EVENTS

    #region CONNECTION WINDOW EVENTS
    private void NewConnection(Object sender, NewConnectionEventArgs e)
    {
      NewConnectionWindow newConnectionWindow = new NewConnectionWindow(this._mainWindowVM, e);
      newConnectionWindow.Owner = this;
      newConnectionWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      newConnectionWindow.Title = Properties.Resources.NewConnectionWindowTitle;
      bool? result = newConnectionWindow.ShowDialog();
    }

    private void ManageConnections(Object sender, EventArgs e)
    {
      ManageConnectionsWindow manageConnectionsWindow = new ManageConnectionsWindow(this._mainWindowVM);
      manageConnectionsWindow.Owner = this;
      manageConnectionsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      manageConnectionsWindow.Title = Properties.Resources.ManageConnectionsWindowTitle;
      bool? result = manageConnectionsWindow.ShowDialog();
    }

    private void EditConnection(Object sender, EventArgs e)
    {
      EditConnectionsWindow editConnectionWindow = new EditConnectionsWindow(this._mainWindowVM);
      editConnectionWindow.Owner = this;
      editConnectionWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      editConnectionWindow.Title = Properties.Resources.EditConnectionsWindowTitle;
      bool? result = editConnectionWindow.ShowDialog();
    }

    #endregion CONNECTION WINDOW EVENTS

    #region LOAD CASE EVENTS
    private void NewLoadCase(Object sender, NewLoadCaseEventArgs e)
    {
      NewLoadCaseWindow newLoadCaseWindow = new NewLoadCaseWindow(this._mainWindowVM, e);
      newLoadCaseWindow.Owner = this;
      newLoadCaseWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      newLoadCaseWindow.Title = Properties.Resources.NewLoadCaseWindowTitle;
      bool? result = newLoadCaseWindow.ShowDialog();
    }

    private void ManageLoadCases(Object sender, EventArgs e)
    {
      // The view model is kept in a local so its temporary bar data can be cleared after the
      // dialog closes, whatever the dialog's result.
      ManageLoadCasesViewModel vMManageLoadCases = new ManageLoadCasesViewModel(this._mainWindowVM);
      ManageLoadCasesWindow manageLoadCasesWindow = new ManageLoadCasesWindow(vMManageLoadCases);
      manageLoadCasesWindow.Owner = this;
      manageLoadCasesWindow.WindowStartupLocation = WindowStartupLocation.Manual;
      manageLoadCasesWindow.Title = Properties.Resources.ManageLoadCasesWindowTitle;
      bool? result = manageLoadCasesWindow.ShowDialog();
      vMManageLoadCases.ClearTempBarsDTO();
    }
    #endregion LOAD CASE EVENTS

    private void ManageIHStiffenerGroups(Object sender, EventArgs e)
    {
      // Only a FrameJointConfigVM can be managed here. Any other active configuration, or none,
      // throws InvalidOperationException to whoever raised the event.
      var jointConfigVM = this._mainWindowVM.Project.ActiveProject as FrameJointConfigVM;
      if (jointConfigVM != null)
      {
        ManageIHStiffenerGroupsWindow manageWindow = new ManageIHStiffenerGroupsWindow(jointConfigVM);
        manageWindow.Owner = this;
        manageWindow.WindowStartupLocation = WindowStartupLocation.Manual;
        manageWindow.Title = Properties.Resources.ManageIHStiffenerGroupsWindowTitle;
        manageWindow.ShowDialog();
      }
      else
      {
        throw new InvalidOperationException();
      }
    }



    #endregion

    #endregion event. METHODS
  }
}

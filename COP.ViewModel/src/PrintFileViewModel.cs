using COP.Calculation;
using COP.Model;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using RALDATIA.ModelBase;
using ReportOutput;

namespace COP.ViewModel {
  /// <summary>
  /// This class implements the view model for the print file page.
  /// </summary>
  [POCOViewModel]
  public class PrintFileViewModel : MainWindowViewModelBase {
    protected PrintFileViewModel(MainWindowViewModel mwVM) {
      SetMainWindowViewModel(mwVM);
    }

    /// <summary>
    /// Factory method that creates the PrintFile view model from the specified main window view model.
    /// </summary>
    public static PrintFileViewModel Create(MainWindowViewModel mwVM) {
      // Built through ViewModelSource so DevExpress generates a runtime subclass that adds change
      // notification; calling the protected constructor directly would give an instance without
      // it.
      return ViewModelSource.Create(() => new PrintFileViewModel(mwVM));
    }

    /// <summary>
    /// Gets the undo-redo stack.
    /// </summary>
    public UndoRedoStack UndoRedoStack {
      // Read from OutputContext on each access rather than cached, so it stays the shared history.
      get { return this.OutputContext.UndoRedoStack; }
    }

    /// <summary>
    /// Writes the report of the project's calculated joint configurations into the file chosen on the page.
    /// </summary>
    public void Print(string filePath) {
      WriteReport(MainWindowVM.Project, filePath);
    }

    /// <summary>
    /// The report: under the project's name and number, the calculation of each of the project's joint configurations
    /// that CheckAndCalculate has calculated (a deleted one's stays behind), in the project's order, written through the
    /// report writer (ReportOutput) to the file.
    /// </summary>
    public static void WriteReport(ProjectViewModel projectVM, string filePath) {
      DocumentOutput output = new DocumentOutput(projectVM.Project.ProjectName.Value, projectVM.Project.ProjectNo.Value, "", "", "", "", "", null, default);
      foreach (JointConfigVM cfgVM in projectVM.JointConfigVMs)
        if (projectVM.JointInstanceDictionary.TryGetValue(cfgVM, out CCalc_JointCfg calculation))
          calculation.Output(CCalculation.EAction.Calculation, output);
      output.Write(filePath);
    }

    /// <summary>
    /// Overridden to return the accessible description of this view model for accessibility support.
    /// </summary>
    /// ------------------------------------------------------------------------------------
    public override string ToString() {
      const string backslash = @"\";
      // The accessible description is a backslash, a "; " separator and the active page, so it
      // follows whichever page the main window shows.
      return string.Concat(backslash, "; ", MainWindowVM.ActivePage);
    }

    #region IUserSettings interface implementation
    /// <summary>
    /// Is notified that one or several user settings have changed.
    /// </summary>
    public override void UserSettingsChangedEvent(object sender, UserSettingsChangedEventArgs e) {
      base.UserSettingsChangedEvent(sender, e);
    }
    #endregion
  }
}

using System;
using System.Collections.Generic;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the new-load-case dialog (created by its XAML): the load case being made and
    /// the names already taken. AddLoadCase puts it into the active structural model, with an
    /// internal-forces record at both ends of every member, through the window's undo/redo stack.
    /// </summary>
    [POCOViewModel]
    public class NewLoadCaseViewModel : COPViewModelBase
    {
        private List<string> _allNames = new List<string>();

        public NewLoadCaseViewModel()
        {
        }

        public MainWindowViewModel MainWindowVM { get; set; }

        /// <summary>The load case the dialog makes.</summary>
        public virtual LoadCase NewLoadCase { get; set; }

        /// <summary>The names shown to choose from (those of the same kind).</summary>
        public virtual List<string> ExistingLoadCaseNames { get; protected set; } = new List<string>();

        public void SetExistingLoadCaseNames(IEnumerable<string> shownNames, IEnumerable<string> allNames)
        {
            ExistingLoadCaseNames = shownNames?.ToList() ?? new List<string>();
            _allNames = allNames?.ToList() ?? new List<string>();
        }

        /// <summary>A name is free when no load case of the project has it already.</summary>
        public bool IsNameFree(string name) => !string.IsNullOrWhiteSpace(name) && !_allNames.Contains(name);

        public bool CanAddLoadCase() => NewLoadCase != null && MainWindowVM != null && IsNameFree(NewLoadCase.Name.Value);

        public void AddLoadCase()
        {
            if (!CanAddLoadCase())
                throw new InvalidOperationException("NewLoadCaseViewModel.AddLoadCase: " + NewLoadCase?.Name.Value);
            StructuralModel model = MainWindowVM.ActiveStructuralModel;
            NewLoadCase.AddInternalForces(model.Members);
            // One step: the load case, and the view models of its internal forces in the project's
            // list (RemoveJointConfig removes a member's forces through them).
            RALDATIA.ModelBase.UndoRedoStack stack = MainWindowVM.OutputContext.UndoRedoStack;
            stack.StartCollectMode();
            stack.Do(new AddLoadCaseCommand(model), NewLoadCase, "Insert new load case...");
            foreach (InternalForceData force in NewLoadCase.InternalForces)
                stack.Do(new InternalForcesViewModel.CreateCommand(MainWindowVM.Project.InternalForces), new InternalForcesViewModel(MainWindowVM, force), "Insert new internal force viewmodel...");
            stack.EndCollectMode();
            _allNames.Add(NewLoadCase.Name.Value);
            MainWindowVM.RefreshView();
        }
    }

    /// <summary>Adds a load case to a structural model, and takes it out again on Undo.</summary>
    public class AddLoadCaseCommand : ListItemCommand<LoadCase>
    {
        public AddLoadCaseCommand(StructuralModel model) : base(model.LoadCases.Value) { }
    }

    /// <summary>
    /// View model of the manage-load-cases dialog of one main window (its Owner).
    /// </summary>
    [POCOViewModel]
    public class ManageLoadCasesViewModel : COPViewModelBase
    {
        private readonly int _undoCountAtStart;

        public ManageLoadCasesViewModel(MainWindowViewModel owner)
        {
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));
            _undoCountAtStart = owner.OutputContext.UndoRedoStack.UndoCount;
        }

        public MainWindowViewModel Owner { get; }

        /// <summary>The load cases of the active structural model.</summary>
        public IEnumerable<LoadCase> LoadCases => Owner.ActiveStructuralModel.LoadCases;

        /// <summary>True once the dialog has changed the project (its undo history grew).</summary>
        public bool IsProjectDirty => Owner.OutputContext.UndoRedoStack.UndoCount != _undoCountAtStart;

        /// <summary>Internal forces of the members shown while the dialog was open, dropped when it closes.</summary>
        public List<InternalForceData> TempBarsDTO { get; } = new List<InternalForceData>();

        public void ClearTempBarsDTO() => TempBarsDTO.Clear();
    }
}

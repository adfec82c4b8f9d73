using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// Base of the view models that belong to one main window: they reach that window's undo/redo
    /// stack, its calculation and read-only state and its user settings through MainWindowVM.
    /// </summary>
    [POCOViewModel]
    public abstract class MainWindowViewModelBase : COPViewModelBase
    {
        protected MainWindowViewModelBase()
        {
        }

        public MainWindowViewModel MainWindowVM { get; private set; }

        /// <summary>Same window as MainWindowVM, under the name the project view model uses.</summary>
        public MainWindowViewModel MainWindowViewModel => MainWindowVM;

        public void SetMainWindowViewModel(MainWindowViewModel mwVM)
        {
            MainWindowVM = mwVM;
        }

        public OutputContext OutputContext => MainWindowVM.OutputContext;

        /// <summary>The undo/redo stack every edit of this window goes through.</summary>
        public UndoRedoStack Current => OutputContext.UndoRedoStack;

        public bool IsCalculating => MainWindowVM != null && MainWindowVM.IsCalculating;

        public bool IsReadOnly => MainWindowVM != null && MainWindowVM.IsReadOnly;

        /// <summary>Asks the window to redraw what this view model shows.</summary>
        public virtual void RefreshView()
        {
            MainWindowVM?.RefreshView();
        }

        /// <summary>Is notified that one or several user settings have changed.</summary>
        public virtual void UserSettingsChangedEvent(object sender, UserSettingsChangedEventArgs e)
        {
        }
    }

    /// <summary>What one main window writes into: its undo/redo history.</summary>
    public class OutputContext
    {
        public UndoRedoStack UndoRedoStack { get; } = new UndoRedoStack();
    }
}

using System;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the manage-joint-configurations dialog (created by its XAML): deletes and
    /// duplicates the project's joint configurations through the main window's undo/redo stack,
    /// and undoes and redoes those steps.
    /// </summary>
    [POCOViewModel]
    public class ManageJointCfgsViewModel : COPViewModelBase
    {
        public ManageJointCfgsViewModel()
        {
        }

        public MainWindowViewModel MainWindow { get; set; }

        private UndoRedoStack Stack => MainWindow.OutputContext.UndoRedoStack;

        public ListContainer<JointConfig> JointConfigs => MainWindow.Project.JointConfigs;

        public virtual JointConfig SelectedJointConfig { get; set; }

        public bool CanDelete() => SelectedJointConfig != null;

        /// <summary>
        /// Removes the selected configuration with its nodes and members (ProjectViewModel.RemoveJointConfig);
        /// one read from a file has no view model yet and is taken out of the list alone.
        /// </summary>
        public void Delete()
        {
            JointConfigVM jointConfigVM = MainWindow.Project.JointConfigVMs.FirstOrDefault(j => j.JointConfig == SelectedJointConfig);
            if (jointConfigVM != null)
                MainWindow.Project.RemoveJointConfiguration(jointConfigVM);
            else
                Stack.Do(new RemoveJointConfigCommand(JointConfigs), SelectedJointConfig, "Delete joint config...");
            SelectedJointConfig = JointConfigs.FirstOrDefault();
            MainWindow.RefreshView();
        }

        public bool CanDuplicate() => SelectedJointConfig != null;

        /// <summary>
        /// Adds a copy of the selected configuration under the next free id: with its view model's
        /// structure and connections (ProjectViewModel.AddJointConfiguration); one read from a file
        /// has no view model yet and is added to the list alone.
        /// </summary>
        public void Duplicate()
        {
            int id = JointConfigs.Max(j => j.ID.Value) + 1;
            JointConfig copy = SelectedJointConfig.Clone<JointConfig>(id, SelectedJointConfig.SelectedSNodeUniqueID.Value);
            JointConfigVM jointConfigVM = MainWindow.Project.JointConfigVMs.FirstOrDefault(j => j.JointConfig == SelectedJointConfig);
            if (jointConfigVM != null)
                MainWindow.Project.AddJointConfiguration(copy, jointConfigVM);
            else
                Stack.Do(new AddJointConfigCommand(JointConfigs), copy, "Duplicate joint config...");
            SelectedJointConfig = copy;
        }

        public bool CanUndo() => Stack.CanUndo;

        /// <summary>Undoes the last step; the main window shows the configuration then selected, as after the ribbon's Undo.</summary>
        public void Undo()
        {
            Stack.Undo();
            MainWindow.RefreshView();
        }

        public bool CanRedo() => Stack.CanRedo;

        public void Redo()
        {
            Stack.Redo();
            MainWindow.RefreshView();
        }
    }

    /// <summary>Takes an item out of a project list; Undo puts it back where it stood.</summary>
    public class RemoveListItemCommand<T> : ICommand<T>
    {
        private readonly ListContainer<T> _list;
        private T _item;
        private int _index;

        public RemoveListItemCommand(ListContainer<T> list)
        {
            _list = list ?? throw new ArgumentNullException(nameof(list));
        }

        public void Do(T item)
        {
            _item = item;
            _index = _list.Value.IndexOf(item);
            if (_index < 0)
                throw new ArgumentException(GetType().Name + ": not in the project", nameof(item));
            _list.Remove(item);
        }

        public void Undo() => _list.Insert(_index, _item);

        public void Redo() => _list.Remove(_item);
    }

    /// <summary>Takes a joint configuration out of the project's list; Undo puts it back where it stood.</summary>
    public class RemoveJointConfigCommand : RemoveListItemCommand<JointConfig>
    {
        public RemoveJointConfigCommand(ListContainer<JointConfig> jointConfigs) : base(jointConfigs) { }
    }

    /// <summary>Adds a joint configuration to the end of the project's list; Undo takes it out.</summary>
    public class AddJointConfigCommand : ListItemCommand<JointConfig>
    {
        public AddJointConfigCommand(ListContainer<JointConfig> jointConfigs) : base(jointConfigs.Value) { }
    }
}

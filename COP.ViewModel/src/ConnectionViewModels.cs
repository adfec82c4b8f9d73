using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the new-connection dialog (created by its XAML): the project's connection
    /// configurations to choose from; AddConnection puts a copy of the chosen one, under the next
    /// free id, into the project through the main window's undo/redo stack.
    /// </summary>
    [POCOViewModel]
    public class NewConnectionViewModel : COPViewModelBase
    {
        private readonly ObservableCollection<Connection> _connectionConfigurations = new ObservableCollection<Connection>();
        private MainWindowViewModel _mainWindowVM;

        public NewConnectionViewModel()
        {
            ConnectionConfigurationsView = new ListCollectionView(_connectionConfigurations);
            ConnectionConfigurationsView.CurrentChanged += (s, e) =>
                SelectedConnectionCfg = ConnectionConfigurationsView.CurrentItem as Connection;
        }

        /// <summary>The window the dialog belongs to; setting it lists that project's connections.</summary>
        public MainWindowViewModel MainWindowVM
        {
            get { return _mainWindowVM; }
            set
            {
                _mainWindowVM = value;
                _connectionConfigurations.Clear();
                foreach (Connection connection in value.CurrentProject.Connections)
                    _connectionConfigurations.Add(connection);
            }
        }

        public NewConnectionEventArgs NewConnectionEventArgs { get; set; }

        public virtual Connection SelectedConnectionCfg { get; set; }

        public ICollectionView ConnectionConfigurationsView { get; }

        public bool CanAddConnection() => SelectedConnectionCfg != null && MainWindowVM != null;

        public void AddConnection()
        {
            ListContainer<Connection> connections = MainWindowVM.CurrentProject.Connections;
            Connection connection = SelectedConnectionCfg.Clone(NextConnectionID(connections));
            MainWindowVM.OutputContext.UndoRedoStack.Do(new AddConnectionCommand(connections), connection, "Insert new connection...");
            MainWindowVM.RefreshView();
        }

        /// <summary>One above the highest id of the project's connections (1 for the first).</summary>
        public static int NextConnectionID(ListContainer<Connection> connections) =>
            connections.Any() ? connections.Max(c => c.ID.Value) + 1 : 1;
    }

    /// <summary>
    /// View model of the manage- and edit-connections dialogs (created by their XAML): deletes and
    /// duplicates the project's connections through the main window's undo/redo stack.
    /// </summary>
    [POCOViewModel]
    public class ManageConnectionsViewModel : MainWindowViewModelBase
    {
        public ManageConnectionsViewModel()
        {
        }

        public ListContainer<Connection> Connections => MainWindowVM.CurrentProject.Connections;

        public virtual Connection SelectedConnection { get; set; }

        public bool CanDelete() => SelectedConnection != null;

        public void Delete()
        {
            Current.Do(new RemoveConnectionCommand(Connections), SelectedConnection, "Delete connection...");
            SelectedConnection = Connections.FirstOrDefault();
        }

        public bool CanDuplicate() => SelectedConnection != null;

        public void Duplicate()
        {
            Connection copy = SelectedConnection.Clone(NewConnectionViewModel.NextConnectionID(Connections));
            Current.Do(new AddConnectionCommand(Connections), copy, "Duplicate connection...");
            SelectedConnection = copy;
        }
    }

    /// <summary>Adds a connection to the end of the project's list; Undo takes it out.</summary>
    public class AddConnectionCommand : ListItemCommand<Connection>
    {
        public AddConnectionCommand(ListContainer<Connection> connections) : base(connections.Value) { }
    }

    /// <summary>Takes a connection out of the project's list; Undo puts it back where it stood.</summary>
    public class RemoveConnectionCommand : RemoveListItemCommand<Connection>
    {
        public RemoveConnectionCommand(ListContainer<Connection> connections) : base(connections) { }
    }
}

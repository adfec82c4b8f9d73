using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using COP.Model;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// The joint configurations and structural models of the project as view models, and the
    /// entries that create and remove joint configurations through the window's undo/redo stack
    /// (CreateJointConfig, RemoveJointConfig).
    /// </summary>
    public partial class ProjectViewModel
    {
        private ICollectionView jointConfigsView => CollectionViewSource.GetDefaultView(JointConfigVMs);

        /// <summary>The configuration the project has selected (Project.SelectedJointConfigurationID).</summary>
        public JointConfigVM SelectedJointConfigVM => JointConfigVMs.FirstOrDefault(j => j.Id == Project.SelectedJointConfigurationID.Value);

        /// <summary>Raised with the configuration to select once the list of configurations has changed.</summary>
        public event Action<object, object> JointConfigurationsChanged;

        /// <summary>The internal forces of the members of the project's joint configurations.</summary>
        public ObservableCollection<InternalForcesViewModel> InternalForces { get; } = new ObservableCollection<InternalForcesViewModel>();

        /// <summary>One view model for each structural model of the project.</summary>
        public ObservableCollection<StructuralModelVM> StructuralModelVMs
        {
            get
            {
                InitStructuralModelLists();
                return _structuralModelVMs;
            }
        }
        private readonly ObservableCollection<StructuralModelVM> _structuralModelVMs = new ObservableCollection<StructuralModelVM>();

        /// <summary>The structural model the project has selected (Project.SelModelID).</summary>
        public StructuralModelVM StructuralModelVM => StructuralModelVMs.Single(s => s.StructuralModel.ID.Value == Project.SelModelID);

        /// <summary>Gives each structural model of the project its view model, and drops those of models it no longer holds.</summary>
        public void InitStructuralModelLists()
        {
            foreach (StructuralModelVM gone in _structuralModelVMs.Where(s => !Project.Models.Contains(s.StructuralModel)).ToList())
                _structuralModelVMs.Remove(gone);
            foreach (StructuralModel model in Project.Models.Where(m => _structuralModelVMs.All(s => s.StructuralModel != m)).ToList())
                _structuralModelVMs.Add(new StructuralModelVM(MainWindowViewModel, model));
        }

        /// <summary>
        /// Gives the joint configurations read from a file their view models, with those of their
        /// SNodes in the selected structural model, and the internal forces of its load cases
        /// theirs (RemoveJointConfig removes a member's forces through them), as CreateJointConfig
        /// gives a new one.
        /// </summary>
        private void InitJointConfigVMs()
        {
            StructuralModelVM structuralModelVM = StructuralModelVM;
            foreach (InternalForceData force in structuralModelVM.StructuralModel.LoadCases.SelectMany(l => l.InternalForces))
                InternalForces.Add(new InternalForcesViewModel(MainWindowViewModel, force));
            foreach (JointConfig jointConfig in JointConfigs)
            {
                List<SNodeViewModel> sNodeViewModels = structuralModelVM.StructuralModel.SNodes.Where(s => s.JointConfigID == jointConfig.ID.Value)
                    .Select(s => new SNodeViewModel(MainWindowViewModel, s, this, structuralModelVM)).ToList();
                sNodeViewModels.ForEach(structuralModelVM.SNodes.Add);
                JointConfigVMs.Add(CreateJointConfigVM(new CreateJointConfigParams(MainWindowViewModel, this, sNodeViewModels,
                    new List<RALDATIA.Helper.Message>(), InternalForces, StructuralModelVMs, new RoutedEventHandler(OnPopupClose)), jointConfig));
            }
        }

        /// <summary>Draws the joint configurations into the 3D view.</summary>
        public JointConfigDrawer Drawer { get; } = new JointConfigDrawer();

        /// <summary>Names of the joint configurations a template project keeps.</summary>
        public List<string> JointConfigNames { get; } = new List<string>();

        /// <summary>True while the project is a template: its configurations are kept by name (JointConfigNames).</summary>
        public virtual bool IsCODTemplate { get; set; }

        /// <summary>Selects the configuration given (none for null) and, when asked, redraws the view.</summary>
        public void LoadJointConfiguration(JointConfigVM jointConfigVM, bool select, bool refresh)
        {
            if (select)
                Project.SelectedJointConfigurationID.Value = jointConfigVM?.Id;
            if (refresh)
                RefreshView();
        }

        /// <summary>True while a change of the joint configurations is under way (the view waits for its end).</summary>
        public bool IsViewFrozen { get; private set; }

        /// <summary>Refuses a change while another one is still under way, and freezes the view for this one.</summary>
        public void CheckForFrozenState()
        {
            if (IsViewFrozen)
                throw new InvalidOperationException("ProjectViewModel: a change of the joint configurations is under way");
            IsViewFrozen = true;
        }

        /// <summary>Tells the view which configuration to show selected, now that the list given has changed.</summary>
        public void RefreshViewAfterRemoveJointConfig(IEnumerable<JointConfigVM> jointConfigVMs)
        {
            JointConfigurationsChanged?.Invoke(jointConfigVMs, SelectedJointConfigVM);
        }

        /// <summary>Ends the change: the view is free again.</summary>
        public void UnfreezeViewAfterRemoveJointConfig() => IsViewFrozen = false;

        public void ClearSelection()
        {
            foreach (JointConfigVM jointConfigVM in JointConfigVMs)
                jointConfigVM.IsSelected = false;
        }

        private void OnPopupClose(object sender, RoutedEventArgs e) => RefreshView();

        /// <summary>Adds a connection of AddConnectionParams to the project; the action of an ActionCommand.</summary>
        public void CreateConnection(UndoRedoActionMode mode, UndoRedoStack actionUndoRedoStack, object addConnectionParams)
        {
            if (mode == UndoRedoActionMode.Do)
                actionUndoRedoStack.Do(new AddConnectionCommand(Project.Connections), ((AddConnectionParams)addConnectionParams).Connection, "Insert new connection...");
            else if (mode == UndoRedoActionMode.Undo)
                actionUndoRedoStack.Undo();
            else
                actionUndoRedoStack.Redo();
        }

        /// <summary>Adds the joint configuration given (its id the new one's), a copy of copyFrom's structure when given, as one step of the window's undo/redo stack.</summary>
        public void AddJointConfiguration(JointConfig jointConfig, JointConfigVM copyFrom = null)
        {
            Current.Do(ActionCommand<object>.Create(CreateJointConfig), new AddJointConfigParams(jointConfig, jointConfig.ID.Value, copyFrom), nameof(CreateJointConfig));
        }

        /// <summary>
        /// Makes a joint configuration of the type chosen in the new-joint-configuration dialog, under the next free id
        /// and the name given, and adds it (above). Its constructor's beam angles and lengths take the declared
        /// defaults, the plates the project's grade, every other value (node, brace angles, eccentricity) 0:
        /// CreateJointConfig gives it its node, and the editor the rest.
        /// </summary>
        public void AddJointConfiguration(Type type, string name)
        {
            int id = JointConfigs.Any() ? JointConfigs.Max(j => j.ID.Value) + 1 : 1;
            ConstructorInfo constructor = type.GetConstructors().Single();
            object[] values = constructor.GetParameters().Select(p =>
                p.Name == "id" ? id : p.Name == "name" ? name : p.Name == "steelGradePlates" ? Project.DefaultSteelGradePlates.Value :
                p.Name.StartsWith("beta") ? JointConfigDefaultValues.Ctor_JointCfg_Beta :
                p.Name.StartsWith("length") ? JointConfigDefaultValues.Ctor_JointCfg_BeamLength : Activator.CreateInstance(p.ParameterType)).ToArray();
            AddJointConfiguration((JointConfig)constructor.Invoke(values));
        }

        /// <summary>Removes the joint configuration given, with its nodes and members, as one step of the window's undo/redo stack.</summary>
        public void RemoveJointConfiguration(JointConfigVM jointConfigVM)
        {
            Current.Do(ActionCommand<object>.Create(RemoveJointConfig), jointConfigVM, nameof(RemoveJointConfig));
        }
    }

    /// <summary>What CreateJointConfig adds: the configuration, its id, and the configuration whose structure it copies (null for none).</summary>
    public class AddJointConfigParams
    {
        public AddJointConfigParams(JointConfig jointConfig, int stiffenerNumber, JointConfigVM returnJointConfigVM)
        {
            JointConfig = jointConfig;
            StiffenerNumber = stiffenerNumber;
            ReturnJointConfigVM = returnJointConfigVM;
        }

        public JointConfig JointConfig { get; }

        /// <summary>The configuration's id, given also to its new stiffener group.</summary>
        public int StiffenerNumber { get; }

        public JointConfigVM ReturnJointConfigVM { get; }
    }

    public class AddConnectionParams
    {
        public AddConnectionParams(Connection connection)
        {
            Connection = connection;
        }

        public Connection Connection { get; }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of one joint configuration of the project: the configuration (model) and the
    /// structural nodes (SNodes) it is made of.
    /// </summary>
    [POCOViewModel]
    public abstract class JointConfigVM : MainWindowViewModelBase
    {
        protected JointConfigVM(CreateJointConfigParams createParams, JointConfig jointConfig)
        {
            if (createParams == null)
                throw new ArgumentNullException(nameof(createParams));
            JointConfig = jointConfig ?? throw new ArgumentNullException(nameof(jointConfig));
            SetMainWindowViewModel(createParams.MainWindowViewModel);
            ProjectVM = createParams.Parent;
            Messages = createParams.Messages;
            Nodes = new ObservableCollection<SNodeViewModel>(createParams.SNodeVMs ?? new List<SNodeViewModel>());
            // Each node shows its members (CreateJointConfig copies a configuration's sections by them).
            foreach (SNodeViewModel node in Nodes)
                foreach (SNodeMember member in node.SNode.Members)
                    node.SNodeMembers.Add(SNodeMemberViewModel.Create(MainWindowVM, this, member, node));
        }

        public JointConfig JointConfig { get; }

        /// <summary>The project the configuration belongs to.</summary>
        public ProjectViewModel ProjectVM { get; }

        /// <summary>The messages the configuration's checks give.</summary>
        public List<RALDATIA.Helper.Message> Messages { get; }

        public int Id => JointConfig.ID.Value;

        public string Name => JointConfig.Name.Value;

        /// <summary>The structural nodes of the configuration.</summary>
        public ObservableCollection<SNodeViewModel> Nodes { get; }

        /// <summary>The node the configuration shows (its first one).</summary>
        public SNodeViewModel SNodeViewModel => Nodes.FirstOrDefault();

        public virtual bool IsSelected { get; set; }

        #region Calculation
        /// <summary>The structural node the configuration is calculated at (its first one).</summary>
        public SNode ConnectionInstance => SNodeViewModel?.SNode;

        /// <summary>The members at the configuration's nodes.</summary>
        public List<SNodeMember> GetMemberJointsList() => Nodes.SelectMany(n => n.SNode.Members).ToList();

        /// <summary>A beam splice joins two beam sections end to end.</summary>
        public bool IsSpliceSectionJoint => JointConfig.Type == EJointConfig.BSp;

        public virtual int NumberOfIteration { get; set; } = 1;

        /// <summary>The calculation states of the configuration's modules, set before a run.</summary>
        public List<COP.Calculation.CCalculation.EStatus> ModuleCalculationStates { get; private set; }

        public void SetModuleCalculationStates(List<COP.Calculation.CCalculation.EStatus> states) => ModuleCalculationStates = states;

        /// <summary>The connections the configuration resolves its connection ids against.</summary>
        public IList<Connection> GlobalConnections { get; private set; }

        public void SetGlobalConnections(IList<Connection> connections) => GlobalConnections = connections;
        #endregion

        /// <summary>Brings the node view models in step with their model, and redraws when asked.</summary>
        public virtual void Update(object sender, bool redraw)
        {
            foreach (SNodeViewModel node in Nodes)
                node.Update();
            if (redraw)
                RefreshView();
        }

        /// <summary>Prepares the 3D drawing of the configuration; a plain configuration adds nothing.</summary>
        public virtual void Draw3DPrepare(DrawPrepareParams drawPrepareParams)
        {
        }

        public override string ToString() => JointConfig.Caption;

        /// <summary>Adds a joint configuration view model to a list, undoably.</summary>
        public class CreateCommand : ListItemCommand<JointConfigVM>
        {
            public CreateCommand(IList<JointConfigVM> list) : base(list) { }
        }
    }

    /// <summary>View model of a frame joint configuration (beam-to-column, beam-to-beam, splice).</summary>
    public class FrameJointConfigVM : JointConfigVM
    {
        public FrameJointConfigVM(CreateJointConfigParams createParams, FrameJointConfig frameJointConfig)
            : base(createParams, frameJointConfig)
        {
            FrameJointConfig = frameJointConfig;
        }

        public FrameJointConfig FrameJointConfig { get; }

        /// <summary>The stiffener groups of the configuration.</summary>
        public ListContainer<IHStiffenerGroup> IHStiffenerGroups => FrameJointConfig.IHStiffenerGroups;

        /// <summary>View models of the stiffener groups added to the configuration.</summary>
        public ObservableCollection<IHStiffenerGroupViewModel> HStiffenerPlates { get; } = new ObservableCollection<IHStiffenerGroupViewModel>();

        private IHStiffenerGroupViewModel _hollowStiffenerGroupVM;

        /// <summary>The view model of the selected stiffener group (SelectedStiffenerGroupID); null when no group has that id.</summary>
        public IHStiffenerGroupViewModel HollowStiffenerGroupVM
        {
            get
            {
                IHStiffenerGroup group = IHStiffenerGroups.FirstOrDefault(g => g.ID.Value == FrameJointConfig.SelectedStiffenerGroupID.Value);
                if (_hollowStiffenerGroupVM?.IHStiffenerGroup != group)
                    _hollowStiffenerGroupVM = group == null ? null : new IHStiffenerGroupViewModel(MainWindowVM, group);
                return _hollowStiffenerGroupVM;
            }
        }
    }

    /// <summary>
    /// Adds an item to the end of a list, and takes that item out again on Undo. The create
    /// commands of the view models derive from it.
    /// </summary>
    public abstract class ListItemCommand<T> : ICommand<T>
    {
        private readonly IList<T> _list;
        private T _item;

        protected ListItemCommand(IList<T> list)
        {
            _list = list ?? throw new ArgumentNullException(nameof(list));
        }

        public void Do(T item)
        {
            _item = item;
            _list.Add(item);
        }

        public void Undo() => _list.Remove(_item);

        public void Redo() => _list.Add(_item);
    }
}

using System;
using System.Collections.ObjectModel;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;

namespace COP.ViewModel
{
    /// <summary>View model of a structural node (SNode): the members that meet at it.</summary>
    [POCOViewModel]
    public class SNodeViewModel : MainWindowViewModelBase
    {
        public SNodeViewModel(MainWindowViewModel mainWindowViewModel, SNode sNode, ProjectViewModel project, StructuralModelVM structuralModelVM)
        {
            SNode = sNode ?? throw new ArgumentNullException(nameof(sNode));
            SetMainWindowViewModel(mainWindowViewModel);
            ProjectVM = project;
            StructuralModelVM = structuralModelVM;
            SNodeMembers = new ObservableCollection<SNodeMemberViewModel>();
        }

        public SNode SNode { get; }

        public ProjectViewModel ProjectVM { get; }

        /// <summary>The structural model the node belongs to.</summary>
        public StructuralModelVM StructuralModelVM { get; }

        public int Id => SNode.ID.Value;

        /// <summary>The joint configuration the node belongs to.</summary>
        public int JointConfigID => SNode.JointConfigID;

        public ObservableCollection<SNodeMemberViewModel> SNodeMembers { get; }

        /// <summary>Drops the member view models whose member the node no longer holds.</summary>
        public void Update()
        {
            foreach (SNodeMemberViewModel member in SNodeMembers.Where(m => !SNode.Members.Contains(m.SNodeMember)).ToList())
                SNodeMembers.Remove(member);
        }

        /// <summary>Adds a node view model to a list, undoably.</summary>
        public class CreateCommand : ListItemCommand<SNodeViewModel>
        {
            public CreateCommand(System.Collections.Generic.IList<SNodeViewModel> list) : base(list) { }
        }
    }

    /// <summary>View model of one member of a structural node.</summary>
    [POCOViewModel]
    public class SNodeMemberViewModel : MainWindowViewModelBase
    {
        protected SNodeMemberViewModel(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeMember snodeMember, SNodeViewModel snodeVM)
        {
            SNodeMember = snodeMember ?? throw new ArgumentNullException(nameof(snodeMember));
            SetMainWindowViewModel(mainWindowViewModel);
            Parent = parent;
            SNodeVM = snodeVM;
        }

        public SNodeMember SNodeMember { get; }

        /// <summary>The view model of a member of a node: a column's or a beam's, or a plain one.</summary>
        public static SNodeMemberViewModel Create(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeMember snodeMember, SNodeViewModel snodeVM)
        {
            return snodeMember is SNodeColumn column ? SNodeColumnViewModel.Create(mainWindowViewModel, parent, column, snodeVM)
                : snodeMember is SNodeBeam beam ? SNodeBeamViewModel.Create(mainWindowViewModel, parent, beam, snodeVM)
                : ViewModelSource.Create(() => new SNodeMemberViewModel(mainWindowViewModel, parent, snodeMember, snodeVM));
        }

        /// <summary>The joint configuration the member is shown in.</summary>
        public JointConfigVM Parent { get; }

        public SNodeViewModel SNodeVM { get; }

        /// <summary>Index of the member in its node.</summary>
        public int MemberIndex => SNodeMember.Index.Value;

        public string Name => SNodeMember.Name.Value;
    }

    /// <summary>View model of a beam of a structural node.</summary>
    [POCOViewModel]
    public class SNodeBeamViewModel : SNodeMemberViewModel
    {
        protected SNodeBeamViewModel(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeBeam snodeBeam, SNodeViewModel snodeVM)
            : base(mainWindowViewModel, parent, snodeBeam, snodeVM)
        {
            SNodeBeam = snodeBeam;
        }

        public static SNodeBeamViewModel Create(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeBeam snodeBeam, SNodeViewModel snodeVM)
        {
            return ViewModelSource.Create(() => new SNodeBeamViewModel(mainWindowViewModel, parent, snodeBeam, snodeVM));
        }

        public SNodeBeam SNodeBeam { get; }
    }

    /// <summary>View model of one structural model of the project (the design model or the reference model).</summary>
    [POCOViewModel]
    public class StructuralModelVM : MainWindowViewModelBase
    {
        public StructuralModelVM(MainWindowViewModel mainWindowViewModel, StructuralModel structuralModel)
        {
            StructuralModel = structuralModel ?? throw new ArgumentNullException(nameof(structuralModel));
            SetMainWindowViewModel(mainWindowViewModel);
            SNodes = new ObservableCollection<SNodeViewModel>();
            Nodes = new ObservableCollection<NodeViewModel>(structuralModel.Nodes.Select(n => new NodeViewModel(mainWindowViewModel, n)));
            Members = new ObservableCollection<MemberViewModel>(structuralModel.Members.Select(m => new MemberViewModel(mainWindowViewModel, m, this)));
            MemberEccentricities = new ObservableCollection<MemberEccentricityViewModel>(structuralModel.MemberEccs.Select(e => new MemberEccentricityViewModel(mainWindowViewModel, e)));
            MemberRestraints = new ObservableCollection<MemberRestraintsViewModel>(structuralModel.MemberRestraints.Select(r => new MemberRestraintsViewModel(mainWindowViewModel, r)));
        }

        public StructuralModel StructuralModel { get; }

        public string Name => StructuralModel.Name.Value;

        public ObservableCollection<SNodeViewModel> SNodes { get; }

        public ObservableCollection<NodeViewModel> Nodes { get; }

        public int NodeCount => Nodes.Count;

        public ObservableCollection<MemberViewModel> Members { get; }

        public ObservableCollection<MemberEccentricityViewModel> MemberEccentricities { get; }

        public ObservableCollection<MemberRestraintsViewModel> MemberRestraints { get; }
    }

    /// <summary>View model of the internal forces of one member end in one load case.</summary>
    [POCOViewModel]
    public class InternalForcesViewModel : MainWindowViewModelBase
    {
        public InternalForcesViewModel(MainWindowViewModel mainWindowViewModel, InternalForceData internalForceData)
        {
            InternalForceData = internalForceData ?? throw new ArgumentNullException(nameof(internalForceData));
            SetMainWindowViewModel(mainWindowViewModel);
        }

        public InternalForceData InternalForceData { get; }

        public int LoadCaseId => InternalForceData.LoadCaseID.Value;

        public string Member => InternalForceData.Member.Value;

        /// <summary>Adds an internal forces view model to a list, undoably.</summary>
        public class CreateCommand : ListItemCommand<InternalForcesViewModel>
        {
            public CreateCommand(System.Collections.Generic.IList<InternalForcesViewModel> list) : base(list) { }
        }
    }
}

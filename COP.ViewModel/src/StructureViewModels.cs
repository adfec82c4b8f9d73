using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel
{
    /// <summary>View model of a node of a structural model (a member end), named by Id.</summary>
    [POCOViewModel]
    public class NodeViewModel : MainWindowViewModelBase
    {
        public NodeViewModel(MainWindowViewModel mainWindowViewModel, Node node)
        {
            Node = node ?? throw new ArgumentNullException(nameof(node));
            SetMainWindowViewModel(mainWindowViewModel);
        }

        public Node Node { get; }

        public string Id => Node.Name.Value;

        public double X => Node.X.Value;

        public double Z => Node.Z.Value;

        public class CreateCommand : ListItemCommand<NodeViewModel>
        {
            public CreateCommand(IList<NodeViewModel> list) : base(list) { }
        }
    }

    /// <summary>View model of a member of a structural model, named by Id.</summary>
    [POCOViewModel]
    public class MemberViewModel : MainWindowViewModelBase
    {
        public MemberViewModel(MainWindowViewModel mainWindowViewModel, Member member, StructuralModelVM structuralModelVM)
        {
            Member = member ?? throw new ArgumentNullException(nameof(member));
            SetMainWindowViewModel(mainWindowViewModel);
            StructuralModelVM = structuralModelVM;
        }

        public Member Member { get; }

        public StructuralModelVM StructuralModelVM { get; }

        public string Id => Member.Name.Value;

        public class CreateCommand : ListItemCommand<MemberViewModel>
        {
            public CreateCommand(IList<MemberViewModel> list) : base(list) { }
        }
    }

    /// <summary>View model of a member end's eccentricity, named by Id (the member's Ecc1 or Ecc2).</summary>
    [POCOViewModel]
    public class MemberEccentricityViewModel : MainWindowViewModelBase
    {
        public MemberEccentricityViewModel(MainWindowViewModel mainWindowViewModel, MemberEccentricity memberEccentricity)
        {
            MemberEccentricity = memberEccentricity ?? throw new ArgumentNullException(nameof(memberEccentricity));
            SetMainWindowViewModel(mainWindowViewModel);
        }

        public MemberEccentricity MemberEccentricity { get; }

        public string Id => MemberEccentricity.Name.Value;

        public class CreateCommand : ListItemCommand<MemberEccentricityViewModel>
        {
            public CreateCommand(IList<MemberEccentricityViewModel> list) : base(list) { }
        }
    }

    /// <summary>View model of a member end's restraints, named by Id (the member's Restr1 or Restr2).</summary>
    [POCOViewModel]
    public class MemberRestraintsViewModel : MainWindowViewModelBase
    {
        public MemberRestraintsViewModel(MainWindowViewModel mainWindowViewModel, MemberRestraints memberRestraints)
        {
            MemberRestraints = memberRestraints ?? throw new ArgumentNullException(nameof(memberRestraints));
            SetMainWindowViewModel(mainWindowViewModel);
        }

        public MemberRestraints MemberRestraints { get; }

        public string Id => MemberRestraints.Name.Value;

        public class CreateCommand : ListItemCommand<MemberRestraintsViewModel>
        {
            public CreateCommand(IList<MemberRestraintsViewModel> list) : base(list) { }
        }
    }

    /// <summary>
    /// Puts the joint configurations into the 3D view: each draws itself (Draw3DPrepare) into
    /// Entities, whose entities it marks as its own (EntityData), and the view (Viewport, while one
    /// is open) is handed them.
    /// </summary>
    public class JointConfigDrawer
    {
        public MyEntityList Entities { get; } = new MyEntityList();

        public EyeshotViewModel Viewport { get; set; }

        public void DrawJointConfig(JointConfigVM jointConfigVM)
        {
            int first = Entities.Count;
            jointConfigVM.Draw3DPrepare(new DrawPrepareParams(jointConfigVM.SNodeViewModel, Entities));
            for (int i = first; i < Entities.Count; i++)
            {
                Entities[i].EntityData = jointConfigVM;
                Viewport?.AddEntity(Entities[i]);
            }
        }

        public void DrawJointConfigs(IEnumerable<JointConfigVM> jointConfigVMs)
        {
            foreach (JointConfigVM jointConfigVM in jointConfigVMs)
                DrawJointConfig(jointConfigVM);
        }

        public void RemoveJointConfig(JointConfigVM jointConfigVM)
        {
            foreach (var entity in Entities.Where(e => e.EntityData == jointConfigVM).ToList())
            {
                Entities.Remove(entity);
                Viewport?.EntityList.Remove(entity);
            }
            Viewport?.LoadScene();
        }
    }
}

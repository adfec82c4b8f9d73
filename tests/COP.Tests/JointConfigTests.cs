using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using COP.Model;
using COP.ViewModel;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    // Mono has no WPF and every view model's constructor reads Application.Current, a new Project
    // stops at OnlineProductData and every joint configuration at PrecisionCalc.NoID (hidden data):
    // so the project, its two joint configurations, their nodes and view models are made here
    // without their constructors, with the values those would set, and CreateJointConfig (which stops at
    // the same hidden data and at the main window) is checked by reading. The deletion runs as the
    // program runs it: RemoveJointConfig as the action of one undo/redo step.
    public class JointConfigTests
    {
        private static T Make<T>(params (string Name, object Value)[] values)
        {
            object o = FormatterServices.GetUninitializedObject(typeof(T));
            foreach (var (name, value) in values)
                for (System.Type t = typeof(T); t != null; t = t.BaseType)
                {
                    const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                    FieldInfo f = t.GetField(name, all) ?? t.GetField("<" + name + ">k__BackingField", all);
                    if (f != null) { f.SetValue(o, value); break; }
                }
            return (T)o;
        }

        private static JointConfigVM NewJointConfig(ProjectViewModel projectVM, StructuralModelVM modelVM, int id, string member)
        {
            var config = Make<Empty_JointCfg>(("ID", new IntContainer(id)), ("Name", new StringContainer("Joint " + id)));
            var memberModel = Make<Member>(("Name", new StringContainer(member)), ("Node1", new StringContainer("")), ("Node2", new StringContainer("")),
                ("Restr1", new StringContainer("")), ("Restr2", new StringContainer("")), ("Ecc1", new StringContainer("")), ("Ecc2", new StringContainer("")));
            var sNode = Make<SNode>(("ID", new IntContainer(id)), ("Members", new ListContainer<SNodeMember> { new SNodeMember(member, 0, "", "", EMemberType.Supporting) }), ("_JointConfigID", id));
            var sNodeVM = Make<SNodeViewModel>(("SNode", sNode));
            var jointConfigVM = Make<FrameJointConfigVM>(("JointConfig", config), ("Nodes", new ObservableCollection<SNodeViewModel> { sNodeVM }));
            projectVM.JointConfigs.Add(config);
            projectVM.JointConfigVMs.Add(jointConfigVM);
            modelVM.StructuralModel.SNodes.Add(sNode);
            modelVM.SNodes.Add(sNodeVM);
            modelVM.StructuralModel.Members.Add(memberModel);
            modelVM.Members.Add(Make<MemberViewModel>(("Member", memberModel)));
            return jointConfigVM;
        }

        [Fact]
        public void DeletedJointConfigurationGoesWithItsNodesAndMembersAndComesBackOnUndo()
        {
            var model = Make<StructuralModel>(("ID", new IntContainer(1)), ("Nodes", new ListContainer<Node>()), ("Members", new ListContainer<Member>()),
                ("MemberEccs", new ListContainer<MemberEccentricity>()), ("MemberRestraints", new ListContainer<MemberRestraints>()),
                ("LoadCases", new ListContainer<LoadCase>()), ("SNodes", new ListContainer<SNode>()));
            var project = Make<Project>(("Models", new ListContainer<StructuralModel> { model }), ("JointConfigurations", new ListContainer<JointConfig>()),
                ("SelectedJointConfigurationID", new DataContainer<int?>(1)), ("Connections", new ListContainer<Connection>()));
            project.SelModelID = 1;
            var modelVM = Make<StructuralModelVM>(("StructuralModel", model), ("SNodes", new ObservableCollection<SNodeViewModel>()),
                ("Nodes", new ObservableCollection<NodeViewModel>()), ("Members", new ObservableCollection<MemberViewModel>()),
                ("MemberEccentricities", new ObservableCollection<MemberEccentricityViewModel>()), ("MemberRestraints", new ObservableCollection<MemberRestraintsViewModel>()));
            var projectVM = Make<ProjectViewModel>(("_project", project), ("_structuralModelVMs", new ObservableCollection<StructuralModelVM> { modelVM }),
                ("InternalForces", new ObservableCollection<InternalForcesViewModel>()));
            JointConfigVM first = NewJointConfig(projectVM, modelVM, 1, "M1");
            NewJointConfig(projectVM, modelVM, 2, "M2");
            var stack = new UndoRedoStack();

            stack.Do(ActionCommand<object>.Create(projectVM.RemoveJointConfig), first, "Delete joint config...");
            Assert.Equal(new[] { "Joint 2" }, projectVM.JointConfigs.Select(j => j.Name.Value));
            Assert.Equal(new[] { "Joint 2" }, projectVM.JointConfigVMs.Select(j => j.Name));
            Assert.Equal(new[] { "M2" }, model.Members.Select(m => m.Name.Value));
            Assert.Equal(new[] { 2 }, model.SNodes.Select(n => n.ID.Value));
            Assert.Equal("Joint 2", projectVM.SelectedJointConfigVM.Name);

            stack.Undo();
            Assert.Equal(new[] { "Joint 1", "Joint 2" }, projectVM.JointConfigs.Select(j => j.Name.Value));
            Assert.Equal(2, projectVM.JointConfigVMs.Count);
            Assert.Equal(new[] { "M1", "M2" }, modelVM.Members.Select(m => m.Id));
            Assert.Equal(2, modelVM.SNodes.Count);
            Assert.Equal("Joint 1", projectVM.SelectedJointConfigVM.Name);

            stack.Redo();
            Assert.Equal(new[] { "Joint 2" }, projectVM.JointConfigVMs.Select(j => j.Name));
            Assert.Equal(new[] { "M2" }, modelVM.Members.Select(m => m.Id));
            Assert.Single(model.SNodes);
            Assert.Equal(1, stack.UndoCount);
        }
    }
}

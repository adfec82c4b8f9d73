/*
 * Removes a joint configuration from the project, or undoes or redoes that removal, through the
 * supplied undo/redo stack. In Do mode it records a sequence of commands on the stack: it moves
 * the selected configuration ID to a neighbour, removes the configuration from both the view-model
 * list and the model list, and then cascades through the structural model. The cascade removes
 * SNodes, members, internal forces, member restraints, member eccentricities and node springs that
 * no remaining configuration or member still uses. Undo and Redo mode hand the work to the stack.
 * All three modes then refresh the views and the structural-model lists, and template projects
 * also update the configuration name list.
 */
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using RALDATIA.ViewModelBase;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.ViewModel
{
	public partial class ProjectViewModel : MainWindowViewModelBase, IEditControlSelectable, IDisposable
	{
        /// <summary>
        /// Remove joint configuration
        /// </summary>
        public void RemoveJointConfig(UndoRedoActionMode mode, UndoRedoStack actionUndoRedoStack, object jointConfigurationViewModel)
        {
            // The stack is required in every mode, because Do records each step on it and Undo and
            // Redo replay from it; the exception message is built from localized text plus the
            // method name.
            if (actionUndoRedoStack == null)
                throw new NullReferenceException(Language.ActionUndoRedoStackNotSet + "\r" + "\r" +
                                                 "ProjectViewModel.RemoveJointConfig" + "\r" +
                                                 "   " + Language.CCondition);

            // The configuration arrives typed as object, so anything that is not a JointConfigVM
            // is rejected before any state is touched.
            JointConfigVM jointConfigVM = jointConfigurationViewModel as JointConfigVM;
            if (jointConfigVM == null)
                throw new ArgumentException("ProjectViewModel.RemoveJointConfig", nameof(jointConfigurationViewModel));

            // The frozen-state check runs before any mode branch, so Do, Undo and Redo all go
            // through it.
            this.CheckForFrozenState();

            if (mode == UndoRedoActionMode.Do)
            {
                // The new selection is the configuration after the removed one, or the one before
                // it when the removed one is last. With four configurations and the last removed,
                // index goes from 3 to 1 and the selection becomes item 2.
                int index = this.JointConfigVMs.IndexOf(jointConfigVM);
                if (index == this.JointConfigVMs.Count - 1)
                    index -= 2;

                int? lastId = null;
                // With a single configuration there is no neighbour left to select, so the
                // selection becomes null.
                if (this.JointConfigVMs.Count > 1)
                    lastId = this.JointConfigVMs[index + 1].Id;
                
                JointConfigVM deletedJointConfigVM = jointConfigVM;
                JointConfig deletedJointConfig = this.JointConfigs.FirstOrDefault(a => a.ID.Value == jointConfigVM.Id);

                // The selection change is the first step of the Do sequence, ahead of the list
                // removals below.
                actionUndoRedoStack.Do(ChangeDataCommand<int?>.Create(this.Project.SelectedJointConfigurationID), lastId);
                // Each removal is recorded twice, once for the view-model list and once for the
                // underlying model list, so the two stay in step.
                actionUndoRedoStack.Do(new ListChangeCommand<JointConfigVM>(this.JointConfigVMs, ListChangeCommand<JointConfigVM>.EKind.Remove), deletedJointConfigVM);
                actionUndoRedoStack.Do(new RemoveJointConfigCommand(this.JointConfigs), deletedJointConfig);

                // The loop runs backwards so that removing an entry does not shift the indices
                // still to be visited.
                for (int i = this.StructuralModelVM.SNodes.Count - 1; i >= 0; i--)
                {
                    SNodeViewModel node = this.StructuralModelVM.SNodes[i];
                    bool nodeInAnotherConf = false;
                    foreach (var conf in this.JointConfigVMs)
                    {
                        // A node is kept only while its JointConfigID matches the Id of a remaining
                        // configuration; all others are removed with their SNode.
                        if (node.JointConfigID == conf.Id)
                        {
                            nodeInAnotherConf = true;
                            break;
                        }
                    }

                    if (!nodeInAnotherConf)
                    {
                        SNode nodeToDelete = node.SNode;
                        actionUndoRedoStack.Do(new ListChangeCommand<SNodeViewModel>(this.StructuralModelVM.SNodes, ListChangeCommand<SNodeViewModel>.EKind.Remove), node);
                        actionUndoRedoStack.Do(this.StructuralModelVM.StructuralModel.SNodes.RemoveCommand, nodeToDelete);
                    }
                }

                // The lists are rebuilt after the SNode removals and before the member loop, which
                // reads each remaining configuration's Nodes.
                this.InitStructuralModelLists();

                // Member use is checked through the SNodes of the configurations still in
                // JointConfigVMs, which no longer includes the removed one.
                for (int i = this.StructuralModelVM.Members.Count - 1; i >= 0; i--)
                {
                    MemberViewModel member = this.StructuralModelVM.Members[i];
                    bool memberInAnotherConf = false;
                    foreach (var conf in this.JointConfigVMs)
                    {
                        foreach (var sNode in conf.Nodes)
                        {
                            // A member survives when any node of any remaining configuration
                            // refers to it by name.
                            if (sNode.SNode.Members.Any(m => m.Name.Value == member.Id))
                            {
                                memberInAnotherConf = true;
                                break;
                            }
                        }
                    }

                    if (!memberInAnotherConf)
                    {
                        Member memberToDelete = member.Member;
                        actionUndoRedoStack.Do(new ListChangeCommand<MemberViewModel>(this.StructuralModelVM.Members, ListChangeCommand<MemberViewModel>.EKind.Remove), member);
                        actionUndoRedoStack.Do(this.StructuralModelVM.StructuralModel.Members.RemoveCommand, memberToDelete);

                        // internal forces
                        var internalForcesOfMember = this.InternalForces.Where(a => a.Member == member.Id).ToList();
                        for (int i2 = internalForcesOfMember.Count - 1; i2 >= 0; i2--)
                        {
                            InternalForcesViewModel internalForces = internalForcesOfMember[i2];
                            InternalForceData internalForceData = internalForces.InternalForceData;
                            actionUndoRedoStack.Do(new ListChangeCommand<InternalForcesViewModel>(this.InternalForces, ListChangeCommand<InternalForcesViewModel>.EKind.Remove), internalForces);

                            // The load case is looked up in the selected structural model; the removal
                            // below assumes both that model and the load case are found.
                            LoadCase loadCase = this.StructuralModelVM.StructuralModel.LoadCases.FirstOrDefault(a => a.ID.Value == internalForces.LoadCaseId);
                            actionUndoRedoStack.Do(loadCase.InternalForces.RemoveCommand, internalForceData);
                        }
                    }
                }

                // delete members restraints
                for (int i2 = this.StructuralModelVM.MemberRestraints.Count - 1; i2 >= 0; i2--)
                {
                    MemberRestraintsViewModel memberRestraintsViewModel = this.StructuralModelVM.MemberRestraints[i2];
                    if (!this.StructuralModelVM.Members.Any(a => a.Member.Restr1.Value == memberRestraintsViewModel.Id || a.Member.Restr2.Value == memberRestraintsViewModel.Id))
                    {
                        MemberRestraints memberRestraints = memberRestraintsViewModel.MemberRestraints;
                        actionUndoRedoStack.Do(new ListChangeCommand<MemberRestraintsViewModel>(this.StructuralModelVM.MemberRestraints, ListChangeCommand<MemberRestraintsViewModel>.EKind.Remove), memberRestraintsViewModel);
                        actionUndoRedoStack.Do(this.StructuralModelVM.StructuralModel.MemberRestraints.RemoveCommand, memberRestraints);
                    }
                }

                // delete member eccentricity
                for (int i2 = this.StructuralModelVM.MemberEccentricities.Count - 1; i2 >= 0; i2--)
                {
                    MemberEccentricityViewModel memberEccentricityViewModel = this.StructuralModelVM.MemberEccentricities[i2];
                    if (!this.StructuralModelVM.Members.Any(a => a.Member.Ecc1.Value == memberEccentricityViewModel.Id || a.Member.Ecc2.Value == memberEccentricityViewModel.Id))
                    {
                        MemberEccentricity memberEccentricity = memberEccentricityViewModel.MemberEccentricity;
                        actionUndoRedoStack.Do(new ListChangeCommand<MemberEccentricityViewModel>(this.StructuralModelVM.MemberEccentricities, ListChangeCommand<MemberEccentricityViewModel>.EKind.Remove), memberEccentricityViewModel);
                        actionUndoRedoStack.Do(this.StructuralModelVM.StructuralModel.MemberEccs.RemoveCommand, memberEccentricity);
                    }
                }

                // delete nodes springs
                for (int i2 = this.StructuralModelVM.Nodes.Count - 1; i2 >= 0; i2--)
                {
                    NodeViewModel nodeSpringViewModel = this.StructuralModelVM.Nodes[i2];

                    bool memberInNodeSprings = false;
                    foreach (var memberVM in this.StructuralModelVM.Members)
                    {
                        // A node spring is kept while some remaining member starts or ends at it
                        // through Node1 or Node2.
                        if (memberVM.Member.Node1.Value == nodeSpringViewModel.Id || memberVM.Member.Node2.Value == nodeSpringViewModel.Id)
                        {
                            memberInNodeSprings = true;
                            break;
                        }
                    }

                    if (!memberInNodeSprings)
                    {
                        Node nodeSpring = nodeSpringViewModel.Node;
                        actionUndoRedoStack.Do(new ListChangeCommand<NodeViewModel>(this.StructuralModelVM.Nodes, ListChangeCommand<NodeViewModel>.EKind.Remove), nodeSpringViewModel);
                        actionUndoRedoStack.Do(this.StructuralModelVM.StructuralModel.Nodes.RemoveCommand, nodeSpring);
                    }
                }
            }
            else if (mode == UndoRedoActionMode.Undo)
            {
                // Undo and Redo replay through the stack and do not repeat the cascade logic
                // above.
                actionUndoRedoStack.Undo();
            }
            else
            {
                actionUndoRedoStack.Redo();
            }

            // The refresh, unfreeze and list rebuild run in every mode, so the views match the
            // state after Do, Undo or Redo.
            this.RefreshViewAfterRemoveJointConfig(this.JointConfigVMs);
            this.UnfreezeViewAfterRemoveJointConfig();
            this.InitStructuralModelLists();

            // Template projects also keep a list of configuration names, which is updated here in
            // addition to the stack commands.
            if (this.IsCODTemplate)
            {
                if (mode == UndoRedoActionMode.Do || mode == UndoRedoActionMode.Redo)
                {
                    // For Do and Redo the removed configuration's name is dropped, and the
                    // configurations are reloaded with a null argument and two true flags.
                    this.JointConfigNames.Remove(jointConfigVM.Name);

                    this.LoadJointConfiguration(null, true, true);
                    // After the reload, the configuration view model is removed from
                    // JointConfigVMs again.
                    this.JointConfigVMs.Remove(jointConfigVM);
                }
                else
                {
                    // For Undo the name is added back before the configurations are reloaded.
                    this.JointConfigNames.Add(jointConfigVM.Name);

                    this.LoadJointConfiguration(null, true, true);
                }
            }
        }
    }
}

using COP.Calculation.Elastic;
using COP.Calculation.FE;
using COP.Calculation.FE.Elements;
using COP.Calculation.FE.Loads;
using COP.Model;
using COP.Model.V3dCode;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.Eurocode.NationalAnnexes;
using RALDATIA.Helper;
using RALDATIA.Helper.LanguageManager;
using RALDATIA.Helper.OutputAuxiliaries;
using RALDATIA.ModelBase;
using RALDATIA.ModelBase.Observable;
using RALDATIA.ViewModelBase;
using MessagesLib;
using MessagesLib.StepCallingMessage;
using OutputLib.Messages;
using OutputLib.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace COP.ViewModel
{
	public partial class ProjectViewModel : MainWindowViewModelBase, IEditControlSelectable, IDisposable
	{
        /// <summary>
        /// Remove joint configuration
        /// </summary>
        public void RemoveJointConfig(UndoRedoActionMode mode, UndoRedoStack actionUndoRedoStack, object jointConfigurationViewModel)
        {
            // The stack records every removal below so that Undo and Redo can replay them; without
            // it the removal could not be reversed.
            if (actionUndoRedoStack == null)
                throw new NullReferenceException(Language.ActionUndoRedoStackNotSet + "\r" + "\r" +
                                                 "ProjectViewModel.RemoveJointConfig" + "\r" +
                                                 "   " + Language.CCondition);

            // Callers pass the view model as object; anything other than a JointConfigVM is
            // rejected before any state changes.
            JointConfigVM jointConfigVM = jointConfigurationViewModel as JointConfigVM;
            if (jointConfigVM == null)
                throw new ArgumentException("ProjectViewModel.RemoveJointConfig", nameof(jointConfigurationViewModel));

            this.CheckForFrozenState();

            if (mode == UndoRedoActionMode.Do)
            {
                // When the removed entry is last, the index steps back two so that index + 1 still
                // names an entry that survives the removal.
                int index = this.JointConfigurations.IndexOf(jointConfigVM);
                if (index == this.JointConfigurations.Count - 1)
                    index -= 2;

                // lastId stays null when only one configuration exists, since no other
                // configuration remains to select.
                int? lastId = null;
                if (this.JointConfigurations.Count > 1)
                    lastId = this.JointConfigurations[index + 1].Id;
                
                JointConfigVM deletedJointConfigVM = jointConfigVM;
                JointConfig deletedJointConfig = this.JointConfigs.FirstOrDefault(a => a.Id == jointConfigVM.Id);

                // This step is recorded first so that undo reverses it last, after the
                // configuration and its view model are back in place.
                actionUndoRedoStack.Do(new RemoveJointConfigurationCommand(this.JointConfigs), lastId);
                actionUndoRedoStack.Do(new RemoveJointConfigurationViewModelCommand(this.JointConfigurations), deletedJointConfigVM);
                actionUndoRedoStack.Do(new RemoveJointConfigurationCommand(this.JointConfigs), deletedJointConfig);

                // Walking backwards keeps the remaining indexes valid while entries are removed
                // from Nodes during the loop.
                for (int i = this.Nodes.Count - 1; i >= 0; i--)
                {
                    SNodeViewModel node = this.Nodes[i];
                    bool nodeInAnotherConf = false;
                    foreach (var conf in this.JointConfigurations)
                    {
                        // A node is kept only while its Id matches the Id of a remaining
                        // configuration; all others are removed with their FE node.
                        if (node.Id == conf.Id)
                        {
                            nodeInAnotherConf = true;
                            break;
                        }
                    }

                    if (!nodeInAnotherConf)
                    {
                        SNode nodeToDelete = node.FENode;
                        actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.Nodes), node);
                        actionUndoRedoStack.Do(new RemoveNodeCommand(this.CurrentTransaction.Node), nodeToDelete);
                    }
                }

                // The lists are rebuilt here so that the member pass below works on the state left
                // after the node removal.
                this.InitStructuralModelLists();

                for (int i = this.Members.Count - 1; i >= 0; i--)
                {
                    MemberViewModel member = this.Members[i];
                    bool memberInAnotherConf = false;
                    foreach (var conf in this.JointConfigurations)
                    {
                        foreach (var sNode in conf.Nodes)
                        {
                            // A member survives when any node of any remaining configuration
                            // refers to it through MemberId.
                            if (member.Id == sNode.MemberId)
                            {
                                memberInAnotherConf = true;
                                break;
                            }
                        }
                    }

                    if (!memberInAnotherConf)
                    {
                        Member memberToDelete = member.FEMember;
                        actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.Members), member);
                        actionUndoRedoStack.Do(new RemoveMemberCommand(this.CurrentTransaction.Node), memberToDelete);

                        // internal forces
                        var internalForcesOfMember = this.InternalForces.Where(a => a.MemberId == member.Id).ToList();
                        for (int i2 = internalForcesOfMember.Count - 1; i2 >= 0; i2--)
                        {
                            InternalForcesViewModel internalForces = internalForcesOfMember[i2];
                            InternalForceData internalForceData = internalForces.InternalForceData;
                            actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.InternalForces), internalForces);

                            // The load case is looked up in the V3D structural model; the removal
                            // below assumes both that model and the load case are found.
                            LoadCaseViewModel loadCase = this.StructuralModelInitialized.FirstOrDefault(a => a.StructuralModelType == StructuralModelType.V3D)?.LoadCases.FirstOrDefault(a => a.Id == internalForces.LoadCaseId);
                            actionUndoRedoStack.Do(new RemoveInternalForcesCommand(loadCase.InternalForceData), internalForceData);
                        }
                    }
                }

                // delete members restraints
                for (int i2 = this.MemberRestraints.Count - 1; i2 >= 0; i2--)
                {
                    MemberRestraintsViewModel memberRestraintsViewModel = this.MemberRestraints[i2];
                    // This runs after the member pass, so restraints whose member is gone from
                    // Members are the ones removed here.
                    if (!this.Members.Any(a => a.Id == memberRestraintsViewModel.MemberId))
                    {
                        MemberRestraints memberRestraints = memberRestraintsViewModel.MemberRestraints;
                        actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.MemberRestraints), memberRestraintsViewModel);
                        actionUndoRedoStack.Do(new RemoveMemberRestraintsCommand(this.CurrentTransaction.Node), memberRestraints);
                    }
                }

                // delete member eccentricity
                for (int i2 = this.MemberEccentricities.Count - 1; i2 >= 0; i2--)
                {
                    MemberEccentricityViewModel memberEccentricityViewModel = this.MemberEccentricities[i2];
                    // Eccentricities follow the same rule as restraints and are removed once their
                    // member no longer exists.
                    if (!this.Members.Any(a => a.Id == memberEccentricityViewModel.MemberId))
                    {
                        MemberEccentricity memberEccentricity = memberEccentricityViewModel.MemberEccentricity;
                        actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.MemberEccentricities), memberEccentricityViewModel);
                        actionUndoRedoStack.Do(new RemoveMemberEccentricityCommand(this.CurrentTransaction.Node), memberEccentricity);
                    }
                }

                // delete nodes springs
                for (int i2 = this.NodeSprings.Count - 1; i2 >= 0; i2--)
                {
                    NodeViewModel nodeSpringViewModel = this.NodeSprings[i2];

                    bool memberInNodeSprings = false;
                    foreach (var memberVM in this.Members)
                    {
                        // A node spring is kept while some remaining member starts or ends at it
                        // through iNodeId or jNodeId.
                        if (memberVM.iNodeId == nodeSpringViewModel.Id || memberVM.jNodeId == nodeSpringViewModel.Id)
                        {
                            memberInNodeSprings = true;
                            break;
                        }
                    }

                    if (!memberInNodeSprings)
                    {
                        Node nodeSpring = nodeSpringViewModel.Node;
                        actionUndoRedoStack.Do(new RemoveStructuralModelCommand(this.NodeSprings), nodeSpringViewModel);
                        actionUndoRedoStack.Do(new RemoveNodeSpringCommand(this.CurrentTransaction.Node), nodeSpring);
                    }
                }
            }
            else if (mode == UndoRedoActionMode.Undo)
            {
                actionUndoRedoStack.Undo();
            }
            else
            {
                actionUndoRedoStack.Redo();
            }

            // Refresh, unfreeze and list rebuilding run for Do, Undo and Redo alike, so the view
            // matches whichever state the stack left.
            this.RefreshViewAfterRemoveJointConfig(this.JointConfigurations);
            this.UnfreezeViewAfterRemoveJointConfig();
            this.InitStructuralModelLists();

            if (this.IsCODTemplate)
            {
                // Redo removes the name again just as Do does; Undo puts it back.
                if (mode == UndoRedoActionMode.Do || mode == UndoRedoActionMode.Redo)
                {
                    this.Settings.JointConfigNames.Remove(jointConfigVM.Name);

                    JointConfigVM jointConfigVM1 = null;
                    // Passing null with both flags set reloads the view without choosing a
                    // particular configuration.
                    this.LoadJointConfiguration(jointConfigVM1, true, true);
                    this.JointConfigurations.Remove(jointConfigVM);
                }
                else
                {
                    this.Settings.JointConfigNames.Add(jointConfigVM.Name);

                    JointConfigVM jointConfigVM1 = null;
                    this.LoadJointConfiguration(jointConfigVM1, true, true);
                }
            }
        }
    }
}

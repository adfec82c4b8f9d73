using DevExpress.Mvvm.POCO;
using RALDATIA.Eurocode;
using DevExpress.Mvvm;
using RALDATIA.ViewModelBase;
using COP.Model;
using COP.Calculation;
using RALDATIA.Helper;
using FW.Calculation;
using Message.Language;
using RALDATIA.ModelBase;
using Database.Language.Elements;
using Database.Language.Output;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;

namespace COP.ViewModel
{
    partial class ProjectViewModel
    {
        /// <summary>
        /// Adds one joint config through an undo/redo stack, and the stack is owned by this call.
        /// DO builds the joint model and records every insert and update on the stack. UNDO and
        /// REDO replay the whole stack in one step, so the stack must hold only the steps of this
        /// one creation.
        /// </summary>
        public void CreateJointConfig(UndoRedoActionMode mode, UndoRedoStack actionUndoRedoStack, object addJointConfigParams)
        {                       
            if (actionUndoRedoStack == null)
            {
                throw new ArgumentNullException(COP.Database.Language.Message.UndoRedo_Stack_Is_Null, this + Helper.TextHelper.AddDot +
                                    Helper.TextHelper.AddColon + Helper.TextHelper.AddSpace + COP.Database.Language.Message.METHOD + COP.Database.Language.Message.UndoRedo_Stack_Is_Null);
            }
            if (addJointConfigParams is AddJointConfigParams jointConfigParams)
            {
                int stiffenerNumber = jointConfigParams.StiffenerNumber;
                JointConfig jointConfig = jointConfigParams.JointConfig;
                JointConfigVM jointConfigVM = jointConfigParams.ReturnJointConfigVM;

                // The assembly number stored on the config must match the stiffener number passed
                // with it. That number is later written to the new stiffener group and to the
                // project assembly, so a mismatch is rejected before anything is recorded.
                if (jointConfig.Assembly.Value != stiffenerNumber)
                {
                    throw new Exception(COP.Database.Language.Message.Value_Is_Not_Valid);
                }
                if (mode == UndoRedoActionMode.Do)
                {
                    JointConfigVM result = null;
                    // The drawn entities and the selection are cleared before building. The new
                    // joint is then drawn either as part of a full redraw or on its own, depending
                    // on whether the scene is empty at the end.
                    this.Graphics.Viewport.Drawer.Entities.Clear();
                    this.ClearSelection();
                    this.MainWindowViewModel.SetBusy();
                    actionUndoRedoStack.Do(new JointConfigRepo.CreateCommand(this.Project.JointConfigs), jointConfig, "Insert new joint config...");

                    // The new joint is placed just beyond the existing nodes so it does not
                    // overlap them. In X direction it goes 20 above the highest Z, and otherwise
                    // 20 to the left of the lowest X. For example, a max Z of 3500 gives 3520.
                    // With no nodes it starts at 10000 or -10000.
                    double coordinate = this.Settings.Direction == EDirection.X
                        ? (this.StructuralModelVM.Nodes.Any() ? this.StructuralModelVM.Nodes.Max(n => n.Z) + 20 : 10000)
                        : (this.StructuralModelVM.Nodes.Any() ? this.StructuralModelVM.Nodes.Min(n => n.X) - 20 : -10000);
                    int levelNode = this.StructuralModelVM.NodeCount;
                    // The node count is used as the joint number, with a floor of 1. An empty
                    // model therefore still gets number 1.
                    jointConfig.Number.Value = Math.Max(1, levelNode);

                    string columnMaterial;
                    string columnSection;
                    string columnSize;
                    EAlign columnAlign = EAlign.Center;
                    string beamSection;
                    string beamSize;
                    EAlign beamAlign = EAlign.Minus;
                    // Frame and lattice configs take different default sections, sizes, alignments
                    // and column materials. Any other config type is rejected here, before the
                    // model is built.
                    if (jointConfig is FrameJointConfig)
                    {
                        // Beam-to-column and beam-to-beam joints use left alignment for both
                        // column and beam. Every other frame type uses a right-aligned column and
                        // keeps the beam's Minus alignment.
                        if (jointConfig.JointType == EJointType.BeamToColumn || jointConfig.JointType == EJointType.BeamToBeam)
                        {
                            columnSection = "Section_A";
                            columnSize = "Size_A";
                            columnAlign = EAlign.Left;
                            beamSection = "Section_A";
                            beamSize = "Size_B";
                            beamAlign = EAlign.Left;
                        }
                        else
                        {
                            columnSection = "Section_A";
                            columnSize = "Size_B";
                            columnAlign = EAlign.Right;
                            beamSection = "Section_B";
                            beamSize = "Size_A";
                        }
                        columnMaterial = ProjectSetting.UseProjectMaterial ? this.Project.ColumnMaterial.ToString() : "Material_A";
                    }
                    else if (jointConfig is LatticeJointConfig)
                    {
                        columnSection = "Section_L";
                        columnSize = "Size_L1";
                        beamSection = "Section_L";
                        beamSize = "Size_L2";
                        columnMaterial = ProjectSetting.UseProjectMaterial ? this.Project.LatticeMaterial.ToString() : "Material_L";
                    }
                    else
                    {
                        throw new NotSupportedException();
                    }
                    string beamMaterial = ProjectSetting.UseProjectMaterial ? this.Project.BeamMaterial.ToString() : "Material_A";

                    // The column and beam choices above feed the model generator, together with
                    // the direction, the level node and the rounded coordinate.
                    CreateModelParams createModelParams = new CreateModelParams(this.Settings.Direction, null, 1, levelNode, new MinMaxValue(15, Math.Round(coordinate), 13),
                        columnSection, columnSize, columnAlign, beamSection, beamSize, beamAlign, columnMaterial, beamMaterial);

                    StructuralModel joint = jointConfig.GetJointModel(createModelParams);
                    StructuralModel structuralModel = this.Project.StructuralModel;
                    StructuralModelVM structuralModelVM = this.StructuralModelVM;

                    #region เพิ่มข้อมูล Node
                    // Nodes are inserted first, each into the model and then into its view model,
                    // so that members added later can refer to existing nodes.
                    foreach (var node in joint.Nodes)
                    {
                        actionUndoRedoStack.Do(new FWNodeRepo.CreateCommand(structuralModel.Nodes), node, "Insert new node...");
                        var createNode = new NodeViewModel(this.MainWindowViewModel, node);
                        actionUndoRedoStack.Do(new NodeViewModel.CreateCommand(structuralModelVM.Nodes), createNode, "Insert new node viewmodel...");
                    }
                    #endregion

                    // When an existing joint config is given, its member eccentricities and
                    // restraints are copied onto the new joint's objects. This happens before the
                    // inserts below, so the copied values are what gets recorded. The match is by
                    // SNode member Index.
                    if (jointConfigVM != null)
                    {
                        string modelName = jointConfigVM.SNodeViewModel.StructuralModelVM.Name;
                        StructuralModel designModelToUpdate = this.StructuralModelVMs.Single(s => s.Name == modelName).StructuralModel;
                        SNode equalNode = jointConfigVM.SNodeViewModel.SNode;
                        // Single() assumes the generated joint has exactly one SNode. With zero or
                        // several it throws.
                        SNode jointNode = joint.SNodes.Single();
                        foreach (var sNodeMember in equalNode.Members)
                        {
                            // The lookup can come back empty. If no member of the new joint has
                            // the same Index, nodeMember is null and the next line but one throws.
                            SNodeMember nodeMember = jointNode.Members.FirstOrDefault(m => m.Index == sNodeMember.Index);
                            Member structuralMember = designModelToUpdate.Members.FirstOrDefault(m => m.ID == sNodeMember.MemberID);
                            Member modelMember = joint.Members.FirstOrDefault(m => m.ID == nodeMember.MemberID);

                            MemberEccentricity startEccentricity = designModelToUpdate.MemberEccentricities.Single(me => me.ID == structuralMember.StartEccentricityID);
                            MemberEccentricity modelStartEccentricity = joint.MemberEccentricities.Single(me => me.ID == modelMember.StartEccentricityID);
                            modelStartEccentricity.CopyFrom(startEccentricity);
                            MemberEccentricity endEccentricity = designModelToUpdate.MemberEccentricities.Single(me => me.ID == structuralMember.EndEccentricityID);
                            MemberEccentricity modelEndEccentricity = joint.MemberEccentricities.Single(me => me.ID == modelMember.EndEccentricityID);
                            modelEndEccentricity.CopyFrom(endEccentricity);

                            MemberRestraints restraints = designModelToUpdate.MemberRestraints.Single(mr => mr.ID == structuralMember.StartRestraintsID);
                            joint.MemberRestraints.Single(mr => mr.ID == modelMember.StartRestraintsID).CopyFrom(restraints);
                            restraints = designModelToUpdate.MemberRestraints.Single(mr => mr.ID == structuralMember.EndRestraintsID);
                            joint.MemberRestraints.Single(mr => mr.ID == modelMember.EndRestraintsID).CopyFrom(restraints);
                        }
                    }

                    // Eccentricities and restraints are inserted before members, so the IDs each
                    // member refers to already exist in the model.
                    foreach (var memberEccentricity in joint.MemberEccentricities)
                    {
                        actionUndoRedoStack.Do(new FWMemberEccentricityRepo.CreateCommand(structuralModel.MemberEccentricities), memberEccentricity, "Insert new item...");
                        var memberEccentricityVM = new MemberEccentricityViewModel(this.MainWindowViewModel, memberEccentricity);
                        actionUndoRedoStack.Do(new MemberEccentricityViewModel.CreateCommand(structuralModelVM.MemberEccentricities), memberEccentricityVM, "Insert new item viewmodel...");
                    }
                    foreach (var memberRestraint in joint.MemberRestraints)
                    {
                        actionUndoRedoStack.Do(new FWMemberRestraintsRepo.CreateCommand(structuralModel.MemberRestraints), memberRestraint, "Insert new item...");
                        var memberRestraintVM = new MemberRestraintsViewModel(this.MainWindowViewModel, memberRestraint);
                        actionUndoRedoStack.Do(new MemberRestraintsViewModel.CreateCommand(structuralModelVM.MemberRestraints), memberRestraintVM, "Insert new item viewmodel...");
                    }
                    foreach (var member in joint.Members)
                    {
                        actionUndoRedoStack.Do(new FWMemberRepo.CreateCommand(structuralModel.Members), member, "Insert new member...");
                        var memberVM = new MemberViewModel(this.MainWindowViewModel, member, structuralModelVM);
                        actionUndoRedoStack.Do(new MemberViewModel.CreateCommand(structuralModelVM.Members), memberVM, "Insert new member viewmodel...");
                        // Each member gets one zero internal-force record per existing load case
                        // at each end, start node and end node, so every load case covers the new
                        // member. With no load cases nothing is added.
                        foreach (var loadCase in structuralModel.LoadCases)
                        {
                            var theInternalForce = new InternalForceData(loadCase.Number.Value, member.Name.ToString(), member.StartNode.ToString());
                            actionUndoRedoStack.Do(new FWInternalForceDataRepo.CreateCommand(loadCase.InternalForceDatas), theInternalForce, "Insert new internal force...");
                            var internalForceVM = new InternalForcesViewModel(this.MainWindowViewModel, theInternalForce);
                            actionUndoRedoStack.Do(new InternalForcesViewModel.CreateCommand(this.InternalForces), internalForceVM, "Insert new internal force viewmodel...");
                            theInternalForce = new InternalForceData(loadCase.Number.Value, member.Name.ToString(), member.EndNode.ToString());
                            actionUndoRedoStack.Do(new FWInternalForceDataRepo.CreateCommand(loadCase.InternalForceDatas), theInternalForce, "Insert new internal force...");
                            internalForceVM = new InternalForcesViewModel(this.MainWindowViewModel, theInternalForce);
                            actionUndoRedoStack.Do(new InternalForcesViewModel.CreateCommand(this.InternalForces), internalForceVM, "Insert new internal force viewmodel...");
                        }
                    }

                    // Section, material, orientation and rotation are copied from the source
                    // joint's members by position in the member list. This only happens when both
                    // SNodes have the same number of members; otherwise the defaults from the
                    // generator stay. Each copy is a separate undoable update.
                    if (jointConfigVM != null)
                    {
                        string designModelName = jointConfigVM.SNodeViewModel.StructuralModelVM.Name;
                        StructuralModel designModel = this.StructuralModelVMs.Single(s => s.Name == designModelName).StructuralModel;
                        foreach (var sNode in joint.SNodes)
                        {
                            int memberCount = sNode.Members.Count();
                            if (memberCount == jointConfigVM.SNodeViewModel.SNodeMembers.Count)
                            {
                                for (int index = 0; index < memberCount; index++)
                                {
                                    SNodeMember nodeMember = sNode.Members.Items[index];
                                    Member memberToUpdate = structuralModel.Members.FirstOrDefault(m => m.ID == nodeMember.MemberID);
                                    int memberIndex = jointConfigVM.SNodeViewModel.SNodeMembers[index].MemberIndex;
                                    Member designMember = designModel.Members.FirstOrDefault(m => m.ID == memberIndex);
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.Section), (string)designMember.Section, "Update section...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.Material), (string)designMember.Material, "Update material...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.Orientation), (string)designMember.Orientation, "Update orientation...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<bool>.Create(memberToUpdate.IsRotated), (bool)designMember.IsRotated, "Update rotated...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<double>.Create(memberToUpdate.RotationAngle), (double)designMember.RotationAngle, "Update rotation angle...");
                                }
                            }
                        }
                    }

                    // After the loop this holds the view model of the last SNode created. It is
                    // the only one passed to the joint config view model below.
                    SNodeViewModel sNodeViewModel = null;
                    foreach (var sNodeToCreate in joint.SNodes)
                    {
                        actionUndoRedoStack.Do(new SNodeRepo.CreateCommand(structuralModel.SNodes), sNodeToCreate, "Insert new snode...");
                        sNodeViewModel = new SNodeViewModel(this.MainWindowViewModel, sNodeToCreate, this, structuralModelVM);
                        actionUndoRedoStack.Do(new SNodeViewModel.CreateCommand(structuralModelVM.SNodes), sNodeViewModel, "Insert new snode viewmodel...");
                    }

                    #region สร้าง jointConfig
                    MainWindowViewModel mainWindowViewModel = this.MainWindowViewModel;
                    ProjectViewModel vm = this;
                    List<SNodeViewModel> sNodeViewModels = new List<SNodeViewModel>();
                    sNodeViewModels.Add(sNodeViewModel);
                    var jointCreateParams = new CreateJointConfigParams(mainWindowViewModel, vm, sNodeViewModels, highestConnectionNumber, this.InternalForces, this.StructuralModelVMs, new RoutedEventHandler(OnPopupClose));                                        

                    // This picks the concrete view model class for the config type. Derived
                    // classes must be tested before their base classes, because the first matching
                    // branch wins. A type with no branch shows a message and then throws, after
                    // some steps have already been pushed on the stack.
                    if (jointConfig is BeamToColumnSingleTop_JointCfg beamToColumnSingleTop)
                    {
                        result = new BeamToColumnSingleTop_JointCfgVM(jointCreateParams, beamToColumnSingleTop);
                    }
                    else if (jointConfig is BeamToBeamSingle_JointCfg beamToBeamSingle)
                    {
                        result = new BeamToBeamSingle_JointCfgVM(jointCreateParams, beamToBeamSingle);
                    }
                    else if (jointConfig is BeamToColumnSingle_JointCfg beamToColumnSingle)
                    {
                        result = new BeamToColumnSingle_JointCfgVM(jointCreateParams, beamToColumnSingle);
                    }
                    else if (jointConfig is BeamToColumnDoubleTop_JointCfg beamToColumnDoubleTop)
                    {
                        result = new BeamToColumnDoubleTop_JointCfgVM(jointCreateParams, beamToColumnDoubleTop);
                    }
                    else if (jointConfig is BeamToBeamDouble_JointCfg beamToBeamDouble)
                    {
                        result = new BeamToBeamDouble_JointCfgVM(jointCreateParams, beamToBeamDouble);
                    }
                    else if (jointConfig is BeamSplice_JointCfg beamSplice)
                    {
                        result = new BeamSplice_JointCfgVM(jointCreateParams, beamSplice);
                    }
                    else if (jointConfig is BeamToColumnDouble_JointCfg beamToColumnDouble)
                    {
                        result = new BeamToColumnDouble_JointCfgVM(jointCreateParams, beamToColumnDouble);
                    }
                    else if (jointConfig is LatticeKN_JointConfig lattice_KNJointConfig)
                    {
                        result = new LatticeKN_JointConfigVM(jointCreateParams, lattice_KNJointConfig);
                    }
                    else if (jointConfig is LatticeKK_JointConfig lattice_KKJointConfig)
                    {
                        result = new LatticeKK_JointConfigVM(jointCreateParams, lattice_KKJointConfig);
                    }
                    else if (jointConfig is LatticeX_JointConfig lattice_XJointConfig)
                    {
                        result = new LatticeX_JointConfigVM(jointCreateParams, lattice_XJointConfig);
                    }
                    else if (jointConfig is LatticeXX_JointConfig lattice_XXJointConfig)
                    {
                        result = new LatticeXX_JointConfigVM(jointCreateParams, lattice_XXJointConfig);
                    }
                    else if (jointConfig is LatticeYT_JointConfig lattice_YJointConfig)
                    {
                        result = new LatticeYT_JointConfigVM(jointCreateParams, lattice_YJointConfig);
                    }
                    else
                    {
                        MessageBoxResult messageBox = System.Windows.MessageBox.Show(Message.Language.Message.This_JointConfig + Helper.TextHelper.AddDot + Message.Language.Message.Is_Currently_Not_Supported + Helper.TextHelper.AddDot + "\n" +
                            jointConfig, ApplicationInfo.Title);
                        throw new Exception(Message.Language.Message.Please_Contact_Developer + "\n" + jointConfig);
                    }
                    #endregion

                    #region เพิ่ม hStiffenerPlates
                    // Only frame configs that expose HStiffenerPlates get a new stiffener group.
                    // It is numbered by NumberOfGroup and carries the same assembly number that
                    // was checked on entry.
                    if (result is FrameJointConfigVM frameJointConfigVM)
                    {
                        if (frameJointConfigVM.HStiffenerPlates != null)
                        {
                            int numberOfGroup = frameJointConfigVM.FrameJointConfig.NumberOfGroup;
                            IHStiffenerGroup iHStiffenerGroup = ModelFramework.CreateModel(numberOfGroup, Message.Language.Message.H_Stiffeners);
                            iHStiffenerGroup.Assembly.Value = stiffenerNumber;
                            if (jointConfigVM != null)
                            {
                                // When copying, the source joint is cast to FrameJointConfigVM. A
                                // lattice source joint paired with a frame result would fail this
                                // cast.
                                foreach (var iHStiffenerGroupToCreate in ((FrameJointConfigVM)jointConfigVM).FrameJointConfig.IHStiffenerGroups)
                                {
                                    foreach (var iHStiffenerToCreate in iHStiffenerGroupToCreate.Stiffeners)
                                    {
                                        iHStiffenerGroup.Stiffeners.Add(new IHStiffener(iHStiffenerToCreate));
                                    }
                                }
                            }
                            else
                            {
                                // Without a source joint, three default stiffeners are built from
                                // project settings: top, bottom and center. The center stiffener
                                // is twice as long as the others. For example, a column depth of
                                // 300 gives 320 for top and bottom and 640 for the center.
                                double columnDepth = ValueSetter.Setter(ProjectSetting.ColumnDepth);
                                double floorThickness = ValueSetter.Setter(ProjectSetting.FloorThickness);
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(1, "", true, EStiffenerType.TopStiffener, EAlign.Left, 10, true, 10, columnDepth + 20, floorThickness, columnDepth));
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(2, "", true, EStiffenerType.BottomStiffener, EAlign.Left, 10, true, 10, columnDepth + 20, floorThickness, columnDepth));
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(3, "", true, EStiffenerType.CenterStiffener, EAlign.Left, 0, false, 0, (columnDepth + 20) * 2, floorThickness, columnDepth));
                            }
                            actionUndoRedoStack.Do(new IHStiffenerGroupRepo.CreateCommand(frameJointConfigVM.FrameJointConfig.IHStiffenerGroups), iHStiffenerGroup, Database.Language.Message.METHOD);
                            actionUndoRedoStack.Do(new IHStiffenerGroupViewModel.CreateCommand(frameJointConfigVM.IHStiffenerGroups), new IHStiffenerGroupViewModel(this.MainWindowViewModel, iHStiffenerGroup), Database.Language.Message.METHOD);
                            // NumberOfGroup is recorded on the stack with the value read before
                            // the group was created, so undo and redo restore it together with the
                            // group.
                            actionUndoRedoStack.Do(ChangeDataCommand<int>.Create(frameJointConfigVM.FrameJointConfig.NumberOfGroupProperty), numberOfGroup, Database.Language.Message.METHOD);
                        }
                    }
                    #endregion

                    #region สร้าง connectionViewModel สำหรับการต่อคาน ย่อย และ เสา
                    // The source joint's start and end connections are cloned under new numbers
                    // when they exist in the active model. Otherwise the source numbers are reused
                    // as they are. When start and end share one connection, the new joint also
                    // shares a single clone instead of getting two.
                    if (jointConfigVM != null)
                    {
                        int startIndex = jointConfigVM.JointConfig.StartConnection.Value;
                        int connectionNumber = startIndex;
                        var equalConnection = this.MainWindowViewModel.ActiveStructuralModel.Connections.FirstOrDefault(c => c.Number == startIndex);
                        if (equalConnection != null)
                        {
                            connectionNumber = this.GetNextConnectionNumber();
                            Connection newConnection = equalConnection.Clone(connectionNumber);
                            actionUndoRedoStack.Do(new ActionCommand<AddConnectionParams>(CreateConnection), new AddConnectionParams(newConnection), Database.Language.Message.RIGHT_C_M);
                        }
                        result.JointConfig.StartConnection.Value = connectionNumber;
                        int endIndex = jointConfigVM.JointConfig.EndConnection.Value;
                        if (endIndex == startIndex)
                        {
                            result.JointConfig.EndConnection.Value = connectionNumber;
                        }
                        else
                        {
                            connectionNumber = endIndex;
                            equalConnection = this.MainWindowViewModel.ActiveStructuralModel.Connections.FirstOrDefault(c => c.Number == endIndex);
                            if (equalConnection != null)
                            {
                                connectionNumber = this.GetNextConnectionNumber();
                                Connection newConnection = equalConnection.Clone(connectionNumber);
                                actionUndoRedoStack.Do(new ActionCommand<AddConnectionParams>(CreateConnection), new AddConnectionParams(newConnection), Database.Language.Message.RIGHT_C_M);
                            }
                            result.JointConfig.EndConnection.Value = connectionNumber;
                        }
                    }
                    #endregion

                    // The view model is updated before it is inserted and drawn, so the drawing
                    // uses its current geometry.
                    result.Update(null, false);
                    actionUndoRedoStack.Do(new JointConfigVM.CreateCommand(this.JointConfigVMs), result, "Insert new joint config viewmodel...");
                    actionUndoRedoStack.Do(ChangeDataCommand<int?>.Create(this.Project.Assembly), new int?(stiffenerNumber), "Update assembly...");
                    this.MainWindowViewModel.UpdateStatus(null);
                    CommandHelper.SwitchToProjectDesignForEditting(this, true);
                    this.Graphics.Viewport.Drawer.Entities.Update();
                    // If the scene was left empty by the clear at the start, all joint configs are
                    // redrawn. Otherwise only the new one is drawn.
                    if (this.Graphics.Viewport.Drawer.Entities.IsEmpty)
                    {
                        this.Graphics.Viewport.Drawer.DrawJointConfigs(this.JointConfigVMs, result, this.Graphics.Viewport, 1, 1, true, true);
                    }
                    else
                    {
                        this.Graphics.Viewport.Drawer.DrawJointConfig(result, this.Graphics.Viewport, 1, 1);
                    }
                }
                else if (mode == UndoRedoActionMode.Undo)
                {
                    // On undo, the drawing of the selected joint config is removed before the
                    // stack is rolled back. This assumes the new joint is the one currently
                    // selected.
                    this.Graphics.Viewport.Drawer.RemoveJointConfig(this.SelectedJointConfigVM, this.Graphics.Viewport);
                    this.MainWindowViewModel.SetBusy();
                    actionUndoRedoStack.UndoAll();
                    this.MainWindowViewModel.UpdateStatus(null);
                }
                else
                {
                    this.MainWindowViewModel.SetBusy();
                    actionUndoRedoStack.RedoAll();
                    this.MainWindowViewModel.UpdateStatus(null);
                }
                // These refresh steps run for all three modes, so the assembly value and the joint
                // list reflect whatever the stack now holds.
                this.Project.Assembly.Refresh();
                jointConfigsView.Refresh();
                // On redo, the stack restores the data but not the drawing, so the selected joint
                // is updated and drawn again here.
                if (mode == UndoRedoActionMode.Redo)
                {
                    this.SelectedJointConfigVM.Update(null, false);
                    this.Graphics.Viewport.Drawer.DrawJointConfig(this.SelectedJointConfigVM, this.Graphics.Viewport, 1, 1);
                }
                if (this.IsEditMode)
                {
                    CommandHelper.UpdateProjectInformation(this, null, true, true);
                    this.SelectedJointConfigVM.IsSelected = true;
                }
            }
            else
            {
                // A parameter object of the wrong type is reported with the method and the
                // expected parameter name, formatted into the message.
                string strErrorMessage = Database.Language.Message.Value_Is_Not_Valid;
                object[] arrayObject = new object[4];
                arrayObject[0] = this;
                arrayObject[1] = Database.Language.Message.METHOD;
                arrayObject[2] = Database.Language.Message.UndoRedo_addJointConfigParams;
                arrayObject[3] = Database.Language.Message.UndoRedo_addJointConfigParams_Name;

                throw new Exception(string.Format(strErrorMessage, arrayObject));
            }
        }
    }
}

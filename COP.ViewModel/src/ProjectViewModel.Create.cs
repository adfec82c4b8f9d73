/*
 * Adds a joint configuration to the project as a series of undoable steps, and later reverts or
 * replays those steps. In Do mode the config is pushed onto the given stack, its CreateModel
 * builds a separate small structural model, and that model's nodes, eccentricities, restraints,
 * members, internal force entries and structural nodes are each added to the project model and its
 * view models as separate stack steps. When a source joint view model is passed, its
 * eccentricities, restraints, member sections, stiffeners and connections are carried over to the
 * new joint; otherwise default values are used. Undo and Redo replay the whole stack with UndoAll
 * or RedoAll, and every mode then refreshes the selection and the joint list. CreateJointConfigVM
 * chooses the view model class that matches the concrete config type.
 */
using DevExpress.Mvvm.POCO;
using RALDATIA.Eurocode;
using DevExpress.Mvvm;
using RALDATIA.ViewModelBase;
using COP.Model;
using COP.Calculation;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using devDept.Geometry;
using RALDATIA.Library.BaseApplication;

namespace COP.ViewModel
{
    partial class ProjectViewModel
    {
        /// <summary>
        /// Works on a stack that holds only this action. Do records each step into
        /// actionUndoRedoStack, so Undo and Redo can later replay the stack as a whole instead of
        /// repeating the building logic. The parameter object must be an AddJointConfigParams, and
        /// any other type throws at the end. ReturnJointConfigVM is optional: when it is set, it is
        /// the joint whose settings are copied, and when it is null, defaults are used.
        /// </summary>
        public void CreateJointConfig(UndoRedoActionMode mode, UndoRedoStack actionUndoRedoStack, object addJointConfigParams)
        {                       
            // The stack is checked first, so a null stack throws before the drawing or the
            // selection is touched.
            if (actionUndoRedoStack == null)
            {
                throw new ArgumentNullException(Language.UndoRedo_Stack_Is_Null, this + TextHelper.AddDot +
                                    TextHelper.AddColon + TextHelper.AddSpace + Language.METHOD + Language.UndoRedo_Stack_Is_Null);
            }
            if (addJointConfigParams is AddJointConfigParams jointConfigParams)
            {
                int stiffenerNumber = jointConfigParams.StiffenerNumber;
                JointConfig jointConfig = jointConfigParams.JointConfig;
                // A null here selects the default path at each later branch that tests
                // jointConfigVM.
                JointConfigVM jointConfigVM = jointConfigParams.ReturnJointConfigVM;

                // The id stored on the config must match the stiffener number passed with it. That
                // number is later written to the new stiffener group and to the project's selected
                // configuration, so a mismatch is rejected before anything is recorded.
                if (jointConfig.ID.Value != stiffenerNumber)
                {
                    throw new Exception(Language.Value_Is_Not_Valid);
                }
                if (mode == UndoRedoActionMode.Do)
                {
                    JointConfigVM result = null;
                    // The drawing and the selection are cleared before the model changes. The
                    // drawing is regenerated and redrawn at the end of the Do branch.
                    this.Drawer.Entities.Clear();
                    this.ClearSelection();
                    // SetBusy is paired with UpdateStatus(null) at the end of each of the three
                    // branches.
                    this.MainWindowViewModel.SetBusy();
                    // The config is recorded first, so it is the first step on the stack and the
                    // one that UndoAll and RedoAll reach as part of the whole group.
                    actionUndoRedoStack.Do(new AddJointConfigCommand(this.JointConfigs), jointConfig, "Insert new joint config...");

                    // The new joint is placed just beyond the existing nodes so it does not
                    // overlap them. With Z positive up it goes 20 above the highest Z, and otherwise
                    // 20 to the left of the lowest X. For example, a max Z of 3500 gives 3520.
                    // With no nodes it starts at 10000 or -10000.
                    double coordinate = this.Project.Model_Z_Positive.Value == EDirection.Up
                        ? (this.StructuralModelVM.Nodes.Any() ? this.StructuralModelVM.Nodes.Max(n => n.Z) + 20 : 10000)
                        : (this.StructuralModelVM.Nodes.Any() ? this.StructuralModelVM.Nodes.Min(n => n.X) - 20 : -10000);
                    // The current node count is used both for the selected structural node id and
                    // as a parameter to CreateModelParams. Math.Max keeps the id at least 1: an
                    // empty model with 0 nodes gives 1, and a model with 12 nodes gives 12.
                    int levelNode = this.StructuralModelVM.NodeCount;
                    jointConfig.SelectedSNodeUniqueID.Value = Math.Max(1, levelNode);

                    string columnMaterial;
                    string columnSection;
                    string columnSize;
                    // These defaults apply unless a branch overrides them. The lattice branch
                    // keeps Center for the column and Bottom for the beam.
                    EAlign columnAlign = EAlign.Center;
                    string beamSection;
                    string beamSize;
                    EAlign beamAlign = EAlign.Bottom;
                    if (jointConfig is FrameJointConfig)
                    {
                        // Beam-to-column and beam-to-beam joints use top alignment for both
                        // column and beam. Every other frame type (the splice) uses a bottom-aligned
                        // column and keeps the beam's bottom alignment.
                        if (jointConfig.Type != EJointConfig.BSp)
                        {
                            columnSection = "Section_A";
                            columnSize = "Size_A";
                            columnAlign = EAlign.Top;
                            beamSection = "Section_A";
                            beamSize = "Size_B";
                            beamAlign = EAlign.Top;
                        }
                        else
                        {
                            columnSection = "Section_A";
                            columnSize = "Size_B";
                            columnAlign = EAlign.Bottom;
                            beamSection = "Section_B";
                            beamSize = "Size_A";
                        }
                        // With UseProjectMaterial set, the column takes the project's default
                        // grade for I/H sections. Otherwise it gets the literal name.
                        columnMaterial = ProjectSetting.UseProjectMaterial ? this.Project.DefaultSteelGradeIHSections.Value : "Material_A";
                    }
                    else if (jointConfig is LatticeJointConfig)
                    {
                        columnSection = "Section_L";
                        columnSize = "Size_L1";
                        beamSection = "Section_L";
                        beamSize = "Size_L2";
                        columnMaterial = ProjectSetting.UseProjectMaterial ? this.Project.DefaultSteelGradeHollowSections.Value : "Material_L";
                    }
                    else
                    {
                        // A config that is neither a FrameJointConfig nor a LatticeJointConfig
                        // throws here, before any model objects are generated.
                        throw new NotSupportedException();
                    }
                    // The beam material comes from the plate default for frame and lattice configs
                    // alike.
                    string beamMaterial = ProjectSetting.UseProjectMaterial ? this.Project.DefaultSteelGradePlates.Value : "Material_A";

                    // The computed coordinate goes into the Y slot of the insertion point, and X
                    // and Z are fixed at 15 and 13. Math.Round uses round-half-to-even by default,
                    // so 3520.4 becomes 3520 and 3520.5 also becomes 3520.
                    CreateModelParams createModelParams = new CreateModelParams(this.Project.Model_Z_Positive.Value, null, 1, levelNode, new Point3D(15, Math.Round(coordinate), 13),
                        beamSection, beamSize, beamAlign, columnSection, columnSize, columnAlign, columnMaterial, beamMaterial);

                    // CreateModel returns a standalone model. Nothing in it belongs to the project
                    // until the loops below add each object through the stack.
                    StructuralModel joint = jointConfig.CreateModel(createModelParams);
                    StructuralModel structuralModel = this.StructuralModelVM.StructuralModel;
                    StructuralModelVM structuralModelVM = this.StructuralModelVM;

                    #region เพิ่มข้อมูล Node
                    // Each node is added twice, once to the model collection and once as a
                    // NodeViewModel to the view model collection. Both are stack steps, so an undo
                    // removes both and the two collections stay in step.
                    foreach (var node in joint.Nodes)
                    {
                        actionUndoRedoStack.Do(structuralModel.Nodes.AddCommand, node, "Insert new node...");
                        var createNode = new NodeViewModel(this.MainWindowViewModel, node);
                        actionUndoRedoStack.Do(new NodeViewModel.CreateCommand(structuralModelVM.Nodes), createNode, "Insert new node viewmodel...");
                    }
                    #endregion

                    if (jointConfigVM != null)
                    {
                        string modelName = jointConfigVM.SNodeViewModel.StructuralModelVM.Name;
                        StructuralModel designModelToUpdate = this.StructuralModelVMs.Single(s => s.Name == modelName).StructuralModel;
                        SNode equalNode = jointConfigVM.SNodeViewModel.SNode;
                        SNode jointNode = joint.SNodes.Single();
                        // Members are matched in three steps. The source node member is matched to
                        // the new node member by Index value, to the design model member by Name,
                        // and the new node member's Name then finds the generated Member.
                        foreach (var sNodeMember in equalNode.Members)
                        {
                            SNodeMember nodeMember = jointNode.Members.FirstOrDefault(m => m.Index.Value == sNodeMember.Index.Value);
                            Member structuralMember = designModelToUpdate.Members.FirstOrDefault(m => m.Name.Value == sNodeMember.Name.Value);
                            Member modelMember = joint.Members.FirstOrDefault(m => m.Name.Value == nodeMember.Name.Value);

                            // Ecc1 and Ecc2 hold names, and each name is resolved with Single in
                            // both models. The generated eccentricity then takes its values from
                            // the design one through Copy.
                            MemberEccentricity startEccentricity = designModelToUpdate.MemberEccs.Single(me => me.Name.Value == structuralMember.Ecc1.Value);
                            MemberEccentricity modelStartEccentricity = joint.MemberEccs.Single(me => me.Name.Value == modelMember.Ecc1.Value);
                            modelStartEccentricity.Copy(startEccentricity);
                            MemberEccentricity endEccentricity = designModelToUpdate.MemberEccs.Single(me => me.Name.Value == structuralMember.Ecc2.Value);
                            MemberEccentricity modelEndEccentricity = joint.MemberEccs.Single(me => me.Name.Value == modelMember.Ecc2.Value);
                            modelEndEccentricity.Copy(endEccentricity);

                            // The restraints are handled in the same way as the eccentricities:
                            // Restr1 and Restr2 names are resolved in both models, and the
                            // generated ones copy the design values.
                            MemberRestraints restraints = designModelToUpdate.MemberRestraints.Single(mr => mr.Name.Value == structuralMember.Restr1.Value);
                            joint.MemberRestraints.Single(mr => mr.Name.Value == modelMember.Restr1.Value).Copy(restraints);
                            restraints = designModelToUpdate.MemberRestraints.Single(mr => mr.Name.Value == structuralMember.Restr2.Value);
                            joint.MemberRestraints.Single(mr => mr.Name.Value == modelMember.Restr2.Value).Copy(restraints);
                        }
                    }

                    // Eccentricities and restraints are added before the members that refer to
                    // them by name.
                    foreach (var memberEccentricity in joint.MemberEccs)
                    {
                        actionUndoRedoStack.Do(structuralModel.MemberEccs.AddCommand, memberEccentricity, "Insert new item...");
                        var memberEccentricityVM = new MemberEccentricityViewModel(this.MainWindowViewModel, memberEccentricity);
                        actionUndoRedoStack.Do(new MemberEccentricityViewModel.CreateCommand(structuralModelVM.MemberEccentricities), memberEccentricityVM, "Insert new item viewmodel...");
                    }
                    foreach (var memberRestraint in joint.MemberRestraints)
                    {
                        actionUndoRedoStack.Do(structuralModel.MemberRestraints.AddCommand, memberRestraint, "Insert new item...");
                        var memberRestraintVM = new MemberRestraintsViewModel(this.MainWindowViewModel, memberRestraint);
                        actionUndoRedoStack.Do(new MemberRestraintsViewModel.CreateCommand(structuralModelVM.MemberRestraints), memberRestraintVM, "Insert new item viewmodel...");
                    }
                    // For every member, each load case gets two InternalForceData entries, one at
                    // Node1 and one at Node2. For example, 3 members and 2 load cases give 12
                    // entries. Each entry is added both to the load case and to
                    // this.InternalForces.
                    foreach (var member in joint.Members)
                    {
                        actionUndoRedoStack.Do(structuralModel.Members.AddCommand, member, "Insert new member...");
                        var memberVM = new MemberViewModel(this.MainWindowViewModel, member, structuralModelVM);
                        actionUndoRedoStack.Do(new MemberViewModel.CreateCommand(structuralModelVM.Members), memberVM, "Insert new member viewmodel...");
                        foreach (var loadCase in structuralModel.LoadCases)
                        {
                            var theInternalForce = new InternalForceData(loadCase.ID.Value, member.Name.Value, member.Node1.Value);
                            actionUndoRedoStack.Do(loadCase.InternalForces.AddCommand, theInternalForce, "Insert new internal force...");
                            var internalForceVM = new InternalForcesViewModel(this.MainWindowViewModel, theInternalForce);
                            actionUndoRedoStack.Do(new InternalForcesViewModel.CreateCommand(this.InternalForces), internalForceVM, "Insert new internal force viewmodel...");
                            theInternalForce = new InternalForceData(loadCase.ID.Value, member.Name.Value, member.Node2.Value);
                            actionUndoRedoStack.Do(loadCase.InternalForces.AddCommand, theInternalForce, "Insert new internal force...");
                            internalForceVM = new InternalForcesViewModel(this.MainWindowViewModel, theInternalForce);
                            actionUndoRedoStack.Do(new InternalForcesViewModel.CreateCommand(this.InternalForces), internalForceVM, "Insert new internal force viewmodel...");
                        }
                    }

                    // A second pass copies the section series, grade, size, rotation flag and
                    // rotation angle from the source design members. It runs only for structural
                    // nodes whose member count equals the source node's member count.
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
                                    // Members are paired by list position, so the i-th member of
                                    // the new node takes the values of the i-th source member.
                                    SNodeMember nodeMember = sNode.Members.Value[index];
                                    Member memberToUpdate = structuralModel.Members.FirstOrDefault(m => m.Name.Value == nodeMember.Name.Value);
                                    string memberIndex = jointConfigVM.SNodeViewModel.SNodeMembers[index].Name;
                                    Member designMember = designModel.Members.FirstOrDefault(m => m.Name.Value == memberIndex);
                                    // Each property change is its own ChangeDataCommand step, so
                                    // an undo restores the generated value.
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.SectionSeries), designMember.SectionSeries.Value, "Update section...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.SteelGrade), designMember.SteelGrade.Value, "Update material...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<string>.Create(memberToUpdate.SectionSize), designMember.SectionSize.Value, "Update orientation...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<bool>.Create(memberToUpdate.IsRot90), designMember.IsRot90.Value, "Update rotated...");
                                    actionUndoRedoStack.Do(ChangeDataCommand<double>.Create(memberToUpdate.RotXBase), designMember.RotXBase.Value, "Update rotation angle...");
                                }
                            }
                        }
                    }

                    // After the loop this holds the view model of the last structural node
                    // created. That one node is passed to the joint config view model.
                    SNodeViewModel sNodeViewModel = null;
                    foreach (var sNodeToCreate in joint.SNodes)
                    {
                        // RemoveJointConfig keeps a node while a remaining configuration has its JointConfigID.
                        sNodeToCreate.JointConfigID = stiffenerNumber;
                        actionUndoRedoStack.Do(structuralModel.SNodes.AddCommand, sNodeToCreate, "Insert new snode...");
                        sNodeViewModel = new SNodeViewModel(this.MainWindowViewModel, sNodeToCreate, this, structuralModelVM);
                        actionUndoRedoStack.Do(new SNodeViewModel.CreateCommand(structuralModelVM.SNodes), sNodeViewModel, "Insert new snode viewmodel...");
                    }

                    #region สร้าง jointConfig
                    MainWindowViewModel mainWindowViewModel = this.MainWindowViewModel;
                    ProjectViewModel vm = this;
                    List<SNodeViewModel> sNodeViewModels = new List<SNodeViewModel>();
                    sNodeViewModels.Add(sNodeViewModel);
                    // The parameters tie the new view model to the main window, this project, the
                    // single node view model, an empty message list, the shared internal forces
                    // and the structural model view models. OnPopupClose is passed as the popup
                    // close handler.
                    var jointCreateParams = new CreateJointConfigParams(mainWindowViewModel, vm, sNodeViewModels, new List<Message>(), this.InternalForces, this.StructuralModelVMs, new RoutedEventHandler(OnPopupClose));                                        

                    // The concrete view model class is chosen by the config's type, and an unknown
                    // type throws inside CreateJointConfigVM.
                    result = CreateJointConfigVM(jointCreateParams, jointConfig);
                    #endregion

                    #region เพิ่ม hStiffenerPlates
                    // Only frame configs that expose HStiffenerPlates get a new stiffener group.
                    // It is numbered by the next free group id and carries the same id that was
                    // checked on entry.
                    if (result is FrameJointConfigVM frameJointConfigVM)
                    {
                        if (frameJointConfigVM.HStiffenerPlates != null)
                        {
                            int numberOfGroup = frameJointConfigVM.FrameJointConfig.GetNextStiffenerGroupID();
                            IHStiffenerGroup iHStiffenerGroup = new IHStiffenerGroup(numberOfGroup, Language.H_Stiffeners);
                            iHStiffenerGroup.JointConfigID.Value = stiffenerNumber;
                            // With a source joint, every stiffener of every group in the source is
                            // copied through the IHStiffener copy constructor into this one new
                            // group. The cast requires the source to be a FrameJointConfigVM.
                            if (jointConfigVM != null)
                            {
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
                                // Without a source, three full-size horizontal stiffeners are
                                // created, aligned top, bottom and center. They take columnDepth +
                                // 20 for the first two and twice that for the third: a columnDepth
                                // of 300 gives 320, 320 and 640.
                                double columnDepth = ValueSetter.Setter(ProjectSetting.ColumnDepth);
                                double floorThickness = ValueSetter.Setter(ProjectSetting.FloorThickness);
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(1, "", true, EStiffenerType.HorizontalFullSize, EAlign.Top, 10, true, 10, columnDepth + 20, floorThickness, columnDepth));
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(2, "", true, EStiffenerType.HorizontalFullSize, EAlign.Bottom, 10, true, 10, columnDepth + 20, floorThickness, columnDepth));
                                iHStiffenerGroup.Stiffeners.Add(new IHStiffener(3, "", true, EStiffenerType.HorizontalFullSize, EAlign.Center, 0, false, 0, (columnDepth + 20) * 2, floorThickness, columnDepth));
                            }
                            // The group is added to the model collection, and then its view model
                            // is added to HStiffenerPlates, as two stack steps.
                            actionUndoRedoStack.Do(frameJointConfigVM.FrameJointConfig.IHStiffenerGroups.AddCommand, iHStiffenerGroup, Language.METHOD);
                            actionUndoRedoStack.Do(new IHStiffenerGroupViewModel.CreateCommand(frameJointConfigVM.HStiffenerPlates), new IHStiffenerGroupViewModel(this.MainWindowViewModel, iHStiffenerGroup), Language.METHOD);
                            // The new group becomes the selected one through the stack, with the number
                            // read before it was created, so undo and redo restore the selection
                            // together with the group.
                            actionUndoRedoStack.Do(ChangeDataCommand<int>.Create(frameJointConfigVM.FrameJointConfig.SelectedStiffenerGroupID), numberOfGroup, Language.METHOD);
                        }
                    }
                    #endregion

                    #region สร้าง connectionViewModel สำหรับการต่อคาน ย่อย และ เสา
                    if (jointConfigVM != null)
                    {
                        // Connection ids are carried over from the source joint. If a connection
                        // with Connection1ID exists in the project, it is cloned under the next
                        // free id through a CreateConnection step. If it does not exist, the id is
                        // kept as it is.
                        int startIndex = jointConfigVM.JointConfig.Connection1ID.Value;
                        int connectionNumber = startIndex;
                        var equalConnection = this.Project.Connections.FirstOrDefault(c => c.ID.Value == startIndex);
                        if (equalConnection != null)
                        {
                            connectionNumber = NewConnectionViewModel.NextConnectionID(this.Project.Connections);
                            Connection newConnection = equalConnection.Clone(connectionNumber);
                            actionUndoRedoStack.Do(ActionCommand<AddConnectionParams>.Create(CreateConnection), new AddConnectionParams(newConnection), Language.RIGHT_C_M);
                        }
                        result.JointConfig.Connection1ID.Value = connectionNumber;
                        int endIndex = jointConfigVM.JointConfig.Connection2ID.Value;
                        // When both ends share one id, they also share the single clone. Source
                        // ids 4 and 4 give one new connection that is used twice, while 4 and 5
                        // give two separate clones.
                        if (endIndex == startIndex)
                        {
                            result.JointConfig.Connection2ID.Value = connectionNumber;
                        }
                        else
                        {
                            connectionNumber = endIndex;
                            equalConnection = this.Project.Connections.FirstOrDefault(c => c.ID.Value == endIndex);
                            if (equalConnection != null)
                            {
                                connectionNumber = NewConnectionViewModel.NextConnectionID(this.Project.Connections);
                                Connection newConnection = equalConnection.Clone(connectionNumber);
                                actionUndoRedoStack.Do(ActionCommand<AddConnectionParams>.Create(CreateConnection), new AddConnectionParams(newConnection), Language.RIGHT_C_M);
                            }
                            result.JointConfig.Connection2ID.Value = connectionNumber;
                        }
                    }
                    #endregion

                    // The view model is updated before it is added to JointConfigVMs, so it enters
                    // the list in its updated state.
                    result.Update(null, false);
                    actionUndoRedoStack.Do(new JointConfigVM.CreateCommand(this.JointConfigVMs), result, "Insert new joint config viewmodel...");
                    // The selected configuration becomes the id that was checked on entry. Setting
                    // it through the stack lets an undo restore the previous selection.
                    actionUndoRedoStack.Do(ChangeDataCommand<int?>.Create(this.Project.SelectedJointConfigurationID), new int?(stiffenerNumber), "Update assembly...");
                    this.MainWindowViewModel.UpdateStatus(null);
                    this.Project.SwitchIntoEditMode();
                    this.Drawer.Entities.Regen();
                    // If regenerating leaves the drawer empty, every configuration is drawn.
                    // Otherwise only the new one is added to the drawing.
                    if (this.Drawer.Entities.Count == 0)
                    {
                        this.Drawer.DrawJointConfigs(this.JointConfigVMs);
                    }
                    else
                    {
                        this.Drawer.DrawJointConfig(result);
                    }
                }
                else if (mode == UndoRedoActionMode.Undo)
                {
                    // The drawing of the currently selected configuration is removed first.
                    // UndoAll then reverts every step that the Do pass recorded on this stack.
                    this.Drawer.RemoveJointConfig(this.SelectedJointConfigVM);
                    this.MainWindowViewModel.SetBusy();
                    actionUndoRedoStack.UndoAll();
                    this.MainWindowViewModel.UpdateStatus(null);
                }
                else
                {
                    this.MainWindowViewModel.SetBusy();
                    // RedoAll reapplies the recorded steps without running the building logic
                    // again.
                    actionUndoRedoStack.RedoAll();
                    this.MainWindowViewModel.UpdateStatus(null);
                }
                // These refresh steps run for all three modes, so the selected configuration and the joint
                // list reflect whatever the stack now holds.
                this.Project.SelectedJointConfigurationID.RaisePropertyChanged();
                jointConfigsView.Refresh();
                // After a redo, the selected configuration is updated and drawn, because the Redo
                // branch does not draw it.
                if (mode == UndoRedoActionMode.Redo)
                {
                    this.SelectedJointConfigVM.Update(null, false);
                    this.Drawer.DrawJointConfig(this.SelectedJointConfigVM);
                }
                // In edit mode, the view is refreshed and the selected configuration is marked as
                // selected.
                if (this.Project.IsEditMode)
                {
                    this.RefreshView();
                    this.SelectedJointConfigVM.IsSelected = true;
                }
            }
            else
            {
                // A parameter object of the wrong type ends here. The message template is filled
                // with four arguments: this instance, the method label and two parameter
                // descriptions.
                string strErrorMessage = Language.Value_Is_Not_Valid;
                object[] arrayObject = new object[4];
                arrayObject[0] = this;
                arrayObject[1] = Language.METHOD;
                arrayObject[2] = Language.UndoRedo_addJointConfigParams;
                arrayObject[3] = Language.UndoRedo_addJointConfigParams_Name;

                throw new Exception(string.Format(strErrorMessage, arrayObject));
            }
        }

        /// <summary>
        /// The view model of a joint configuration, of the class that belongs to its type.
        /// </summary>
        private JointConfigVM CreateJointConfigVM(CreateJointConfigParams jointCreateParams, JointConfig jointConfig)
        {
            JointConfigVM result;
            if (jointConfig is BeamToColumnSingleTop_JointCfg beamToColumnSingleTop)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToColumnSingleTop);
            }
            else if (jointConfig is BeamToBeamSingle_JointCfg beamToBeamSingle)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToBeamSingle);
            }
            else if (jointConfig is BeamToColumnSingle_JointCfg beamToColumnSingle)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToColumnSingle);
            }
            else if (jointConfig is BeamToColumnDoubleTop_JointCfg beamToColumnDoubleTop)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToColumnDoubleTop);
            }
            else if (jointConfig is BeamToBeamDouble_JointCfg beamToBeamDouble)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToBeamDouble);
            }
            else if (jointConfig is BeamSplice_JointCfg beamSplice)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamSplice);
            }
            else if (jointConfig is BeamToColumnDouble_JointCfg beamToColumnDouble)
            {
                result = new FrameJointConfigVM(jointCreateParams, beamToColumnDouble);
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
                // The message box is shown for information only. The exception that follows is
                // thrown whatever the user clicks.
                MessageBoxResult messageBox = System.Windows.MessageBox.Show(Language.This_JointConfig + TextHelper.AddDot + Language.Is_Currently_Not_Supported + TextHelper.AddDot + "\n" +
                    jointConfig, CAppInfo.ApplicationTitle);
                throw new Exception(Language.Please_Contact_Developer + "\n" + jointConfig);
            }
            return result;
        }
    }
}

/*
 * Shows an Eyeshot 3D scene that mirrors content owned by the view model reached through the
 * DataContext (a JointConfigViewModel's EyeshotVM). The view model pushes changes through events:
 * clear, add entity, block or layer, remove layer, and action commands. The view applies each one
 * to the model's collections or camera. The scene is loaded once the control's InitializeScene
 * event has fired, after any later data-context change, and each time the model becomes visible.
 * Subscriptions are first detached, which also clears the scene, and then re-attached. Picks in
 * the viewport are mapped through the view model's LoadingEntitiesForEyeshot and passed to the
 * current settings object.
 */
using COP.ViewModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Environment;
using devDept.Geometry;
using devDept.Graphics;
using RALDATIA.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using COP.Model;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for LoadingDrawView.xaml
    /// </summary>
    public partial class LoadingDrawView : UserControl
    {
        /// <summary>
        /// View model whose events are attached; it is replaced on every data-context change and
        /// every time the model becomes visible.
        /// </summary>
        private EyeshotViewModel _EyeshotVM;
        /// <summary>
        /// True until the model first becomes visible; the zoom fit on visibility then runs only
        /// once.
        /// </summary>
        private bool zoomFitPending = true;
        /// <summary>
        /// Set once InitializeScene has fired, so a later data-context change can load the scene
        /// straight away.
        /// </summary>
        private bool _IntializeScene = false;

        public LoadingDrawView()
        {
            InitializeComponent();

            EyeshotModel.Unlock("EYESHOT-LICENSE-KEY-PLACEHOLDER");

            // At design time, event wiring and viewport setup are skipped, because they need a
            // running view model.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            DataContextChanged += EyeShotModel_DataContextChanged;

            // Handle the IsVisibleChanged event
            EyeshotModel.IsVisibleChanged += EyeShotModel_IsVisibleChanged;

            // Gives the first viewport a plain white solid background.
            EyeshotModel.Viewports[0].Background = new BackgroundSettings(backgroundStyleType.Solid, System.Drawing.Color.White, new System.Drawing.Color(), System.Drawing.Color.White, 0.75, null);

            EyeshotModel.InitializeScene += EyeShotModel_InitializeScene;

            var modelNavigationViewport = EyeshotModel.Viewports[0];

            CoordinateSystemIcon navigationIcon = new CoordinateSystemIcon
            {
                Visible = true,
            };

            modelNavigationViewport.CoordinateSystemIcon = navigationIcon;

        }

        /// <summary>
        /// Detaches from the previous view model, which clears its scene, before taking the new
        /// one. A DataContext that is not a JointConfigViewModel throws on the cast.
        /// </summary>
        private void EyeShotModel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_EyeshotVM != null)
            {
                SubscribeToViewModel(SubscriptionMode.Detach);
            }

            if (DataContext != null)
            {
                _EyeshotVM = ((JointConfigViewModel)DataContext).EyeshotVM;

                // Detaching first removes any handlers left from an earlier attach, so after
                // Attach each handler is registered once. Removing a handler that is not
                // registered does nothing.
                if (_EyeshotVM.IsInitialized)
                {
                    SubscribeToViewModel(SubscriptionMode.Detach);
                }

                SubscribeToViewModel(SubscriptionMode.Attach);

                // Before InitializeScene has fired, loading is left to that event handler.
                if (_IntializeScene)
                {
                    _EyeshotVM.LoadScene();
                }
            }
        }

        /// <summary>
        /// Records that the scene is ready. If no view model has been taken yet, it resolves one
        /// from the DataContext before loading.
        /// </summary>
        private void EyeShotModel_InitializeScene(object sender, EventArgs e)
        {
            _IntializeScene = true;

            if (_EyeshotVM == null)
            {
                if (DataContext != null)
                {
                    _EyeshotVM = ((JointConfigViewModel)DataContext).EyeshotVM;
                }
            }

            if (_EyeshotVM != null)
            {
                _EyeshotVM.LoadScene();
            }
        }

        /// <summary>
        /// Each time the model becomes visible, it re-resolves the view model, re-subscribes and
        /// reloads the scene. It does nothing when the model is hidden.
        /// </summary>
        private void EyeShotModel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (EyeshotModel.IsVisible)
            {
                if (DataContext != null)
                {
                    _EyeshotVM = ((JointConfigViewModel)DataContext).EyeshotVM;

                    if (_EyeshotVM.IsInitialized)
                    {
                        SubscribeToViewModel(SubscriptionMode.Detach);
                    }

                    SubscribeToViewModel(SubscriptionMode.Attach);

                    _EyeshotVM.LoadScene();
                }

                if (zoomFitPending)
                {
                    // Invoke is synchronous but runs at ApplicationIdle priority, so the zoom fit
                    // waits until pending higher-priority dispatcher work is done.
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.ApplicationIdle, new Action(delegate
                    {
                        EyeshotModel.ZoomFit();
                        EyeshotModel.Invalidate();
                        EyeshotModel.Entities.Regen();
                    }));
                    zoomFitPending = false;
                }
            }
        }

        /// <summary>
        /// Attach only adds handlers. Any other mode first clears the view model's scene and then
        /// removes every handler.
        /// </summary>
        private void SubscribeToViewModel(SubscriptionMode mode)
        {
            if (mode == SubscriptionMode.Attach)
            {
                _EyeshotVM.ClearAllListsEvent += ClearAllLists;
                _EyeshotVM.EyeshotActionEvent += _EyeshotVM_EyeshotActionEvent;
                _EyeshotVM.AddLayerEvent += _EyeshotVM_AddLayerEvent;
                _EyeshotVM.AddEntityEvent += _EyeshotVM_AddEntityEvent;
                _EyeshotVM.AddBlockEvent += _EyeshotVM_AddBlockEvent;
                _EyeshotVM.RemoveLayerEvent += _EyeshotVM_RemoveLayerEvent;
                return;
            }

            _EyeshotVM.ClearScene();

            _EyeshotVM.ClearAllListsEvent -= ClearAllLists;
            _EyeshotVM.EyeshotActionEvent -= _EyeshotVM_EyeshotActionEvent;
            _EyeshotVM.AddLayerEvent -= _EyeshotVM_AddLayerEvent;
            _EyeshotVM.AddEntityEvent -= _EyeshotVM_AddEntityEvent;
            _EyeshotVM.AddBlockEvent -= _EyeshotVM_AddBlockEvent;
            _EyeshotVM.RemoveLayerEvent -= _EyeshotVM_RemoveLayerEvent;
        }

        /// <summary>
        /// Empties entities, blocks, materials and layers, so the view model can rebuild the scene
        /// from nothing.
        /// </summary>
        private void ClearAllLists(object sender, EventArgs e)
        {
            EyeshotModel.Entities.Clear();
            EyeshotModel.Blocks.Clear();
            EyeshotModel.Materials.Clear();
            EyeshotModel.Layers.Clear();
        }

        private void _EyeshotVM_AddEntityEvent(object sender, Entity entity)
        {
            EyeshotModel.Entities.Add(entity);
        }

        private void _EyeshotVM_AddBlockEvent(object sender, Block block)
        {
            EyeshotModel.Blocks.Add(block);
        }

        private void _EyeshotVM_AddLayerEvent(object sender, Layer layer)
        {
            EyeshotModel.Layers.Add(layer);
        }

        private void _EyeshotVM_RemoveLayerEvent(object sender, Layer layer)
        {
            // The layer is removed only if it is present; an absent layer is ignored.
            if (EyeshotModel.Layers.Contains(layer))
            {
                EyeshotModel.Layers.Remove(layer);
            }
        }

        /// <summary>
        /// The meaning of EyeshotActionObject depends on the action type. A payload of the wrong
        /// type throws on its cast.
        /// </summary>
        private void _EyeshotVM_EyeshotActionEvent(object sender, EyeshotActionEventArgs e)
        {
            switch (e.EyeshotActionType)
            {
                case EyeshotActionType.Default:
                    EyeshotModel.Invalidate();

                    EyeshotModel.Entities.Regen();

                    break;

                case EyeshotActionType.ZoomFit:

                    EyeshotModel.ZoomFit();

                    break;

                case EyeshotActionType.HideEntities:

                    // Payload is a list of ints, appended to HiddenEntities.
                    EyeshotModel.HiddenEntities.AddRange((List<int>)e.EyeshotActionObject);

                    break;

                case EyeshotActionType.ChangeView:

                    // The view type comes from the view model, not from the event arguments.
                    EyeshotModel.SetView(_EyeshotVM.CurrentViewType);

                    EyeshotModel.ZoomFit();

                    break;

                case EyeshotActionType.SetRotationCenter:

                    // Payload is a Point3D used as the new rotation center.
                    EyeshotModel.Rotate.Center = (Point3D)e.EyeshotActionObject;

                    break;

                case EyeshotActionType.SectionTopViewTimeLineObject:
                    // "X" selects ClippingPlane1 and "Y" selects ClippingPlane2. Any other string
                    // only repaints.
                    if ((string)e.EyeshotActionObject == "X")
                    {
                        EyeshotModel.ClippingPlane1.Edit(null);
                    }

                    else if ((string)e.EyeshotActionObject == "Y")
                    {
                        EyeshotModel.ClippingPlane2.Edit(null);
                    }

                    EyeshotModel.Invalidate();

                    break;

                // Same "X"/"Y" mapping as above, but the plane is enabled, and no repaint follows
                // here.
                case EyeshotActionType.SectionFrontViewTimeLineObject:
                    if ((string)e.EyeshotActionObject == "X")
                    {
                        EyeshotModel.ClippingPlane1.Enable();
                    }

                    else if ((string)e.EyeshotActionObject == "Y")
                    {
                        EyeshotModel.ClippingPlane2.Enable();
                    }

                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Turns a viewport pick into a selection on the mapped entities and forwards the first
        /// visible one to the settings object. Any exception ends the handler quietly, keeping only
        /// the changes made before it.
        /// </summary>
        private void EyeShotModel_SelectionChanged(object sender, devDept.Eyeshot.Environment.SelectionChangedEventArgs e)
        {
            try
            {

                List<Entity> selectedEntities = e.AddedItems.Select(selectedItem => (Entity)selectedItem.Item).ToList();

                List<Entity> deselectedEntities = e.RemovedItems.Select(selectedItem => (Entity)selectedItem.Item).ToList();

                var firstSelected = selectedEntities.FirstOrDefault();

                if (firstSelected != null)
                {
                    if (firstSelected.EntityData != null)
                    {
                        // A non-null EntityData that is not a MyEntityData gives null here, and
                        // the property access then throws.
                        var blockType = (firstSelected.EntityData as MyEntityData).BlockType;

                        // Walks backwards so RemoveAt does not shift indices not yet visited.
                        // Deselected entities with the first pick's BlockType stay selected.
                        // Example: first pick BlockType B; of deselected [A, B, B], only A
                        // remains.
                        for (int index = deselectedEntities.Count() - 1; index >= 0; --index)
                        {
                            var deselected = deselectedEntities[index];
                            if (deselected.EntityData != null)
                            {
                                if ((deselected.EntityData as MyEntityData).BlockType == blockType)
                                {
                                    deselectedEntities.RemoveAt(index);
                                }
                            }
                        }


                    }
                }


                var list = new List<Entity>();

                foreach (var selectedEntity in selectedEntities)
                {
                    // Picked entities are keys into LoadingEntitiesForEyeshot; the mapped entity
                    // is the one marked selected. Unmapped picks are skipped.
                    if (_EyeshotVM.LoadingEntitiesForEyeshot.TryGetValue(selectedEntity, out Entity entity))
                    {
                        entity.Selected = true;

                        list.Add(entity);
                    }
                }

                foreach (var deselectedEntity in deselectedEntities)
                {
                    if (_EyeshotVM.LoadingEntitiesForEyeshot.TryGetValue(deselectedEntity, out Entity entity))
                    {
                        // An entity that is also in the added set is not deselected.
                        if (!selectedEntities.Any(g => g == deselectedEntity))
                        {
                            entity.Deselect();
                            list.Add(entity);
                        }
                    }
                }

                // Selected entities were added to the list before deselected ones, so a visible
                // selected entity wins over a deselected one.
                var selectedEntity1 = list.FirstOrDefault(c => c.Visible);

                if (selectedEntity1 != null)
                {
                    if (selectedEntity1.EntityData != null)
                    {

                        var selectedData = selectedEntity1.EntityData as MyEntityData;

                        IEditControlSelectable selectedParent = null;

                        // Only an SNodeMemberViewModel context receives the risk-assessment
                        // property and supplies a selected parent; for others the parent stays
                        // null.
                        var SNodeMemberViewModel = selectedData.DataContext as SNodeMemberViewModel;

                        if (SNodeMemberViewModel != null)
                        {
                            SNodeMemberViewModel.RiskAssementProperty = selectedData.RiskAssementProperty;
                            selectedParent = SNodeMemberViewModel.SelectedParent;
                        }

                        // Passes the entity's data context, the parent and the entity type to the
                        // current settings' sub-item selection.
                        _EyeshotVM.NezamView.CurrentNezamSettings.SelectedSubItem(selectedData.DataContext, selectedParent, selectedData.EntityType, null);
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects whether SubscribeToViewModel adds or removes the view model handlers.
        /// </summary>
        private enum SubscriptionMode
        {
            Attach = 0,
            Detach = 1,
        }
    }
}

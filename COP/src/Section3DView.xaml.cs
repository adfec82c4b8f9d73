/*
 * Code-behind for an Eyeshot 3D cross-section view that mirrors a view model's scene into the
 * Eyeshot control. The view model comes from a DataContext implementing ICrossSectionView, and is
 * resolved again on data-context change, scene initialization and becoming visible. The view model
 * raises events to add or remove layers, entities and blocks, clear everything, or request
 * refresh, zoom, view and clipping-plane actions, and RegisterActionEvent attaches or detaches the
 * handlers that apply them to EyeshotModel. LoadScene is what makes the view model replay its
 * content through those events.
 */
using COP.ViewModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace COP.View
{
    /// <summary>
    /// Section3DView.xaml 的交互逻辑
    /// </summary>
    public partial class Section3DView
    {
        /// <summary>
        /// View model currently bound to this control; it is null until one of the three handlers
        /// reads it from the DataContext.
        /// </summary>
        private EyeshotViewModel model;
        /// <summary>
        /// Set once InitializeScene has run, so DataContextChanged knows whether the control is
        /// ready to load a scene.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Starts true so that only the first time the control becomes visible does it zoom to fit.
        /// </summary>
        private bool isFirstCameraLocation;

        public Section3DView()
        {
            isFirstCameraLocation = true;
            InitializeComponent();
            EyeshotModel.Unlock("YOUR-EYESHOT-LICENSE-KEY");

            // The designer stops here, so no event handlers are attached and the viewports keep
            // their default settings.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(EyeShotModel_DataContextChanged);
            EyeshotModel.IsVisibleChanged += new DependencyPropertyChangedEventHandler(EyeShotModel_IsVisibleChanged);
            EyeshotModel.InitializeScene += new EventHandler(EyeShotModel_InitializeScene);

            //視口及圖形控制
            foreach (Viewport viewport in EyeshotModel.Viewports)
            {
                // Gradient background from an RGB(154,192,205) tint to white.
                viewport.Background = new BackgroundSettings(backgroundStyleType.Gradient, System.Drawing.Color.FromArgb(154, 192, 205) , System.Drawing.Color.White, System.Drawing.Color.White , 0.75 , null); //背景顏色

                // With coordinates hidden, left-drag rotates about the model center on two axes.
                // With them shown, the default rotation settings are kept.
                if (!EyeshotViewModel.ShowCoordinate)
                {
                    viewport.Rotate = new RotateSettings(new MouseButton(mouseButtonsZPR.Left, modifierKeys.None), 0.25, false, 0.001, rotationType.TwoAxes, rotationCenterType.ModelCenter, new Point3D(0, 0, 0));
                }

                // The icon, grid and origin symbol all follow the same static ShowCoordinate flag.
                viewport.CoordinateSystemIcon = new CoordinateSystemIcon { Visible = EyeshotViewModel.ShowCoordinate }; //坐標軸
                viewport.Grid.Visible = EyeshotViewModel.ShowCoordinate;//網格
                viewport.OriginSymbol.Visible = EyeshotViewModel.ShowCoordinate;
            }
        }

        private void EyeShotModel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext != null)
            {
                if (this.DataContext is ICrossSectionView cm)
                {
                    model = cm.CrossSectionVM;
                }
                else
                {
                    // Any DataContext that is not an ICrossSectionView throws. A null DataContext
                    // is ignored.
                    throw new Exception("資料內容必須是 CrossSectionModelView");
                }

                // Detaching before attaching keeps each handler attached once. Otherwise every
                // added entity, layer or block would be inserted twice. The unsubscribe path also
                // clears the view model's scene.
                if (model.IsRegistered)
                {
                    RegisterActionEvent(SubscriptionMode.Unsubscribe);
                }
                RegisterActionEvent(SubscriptionMode.Subscribe);
                // Before InitializeScene has run, loading is left to that handler, which calls
                // LoadScene itself.
                if (!isInitialized)
                {
                    return;
                }
                model.LoadScene();//執行刷新模型
            }

        }
        void EyeShotModel_InitializeScene(object sender, EventArgs e)
        {
            // The DataContext can already be set before this control raises DataContextChanged, so
            // the view model is read here if it is still missing.
            if (model == null)//關鍵，第一次試圖更新不會觸發 DataContextChanged
            {
                if (this.DataContext != null)
                {
                    if (this.DataContext is ICrossSectionView cm)
                    {
                        model = cm.CrossSectionVM;
                    }
                    else
                    {
                        throw new Exception("資料內容必須是 CrossSectionModelView");
                    }
                }
            }

            // With no DataContext the scene stays empty, but the control is still marked
            // initialized.
            if(model != null)
            {
                model.LoadScene();//執行刷新模型
            }

            isInitialized = true;
        }

        void EyeShotModel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the change to visible does any work. Becoming hidden is ignored.
            if (EyeshotModel.IsVisible)
            {
                if (this.DataContext != null)
                {
                    if (this.DataContext is ICrossSectionView cm)
                    {
                        model = cm.CrossSectionVM;
                    }
                    else
                    {
                        throw new Exception("資料內容必須是 CrossSectionModelView");
                    }
                    // Each time the control is shown, it resubscribes and reloads, so the scene is
                    // rebuilt from the view model.
                    if (model.IsRegistered)
                    {
                        RegisterActionEvent(SubscriptionMode.Unsubscribe);
                    }
                    RegisterActionEvent(SubscriptionMode.Subscribe);
                    model.LoadScene();//執行刷新模型
                }

                if (isFirstCameraLocation)
                {
                    // Queued at Background priority so the zoom runs after the loaded entities and
                    // pending layout have been processed. Fitting immediately could frame an empty
                    // or unsized view.
                    Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
                    {
                        EyeshotModel.ZoomFit();
                        EyeshotModel.Invalidate();
                        EyeshotModel.Entities.Regen();
                    }));
                    // Cleared right away, so later show and hide cycles keep the user's camera.
                    isFirstCameraLocation = false;
                }
            }
        }

        /// <summary>
        /// 註冊或取消註冊模型事件
        /// </summary>
        /// <param name="option"></param>
        private void RegisterActionEvent(SubscriptionMode option)
        {
            switch (option)
            {
                case SubscriptionMode.Subscribe:

                    // Handlers are created fresh each time. Removal still works because delegates
                    // compare equal by target and method.
                    model.ClearAllListsEvent += new EventHandler(ClearAllLists);
                    model.EyeshotActionEvent += new EventHandler<EyeshotActionEventArgs>(_EyeshotVM_EyeshotActionEvent);
                    model.AddLayerEvent += new EventHandler<Layer>(_DxfModel_LayersAdded);
                    model.AddEntityEvent += new EventHandler<Entity>(_DxfModel_EntitiesAdded);
                    model.AddBlockEvent += new EventHandler<Block>(_DxfModel_BlocksAdded);
                    model.RemoveLayerEvent += new EventHandler<Layer>(_DxfModel_LayerDeleted);

                    break;

                case SubscriptionMode.Unsubscribe:

                    // The scene is cleared before the handlers are detached, so any clear events
                    // it raises still reach this control.
                    model.ClearScene();
                    model.ClearAllListsEvent -= new EventHandler(ClearAllLists);
                    model.EyeshotActionEvent -= new EventHandler<EyeshotActionEventArgs>(_EyeshotVM_EyeshotActionEvent);
                    model.AddLayerEvent -= new EventHandler<Layer>(_DxfModel_LayersAdded);
                    model.AddEntityEvent -= new EventHandler<Entity>(_DxfModel_EntitiesAdded);
                    model.AddBlockEvent -= new EventHandler<Block>(_DxfModel_BlocksAdded);
                    model.RemoveLayerEvent -= new EventHandler<Layer>(_DxfModel_LayerDeleted);
                    break;
                default:
                    break;
            }
        }

        private enum SubscriptionMode
        {
            Subscribe,
            Unsubscribe
        }

        /// <summary>
        /// 顯示隱藏設備時，如果有鎖定模型，會觸發到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearAllLists(object sender, EventArgs e)
        {
            // Empties the entity, block, material and layer collections of the control, ready for
            // the view model to add its content again.
            EyeshotModel.Entities.Clear();
            EyeshotModel.Blocks.Clear();
            EyeshotModel.Materials.Clear();
            EyeshotModel.Layers.Clear();
        }
        #region 資料顯示事件
        private void _DxfModel_EntitiesAdded(object sender, Entity e)
        {
            EyeshotModel.Entities.Add(e);
        }
        private void _DxfModel_BlocksAdded(object sender, Block e)
        {
            EyeshotModel.Blocks.Add(e);
        }

        private void _DxfModel_LayersAdded(object sender, Layer e)
        {
            EyeshotModel.Layers.Add(e);
        }
        private void _DxfModel_LayerDeleted(object sender, Layer e)
        {
            // A layer not present in the control is skipped rather than passed to Remove.
            if (EyeshotModel.Layers.Contains(e))
            {
                EyeshotModel.Layers.Remove(e);
            }
        }
        #endregion

        private void _EyeshotVM_EyeshotActionEvent(object sender, EyeshotActionEventArgs e)
        {
            switch (e.EyeshotAction)
            {
                // Invalidate requests a redraw, and Regen rebuilds entity graphics after changes
                // to the entities.
                case EyeshotActionType.Refresh:
                    EyeshotModel.Invalidate();
                    EyeshotModel.Entities.Regen();
                    break;
                case EyeshotActionType.ZoomFit:
                    EyeshotModel.ZoomFit();
                    break;
                case EyeshotActionType.SetView:
                    // The view direction comes from the view model's ViewType, then the camera
                    // fits the whole model.
                    EyeshotModel.SetView(model.ViewType);
                    EyeshotModel.ZoomFit();
                    break;

                case EyeshotActionType.SetCutPlaneOn:
                    // ActionObject must be a string, otherwise the cast throws. Text matching
                    // neither key leaves both planes unchanged. Plane 1 belongs to the positive
                    // key and plane 2 to the negative one.
                    if (((string)e.ActionObject).EqualsIgnoreSpaceAndCase(Consts.EyeShotCacheKey.CutXPlaneIsPostive))
                    {
                        EyeshotModel.ClippingPlane1.Enable();
                    }
                    else if (((string)e.ActionObject).EqualsIgnoreSpaceAndCase(Consts.EyeShotCacheKey.CutXPlaneIsNegative))
                    {
                        EyeshotModel.ClippingPlane2.Enable();
                    }
                    // Enabling a plane is followed by a redraw so the cut shows at once.
                    EyeshotModel.Invalidate();
                    break;

                case EyeshotActionType.SetCutPlaneOff:
                    if (((string)e.ActionObject).EqualsIgnoreSpaceAndCase(Consts.EyeShotCacheKey.CutXPlaneIsPostive))
                    {
                        EyeshotModel.ClippingPlane1.Disable();
                    }
                    else if (((string)e.ActionObject).EqualsIgnoreSpaceAndCase(Consts.EyeShotCacheKey.CutXPlaneIsNegative))
                    {
                        EyeshotModel.ClippingPlane2.Disable();
                    }
                    
                    break;

                default:
                    break;
            }
        }
    }
}

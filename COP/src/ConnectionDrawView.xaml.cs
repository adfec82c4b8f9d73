/*
 * Hosts an Eyeshot 3D model control and connects it to the view model taken from the DataContext.
 * The constructor styles each viewport and subscribes to DataContext, visibility and
 * scene-initialization events. Each of those paths takes the EyeshotVM from the LinkViewModel,
 * removes and re-adds this view's handlers on it, and asks it to compose the model. The view model
 * then drives the control through events: clearing collections, regenerating entities, blocks and
 * layers, and changing camera, display mode and clipping planes.
 */
using COP.ViewModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace COP.View
{
	/// <summary>
	/// Interaction logic for ConnectionDrawView.xaml
	/// </summary>
	public partial class ConnectionDrawView : UserControl
	{
		/// <summary>
		/// View model whose events this view is currently subscribed to; it is replaced on a
		/// DataContext change and each time the control becomes visible.
		/// </summary>
		EyeshotViewModel currentVM;
		/// <summary>
		/// Cleared after the first visible transition, so the deferred zoom-fit refresh is queued
		/// only once.
		/// </summary>
		private bool isFirstVisible = true;
		/// <summary>
		/// Set once InitializeScene has run and never reset; until then DataContextChanged leaves
		/// composing to the scene-initialization handler.
		/// </summary>
		private bool isVMChanged;

		public ConnectionDrawView()
		{
			InitializeComponent();
			model.Unlock("EYESHOT-LICENSE-KEY");

			// In the designer there is no view model, so event wiring and viewport styling are
			// skipped.
			if (DesignerProperties.GetIsInDesignMode(this))
			{
				return;
			}

			this.DataContextChanged += new DependencyPropertyChangedEventHandler(EyeShotModel_DataContextChanged);
			this.model.IsVisibleChanged += new DependencyPropertyChangedEventHandler(EyeShotModel_IsVisibleChanged);
			this.model.InitializeScene += EyeShotModel_InitializeScene;

			// CameraControl & CoordinateSystemIcon 
			foreach (var vp in model.Viewports)
			{
				vp.Background = new BackgroundSettings(backgroundStyleType.PlainColor, (Brush)new BrushConverter().ConvertFromString("#FFFFFF"), Brushes.White, (Brush)new BrushConverter().ConvertFromString("#FFFFFF"), 0.75, null);

				// Right-button turntable rotation about the origin is configured but then
				// disabled, so the user cannot rotate the camera.
				RotateSettings settings = new RotateSettings(new MouseButton(mouseButtonsZPR.Right, modifierKeys.None), 10, false, 1, rotationType.Turntable, rotationCenterType.Point, new Point3D(0, 0, 0));
				settings.Enabled = false;
				vp.Rotate = settings;

				vp.ToolBar.Visible = false;
				vp.ViewCubeIcon.Visible = false;

				// CoordinateSystemIcon
				vp.CoordinateSystemIcon = new CoordinateSystemIcon();

				// OriginSymbol
				OriginSymbol originSymbol = new OriginSymbol();
				originSymbol.Visible = false;
				originSymbol.Parent = "";
				vp.OriginSymbol = originSymbol;
			}
		}

		void EyeShotModel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (currentVM != null)
			{
				InitDesigns(WiringPhase.Attach);
			}

			if (this.DataContext != null)
			{
				// The cast throws if the DataContext is not a LinkViewModel.
				currentVM = ((LinkViewModel)this.DataContext).EyeshotVM;

				if (currentVM.IsViewAttached)
				{
					InitDesigns(WiringPhase.Attach);
				}

				InitDesigns(WiringPhase.Reattach);

				// Before InitializeScene has fired, the scene handler composes the model instead.
				if(isVMChanged == false)
                {
					return;
                }

				currentVM.CompositeModel();
			}
		}

		void EyeShotModel_InitializeScene(object sender, EventArgs e)
		{
			isVMChanged = true;

			// Scene initialization can come before any DataContext change is handled, so the view
			// model is fetched here if not yet known; with no DataContext nothing is composed.
			if(currentVM == null)
            {
				if (this.DataContext != null)
				{
					currentVM = ((LinkViewModel)this.DataContext).EyeshotVM;
				}
			}

			if(currentVM != null)
            {
				currentVM.CompositeModel();
			}
		}
		
		/// <summary>
		/// Fires on both showing and hiding; only the change to visible rewires handlers and
		/// recomposes.
		/// </summary>
		void EyeShotModel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// 뷰가 활성화 되었는지 체크
			if (model.IsVisible == true)
			{
				if (this.DataContext != null)
				{
					currentVM = ((LinkViewModel)this.DataContext).EyeshotVM;

					if (currentVM.IsViewAttached)
					{
						InitDesigns(WiringPhase.Attach);
					}

					InitDesigns(WiringPhase.Reattach);

					currentVM.CompositeModel();
				}

				if (isFirstVisible == true)
				{
					// Queued at ContextIdle so the zoom-fit runs after pending dispatcher work
					// such as layout, not inside the visibility change itself.
					System.Windows.Threading.DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(RefreshView));
					isFirstVisible = false;
				}
			}
		}

		private void InitDesigns(WiringPhase phase)
		{
			if (phase == WiringPhase.Attach)
			{
				// Attach removes every handler: on the view model being left when the DataContext
				// changes, and before a Reattach when the view model is already marked attached,
				// so the Reattach adds each handler exactly once instead of stacking duplicates on
				// repeated DataContext or visibility changes.
				currentVM.EntitiesFilterChangedEvent -= ClearAllLists;
				currentVM.EyeshotActionEvent -= EyeshotVM_EyeshotActionEvent;
				currentVM.LayerShowChanged -= CurrentVM_LayerShowChanged;
				currentVM.EntityShowChanged -= CurrentVM_EntityShowChanged;
				currentVM.BlockShowChanged -= CurrentVM_BlockShowChanged;
				currentVM.LayerSelectChanged -= CurrentVM_LayerSelectChanged;
				currentVM.Loaded -= InitClipping;
			}
			else
			{
				// Marking the view model attached first means a later DataContext or visibility
				// change removes these handlers before adding them again.
				currentVM.MarkViewAttached();
				currentVM.EntitiesFilterChangedEvent += ClearAllLists;
				currentVM.EyeshotActionEvent += EyeshotVM_EyeshotActionEvent;
				currentVM.LayerShowChanged += CurrentVM_LayerShowChanged;
				currentVM.EntityShowChanged += CurrentVM_EntityShowChanged;
				currentVM.BlockShowChanged += CurrentVM_BlockShowChanged;
				currentVM.LayerSelectChanged += CurrentVM_LayerSelectChanged;
				currentVM.Loaded += InitClipping;
			}
		}

		void InitClipping(object sender, RoutedEventArgs e)
		{
			// Clipping plane 1 lies on the XY plane through the origin; it is shown in light cyan
			// but left inactive.
			model.ClippingPlane1.Plane = new Plane(new Vector3D(0, 0, 1));
			model.ClippingPlane1.Plane.Origin = new Point3D(0, 0, 0);

			System.Drawing.Color color = System.Drawing.Color.LightCyan;
			model.ClippingPlane1.Active = false;
			model.ClippingPlane1.Color = color;
			model.ClippingPlane1.Visible = true;
		}

		private void ClearAllLists(object sender, EventArgs e)
		{
			// Empties every collection the control holds whenever the view model raises its
			// filter-changed event.
			model.Entities.Clear();
			model.Blocks.Clear();
			model.Materials.Clear();
			model.Layers.Clear();
		}

		private void CurrentVM_EntityShowChanged(object sender, Entity entity)
		{
			model.Entities.Regen(entity);
		}

		private void CurrentVM_BlockShowChanged(object sender, Block block)
		{
			model.Blocks.Refresh(block);
		}

		private void CurrentVM_LayerShowChanged(object sender, Layer layer)
		{
			int idx = model.Layers.IndexOf(layer);
		}

		private void CurrentVM_LayerSelectChanged(object sender, Layer layer)
		{
			// Layers the control does not hold are ignored.
			if (model.Layers.Contains(layer))
			{
				model.Layers.Refresh(layer);
			}
		}

		private void EyeshotVM_EyeshotActionEvent(object sender, EyeshotActionEventArgs e)
		{
			// EActionValue is cast per action: a viewType for CHANGEVIEW, a Point3D for
			// CHANGETARGET, ClippingPlaneSettings for CHANGECLIPPINGPLANE and a string for ENABLE
			// and DISABLE; a value of another type throws.
			switch (e.EActionType)
			{
				case EyeshotActionType.REFRESH:
					model.Invalidate();
					model.Entities.Regen();
					break;
				case EyeshotActionType.ZOOMFIT:
					model.ZoomFit();
					break;
				case EyeshotActionType.CHANGEDISPLAYMODE:
					model.DisplayMode = currentVM.DisplayMode;
					model.ZoomFit();
					break;
				case EyeshotActionType.CHANGEVIEW:
					model.SetView((viewType)e.EActionValue, true, false);
					// After the camera moves to the new view, the near and far planes are
					// recomputed for the new camera position.
					model.AdjustNearAndFarPlanes();
					break;
				case EyeshotActionType.CHANGETARGET:
					model.Camera.Target = (Point3D)e.EActionValue;
					break;
				case EyeshotActionType.CHANGECLIPPINGPLANE:
					ClippingPlaneSettings clippingSettings = (ClippingPlaneSettings)e.EActionValue;
					model.SetClippingPlane(clippingSettings);
					model.Invalidate();
					break;
				case EyeshotActionType.ENABLE:
					// SP_X selects clipping plane 1 and SP_Y plane 2; any other string only
					// invalidates.
					if (string.Equals((string)e.EActionValue, EyeshotViewModel.SP_X))
					{
						model.ClippingPlane1.Edit(null);
					}
					else if (string.Equals((string)e.EActionValue, EyeshotViewModel.SP_Y))
					{
						model.ClippingPlane2.Edit(null);
					}
					model.Invalidate();
					break;
				// Unlike ENABLE, this branch does not invalidate the control.
				case EyeshotActionType.DISABLE:
					if (string.Equals((string)e.EActionValue, EyeshotViewModel.SP_X))
					{
						model.ClippingPlane1.Disable();
					}
					else if (string.Equals((string)e.EActionValue, EyeshotViewModel.SP_Y))
					{
						model.ClippingPlane2.Disable();
					}
					break;
			}
		}

		/// <summary>
		/// Runs once, from the callback queued on the first visible transition.
		/// </summary>
		private void RefreshView()
		{
			model.ZoomFit();
			model.Invalidate();
			model.Entities.Regen();
		}

		/// <summary>
		/// Attach removes this view's handlers from currentVM; Reattach marks it attached and adds
		/// them.
		/// </summary>
		private enum WiringPhase
		{
			Attach,
			Reattach,
		}
	}
}

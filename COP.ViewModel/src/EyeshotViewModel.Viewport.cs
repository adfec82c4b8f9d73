using System;
using System.Collections.ObjectModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace COP.ViewModel
{
    public partial class EyeshotViewModel
    {
        public ObservableCollection<MyLayer> Layers { get; }

        public ObservableCollection<ToolBar> ToolBars { get; }

        /// <summary>Where the main 3D tool bar stands, as the ribbon gave it.</summary>
        protected ToolBar.positionType ma_ToolBarPosition;

        public MainWindowViewModel MwVM { get; }

        /// <summary>The entities this view draws.</summary>
        public MyEntityList EntityList { get; private set; }

        /// <summary>A hidden viewport draws for output (print, images) and is never shown.</summary>
        public bool IsHiddenViewport { get; private set; }

        private void InitEyeshot(MyEntityList entityList, bool isHiddenViewport)
        {
            EntityList = entityList ?? new MyEntityList();
            IsHiddenViewport = isHiddenViewport;
        }

        #region Scene: the view that shows this view model fills its viewport from these events
        public event EventHandler ClearAllListsEvent;
        public event EventHandler<Layer> AddLayerEvent;
        public event EventHandler<Layer> RemoveLayerEvent;
        public event EventHandler<Entity> AddEntityEvent;
        public event EventHandler<Block> AddBlockEvent;
        public event EventHandler<EyeshotActionEventArgs> EyeshotActionEvent;

        /// <summary>True while a view is subscribed to the scene's actions.</summary>
        public bool IsRegistered => EyeshotActionEvent != null;

        /// <summary>Whether the viewports show the coordinate system icon, grid and origin (and rotate about their origin).</summary>
        public static bool ShowCoordinate { get; set; }

        /// <summary>The view the SetView action turns the viewport to.</summary>
        public viewType ViewType { get; set; }

        /// <summary>True once the scene has been handed to a view.</summary>
        public bool IsInitialized { get; private set; }

        /// <summary>Hands the whole scene to the view: it is cleared, then gets every layer and entity, then is redrawn.</summary>
        public void LoadScene()
        {
            ClearAllListsEvent?.Invoke(this, EventArgs.Empty);
            foreach (MyLayer layer in Layers)
                AddLayerEvent?.Invoke(this, layer);
            foreach (Entity entity in EntityList)
                AddEntityEvent?.Invoke(this, entity);
            DoEyeshotAction(EyeshotActionType.Refresh, null);
            IsInitialized = true;
        }

        /// <summary>Empties the view's scene.</summary>
        public void ClearScene()
        {
            ClearAllListsEvent?.Invoke(this, EventArgs.Empty);
            IsInitialized = false;
        }

        public void AddLayer(MyLayer layer)
        {
            Layers.Add(layer);
            AddLayerEvent?.Invoke(this, layer);
        }

        public void RemoveLayer(MyLayer layer)
        {
            Layers.Remove(layer);
            RemoveLayerEvent?.Invoke(this, layer);
        }

        public void AddEntity(Entity entity)
        {
            EntityList.Add(entity);
            AddEntityEvent?.Invoke(this, entity);
        }

        public void AddBlock(Block block)
        {
            AddBlockEvent?.Invoke(this, block);
        }

        /// <summary>Asks the view to carry out a viewport action (zoom, view, clipping plane, ...) on the object given.</summary>
        public void DoEyeshotAction(EyeshotActionType action, object actionObject)
        {
            EyeshotActionEvent?.Invoke(this, new EyeshotActionEventArgs(action, actionObject));
        }
        #endregion
    }
}

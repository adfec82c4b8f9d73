// Stand-in for devDept Eyeshot's 3D viewport control (Model), a renderer: it keeps the scene the
// views hand it (entities, blocks, layers, materials, hidden entities, clipping planes, view and
// display settings) and draws none of it. InitializeScene is raised once, when the control is
// first loaded. Unlock takes the key the callers pass and unlocks nothing: the stand-in has nothing
// to unlock. The members that carry devDept.Geometry values are in Model.Geometry.cs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum viewType
    {
    }

    public enum displayType
    {
    }

    public partial class Model : Control
    {
        private bool _sceneInitialized;

        public Model()
        {
            Viewports = new ObservableCollection<Viewport>();
            Entities = new EntityList();
            Blocks = new SceneList<Block>();
            Layers = new SceneList<Layer>();
            Materials = new SceneList<Material>();
            HiddenEntities = new List<int>();
            Loaded += (s, e) =>
            {
                if (!_sceneInitialized)
                {
                    _sceneInitialized = true;
                    InitializeScene?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler InitializeScene;

        public event Environment.SelectionChangedEventHandler SelectionChanged;

        public ObservableCollection<Viewport> Viewports { get; }

        public EntityList Entities { get; }

        public SceneList<Block> Blocks { get; }

        public SceneList<Layer> Layers { get; }

        public SceneList<Material> Materials { get; }

        /// <summary>Indices into Entities of the entities not drawn.</summary>
        public List<int> HiddenEntities { get; }

        public displayType DisplayMode { get; set; }

        public viewType ViewType { get; private set; }

        public void Unlock(string key)
        {
        }

        /// <summary>Asks for the scene to be drawn again.</summary>
        public void Invalidate()
        {
            InvalidateVisual();
        }

        public void ZoomFit()
        {
            Invalidate();
        }

        public void SetView(viewType view)
        {
            SetView(view, false, false);
        }

        public void SetView(viewType view, bool zoomFit, bool animate)
        {
            ViewType = view;
            if (zoomFit)
            {
                ZoomFit();
            }
            Invalidate();
        }

        public void AdjustNearAndFarPlanes()
        {
            Invalidate();
        }

    }

    /// <summary>A collection of the scene; Refresh tells that one of its items changed.</summary>
    public class SceneList<T> : ObservableCollection<T>
    {
        public void Refresh(T item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                SetItem(index, item);
            }
        }
    }

    /// <summary>The entities of the scene; Regen rebuilds an entity's (or every entity's) drawing data.</summary>
    public class EntityList : SceneList<Entity>
    {
        public void Regen()
        {
            foreach (Entity entity in this)
            {
                entity.Regen();
            }
        }

        public void Regen(Entity entity)
        {
            entity.Regen();
            Refresh(entity);
        }
    }

    /// <summary>A named group of entities drawn together; the copy constructor takes over the entities of another block.</summary>
    public class Block
    {
        public Block()
        {
        }

        public Block(Block another)
        {
            foreach (Entity entity in another.Entities)
            {
                Entities.Add(entity);
            }
        }

        public EntityList Entities { get; } = new EntityList();
    }

    public class Layer
    {
    }

    /// <summary>A view of the model, with its background, mouse rotation and on-screen items.</summary>
    public partial class Viewport : FrameworkElement
    {
        public BackgroundSettings Background { get; set; }

        public ViewportItem ToolBar { get; } = new ViewportItem();

        public ViewportItem ViewCubeIcon { get; } = new ViewportItem();

        public ViewportItem Grid { get; } = new ViewportItem();

        public CoordinateSystemIcon CoordinateSystemIcon { get; set; } = new CoordinateSystemIcon();

        public OriginSymbol OriginSymbol { get; set; } = new OriginSymbol();
    }

    /// <summary>Something a viewport may show over the scene.</summary>
    public class ViewportItem
    {
        public bool Visible { get; set; } = true;
    }

    public class CoordinateSystemIcon : ViewportItem
    {
    }

    public class OriginSymbol : ViewportItem
    {
        /// <summary>The name of the item the symbol belongs to; empty for none.</summary>
        public string Parent { get; set; }
    }

    public enum backgroundStyleType
    {
        Solid,
        PlainColor,
        Gradient
    }

    /// <summary>How a viewport's background is painted; the stand-in paints none.</summary>
    public class BackgroundSettings
    {
        public BackgroundSettings(backgroundStyleType styleMode, System.Windows.Media.Brush topColor, System.Windows.Media.Brush intermediateColor, System.Windows.Media.Brush bottomColor, double intermediateColorPosition, System.Windows.Media.ImageSource image)
        {
        }

        public BackgroundSettings(backgroundStyleType styleMode, System.Drawing.Color topColor, System.Drawing.Color intermediateColor, System.Drawing.Color bottomColor, double intermediateColorPosition, System.Windows.Media.ImageSource image)
        {
        }
    }

    public enum mouseButtonsZPR
    {
        Left,
        Right
    }

    public enum modifierKeys
    {
        None
    }

    /// <summary>The mouse button and keys that start an action in the viewport.</summary>
    public class MouseButton
    {
        public MouseButton(mouseButtonsZPR button, modifierKeys modifier)
        {
        }
    }

    public enum rotationType
    {
        Turntable,
        TwoAxes
    }

    public enum rotationCenterType
    {
        Point,
        ModelCenter
    }
}

namespace devDept.Eyeshot.Entities
{
    /// <summary>Something drawn in the scene; EntityData is what the program attaches to it.</summary>
    public class Entity
    {
        public object EntityData { get; set; }

        public bool Selected { get; set; }

        public bool Visible { get; set; } = true;

        public void Deselect()
        {
            Selected = false;
        }

        /// <summary>Rebuilds the drawing data; the stand-in keeps none.</summary>
        public virtual void Regen()
        {
        }
    }

    /// <summary>A plane area bounded by curves; extruding it gives a solid entity, which the stand-in draws as none.</summary>
    public class Region : Entity
    {
        public T ExtrudeAsSolid<T>(devDept.Geometry.Vector3D amount, double tolerance) where T : Entity, new()
        {
            return new T();
        }
    }
}

namespace devDept.Graphics
{
    public class Material
    {
    }
}

namespace devDept.Eyeshot.Environment
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>An entry of a selection change: the selected item.</summary>
    public class SelectedItem
    {
        public SelectedItem(object item)
        {
            Item = item;
        }

        public object Item { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(IList<SelectedItem> addedItems, IList<SelectedItem> removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList<SelectedItem> AddedItems { get; }

        public IList<SelectedItem> RemovedItems { get; }
    }
}

using System.Collections.Generic;
using devDept.Eyeshot;

namespace COP.ViewModel
{
    /// <summary>The entities the 3D views of this program draw.</summary>
    public class MyEntityList : EntityList
    {
    }

    /// <summary>A layer of the 3D view, by name, shown or hidden.</summary>
    public class MyLayer : Layer
    {
        public MyLayer(string name, bool visible = true)
        {
            Name = name;
            Visible = visible;
        }

        public string Name { get; }

        public bool Visible { get; set; }
    }

    /// <summary>The 3D tool bars of the main window's ribbon and where the main one stands.</summary>
    public class RibbonEyeshot
    {
        public List<ToolBar> ToolBars { get; } = new List<ToolBar>();

        public ToolBar.positionType MainToolBar3DPosition { get; set; }
    }
}

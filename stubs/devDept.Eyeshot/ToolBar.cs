// Stand-in for devDept Eyeshot's viewport tool bar (part of the 3D renderer): it only keeps where
// the bar stands and whether it shows; nothing is drawn.
namespace devDept.Eyeshot
{
    public class ToolBar
    {
        public enum positionType { HorizontalTopLeft, HorizontalTopCenter, HorizontalTopRight, VerticalTopLeft, VerticalTopRight }

        public positionType Position { get; set; }

        public bool Visible { get; set; } = true;
    }
}

// Stand-in for devDept Eyeshot's 3D viewport control: the members that carry devDept.Geometry
// values (the camera's target, the mouse rotation's centre (model and viewports), the two clipping planes). A clipping
// plane holds its plane, colour and state; Enable, Edit and Disable switch it on and off.
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial class Model
    {
        public Camera Camera { get; } = new Camera();

        public RotateSettings Rotate { get; set; } = new RotateSettings();

        public ClippingPlane ClippingPlane1 { get; } = new ClippingPlane();

        public ClippingPlane ClippingPlane2 { get; } = new ClippingPlane();
    }

    public partial class Viewport
    {
        public RotateSettings Rotate { get; set; } = new RotateSettings();
    }

    public class Camera
    {
        public Point3D Target { get; set; }
    }

    /// <summary>How the mouse rotates the view: button, step, centre; Enabled switches it on or off.</summary>
    public class RotateSettings
    {
        public RotateSettings()
        {
        }

        public RotateSettings(MouseButton mouseButton, double stepAngle, bool rotateAroundCursor, double rotationSensitivity, rotationType rotationMode, rotationCenterType rotationCenter, Point3D center)
        {
            Center = center;
        }

        public bool Enabled { get; set; } = true;

        public Point3D Center { get; set; }
    }

    public class ClippingPlane
    {
        public Plane Plane { get; set; }

        public bool Active { get; set; }

        public bool Visible { get; set; }

        public System.Drawing.Color Color { get; set; }

        public void Enable()
        {
            Active = true;
        }

        /// <summary>Switches the plane on for the user to move; the argument is the editing settings (none here).</summary>
        public void Edit(object settings)
        {
            Active = true;
            Visible = true;
        }

        public void Disable()
        {
            Active = false;
        }
    }
}

// Stand-in for devDept Eyeshot's devDept.Geometry.Plane (origin and unit normal). Called members only; own code.
namespace devDept.Geometry
{
    public class Plane
    {
        public Point3D Origin { get; set; }
        public Vector3D Normal { get; private set; }

        /// <summary>A plane through the world origin with the given normal (stored as unit vector).</summary>
        public Plane(Vector3D normal) : this(new Point3D(0, 0, 0), normal) { }

        public Plane(Point3D origin, Vector3D normal)
        {
            Origin = origin;
            Normal = new Vector3D(normal.X, normal.Y, normal.Z);
            Normal.Normalize();
        }

        /// <summary>Signed distance of <paramref name="p"/> from the plane, positive on the normal's side.</summary>
        public double DistanceTo(Point3D p) => Vector3D.Dot(p - Origin, Normal);
    }
}

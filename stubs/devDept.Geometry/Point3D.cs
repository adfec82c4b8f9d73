// Stand-in for devDept Eyeshot's devDept.Geometry.Point3D (a point in space, a reference type).
// Only the members that COP.Model, COP.ViewModel and COP call; own code.
using System;

namespace devDept.Geometry
{
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D() { }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3D operator -(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);

        public double DistanceTo(Point3D other) => (this - other).Length;

        public override bool Equals(object obj) => obj is Point3D p && p.GetType() == GetType() && p.X == X && p.Y == Y && p.Z == Z;

        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 31);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}");
    }
}

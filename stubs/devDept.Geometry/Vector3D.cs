// Stand-in for devDept Eyeshot's devDept.Geometry.Vector3D (a direction in space, a reference type; callers pass it
// where a Point3D is asked for, so it is one).
// Only the members that COP.Model, COP.ViewModel and COP call; own code doing the vector arithmetic.
using System;

namespace devDept.Geometry
{
    public class Vector3D : Point3D
    {
        /// <summary>Components closer than this to a rounded value are snapped by ToDefaultTolerance.</summary>
        public const double DefaultTolerance = 1e-10;

        public Vector3D() { }

        public Vector3D(double x, double y, double z) : base(x, y, z) { }

        public static Vector3D AxisX => new Vector3D(1, 0, 0);
        public static Vector3D AxisY => new Vector3D(0, 1, 0);
        public static Vector3D AxisZ => new Vector3D(0, 0, 1);
        public static Vector3D Null => new Vector3D(0, 0, 0);

        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        /// <summary>Scales this vector to unit length in place (a null vector stays null) and returns it.</summary>
        public Vector3D Normalize()
        {
            double l = Length;
            if (l == 0) return this;
            X /= l;
            Y /= l;
            Z /= l;
            return this;
        }

        /// <summary>Returns a copy of unit length (a null vector stays null).</summary>
        public Vector3D UnitVector() => new Vector3D(X, Y, Z).Normalize();

        /// <summary>Returns a copy pointing the other way.</summary>
        public Vector3D Reverse() => -this;

        public static Vector3D Cross(Vector3D a, Vector3D b) =>
            new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static double Dot(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        public static Vector3D Multiply(Vector3D v, double f) => new Vector3D(v.X * f, v.Y * f, v.Z * f);

        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3D operator -(Vector3D a) => new Vector3D(-a.X, -a.Y, -a.Z);
        public static Vector3D operator *(Vector3D v, double f) => Multiply(v, f);
        public static Vector3D operator *(double f, Vector3D v) => Multiply(v, f);

        /// <summary>
        /// Returns this vector turned by <paramref name="angle"/> (radians, right hand) about <paramref name="axis"/>
        /// (Rodrigues' formula; the axis is used as a unit vector). With <paramref name="normalize"/> the result has unit length.
        /// </summary>
        public Vector3D RotateAbout(Vector3D axis, double angle, bool normalize)
        {
            Vector3D k = new Vector3D(axis.X, axis.Y, axis.Z);
            k.Normalize();
            double c = Math.Cos(angle), s = Math.Sin(angle);
            Vector3D r = this * c + Cross(k, this) * s + k * (Dot(k, this) * (1 - c));
            if (normalize) r.Normalize();
            return r;
        }

        /// <summary>Returns a copy whose components are snapped to the nearest multiple of DefaultTolerance.</summary>
        public Vector3D ToDefaultTolerance() => new Vector3D(Snap(X), Snap(Y), Snap(Z));

        private static double Snap(double v) => Math.Round(v / DefaultTolerance) * DefaultTolerance;

        public override bool Equals(object obj) => obj is Vector3D v && v.X == X && v.Y == Y && v.Z == Z;

        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 31);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}");
    }
}

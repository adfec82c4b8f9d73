/*
 * Static helpers for devDept Vector3D values: scaling a vector to unit length, taking a normalized
 * cross product, snapping components to a grid, and rotating a vector about an axis. Normalize is
 * the shared last step, so Perpendicular and, by default, RotateAroundAxis turn a zero result into
 * the +Z unit vector instead of dividing by zero.
 */
namespace COP.Model
{
    using devDept.Geometry;
    using System;
    using System.Runtime.CompilerServices;

    public static partial class VectorHelper
    {
        public static Vector3D Normalize(Vector3D V)
        {
            // A zero vector has no direction, so +Z is returned rather than dividing by a zero
            // length.
            if (V.Equals(Vector3D.Null))
            {
                return new Vector3D(0.0, 0.0, 1.0);
            }
            // This is an exact comparison, so a length of 0.9999999 still goes through the
            // division.
            if (V.Length == 1.0)
            {
                return V;
            }
            return new Vector3D(V.X / V.Length, V.Y / V.Length, V.Z / V.Length);
        }

        public static Vector3D Perpendicular(Vector3D v1, Vector3D v2)
        {
            if (v1.Equals(Vector3D.Null))
            {
                throw new ArgumentException("First used vector is null vector");
            }
            if (v2.Equals(Vector3D.Null))
            {
                throw new ArgumentException("Second used vector is null vector");
            }
            // Parallel inputs give a zero cross product, which Normalize turns into (0,0,1).
            return Normalize(Vector3D.Cross(v1, v2));
        }

        /// <summary>Rounds each component to the nearest multiple of the precision.</summary>
        internal static Vector3D Round(Vector3D v, double precision)
        {
            // Example: precision 0.5 and X = 1.3 gives 2.6, which rounds to 3, so X becomes 1.5.
            return new Vector3D(Math.Round(v.X / precision) * precision, Math.Round(v.Y / precision) * precision, Math.Round(v.Z / precision) * precision);
        }

        internal static Vector3D RotateAroundAxis(Vector3D Old_Vector, Vector3D Rotation_Axis, double Rotation_Angle, bool Normalize_Result = true)
        {
            double ux = Rotation_Axis.X;
            double uy = Rotation_Axis.Y;
            double uz = Rotation_Axis.Z;
            double cosa = Math.Cos(Rotation_Angle);
            double sina = Math.Sin(Rotation_Angle);
            // These are rotation-matrix entries for an angle in radians, and they assume a
            // unit-length axis. Example: axis (0,0,1), angle π/2 and vector (1,0,0) give m11 = 0
            // and m21 = 1, so the result is (0,1,0).
            double m11 = ux * ux * (1.0 - cosa) + cosa;
            double m12 = ux * uy * (1.0 - cosa) - (uz * sina);
            double m13 = ux * uz * (1.0 - cosa) + (uy * sina);
            double m21 = uy * ux * (1.0 - cosa) + (uz * sina);
            double m22 = uy * uy * (1.0 - cosa) + cosa;
            double m23 = uy * uz * (1.0 - cosa) - (ux * sina);
            double m31 = uz * ux * (1.0 - cosa) - (uy * sina);
            double m32 = uz * uy * (1.0 - cosa) + (ux * sina);
            double m33 = uz * uz * (1.0 - cosa) + cosa;
            double ox = Old_Vector.X;
            double oy = Old_Vector.Y;
            double oz = Old_Vector.Z;
            double vx = (m11 * ox) + (m12 * oy) + (m13 * oz);
            double vy = (m21 * ox) + (m22 * oy) + (m23 * oz);
            double vz = (m31 * ox) + (m32 * oy) + (m33 * oz);
            Vector3D New_Vector = new Vector3D(vx, vy, vz);
            return (Normalize_Result ? Normalize(New_Vector) : New_Vector);
        }
    }
}

using System;
using Extreme.Mathematics.LinearAlgebra;

namespace RALDATIA.Helper
{
    /// <summary>
    /// Point, line and rotation geometry on Extreme.Mathematics vectors (three components).
    /// </summary>
    public static class ExtremeMathHelper
    {
        public enum RotationAbout
        {
            X,
            Y,
            Z
        }

        /// <summary>
        /// Projects H onto the line through G with direction dG; t is the line parameter of the
        /// result, G + t * dG.
        /// </summary>
        public static Vector ProjectedPointOnLine(Vector G, Vector dG, Vector H, out double t)
        {
            t = Dot(Minus(H, G), dG) / Dot(dG, dG);
            return PointOnLine(G, dG, t);
        }

        /// <summary>
        /// The point of the segment G0-G1 nearest to H; t is its parameter, 0 at G0 and 1 at G1.
        /// </summary>
        public static Vector NearestPointOnSegment(Vector G0, Vector G1, Vector H, out double t)
        {
            Vector dG = Minus(G1, G0);
            ProjectedPointOnLine(G0, dG, H, out t);
            t = Math.Max(0, Math.Min(1, t));
            return PointOnLine(G0, dG, t);
        }

        /// <summary>
        /// Rotates P by alpha (radians, counter-clockwise seen from the positive axis) about the
        /// given axis.
        /// </summary>
        public static Vector RotateVector(Vector P, double alpha, RotationAbout axis)
        {
            // i and j are the two components that turn; the axis component stays.
            int i = axis == RotationAbout.X ? 1 : axis == RotationAbout.Y ? 2 : 0;
            int j = axis == RotationAbout.Z ? 1 : axis == RotationAbout.X ? 2 : 0;
            double cos = Math.Cos(alpha), sin = Math.Sin(alpha);
            double[] r = new double[] { P[0], P[1], P[2] };
            r[i] = cos * P[i] - sin * P[j];
            r[j] = sin * P[i] + cos * P[j];
            return new DenseVector(r);
        }

        private static Vector PointOnLine(Vector G, Vector dG, double t)
        {
            return new DenseVector(new double[] { G[0] + t * dG[0], G[1] + t * dG[1], G[2] + t * dG[2] });
        }

        private static Vector Minus(Vector a, Vector b)
        {
            return new DenseVector(new double[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] });
        }

        private static double Dot(Vector a, Vector b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }
    }
}

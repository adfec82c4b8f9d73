using System;
using System.Linq;
using System.Windows.Media.Media3D;
using RALDATIA.Library.Vector;

namespace RALDATIA.HelperLib
{
    public static class Helper
    {
        private const double EpsDistQ = 1e-8;
        private const double EpsDist = 0.0001;
        private const double EpsAngleRad = 0.5 * Math.PI / 180;

        /// <summary>
        /// Calculates the projection of a point onto a line.
        /// </summary>
        /// <param name="G">the position of the line</param>
        /// <param name="dG">the direction of the line</param>
        /// <param name="H">the point</param>
        /// <param name="r">'outputs' the k of a k*dG</param>
        /// <returns></returns>
        public static CVector3D ProjectedPointOnLine(CVector3D G, CVector3D dG, CVector3D H, out double r)
        {
            // r is the line parameter (H-G)·dG / (dG·dG), so dG need not be unit length. With
            // G=(0,0,0), dG=(2,0,0) and H=(1,5,0), r = 2/4 = 0.5 and the result is (1,0,0). A zero
            // dG divides by zero.
            r = ((H - G) * dG) / (dG * dG);
            return (G + (r * dG));
        }

        /// <summary>
        /// Calculates the nearest point on a segment
        /// </summary>
        /// <param name="G0">point directly at the segment</param>
        /// <param name="G1">another point at the segment</param>
        /// <param name="H">the point</param>
        /// <param name="r">'outputs' the k of a k*dG</param>
        /// <returns></returns>
        public static CVector3D NearestPointOnSegment(CVector3D G0, CVector3D G1, CVector3D H, out double r)
        {
            CVector3D dG = G1 - G0;
            // Only r is used here; the projected point is rebuilt below after clamping.
            ProjectedPointOnLine(G0, dG, H, out r);
            // Clamping r to [0,1] keeps the result between G0 (r=0) and G1 (r=1), so points beyond
            // an end snap to that end.
            if (r < 0) { r = 0; }
            if (r > 1) { r = 1; }
            return (G0 + (r * dG));
        }

        /// <summary>
        /// Checks if a point lies within a segment (approx. check lies on line and is between )
        /// </summary>
        /// <param name="G0">point directly at the segment</param>
        /// <param name="G1">another point at the segment</param>
        /// <param name="H">the point</param>
        public static CVector3D PointOnSegment(CVector3D G0, CVector3D G1, CVector3D H, double epsDist = EpsDist)
        {
            // Stays null unless H lies within epsDist of the segment, so callers must check for
            // null.
            CVector3D res = null;
            double k;
            CVector3D nearest = NearestPointOnSegment(G0, G1, H, out k);
            if (PointOnPoint(H, nearest, epsDist))
            {
                res = nearest;
            }
            return res;
        }

        /// <summary>
        /// Check if two segments intersect. Check again as segments can lie parallel!!
        /// </summary>
        /// <param name="a0">segment a position 0</param>
        /// <param name="a1">segment a position 1</param>
        /// <param name="b0">segment b position 0</param>
        /// <param name="b1">segment b position 1</param>
        /// <returns></returns>
        public static CVector3D SegmentSegmentIntersection(CVector3D a0, CVector3D a1, CVector3D b0, CVector3D b1)
        {
            CVector3D pos = LineSegmentIntersection(a0, a1, b0, b1);
            if (pos != null)
            {
                // LineSegmentIntersection already limits the hit to segment a (r in [0,1]); this
                // call also requires it to lie on segment b.
                return PointOnSegment(b0, b1, pos);
            }
            return null;
        }

        /// <summary>
        /// check if two points are identical
        /// </summary>
        /// <param name="p1">point 1</param>
        /// <param name="p2">point 2</param>
        /// <returns>their relation</returns>
        public static bool PointOnPoint(CVector3D p1, CVector3D p2, double epsDist = EpsDist)
        {
            // Comparing squared length against epsDist squared avoids a square root and gives the
            // same result for non-negative epsDist.
            return ((p1 - p2).LengthQ <= epsDist * epsDist) ? true : false;
        }

        /// <summary>
        /// check if two numbers are identical
        /// </summary>
        /// <param name="c1">number 1</param>
        /// <param name="c2">number 2</param>
        /// <returns>their relation</returns>
        public static bool PointOnPoint(double c1, double c2, double epsDist = EpsDist)
        {
            return (Math.Abs(c1 - c2) <= epsDist) ? true : false;
        }

        /// <summary>
        /// checks the intersection of two lines
        /// </summary>
        /// <param name="a0">line 1, pos 0</param>
        /// <param name="a1">line 1, pos 1</param>
        /// <param name="b0">line 2, pos 0</param>
        /// <param name="b1">line 2, pos 1</param>
        /// <returns>the point of intersection</returns>
        public static CVector3D LineSegmentIntersection(CVector3D a0, CVector3D a1, CVector3D b0, CVector3D b1)
        {
            CVector3D aDir = a1 - a0;
            CVector3D bDir = b1 - b0;

            // Non-coplanar lines throw instead of returning null, so callers see skew input as an
            // exception.
            if (!AreLinesCoplanar(a0, aDir, b0, bDir))
            {
                throw new ArgumentException("LineLineIntersection: Lines are skew");
            }
            double r, s;
            CVector3D[] res = SkewLinesIntersection(a0, aDir, b0, bDir, out r, out s);
            // Null also covers a hit outside a0..a1. Only segment a is bounded here; line b is
            // treated as infinite.
            if (res == null || r < 0 || 1 < r)
            {
                return null;
            }
            return res[0];
        }

        /// <summary>
        /// Checks if two lines have the same direction
        /// </summary>
        /// <param name="dG">direction of line 1</param>
        /// <param name="dH">direction of line 2</param>
        /// <returns>their relation</returns>
        public static bool AreLinesDirIdentical(CVector3D dG, CVector3D dH, double epsAngleRad = EpsAngleRad)
        {
            // Dividing by both lengths makes the test scale-free. Zero-length directions give NaN,
            // and Acos(NaN) < eps is false.
            double cosAngle = dG * dH / dG.Length / dH.Length;
            // Rounding can push the cosine slightly past ±1, where Math.Acos returns NaN; the
            // clamp prevents that.
            cosAngle = Math.Max(-1, cosAngle);
            cosAngle = Math.Min(1, cosAngle);
            // Opposite directions give an angle near pi and count as not identical, so direction
            // sign matters.
            return Math.Acos(cosAngle) < epsAngleRad;
        }

        /// <summary>
        /// Checks if two lines are the same
        /// </summary>
        /// <param name="G">point on line 1</param>
        /// <param name="dG">direction of line 1</param>
        /// <param name="H">point on line 2</param>
        /// <param name="dH">direction of line 2</param>
        /// <returns>their relation</returns>
        public static bool AreLinesIdentical(CVector3D G, CVector3D dG, CVector3D H, CVector3D dH, double epsDist = EpsDist)
        {
            // Uses the default angle tolerance, not a caller-supplied one.
            if (!AreLinesDirIdentical(dG, dH))
            {
                return false;
            }
            double ratio = 1;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(dG[i]) > 0)
                {
                    ratio = (H[i] - G[i]) / dG[i];
                }
            }
            CVector3D diff = new CVector3D(0, 0, 0);
            for (int i = 0; i < 3; i++)
            {
                diff[i] = H[i] - G[i] - ratio * dG[i];
            }
            return diff.LengthQ < epsDist * epsDist;
        }

        /// <summary>
        /// Checks if two lines are the same'alike'
        /// </summary>
        /// <param name="G">point on line 1</param>
        /// <param name="dG">direction of line 1</param>
        /// <param name="H">point on line 2</param>
        /// <param name="dH">direction of line 2</param>
        /// <returns>their relation</returns>
        public static bool AreLinesCollinear(CVector3D G, CVector3D dG, CVector3D H, CVector3D dH)
        {
            double ratio = 1000;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(dG[i]) > 0)
                {
                    ratio = (dH[i]) / dG[i];
                }
            }
            CVector3D diff = new CVector3D(0, 0, 0);
            for (int i = 0; i < 3; i++)
            {
                diff[i] = dH[i] - ratio * dG[i];
            }
            return diff.Length < 1E-4;
        }

        /// <summary>
        /// Checks if two lines lie in a single plane
        /// </summary>
        /// <param name="G">point on line 1</param>
        /// <param name="dG">direction of line 1</param>
        /// <param name="H">point on line 2</param>
        /// <param name="dH">direction of line 2</param>
        /// <returns>their relation</returns>
        public static bool AreLinesCoplanar(CVector3D G, CVector3D dG, CVector3D H, CVector3D dH)
        {
            // This is the scalar triple product (H-G)·(dG×dH), zero for coplanar lines. The 1E-4
            // bound is absolute, so it scales with the lengths of all three vectors.
            return (Math.Abs((H - G) * (dG ^ dH)) <= 1E-4) ? true : false;
        }

        /// <summary>
        /// calculates the intersection location
        /// </summary>
        /// <param name="G">point on line 1</param>
        /// <param name="dG">direction of line 1</param>
        /// <param name="H">point on line 2</param>
        /// <param name="dH">direction of line 2</param>
        /// <param name="r">Parameter of line 1 where the intersection takes place</param>
        /// <param name="s">Parameter of line 2 where the intersection takes place</param>
        /// <returns>the point of intersection</returns>
        public static CVector3D[] SkewLinesIntersection(CVector3D G, CVector3D dG, CVector3D H, CVector3D dH, out double r, out double s)
        {
            // This bound applies to squared length, so directions shorter than 0.01 are rejected.
            double epsLength = 1E-4;
            if (dG.LengthQ < epsLength)
            {
                throw new ArgumentException("SkewLinesIntersection. " + Exceptions.zeroVector);
            }
            if (dH.LengthQ < epsLength)
            {
                throw new ArgumentException("SkewLinesIntersection. " + Exceptions.zeroVector);
            }
            // Collinear directions would make the denominator below zero, so they are rejected
            // before solving.
            if (AreLinesCollinear(G, dG, H, dH))
            {
                throw new ArgumentException("SkewLinesIntersection. " + Exceptions.collinear);
            }
            double r1 = (H - G) * dG;
            double r2 = dH * dG;
            double r3 = dG * dG;
            double r4 = (H - G) * dH;
            double r5 = dH * dH;
            // This solves for the parameters of the mutual closest points. Nearly parallel
            // directions make the denominator tiny and s very large.
            s = (r1 * r2 / r3 - r4) / (r5 - r2 * r2 / r3);
            r = (r1 + s * r2) / r3;
            // A NaN from a 0/0 division yields null instead of a point.
            if (!double.IsNaN(s))
            {
                if (!double.IsNaN(r))
                {
                    CVector3D[] res = new CVector3D[2];
                    // res[0] lies on the first line and res[1] on the second. They coincide only
                    // when the lines actually meet.
                    res[0] = G + r * dG;
                    res[1] = H + s * dH;
                    return res;
                }
            }
            return null;
        }

        /// <summary>
        /// creates the location for element from its position and rotation
        /// </summary>
        /// <param name="shift">position</param>
        /// <param name="rotation">rotation rotation matrix</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="z">z</param>
        /// <param name="rx">xrot in deg</param>
        /// <param name="ry">yrot in deg</param>
        /// <param name="rz">zrot in deg</param>
        public static void getLocalAxes(out Vector3D shift, out CMatrix3D rotation, double x, double y, double z, double rx, double ry, double rz)
        {
            shift = new Vector3D();
            // This value is overwritten below, so the Euler matrix is what is returned.
            rotation = CMatrix3D.GetUnity();
            shift.X += x;
            shift.Y += y;
            // Y and X are added to the zero vector, so all three components end up equal to the
            // inputs.
            shift.Z = z;
            // Angles are converted from degrees to radians and passed in z, y, x order.
            rotation = CMatrix3D.RotZYX(rz * Math.PI / 180, ry * Math.PI / 180, rx * Math.PI / 180);
        }

        /// <summary>
        /// get the global coordinates of the position of the plan
        /// </summary>
        /// <param name="x">position in local coordinate system</param>
        /// <param name="trans">translation</param>
        /// <param name="rot">rotation matrix</param>
        /// <returns></returns>
        public static Vector3D getTransformedCoords(Vector3D x, Vector3D trans, CMatrix rot)
        {
            // The translation is added before the rotation is applied.
            double[] xy = new double[3];
            xy[0] = trans.X + x.X;
            xy[1] = trans.Y + x.Y;
            xy[2] = trans.Z + x.Z;
            CVector3D arr = new CVector3D(xy);

            // The rotated vector is scaled to unit length, so only its direction survives.
            arr = (rot * arr).Normalised();

            return new System.Windows.Media.Media3D.Vector3D(arr[0], arr[1], arr[2]);
        }
    }
}

/*
 * Converts WPF Vector3D points into Extreme.Mathematics dense vectors, passes them to
 * ExtremeMathHelper for segment, line and rotation geometry, and copies the first three components
 * of each result into a new Vector3D. Each method stands alone and keeps no state between calls.
 */
using Extreme.Mathematics;
using Extreme.Mathematics.LinearAlgebra;
using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace RALDATIA.Helper
{
    // this class is only a wrapper for the ExtremeMathHelper class
    public static class ExtremeMathHelperWrapper
    {
        /// <summary>
        /// Finds the point on the segment from _G0 to _G1 nearest to _H, as computed by
        /// ExtremeMathHelper.
        /// </summary>
        public static Vector3D NearestPointOnSegment(Vector3D _G0, Vector3D _G1, Vector3D _H)
        {
            double[] g0 = new double[] { _G0.X, _G0.Y, _G0.Z };
            DenseVector g0v = new DenseVector(g0);
            double[] g1 = new double[] { _G1.X, _G1.Y, _G1.Z };
            DenseVector g1v = new DenseVector(g1);
            double[] hv = new double[] { _H.X, _H.Y, _H.Z };

            double tPar;
            Vector newV = ExtremeMathHelper.NearestPointOnSegment(g0v, g1v, new DenseVector(hv), out tPar);

            return new Vector3D(newV[0], newV[1], newV[2]);
        }

        public static Vector3D ProjectedPointOnLine(Vector3D P, Vector3D G0, Vector3D G1)
        {
            // The helper takes a base point and a direction rather than two endpoints, so the
            // direction G1 minus G0 is built here; for G0 (1,0,0) and G1 (3,0,0) it is (2,0,0).
            Vector3D G = G1 - G0;
            double[] gP = new double[] { G0.X, G0.Y, G0.Z };
            DenseVector g0P = new DenseVector(gP);
            double[] gUV = new double[] { G.X, G.Y, G.Z };
            DenseVector gUVV = new DenseVector(gUV);
            double[] PV = new double[] { P.X, P.Y, P.Z };
            double tDir;

            Vector pnV = ExtremeMathHelper.ProjectedPointOnLine(g0P, gUVV, new DenseVector(PV), out tDir);

            return new Vector3D(pnV[0], pnV[1], pnV[2]);
        }

        /// <summary>
        /// Rotating within the XY plane means rotating about the Z axis, so Z is passed; the next
        /// two methods pair the same way, XZ about Y and YZ about X.
        /// </summary>
        public static Vector3D RotateVectorXY(Vector3D P, double alpha)
        {
            double[] PVal = new double[] { P.X, P.Y, P.Z };
            Vector rotVec = ExtremeMathHelper.RotateVector(new DenseVector(PVal), alpha, ExtremeMathHelper.RotationAbout.Z);
            return new Vector3D(rotVec[0], rotVec[1], rotVec[2]);
        }

        public static Vector3D RotateVectorXZ(Vector3D P, double alpha)
        {
            double[] PVal = new double[] { P.X, P.Y, P.Z };
            Vector rotVec = ExtremeMathHelper.RotateVector(new DenseVector(PVal), alpha, ExtremeMathHelper.RotationAbout.Y);
            return new Vector3D(rotVec[0], rotVec[1], rotVec[2]);
        }

        public static Vector3D RotateVectorYZ(Vector3D P, double alpha)
        {
            double[] PVal = new double[] { P.X, P.Y, P.Z };
            Vector rotVec = ExtremeMathHelper.RotateVector(new DenseVector(PVal), alpha, ExtremeMathHelper.RotationAbout.X);
            return new Vector3D(rotVec[0], rotVec[1], rotVec[2]);
        }
    }
}

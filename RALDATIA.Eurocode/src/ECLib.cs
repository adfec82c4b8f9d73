using System;
using System.Collections.Generic;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Geometry of a group of bolt rows (CBoltRow.Set_ExternalRHS).
    /// </summary>
    internal static class ECLib
    {
        /// <summary>
        /// Centroid of the rows at (e_x, e_y_axis): dx/dy are each row's share of the centroid
        /// measured from row 0 (their sum moves row 0 onto the centroid), dx_from_centroid the
        /// row's x-offset from it, ds/dphi the row's polar distance and angle about it, and
        /// dsDim/dphiDim the number of entries in ds/dphi.
        /// </summary>
        internal static void CalcCentroid(ECModel.CBoltRow[] rows, out double[] dx, out double[] dy, out double[] dx_from_centroid,
            out List<double>[] ds, out List<double>[] dphi, out double[] dsDim, out double[] dphiDim)
        {
            int n = rows.Length;
            dx = new double[n]; dy = new double[n]; dx_from_centroid = new double[n];
            ds = new List<double>[n]; dphi = new List<double>[n]; dsDim = new double[n]; dphiDim = new double[n];
            double xs = 0, ys = 0;
            foreach (var row in rows) { xs += row.e_x / n; ys += row.e_y_axis / n; }
            for (int i = 0; i < n; i++)
            {
                dx[i] = (rows[i].e_x - rows[0].e_x) / n;
                dy[i] = rows[i].e_y_axis / n;
                dx_from_centroid[i] = rows[i].e_x - xs;
                double y = rows[i].e_y_axis - ys;
                ds[i] = new List<double> { Math.Sqrt(dx_from_centroid[i] * dx_from_centroid[i] + y * y) };
                dphi[i] = new List<double> { Math.Atan2(y, dx_from_centroid[i]) };
                dsDim[i] = ds[i].Count;
                dphiDim[i] = dphi[i].Count;
            }
        }
    }
}

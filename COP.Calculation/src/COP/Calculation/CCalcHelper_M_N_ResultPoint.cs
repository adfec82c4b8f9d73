/*
 * Builds one resistance point, a design moment M_Rd and axial force N_Rd, from a list of component
 * rows for one force type, and compares two such points. For bending, the constructor first finds
 * a reduction factor alpha_Red over the rows not flagged as ok on the negative side. It then turns
 * each row into a signed force, sums these into N_Rd, sums force times zred into M_Rd, and stores
 * each force by its zred. All state is fixed once the constructor finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    public class CCalcHelper_M_N_ResultPoint
    {
        private double alpha_Red;

        public List<CComponentRow> ActiveRows { get; private set; }
        public EForceType ForceType { get; private set; }
        public double M_Rd { get; private set; }
        public double N_Rd { get; private set; }
        public Dictionary<double, double> F_ActiveRows { get; private set; }
        public double alpha { get; private set; }
        public IEnumerable<CComponentRow> ActiveTensRows
        {
            get { return ActiveRows.Where(i => !i.IsCompRow); }
        }

        public IEnumerable<CComponentRow> ActiveCompRows
        {
            get { return ActiveRows.Where(i => i.IsCompRow); }
        }

        public bool IsHog
        {
            // A negative summed moment marks the point as hogging.
            get { return M_Rd < 0; }
        }

        public CCalcHelper_M_N_ResultPoint(List<CComponentRow> ActiveRows, EForceType ForceType, double z_0 = double.NaN, bool EC3_EL_Calc = false)
        {
            this.ActiveRows = ActiveRows.ToList();

            this.ForceType = ForceType;
            this.N_Rd = 0;
            this.M_Rd = 0;
            this.F_ActiveRows = new Dictionary<double, double>();
            alpha_Red = 1;

            //Berechnen von alpha - Abminderung von M_y bzw. M_z nach (822 S. 312)
            if (ForceType != EForceType.N)
            {
                foreach (var row in ActiveRows)
                {
                    double F_Rd = ForceType == EForceType.M_y_Ed ? row.F_Rd_x : row.F_Rd_y;
                    // In EC3_EL_Calc mode a compression row uses 1 and a tension row uses the
                    // largest F_Ed among the tension rows.
                    double F_Ed_Ver = EC3_EL_Calc ? (row.IsCompRow ? 1 : ActiveRows.Where(i => !i.IsCompRow).Max(i => i.F_Ed)) : row.F_Ed;
                    if (ForceType == EForceType.M_y_Ed ? row.Is_z_neg_Ok : row.Is_y_neg_Ok) continue;

                    double z_dist = Math.Abs(z_0 - row.zred);
                    double Moment = Math.Abs(F_Ed_Ver) > 0 ? F_Rd / F_Ed_Ver : 1;
                    double alpha_sq = z_dist > 0 ? Moment / z_dist : 1;
                    // alpha_Red starts at 1 and only grows. For example, F_Rd 100, F_Ed_Ver 50 and
                    // z_dist 0.5 give 2 / 0.5 = 4.
                    alpha_Red = (Math.Max(alpha_Red, alpha_sq));
                }
            }

            this.F_ActiveRows = new Dictionary<double, double>();
            foreach (var row in ActiveRows)
            {
                double F = 0;
                if (ForceType == EForceType.N)
                {
                    F = row.F_Ed_N;
                }
                else
                {
                    F = ForceType == EForceType.M_y_Ed ? row.F_Rd_x : row.F_Rd_y;
                    double F_Ed_Ver = EC3_EL_Calc ? (row.IsCompRow ? 1 : ActiveRows.Where(i => !i.IsCompRow).Max(i => i.F_Ed)) : row.F_Ed;
                    double z_dist = Math.Abs(z_0 - row.zred);
                    // The row force never drops below its resistance component. With alpha_Red 4,
                    // z_dist 0.5 and F_Ed_Ver 50 it becomes 100.
                    F = Math.Max(Math.Abs(F_Ed_Ver) > 0 ? alpha_Red * z_dist * F_Ed_Ver : F, F);
                }

                // Compression rows enter with a negative sign, so they lower N_Rd and reverse
                // their moment share.
                F *= row.IsCompRow ? -1 : 1;
                // A tension row with F 100 at zred 0.2 lowers M_Rd by 20.
                this.M_Rd = this.M_Rd - F * row.zred;
                this.N_Rd += F;
                // Keyed by zred, so rows need distinct zred values because Add throws on a
                // repeated key.
                this.F_ActiveRows.Add(row.zred, F);
            }

            // The angle of the point (N_Rd, M_Rd) in radians, between -π and π.
            this.alpha = Math.Atan2(this.M_Rd, this.N_Rd);
        }

        /// <summary >
        /// Prüft, ob ein Punkt mit einem bestimmten Punkt von C_P vergleichbar ist
        /// </summary>
        public bool IsEqual(CCalcHelper_M_N_ResultPoint PointToCompare)
        {
            if (Math.Abs(this.M_Rd - PointToCompare.M_Rd) < 0.0001)
            {
                // Moments within 0.0001 count as equal, and then only the sign of N_Rd is
                // compared, not its size.
                return Math.Sign(this.N_Rd) == Math.Sign(PointToCompare.N_Rd);
            }
            else
            {
                return false;
            }
        }
    }
}

using System;

namespace COP.Calculation
{
    /// <summary>
    /// Math of the M-N helpers: angles in degrees (an M-N curve runs over 0..360).
    /// </summary>
    public static class CMath
    {
        public static double Abs(double x) => Math.Abs(x);
        public static double Pow(double x, double y) => Math.Pow(x, y);
        public static double Sqrt(double x) => Math.Sqrt(x);
        public static double Tan(double degrees) => Math.Tan(degrees * Math.PI / 180.0);
        public static double Atan2(double y, double x) => Math.Atan2(y, x) * 180.0 / Math.PI;
    }

    public static class GeoMath
    {
        /// <summary>Cuts an angle in degrees down to the range [0, 360).</summary>
        public static double Cutoff(double degrees)
        {
            double a = degrees % 360.0;
            return a < 0 ? a + 360.0 : a;
        }
    }
}

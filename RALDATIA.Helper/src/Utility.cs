using System;

namespace RALDATIA.Helper
{
    /// <summary>
    /// Angle functions that callers import with "using static" and call as extensions.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Cosine of an angle in radians, as Math.Cos.
        /// </summary>
        public static double Cos(this double angle) => Math.Cos(angle);
    }
}

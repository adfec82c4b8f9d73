namespace RALDATIA.Library.Curve
{
    /// <summary>Arithmetic for curves.</summary>
    internal static class CMath
    {
        /// <summary>The y at aX on the straight line through (aX1, aY1) and (aX2, aY2).</summary>
        internal static double Interpolate(double aX1, double aY1, double aX2, double aY2, double aX)
        {
            return aY1 + (aY2 - aY1) * (aX - aX1) / (aX2 - aX1);
        }
    }
}

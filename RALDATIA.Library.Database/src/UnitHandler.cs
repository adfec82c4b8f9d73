using System;

namespace RALDATIA.Library.Database
{
    /// <summary>Converts values of the unit-aware properties for the section formulas.</summary>
    public class UnitHandler
    {
        private static readonly UnitHandler fInstance = new UnitHandler();

        public static UnitHandler getInstance()
        {
            return fInstance;
        }

        /// <summary>
        /// The angle of the gradient aGradient (rise over run) measured from the gradient aFrom, in
        /// radians as Math.Sin and Math.Cos take it; a gradient of 0.1 from 0 gives about 0.0997.
        /// </summary>
        public double asDegree(double aGradient, double aFrom)
        {
            return Math.Atan(aGradient) - Math.Atan(aFrom);
        }
    }
}

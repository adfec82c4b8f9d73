namespace RALDATIA.Helper
{
    /// <summary>
    /// Constants for unit factors
    /// </summary>
    public static class UnitFactors
    {
        /// <summary>
        /// Factor from meter to millimeter
        /// </summary>
        public const double M_To_MM = 1000;
        /// <summary>
        /// Factor from square meter to square centimeter
        /// </summary>
        public const double M2_To_CM2 = M_To_MM * M_To_MM / 100;
        /// <summary>
        /// Factor from Newton to Kilonewton
        /// </summary>
        public const double N_To_KN = 0.001;
        /// <summary>
        /// Factor from nm to knm
        /// </summary>
        public const double Nm_To_KNm = N_To_KN;
        /// <summary>
        /// Factor from N/m² to N/mm²
        /// </summary>
        public const double NM2_To_NMM2 = N_To_KN / 1000;
        /// <summary>
        /// Factor from Nm/rad to kNm/rad
        /// </summary>
        public const double NmPerRad_To_KNmPerRad = N_To_KN;
    }
}

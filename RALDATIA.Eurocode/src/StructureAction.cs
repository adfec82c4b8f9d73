namespace RALDATIA.Eurocode
{
    /// <summary>
    /// ---------------------EN 1990 ----------------------
    /// </summary>
    public enum Einwirkung
    {
        /*
         * Wird für Einwirkungsart verwendet
         */
        NutzlastE,
        NutzlastH,
        Wind,
        Schnee
    };


    /// <summary>
    /// Index of the combination factor psi for a variable action, selecting psi0, psi1 or psi2 as
    /// in EN 1990.
    /// </summary>
    public enum PsiNo
    {
        Psi0,
        Psi1,
        Psi2
    };
}

namespace RALDATIA.Eurocode.Components
{
    /// <summary>
    /// Joint configuration; the 1.1 and 1.2 markers group the members as written.
    /// </summary>
    public enum EJointConfig2
    {
        //1.1
        BeCo,
        BeBe,
        //1.2
        Sp,
        Internal,
        CTLBeamSection_YZ
    }
}

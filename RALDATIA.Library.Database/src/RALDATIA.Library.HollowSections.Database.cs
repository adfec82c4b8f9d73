/*
 * Lists section profile shapes with fixed integer codes, where zero, the enum default, means no
 * profile was found.
 */
namespace RALDATIA.Library.Database
{
    public enum EProfileType
    {
        NotFound = 0,
        CHS = 1,
        RHS = 2,
        EHS = 4,
        IH = 5,
        IHtaper = 6,
        L = 7,
        UC = 8,
        UCtaper = 9,
        WeldedL = 10,
        T = 11,
        CircularSolid = 12,
    }
}

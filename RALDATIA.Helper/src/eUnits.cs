/*
 * Unit options; default(eUnits) is mm (0), followed by m (1) and cm (2).
 */
namespace RALDATIA.Helper
{
    public enum eUnits
    {
        mm,
        m,
        cm,
    }
}

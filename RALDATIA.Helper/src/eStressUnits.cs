/*
 * Stress unit options; default(eStressUnits) is N_mm_2, the member with value zero.
 */
namespace RALDATIA.Helper
{
    public enum eStressUnits
    {
        N_mm_2,
        N_m_2
    }
}

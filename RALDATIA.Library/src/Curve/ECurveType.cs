/*
 * Curve kinds with translatable names; values count up from 0, so Undefined is 5.
 */
using RALDATIA.Library.Language;

namespace RALDATIA.Library.Curve
{
    [LanguageClass( "Curve_CurveType" )]
    public enum ECurveType
    {
        Step_LowAtPoint = 0,
        Step_HighAtPoint,
        Linear,
        HighStep,
        LowStep,
        Undefined
    }
}

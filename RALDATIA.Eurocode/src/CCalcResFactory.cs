using RALDATIA.Library.Units;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Builds result records from a value and the id of its unit: a value alone gives a CDoubleRes,
    /// a value with a comparison and a pass flag gives a CCheckRes.
    /// </summary>
    public static class CCalcResFactory
    {
        public static CCalcRes SetupCalcRes(string aName, string aCaption, double aValue, EUnit aUnit, string aDescription, string aReference, string aCategory)
        {
            return new CDoubleRes(aName, aCaption, aValue, CUnit.Create(aUnit), aDescription, aReference, aCategory);
        }

        public static CCalcRes SetupCalcRes(string aName, string aCaption, double aValue, string aCompTxt, EUnit aUnit, bool aPass, string aDescription, string aReference, string aCategory)
        {
            return new CCheckRes(aName, aCaption, aValue, aCompTxt, CUnit.Create(aUnit), aPass, aDescription, aReference, aCategory);
        }
    }
}

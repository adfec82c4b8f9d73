using RALDATIA.Library.DataObj;

namespace RALDATIA.Helper
{
    /// <summary>Where the data of a data object comes from.</summary>
    public static class CSourceHelper
    {
        public static class CSources
        {
            /// <summary>
            /// True when aField refers to a data object that was read from the source that
            /// aFilter excludes; a field that refers to nothing has no source.
            /// </summary>
            public static bool Is_Source_Of(CIsDifferentSourceThan_Filter aFilter, CDataProp aField)
            {
                IRefProp lRef = aField as IRefProp;
                CDataObj lTarget = (lRef == null) ? null : lRef.ValueAsDataObj;
                return lTarget != null && lTarget.SourceIds != null && lTarget.SourceIds.Contains(aFilter.ExcludedSourceId);
            }
        }
    }
}

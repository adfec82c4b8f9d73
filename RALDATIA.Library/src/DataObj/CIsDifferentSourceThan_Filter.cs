using System;
using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Filter for including only dataobjs into return value that has not the given id as source
    /// </summary>
    public class CIsDifferentSourceThan_Filter : CDataFilter
    {
        private String None_of_IDs;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="aSource"></param>
        public CIsDifferentSourceThan_Filter(String aSource) : base()
        {
            this.None_of_IDs = aSource;
        }

        /// <summary>The source id that the filter excludes.</summary>
        internal String ExcludedSourceId
        {
            get { return this.None_of_IDs; }
        }

        /// <summary>
        /// test if the given object has the source IDs to ignore
        /// </summary>
        /// <param name="aDataObj"></param>
        /// <returns></returns>
        public override bool Check(CDataObj aDataObj)
        {
            List<String> SourceID = aDataObj.SourceIds;
            // A record with no source IDs is rejected, not accepted, so items of unknown origin
            // never pass this filter.
            if ((SourceID == null) || (SourceID.Count == 0))
            {
                return false;
            }

            int idx = 0;
            while (idx < SourceID.Count)
            {
                // The first matching source ID rejects the record; the rest are not examined.
                if (String.Equals(SourceID.ElementAt(idx), None_of_IDs))
                    return false;
                 idx = idx + 1;
            }

            idx = 0;
            while (idx < aDataObj.nSubProp)
            {
                // Each field is checked on its own, so a record fails if any single field comes
                // from the excluded origin, even when its own source IDs differ.
                if (RALDATIA.Helper.CSourceHelper.CSources.Is_Source_Of(this, aDataObj.GetSubProp(idx)))
                    return false;
                idx = idx + 1;
            }
            return true;
        }
      }
}

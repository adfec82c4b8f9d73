/*
 * Sorts check requests by their data object's type name and filters data objects by a per-object
 * test. Apply uses Check to prune a list in place, and GetFailMessage explains a rejection.
 * CDataFilterList passes an object only when every sub-filter does, and takes its message from the
 * first sub-filter that rejects it.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;

namespace RALDATIA.Library.DataObj
{
    public class CheckRequest : IComparable<CheckRequest>
    {
        private CDataObj fDataObj;
        private bool fFullCheck;

        public CheckRequest(CDataObj aDataObj, bool aFullCheck)
        {
            this.fDataObj = aDataObj;
            this.fFullCheck = aFullCheck;
        }

        public CDataObj DataObj
        {
            get
            {
                return this.fDataObj;
            }
        }

        public bool FullCheck
        {
            get
            {
                return this.fFullCheck;
            }
        }

        /// <summary>
        /// For equal type names a full check sorts first: full against partial gives -1, the
        /// reverse gives 1, and two of the same kind give 0.
        /// </summary>
        public int CompareTo(CheckRequest other)
        {
            int result = this.fDataObj.GetTypeName().CompareTo(other.fDataObj.GetTypeName());
            if (result != 0)
                return result;
            if (fFullCheck)
            {
                if (!other.fFullCheck)
                    return -1;
            }
            if (!fFullCheck)
            {
                if (other.fFullCheck)
                    return 1;
            }
            return 0;
        }
    }
    public abstract class CDataFilter
    {
        public abstract bool Check(CDataObj aDataObj);

        public CDataFilter()
        {
        }

        public void Apply(List<CDataObj> aList)
        {
            // Walks backward so RemoveAt only shifts items already visited and none is skipped.
            for (int lPos = aList.Count - 1; lPos >= 0; lPos -= 1)
            {
                if (!this.Check(aList[lPos]))
                {
                    aList.RemoveAt(lPos);
                }
            }
        }


        /// <summary>
        /// Base filters give no message.
        /// </summary>
        public virtual CMsg GetFailMessage(CDataObj aDataObj)
        {
            return null;
        }
    }
}
namespace RALDATIA.Library.DataObj
{
    public class CDataFilterList : CDataFilter
    {
        private CDataFilter[] fSubFilters;

        public CDataFilterList(params CDataFilter[] aSubFilters)
        {
            this.fSubFilters = aSubFilters;
        }

        public void AddFilter(CDataFilter aDataFilter)
        {
            // Copies into a new array, so the array passed to the constructor is not changed.
            List<CDataFilter> lFilters = new List<CDataFilter>(fSubFilters);
            lFilters.Add(aDataFilter);
            fSubFilters = lFilters.ToArray();
        }

        public override bool Check(CDataObj aDataObj)
        {
            bool result = true;
            int i = 0;
            while (i < fSubFilters.Length)
            {
                // &= does not short-circuit, so every sub-filter runs even after one fails; with
                // no sub-filters the result is true.
                result &= fSubFilters[i].Check(aDataObj);
                i += 1;
            }
            return result;
        }

        public override CMsg GetFailMessage(CDataObj aDataObj)
        {
            int i = 0;
            while (i < fSubFilters.Length)
            {
                // The first rejecting sub-filter supplies the message; null means all passed.
                if (!fSubFilters[i].Check(aDataObj))
                {
                    return fSubFilters[i].GetFailMessage(aDataObj);
                }
                i += 1;
            }
            return null;
        }
    }
}

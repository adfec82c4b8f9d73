/*
 * Sorted map from CDataObj keys to arbitrary values, ordered by Comparer<CDataObj>.Default.
 */
using System;
using System.Collections.Generic;

namespace RALDATIA.Library.DataObj
{
    public class CDataObjSortedList : SortedList<CDataObj, Object>
    {
        public CDataObjSortedList()
            : base()
        {
        }
    }
}

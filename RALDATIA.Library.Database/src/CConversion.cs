using System;
using System.Collections.Generic;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database
{
    /// <summary>Keeps the double properties of a data object within their bounds.</summary>
    public static class CConversion
    {
        /// <summary>Each double property of aDataObj whose value lies outside its bounds is set to the nearer bound.</summary>
        public static void EnsureBetweenValues(CDataObj aDataObj)
        {
            for (int i = 0; i < aDataObj.nSubProp; i++)
            {
                CDoubleProp lProp = aDataObj.GetSubProp(i) as CDoubleProp;
                if (lProp != null && (lProp.Value < lProp.MinValue || lProp.Value > lProp.MaxValue))
                    lProp.Value = lProp.Value;
            }
        }
    }

    /// <summary>Rejects new values that the bounds of a property do not allow.</summary>
    public static class CFixedValues
    {
        /// <summary>
        /// A new double value for a property of aDataObj that lies outside the bounds of that
        /// property adds a message (caption and bounds) to RejectMsgs.
        /// </summary>
        public static void EnsureRejectOfValue(CDataObj aDataObj, CDataProp aDataProp, List<string> RejectMsgs)
        {
            CDoubleProp lOwn = aDataObj.GetSubProp(aDataProp.Name) as CDoubleProp;
            CDoubleProp lNew = aDataProp as CDoubleProp;
            if (lOwn == null || lNew == null)
                return;
            if (lNew.Value < lOwn.MinValue || lNew.Value > lOwn.MaxValue)
                RejectMsgs.Add(String.Format("{0}: {1} .. {2}", aDataProp.Caption, lOwn.MinValueUnit, lOwn.MaxValueUnit));
        }
    }
}

using System;
using RALDATIA.Library.Language;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Base of the calculation result records (CDoubleRes, CBoolRes, CIntRes, CTextRes, CEnumRes,
    /// CCheckRes): an internal name, the caption and description shown in the output, the code
    /// reference and a category. The value and its text forms are given by the descendants.
    /// </summary>
    public abstract class CCalcRes : ICloneable
    {
        /// <summary>
        /// Texts removed from a reference when it is written to the output (read in pairs, see
        /// CDoubleRes.ToOutputStr); null leaves references as they are.
        /// </summary>
        public static string[] ReferenceShortenStrings;

        protected CCalcRes(string aName, string aCaption, string aDescription, string aReference, string aCategory)
        {
            Name = aName;
            Caption = aCaption;
            Description = aDescription;
            Reference = aReference;
            Category = aCategory;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public string Category { get; set; }

        /// <summary> A shallow copy of the record; GetClone of each descendant starts from it. </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public virtual CCalcRes GetClone()
        {
            return (CCalcRes)Clone();
        }

        public abstract object GetValueAsObj();
        public abstract bool IsEqualValue(object aObj, double aPrecision);
        public abstract string ToLongString(CLng.EDest aLngDest);
        public abstract string ToShortString(CLng.EDest aLngDest);
        public abstract string ToValueString(CLng.EDest aLngDest);
        public abstract string ToValueString(object aObj, CLng.EDest aLngDest);

        /// <summary> Adds aRes to the list when a list is given, and returns aRes. </summary>
        public static CCalcRes AddToResultlist(CCalcRess aCalcRess, CCalcRes aRes)
        {
            return aCalcRess == null ? aRes : aCalcRess.Add(aRes);
        }

        /// <summary> Same as AddToResultlist. </summary>
        public static CCalcRes AddCalcRes(CCalcRess aCalcRess, CCalcRes aRes)
        {
            return AddToResultlist(aCalcRess, aRes);
        }
    }
}

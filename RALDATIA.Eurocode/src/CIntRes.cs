using System;
using RALDATIA.Library.Language;
using System.Linq;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Stores a calculus result which contains an integer value
    /// </summary>
    public class CIntRes : CCalcRes
    {
        public int Value;

        /// <summary>
        /// Creates a new instance of CIntRes
        /// </summary>
        /// <param name="aName">internal name of the result</param>
        /// <param name="aCaption">caption to display</param>
        /// <param name="aValue">value of the result</param>
        /// <param name="aDescription">descriptive text</param>
        /// <param name="aReference">reference of the result</param>
        /// <param name="aCategory">category of the result</param>
        public CIntRes(String aName, string aCaption, int aValue, string aDescription, string aReference, string aCategory)
            : base(aName, aCaption, aDescription, aReference, aCategory)
        {
            Value = aValue;
        }

        public override CCalcRes GetClone()
        {
            CIntRes lClone;

            // Clone() is cast straight to CIntRes, so it must return an instance of this type or
            // the cast throws.
            lClone = (CIntRes)Clone();
            // Value is set again on the clone so the copy holds this result's integer whatever
            // Clone() carried over.
            lClone.Value = Value;
            
            return lClone;
        }


        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value of the result as an object.
        /// </summary>
        /// <returns>The value of the result as an object.</returns>
        /// <remarks>
        /// This method MUST BE IMPLEMENTED in the descendent classes for the result comparaison
        /// to work.
        /// 
        /// NOTE: The object must be created; it must not be a cast to the original value because 
        /// this value may change in the object after the cast.
        /// </remarks>
        /// ------------------------------------------------------------------------------------
        public override Object GetValueAsObj()
        {
            // Boxing yields a new object holding a copy of Value, so later changes to Value do not
            // alter what a comparison received earlier.
            return Value;
        }

        

        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Gets whether the value of the result (only) is identical to the given value
        /// or not.
        /// </summary>
        /// <param name="aObj">object containing the value to test</param>
        /// <param name="aPrecision">largest allowed difference between the two values;
        /// 0.0 stands for a difference of 1.
        /// </param>
        /// <returns>true if the value of the results are identical; false otherwise</returns>
        /// <remarks>
        /// This method MUST BE IMPLEMENTED in the descendent classes for the result comparaison
        /// to work.
        /// </remarks>
        /// ------------------------------------------------------------------------------------
        public override Boolean IsEqualValue(Object aObj, Double aPrecision)
        {
            // A null value never matches any integer result.
            if (aObj == null) return false;

            // The unboxing cast needs a boxed int; a boxed long, double or other type throws
            // InvalidCastException instead of returning false.
            int lValue = (int) aObj;

            // A precision of 0.0 is widened to 1.0, so two integers one apart still count as equal
            // (e.g. 5 vs 6 with precision 0 gives true, 5 vs 7 gives false). A negative precision
            // acts as its absolute value.
            return (( Math.Abs(lValue - Value) <= Math.Abs(aPrecision != 0.0 ? aPrecision : 1.0) ) ? true : false);
        }

        /// <summary>
        /// Outputs the string of a calculus result which contains an integer value
        /// </summary>
        /// <param name="aCaption">caption of the result</param>
        /// <param name="aValue">value of the result</param>
        /// <param name="aDescription">descriptive text</param>
        /// <param name="aReference">reference of the result</param>
        public static string ToOutputStr(string aCaption, int aValue, string aDescription, string aReference)
        {
            RALDATIA.Library.Language.CLng.EDest lLngDest = RALDATIA.Library.Language.CLng.EDest.Output;
            string[] lText = new string[7];

            // The description is translated for the OUTPUT destination, whatever language
            // destination other callers use.
            lText[0] = CLng.TranslateString(lLngDest, aDescription);
            lText[1] = "\u00A0";
            // An empty caption is replaced by a bare separator, so the text keeps the same number
            // of separators around the value either way.
            lText[2] = (aCaption != "" ? aCaption + "\u00A0" : "\u00A0");
            lText[3] = "\u00A0";
            lText[4] = aValue.ToString();
            // Unlike ToLongString, a space separates the value from the reference in output text.
            lText[5] = " ";
            lText[6] = aReference;

            return string.Concat(lText);
        }

        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Outputs the long string of an integer result value.
        /// </summary>
        /// ------------------------------------------------------------------------------------
        public override string ToLongString(RALDATIA.Library.Language.CLng.EDest aLngDest)
        {
            string[] lText = new string[6];

            lText[0] = CLng.TranslateString(aLngDest, Description);
            lText[1] = "\u00A0";
            // Same caption rule as ToOutputStr; here the reference follows the value with no
            // separator.
            lText[2] = (Caption != "" ? Caption + "\u00A0" : "\u00A0");
            lText[3] = "\u00A0";
            lText[4] = Value.ToString();
            lText[5] = Reference;

            return string.Concat(lText);
        }

        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Outputs the short string of an integer result value.
        /// </summary>
        /// ------------------------------------------------------------------------------------
        public override string ToShortString(RALDATIA.Library.Language.CLng.EDest aLngDest)
        {
            // With an empty caption only the formatted value is returned, with no leading
            // separator.
            return (Caption != "" ? Caption + "\u00A0" : "") + Value.ToString();
        }

        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Outputs the value of the result.
        /// </summary>
        /// ------------------------------------------------------------------------------------
        public override string ToValueString(RALDATIA.Library.Language.CLng.EDest aLngDest)
        {
            return Value.ToString();
        }

        /// ------------------------------------------------------------------------------------
        /// <summary>
        /// Outputs the specified local object.
        /// </summary>
        /// ------------------------------------------------------------------------------------
        public override string ToValueString(object aObj, RALDATIA.Library.Language.CLng.EDest aLngDest)
        {
            // A null object gives an empty string rather than a formatted number.
            if (aObj == null) return "";

            // As in IsEqualValue, the object must be a boxed int or the cast throws.
            int lReal = (int)aObj;
            return lReal.ToString();
        }
    }
}

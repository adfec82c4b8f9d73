/*
 * Defines two calculation result types, one holding a number with an optional unit and one holding
 * a yes/no flag, both derived from CCalcRes. Each stores its value in a public field and rebuilds
 * its text on every call. The long and output forms join a translated description, the caption,
 * the formatted value and the reference. The numeric forms first strip the shortening strings out
 * of the reference.
 */
using System;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
using Singletons;

namespace RALDATIA.Eurocode
{
   /// <summary>
   /// Numeric result; when Unit is null, every text form falls back to Double.ToString().
   /// </summary>
   public class CDoubleRes : CCalcRes
   {
      public CUnit Unit;
      public Double Value;
      public CDoubleRes(string aName, string aCaption, Double aValue, CUnit aUnit, string aDescription, string aReference, string aCategory) :
                 base(aName, aCaption, aDescription, aReference, aCategory)
      {
         Value = aValue;
         Unit = aUnit;
      }
      //------------------------------------------------------------------------
      public override CCalcRes GetClone()
      {
         // The clone from ICloneable.Clone is cast to CDoubleRes, then Unit and Value are assigned
         // again explicitly so the copy carries this instance's unit and value.
         CDoubleRes res = (CDoubleRes)((ICloneable)this).Clone();
         res.Unit = Unit;
         res.Value = Value;
         return res;
      }
      //------------------------------------------------------------------------
      public override Object GetValueAsObj()
      {
         return Value;
      }
      //------------------------------------------------------------------------
      public override Boolean IsEqualValue(Object aObj, Double aPrecision)
      {
         if (aObj == null) return false;
         // A boxed double equal to Value matches here without using the precision.
         if (aObj.Equals(Value)) return true;
         // The cast needs a boxed Double; a boxed int or other type throws InvalidCastException
         // when unboxed.
         Double diff = Math.Abs((Double)aObj - Value);
         // A zero precision becomes Double.Epsilon and a negative one is made positive. Example:
         // Value 2.0, aObj 2.05, precision 0.1 gives diff 0.05, which is within 0.1, so the result
         // is true.
         return (diff <= Math.Abs((aPrecision != 0.0 ? aPrecision : Double.Epsilon)));
      }
      //----------------------------------------------------

      static String ReferenceToOutputStr(String aReference, String[] referenceShortenStrings)
      {
         String returnStr = aReference;

         if (referenceShortenStrings != null)
         {
            // Only entries at even indexes (0, 2, 4, …) are removed; the entries at odd indexes
            // are skipped.
            for (int i =0; i < referenceShortenStrings.Length; i +=2)
            {
               // Each match is removed everywhere it occurs. Example: the pair {"ABC ", "x"} turns
               // "ABC 6.2 " into "6.2 ", and the TrimEnd below then gives "6.2".
               returnStr = returnStr.Replace(referenceShortenStrings[i], "");
            }

            // Trailing whitespace is trimmed only when a shortening array was given; with null,
            // the reference is returned unchanged.
            returnStr = returnStr.TrimEnd();
         }

         return returnStr;
      }
      //----------------------------------------------------

      static public String ToOutputStr(String aCaption, Double aValue, CUnit aUnit, String aDescription, String aReference, String []referenceShortenStrings)
      {
            CLng.EDest dest = CLng.EDest.Output;
            // The array has eight slots but only indexes 0 to 6 are filled; string.Concat treats
            // the unused null slot as empty.
            string[] text = new String[8];
            text[0] = CLng.TranslateString(dest, aDescription);
            text[1] = @" ";

            // An empty caption still leaves a single space, so the columns keep the same number of
            // separators.
            text[2] = (aCaption != "") ? string.Concat(aCaption, " ") : @" ";
            text[3] = @" ";
            text[4] = (aUnit != null) ? aUnit.GetFormattedValuePlusUnit(aValue) : aValue.ToString();
            text[5] = @" ";

            text[6] = ReferenceToOutputStr(aReference, referenceShortenStrings);
            return string.Concat(text);
      }
      //----------------------------------------------------

      static public String ToOutputStr(String aCaption, Double aValue, CUnit aUnit, String aDescription, String aReference)
      {
         // Same layout as the overload above, but the reference is shortened with the
         // ReferenceShortenStrings member instead of a caller-supplied array.
         CLng.EDest dest = CLng.EDest.Output;
         string[] text = new String[8];
         text[0] = CLng.TranslateString(dest, aDescription);
         text[1] = @" ";
         
         text[2] = (aCaption != "") ? string.Concat(aCaption, " ") : @" ";
         text[3] = @" ";
         text[4] = (aUnit != null) ? aUnit.GetFormattedValuePlusUnit(aValue) : aValue.ToString();
         text[5] = @" ";

         text[6] = ReferenceToOutputStr(aReference, ReferenceShortenStrings);
         return string.Concat(text);
      }
      //------------------------------------------------------------------------
      public override String ToLongString(CLng.EDest aLngDest)
      {
         string[] text = new String[8];
         text[0] = CLng.TranslateString(aLngDest, Description);
         text[1] = @" ";

         text[2] = (Caption != "") ? string.Concat(Caption, " ") : @" ";
         text[3] = @" ";
         text[4] = (Unit != null) ? Unit.GetFormattedValuePlusUnit(Value) : Value.ToString();
         text[5] = @" ";

         // The shortening strings come from StringArrayHolder.Value rather than a parameter; the
         // overload below takes them explicitly.
         text[6] = ReferenceToOutputStr(Reference, StringArrayHolder.Value);
         return string.Concat(text);
      }
      //------------------------------------------------------------------------
      public String ToLongString(CLng.EDest aLngDest, String[] referenceShortenStrings)
      {
         string[] text = new String[8];
         text[0] = CLng.TranslateString(aLngDest, Description);
         text[1] = @" ";

         text[2] = (Caption != "") ? string.Concat(Caption, " ") : @" ";
         text[3] = @" ";
         text[4] = (Unit != null) ? Unit.GetFormattedValuePlusUnit(Value) : Value.ToString();
         text[5] = @" ";

         text[6] = ReferenceToOutputStr(Reference, referenceShortenStrings);
         return string.Concat(text);
      }
      //------------------------------------------------------------------------
      public override String ToShortString(CLng.EDest aLngDest)
      {
         // Gives "Caption=value", or only the formatted value when the caption is empty.
         return string.Concat((Caption != "") ? string.Concat(Caption, "=") : @"",
                           (Unit != null) ? Unit.GetFormattedValuePlusUnit(Value) : Value.ToString());
      }
      //------------------------------------------------------------------------
      public override String ToValueString(CLng.EDest aLngDest)
      {
         return (Unit != null) ? Unit.GetFormattedValuePlusUnit(Value) : Value.ToString();
      }
      //------------------------------------------------------------------------
      public override String ToValueString(Object aObj, CLng.EDest aLngDest)
      {
         // A null object gives an empty string rather than a formatted zero.
         if (aObj == null) return "";
         Double value = (Double)aObj;
         // The passed value is formatted with this instance's Unit, not with a unit belonging to
         // the object.
         return (Unit != null) ? Unit.GetFormattedValuePlusUnit(value) : value.ToString();
      }
   }
   //--------------------------------------------------------------------------
   public class CBoolRes : CCalcRes
   {
      public Boolean Value;

      public CBoolRes(string aName, string aCaption, Boolean aValue, string aDescription, string aReference, string aCategory) :
                      base(aName, aCaption, aDescription, aReference, aCategory)
      {
         Value = aValue;
      }
      //------------------------------------------------------------------------
      public override CCalcRes GetClone()
      {
         // As in CDoubleRes, the ICloneable clone is cast back and the value is copied onto it.
         CBoolRes res = (CBoolRes)((ICloneable)this).Clone();
         res.Value = Value;
         return res;
      }
      //------------------------------------------------------------------------
      public override Object GetValueAsObj() { return Value; }
      //------------------------------------------------------------------------
      public override Boolean IsEqualValue(Object aObj, Double aPrecision)
      {
         if (aObj == null) return false;
         // The precision is ignored; a non-Boolean object throws InvalidCastException when
         // unboxed.
         return ((Boolean)aObj == Value);
      }

      static public String ToOutputStr(String aCaption, Boolean aValue, String aDescription, String aReference)
      {
         CLng.EDest dest = CLng.EDest.Output;

         String[] text = new String[6];
         text[0] = CLng.TranslateString(dest, aDescription);
         text[1] = @" ";

         // Unlike the double form, the caption ends with ":" here, and an empty caption adds
         // nothing.
         text[2] = (aCaption != "") ? string.Concat(aCaption, ":") : "";
         text[3] = @" ";
         text[4] = (aValue ? CLng.TranslateString(dest, @"Yes") : CLng.TranslateString(dest, @"No"));
         // The reference is appended as given, with no shortening and no space before it.
         text[5] = aReference;
         return string.Concat(text);
      }
      //------------------------------------------------------------------------
      public override String ToLongString(CLng.EDest aLngDest)
      {
         String[] text = new String[6];
         text[0] = CLng.TranslateString(aLngDest, Description);
         text[1] = @" ";

         // This long form follows the double layout for the caption, a trailing space or a single
         // space, unlike ToOutputStr's colon.
         text[2] = (Caption != "") ? string.Concat(Caption, " ") : @" ";
         text[3] = @" ";
         // The words Yes and No are passed through CLng.TranslateString for the requested
         // destination.
         text[4] = Value ? CLng.TranslateString(aLngDest, @"Yes") : CLng.TranslateString(aLngDest, @"No");
         text[5] = Reference;
         return string.Concat(text);
      }
      //------------------------------------------------------------------------
      public override String ToShortString(CLng.EDest aLngDest)
      {
         return string.Concat((Caption != "") ? string.Concat(Caption, "=") : @"",
                           Value ? CLng.TranslateString(aLngDest, @"Yes") : CLng.TranslateString(aLngDest, @"No"));
      }
      //------------------------------------------------------------------------
      public override String ToValueString(CLng.EDest aLngDest)
      {
         return Value ? CLng.TranslateString(aLngDest, @"Yes") : CLng.TranslateString(aLngDest, @"No");
      }
      //------------------------------------------------------------------------
      public override String ToValueString(Object aObj, CLng.EDest aLngDest)
      {
         if (aObj == null) return "";
         return (Boolean)aObj ? CLng.TranslateString(aLngDest, @"Yes") : CLng.TranslateString(aLngDest, @"No");
      }
   }
}

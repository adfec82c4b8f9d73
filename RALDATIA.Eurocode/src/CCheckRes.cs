/*
 * Records the outcome of one pass/fail check. The outcome can carry one or two numbers, a
 * comparison text, a unit and a second caption, and is rendered as text lines. The fields are set
 * only in the constructors and GetClone, and are read through getters. Each renderer includes a
 * piece only if its text is non-empty or ServiceHolder15.IsUndefined rejects its number, and it
 * formats numbers with SingletonHolder1362 when a unit is present. The static ToOutputStr
 * overloads build the same line without an instance, passing double.MaxValue where a number is
 * absent. Toward the base class, the stored value is the pass flag alone.
 */
using System.Linq;
using RALDATIA.Eurocode;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
  public class CCheckRes : CCalcRes
  {
    /// <summary>
    /// Both values start at double.MaxValue, the same number the static ToOutputStr overloads pass
    /// for an absent value; whether it is printed depends on ServiceHolder15.IsUndefined.
    /// </summary>
    private double mValue1 = double.MaxValue;
    private string mCompTxt = "";
    private double mValue2 = double.MaxValue;
    /// <summary>
    /// Can be null when a caller passes null to a constructor that takes a unit; the text renderers
    /// then fall back to double.ToString.
    /// </summary>
    private CUnit mUnit;
    private bool mPassed;
    /// <summary>
    /// Appears only in ToLongString and ToShortString; the static ToOutputStr has no parameter for
    /// it.
    /// </summary>
    private string mCaption2 = "";

    /// <summary>
    /// These marks end the long and output lines and make up the whole result of
    /// ToValueString(object).
    /// </summary>
    public const string CheckMark = "✓";
    public const string BallotX = "✗";

    /// <summary>
    /// Bare pass/fail result: no numbers, no comparison text, and the unit set to EUnit.None.
    /// </summary>
    public CCheckRes(string aName, string aCaption, bool aPass, string aDescription, string aReference, string aCategory)
      : base(aName, aCaption, aDescription, aReference, aCategory)
    {
      mValue1 = double.MaxValue;
      mCompTxt = "";
      mValue2 = double.MaxValue;
      mUnit = CUnit.Get(EUnit.None);
      mPassed = aPass;
    }

    public CCheckRes(string aName, string aCaption, string aCompTxt, bool aPass, string aDescription, string aReference, string aCategory)
      : base(aName, aCaption, aDescription, aReference, aCategory)
    {
      mValue1 = double.MaxValue;
      mCompTxt = "";
      mValue2 = double.MaxValue;
      mCaption2 = "";
      mValue1 = double.MaxValue;
      mCompTxt = aCompTxt;
      mValue2 = double.MaxValue;
      mUnit = CUnit.Get(EUnit.None);
      mPassed = aPass;
    }

    /// <summary>
    /// Single-value result: mValue2 stays at double.MaxValue, so the renderers print at most one
    /// number after the comparison text.
    /// </summary>
    public CCheckRes(string aName, string aCaption, double aValue, string aCompTxt, CUnit aUnit, bool aPass, string aDescription, string aReference, string aCategory)
      : base(aName, aCaption, aDescription, aReference, aCategory)
    {
      mValue1 = double.MaxValue;
      mCompTxt = "";
      mValue2 = double.MaxValue;
      mCaption2 = "";
      mValue1 = aValue;
      mCompTxt = aCompTxt;
      mValue2 = double.MaxValue;
      mUnit = aUnit;
      mPassed = aPass;
    }

    public CCheckRes(string aName, string aCaption, double aValue1, string aCompTxt, double aValue2, CUnit aUnit, bool aPass, string aDescription, string aReference, string aCategory)
      : base(aName, aCaption, aDescription, aReference, aCategory)
    {
      mValue1 = double.MaxValue;
      mCompTxt = "";
      mValue2 = double.MaxValue;
      mCaption2 = "";
      mValue1 = aValue1;
      mCompTxt = aCompTxt;
      mValue2 = aValue2;
      mUnit = aUnit;
      mPassed = aPass;
    }

    /// <summary>
    /// Full form: two numbers around the comparison text plus a second caption, which places the
    /// check, such as the span it applies to.
    /// </summary>
    public CCheckRes(string aName, string aCaption, double aValue1, string aCompTxt, double aValue2, string aCaption2, CUnit aUnit, bool aPass, string aDescription, string aReference, string aCategory)
      : base(aName, aCaption, aDescription, aReference, aCategory)
    {
      mValue1 = double.MaxValue;
      mCompTxt = "";
      mValue2 = double.MaxValue;
      mCaption2 = "";
      mValue1 = aValue1;
      mCompTxt = aCompTxt;
      mValue2 = aValue2;
      mCaption2 = aCaption2;
      mUnit = aUnit;
      mPassed = aPass;
    }

    public bool Passed
    {
      get { return mPassed; }
    }

    public double Value1
    {
      get { return mValue1; }
    }

    public double Value2
    {
      get { return mValue2; }
    }

    public string CompTxt
    {
      get { return mCompTxt; }
    }

    public string Caption2
    {
      get { return mCaption2; }
    }

    public string Value1_ToString
    {
        // Passes the value to FormatValue without testing IsUndefined, so an unset value reaches
        // it as double.MaxValue.
        get { return SingletonHolder1362.FormatValue(mUnit, Value1); }
    }

    public string Value2_ToString
    {
        get { return SingletonHolder1362.FormatValue(mUnit, Value2); }
    }

    public override CCalcRes GetClone()
    {
      // The base clone is taken first, then the check fields are assigned from this instance.
      CCheckRes lClone = (CCheckRes)SingletonHolder115.Clone(this);
      lClone.mValue1 = mValue1;
      lClone.mCompTxt = mCompTxt;
      lClone.mValue2 = mValue2;
      lClone.mUnit = mUnit;
      lClone.mPassed = mPassed;
      return lClone;
    }

    public override object GetValueAsObj()
    {
      // The pass flag is what the base class compares and stores, not either number.
      return mPassed;
    }

    public override bool IsEqualValue(object aObj, double aPrecision)
    {
      if (aObj == null) return false;
      // This is an unboxing, so a non-bool argument throws InvalidCastException; aPrecision plays
      // no part, as a flag matches exactly or not at all.
      bool lValue = (bool)aObj;
      return lValue == mPassed;
    }

    public static string ToOutputStr(string aCaption, bool aPass, string aDescription, string aReference)
    {
      // Forwards with both numbers set to double.MaxValue, an empty comparison text and a null
      // unit.
      return ToOutputStr(aCaption, double.MaxValue, "", double.MaxValue, null, aPass, aDescription, aReference);
    }

    public static string ToOutputStr(string aCaption, string aCompTxt, bool aPass, string aDescription, string aReference)
    {
      return ToOutputStr(aCaption, double.MaxValue, aCompTxt, double.MaxValue, null, aPass, aDescription, aReference);
    }

    public static string ToOutputStr(string aCaption, double aValue, string aCompTxt, CUnit aUnit, bool aPass, string aDescription, string aReference)
    {
      return ToOutputStr(aCaption, aValue, aCompTxt, double.MaxValue, aUnit, aPass, aDescription, aReference);
    }

    /// <summary>
    /// The description is always translated for CLng.EDest.Output. Each non-empty piece carries its
    /// own trailing space. With a null unit, values 5 and 10 and comparison "&lt;=" give "desc: 5
    /// &lt;= 10 , ref: ✓", with a space before the comma.
    /// </summary>
    public static string ToOutputStr(string aCaption, double aValue1, string aCompTxt, double aValue2, CUnit aUnit, bool aPass, string aDescription, string aReference)
    {
      string lDescription = SingletonHolder0612.GetText(CLng.EDest.Output, aDescription);
      string lCaptionStr = aCaption != "" ? aCaption + " " : "";
      string lValue1Str = ServiceHolder15.IsUndefined(aValue1) == false ? ((aUnit == null ? aValue1.ToString() : SingletonHolder1362.FormatValue(aUnit, aValue1)) + " ") : "";
      string lCompTxtStr = aCompTxt != "" ? aCompTxt + " " : "";
      string lValue2Str = ServiceHolder15.IsUndefined(aValue2) == false ? ((aUnit == null ? aValue2.ToString() : SingletonHolder1362.FormatValue(aUnit, aValue2)) + " ") : "";

      string lBox = lCaptionStr + lValue1Str + lCompTxtStr + lValue2Str;

      string lReference = aReference;
      string lCheckMark = aPass == true ? CheckMark : BallotX;

      // Only an empty box together with an empty reference gives the short form; an empty box with
      // reference "6.2" still yields "desc: , 6.2: ✓".
      if (lBox == "")
      {
        if (lReference == "")
        {
          return string.Concat(lDescription, ": ", lCheckMark);
        }
      }

      return string.Concat(lDescription,
                           ": ",
                           lBox,
                           ", ",
                           lReference,
                           ": ",
                           lCheckMark);
    }

    public override string ToLongString(CLng.EDest aLngDest)
    {
      // Unlike ToOutputStr, this translates for the caller's destination and appends the second
      // caption.
      string lDescription = SingletonHolder0612.GetText(aLngDest, Description);

      // With a null unit, caption "N", values 5 and 10, "<=" and caption2 "span 1", the box is "N
      // 5 <= 10 , span 1", so the line reads "desc: N 5 <= 10 , span 1, ref: ✓".
      string[] lParts = {
        Caption != "" ?
          Caption + " " :
          "",
        ServiceHolder15.IsUndefined(mValue1) ?
          "" :
          ((mUnit == null ? mValue1.ToString() :
           SingletonHolder1362.FormatValue(mUnit, mValue1)) + " "),
        mCompTxt != "" ?
          mCompTxt + " " :
          "",
        ServiceHolder15.IsUndefined(mValue2) ?
          "" :
          ((mUnit == null ? mValue2.ToString() :
          SingletonHolder1362.FormatValue(mUnit, mValue2)) + " "),
        mCaption2 != "" ?
          ", " + mCaption2 :
          ""
      };
      string lBox = string.Concat(lParts);
      string lReference = Reference;
      string lCheckMark = mPassed == true ? CheckMark : BallotX;

      if (lBox == "")
      {
        if (lReference == "")
        {
          return string.Concat(lDescription, ": ", lCheckMark);
        }
      }

      return string.Concat(lDescription,
                           ": ",
                           lBox,
                           ", ",
                           lReference,
                           ": ",
                           lCheckMark);
    }

    public override string ToShortString(CLng.EDest aLngDest)
    {
      // Fixed English text; aLngDest is not used. No separator follows Passed or Failed, and value
      // 2 has no trailing space. The same inputs give "PassedN 5 <= 10 in span 1. All OK.", and
      // caption2 appears only when value 2 is printed.
      string[] lParts = {
        mPassed == true ? "Passed" :
          "Failed",
        Caption != "" ?
          Caption + " " :
          "",
        ServiceHolder15.IsUndefined(mValue1) ?
          "" :
          ((mUnit == null ? mValue1.ToString() :
           SingletonHolder1362.FormatValue(mUnit, mValue1)) + " "),
        mCompTxt != "" ?
          mCompTxt + " " :
          "",
        ServiceHolder15.IsUndefined(mValue2) ?
          "" :
          ((mUnit == null ? mValue2.ToString() :
           SingletonHolder1362.FormatValue(mUnit, mValue2)) +
           (mCaption2 != "" ? " in " + mCaption2 : "")),
        mPassed == true ? ". All OK." :
          "."
      };
      return string.Concat(lParts);
    }

    public override string ToValueString(CLng.EDest aLngDest)
    {
      string lPassed = mPassed == true ? "Passed" :
        "Failed";
      string lCheckMark = mPassed == true ? CheckMark : BallotX;
      string lFailed = mPassed == true ? ". All OK." :
        ".";
      // Yields "Passed✓. All OK." or "Failed✗.".
      return string.Concat(lPassed, lCheckMark, lFailed);
    }

    public override string ToValueString(object aObj, CLng.EDest aLngDest)
    {
      // A null argument gives an empty string; any other non-bool argument throws on the unboxing
      // below.
      if (aObj == null) return "";
      if ((bool)aObj == false) return BallotX;
      return CheckMark;
    }
  }
}

/*
 * Holds a calculation result whose value is either a text or an enum member, alongside the name,
 * caption, description, reference and category kept by CCalcRes. Each type formats its value
 * through CLng translation into a long form (description, caption, value, reference), a short
 * "Caption: value" form or the bare value. Static ToOutputStr builds the same long layout from
 * loose arguments without needing an instance. Clones come from MemberwiseClone.
 */
using RALDATIA.Library.Language;
using System;

namespace RALDATIA.Eurocode
{
public class CTextRes : CCalcRes
{ public string Value;
  #region Constructors --------------------------------------------------------
  public CTextRes(string aName, string aCaption, string aValue, string aDescription, string aReference, string aCategory)
  : base(aName,aCaption,aDescription,aReference,aCategory)
  { Value = aValue;
  }
  #endregion
  #region Properties ----------------------------------------------------------
  #endregion
  #region Methods -------------------------------------------------------------
  public override CCalcRes GetClone()
  { var Clone = (CTextRes)(this.MemberwiseClone());
    // Strings are immutable, so sharing the reference leaves the clone and the original
    // independent.
    Clone.Value = this.Value;
    return Clone;
  }
  public override object GetValueAsObj() { return Value; }
  /// <summary>
  /// A null argument counts as equal, and aPrecision plays no part. Otherwise the cast requires
  /// aObj to be a string, and the comparison is exact and case-sensitive.
  /// </summary>
  public override bool IsEqualValue(Object aObj, Double aPrecision)
  { if (aObj == null) return true;
    return Value.Equals((String)aObj);
  }

  /// <summary>
  /// Pieces join in the order description, space, caption, value, reference, with no separator
  /// before the reference. For example, D, C, V and R come out as "D C VR" if translation leaves
  /// them unchanged.
  /// </summary>
  public static string ToOutputStr(string aCaption, string aValue, string aDescription, string aReference)
  { CLng.EDest LngDest = CLng.EDest.Output;
    string[] LC = new string[5];
    LC[00] = CLng.TranslateString(LngDest, aDescription);
    LC[01] = " ";
    // With no caption nothing is inserted here, while ToLongString puts " " in this slot,
    // so the two outputs differ for captionless entries.
    LC[02] = aCaption != ""?string.Concat(aCaption, " "):"";
    LC[03] = CLng.TranslateString(LngDest, aValue);
    LC[04] = aReference;
    return string.Concat(LC);
  }

  public override string ToLongString(CLng.EDest aLngDest)
  { string[] LC = new string[5];
    LC[00] = CLng.TranslateString(aLngDest, Description);
    LC[01] = " ";
    LC[02] = Caption != "" ? string.Concat(Caption, " ") : " ";
    LC[03] = CLng.TranslateString(aLngDest, Value);
    LC[04] = Reference;
    return string.Concat(LC);
  }
  public override string ToShortString(CLng.EDest aLngDest)
  { return string.Concat(Caption != "" ? string.Concat(Caption, ": ") : "", CLng.TranslateString(aLngDest, Value));
  }
  public override string ToValueString(CLng.EDest aLngDest)
  { return CLng.TranslateString(aLngDest, Value);
  }
  /// <summary>
  /// Null or non-string input gives an empty string instead of failing the cast.
  /// </summary>
  public override string ToValueString(Object aObj, CLng.EDest aLngDest)
  { if (aObj as String == null) return "";
    return CLng.TranslateString(aLngDest, (String)aObj);
  }
  #endregion
  #region UT ------------------------------------------------------------------
  #endregion
}

public class CEnumRes : CCalcRes
{ public System.Enum Value;
  #region Constructors --------------------------------------------------------
  public CEnumRes(string aName, string aCaption, System.Enum aValue, string aDescription, string aReference, string aCategory)
  : base(aName,aCaption,aDescription,aReference,aCategory)
  { Value = aValue;
  }
  #endregion
  #region Properties ----------------------------------------------------------
  #endregion
  #region Methods -------------------------------------------------------------
  public override CCalcRes GetClone()
  { var Clone = (CEnumRes)(this.MemberwiseClone());
    Clone.Value = this.Value;
    return Clone;
  }
  /// <summary>
  /// The member name is looked up under its runtime enum type, always for the Output destination.
  /// Callers then pass the result through TranslateString again with their own destination.
  /// </summary>
  private static string _EnumToStr(object aValue)
  { return CLng.TranslateEnumString(CLng.EDest.Output, aValue.GetType(), aValue.ToString());
  }

  public override object GetValueAsObj() { return Value; }
  public override bool IsEqualValue(Object aObj, Double aPrecision)
  {
    // Only the ToString names are compared, so members of different enum types with the same name
    // count as equal. aPrecision is unused.
    return aObj.ToString() == Value.ToString();
  }

  public static string ToOutputStr(string aCaption, object aValue, string aDescription, string aReference)
  { CLng.EDest LngDest = CLng.EDest.Output;
    string[] LC = new string[5];
    LC[00] = CLng.TranslateString(LngDest, aDescription);
    LC[01] = " ";
    LC[02] = aCaption != "" ? string.Concat(aCaption, " ") : "";
    LC[03] = CLng.TranslateString(LngDest, _EnumToStr(aValue));
    LC[04] = aReference;
    return string.Concat(LC);
  }

  public override string ToLongString(CLng.EDest aLngDest)
  { string[] C = new string[5];
    C[0] = CLng.TranslateString(aLngDest, this.Description);
    C[1] = " ";
    // A captionless entry leaves this slot empty, matching ToOutputStr, unlike
    // CTextRes.ToLongString.
    C[2] = this.Caption != "" ? string.Concat(this.Caption, " ") : "";
    C[3] = CLng.TranslateString(aLngDest, _EnumToStr(this.Value));
    C[4] = this.Reference;
    return string.Concat(C);
  }
  public override string ToShortString(CLng.EDest aLngDest)
  { return string.Concat(Caption != "" ? string.Concat(Caption, ": ") : "", CLng.TranslateString(aLngDest, _EnumToStr(Value)));
  }
  public override string ToValueString(CLng.EDest aLngDest)
  { return CLng.TranslateString(aLngDest, _EnumToStr(Value));
  }
  /// <summary>
  /// aObj is treated as an enum value, and its own type decides the lookup, not the type of Value.
  /// </summary>
  public override string ToValueString(Object aObj, CLng.EDest aLngDest)
  { return CLng.TranslateString(aLngDest, _EnumToStr(aObj));
  }
  #endregion
  #region UT ------------------------------------------------------------------
  #endregion
}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RALDATIA.Eurocode;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using RALDATIA.DocumentOutputLib;

namespace COP.Calculation
{
  // The piece of CCalculation that its other pieces and the joints call: the calculation's own
  // messages, the status texts of the root log, the tree of children.
  public abstract partial class CCalculation
  {
    public const string MsgStatCalcOk = "Calculation passed";
    public const string MsgStatCalcNOk = "Calculation failed";
    public const string MsgStatDataNOk = "Data check failed";
    public const string MsgStatAborted = "Aborted";

    /// <summary>Messages of this calculation (data check and calculation).</summary>
    public CMessages Msgs { get { return CoP2Messages; } }

    /// <summary>Appends the messages of this calculation, and of its sub-calculations when asked, to aMsgs.</summary>
    public virtual CMessages GetMsgs(bool aInclSubCalcs, CMessages aMsgs)
    {
      aMsgs = Msgs.GetMsgs(aMsgs);
      if (aInclSubCalcs && fSubCalcs != null)
      {
        foreach (CCalculation sub in fSubCalcs)
          aMsgs = sub.GetMsgs(true, aMsgs);
      }
      return aMsgs;
    }

    /// <summary>Sub-calculations of the given type; all of them when aType is null.</summary>
    public List<CCalculation> GetChildrenOfType(Type aType)
    {
      return GetSubCalcs().Where(c => aType == null || aType.IsInstanceOfType(c)).ToList();
    }

    /// <summary>One report line: the text, its unit when it has one, and the code reference.</summary>
    public static string MethodsReferences(string aText, EUnit aUnit, string aReference, string aSuffix)
    {
      string s = aText;
      if (aUnit != EUnit.None) s += " [" + aUnit + "]";
      if (!String.IsNullOrEmpty(aReference)) s += " (" + aReference + ")";
      return s + aSuffix;
    }

    internal void OutputRess(EAction aAction, IDocumentOutput aOutput)
    {
      DoOutput(aAction, aOutput);
    }
  }

  /// <summary>A log message of a calculation: type, level, origin, sender (a text stands before the message) and a formatted text.</summary>
  public class CMessage : CMsg
  {
    public int Level { get; private set; }

    public CMessage(EMsgType aMsgType, int aLevel, EDataMsgOrigin? aMsgOrigin, object aSender, string aMsg = "", params object[] aMsgArgs)
      : base(aMsgType, aMsgOrigin, aSender is string text ? new CMsgPreTxt(text) : aSender, aMsg, aMsgArgs)
    {
      Level = aLevel;
    }

    /// <summary>
    /// The messages that state a check (a passed or failed equation), copied into a new collection;
    /// aInclInfo also keeps the plain infos. aNameId names the text column of the output.
    /// </summary>
    public static CMessages ReduceMessagesToEquations(CMessages aMsgs, bool aInclInfo, int aNameId = 0)
    {
      CMessages res = new CMessages();
      foreach (CMsg m in aMsgs.Msgs)
      {
        if (aInclInfo || m.MsgType == EMsgType.Pass || m.MsgType == EMsgType.Fail)
          res.AddMsg(m);
      }
      return res;
    }
  }

  public static class CLogMsg
  {
    public static CMsg Message(EMsgType aMsgType, EDataMsgOrigin aMsgOrigin, object aSender, string aMsg, params object[] aMsgArgs)
    {
      return new CMessage(aMsgType, 0, aMsgOrigin, aSender, aMsg, aMsgArgs);
    }
  }

  public static class CoPMsg
  {
    public static class Messages
    {
      public const string TransErrFound = "Error found: {0}";
    }
  }

  public static class GlobalLanguageCoPIds
  {
    public const int NameId = 0;
  }

  public static class CConverter
  {
    /// <summary>The text without its markup tags.</summary>
    public static string RemoveTags(string aText)
    {
      return aText == null ? null : Regex.Replace(aText, "<[^>]*>", "");
    }
  }

  public static class CCalcCtrl
  {
    /// <summary>Writes the results of a calculation and of its sub-calculations.</summary>
    public static void OutputCalcRess(CCalculation aCalc, CCalculation.EAction aAction, IDocumentOutput aOutput)
    {
      aCalc.OutputRess(aAction, aOutput);
      foreach (CCalculation sub in aCalc.GetSubCalcs())
        OutputCalcRess(sub, aAction, aOutput);
    }
  }

  public static class CCalcMaster
  {
    /// <summary>Writes the results that a result container holds under one path (their category), one line each.</summary>
    public static void CalcRessOutputMsg(CCalculation aCalc, CCalcRess aCalcRess, string aPath, IDocumentOutput aOutput)
    {
      foreach (CCalcRes res in aCalcRess)
        if ((res.Category ?? "") == aPath)
          aOutput.AddText(res.ToLongString(CLng.EDest.Output));
    }
  }
}

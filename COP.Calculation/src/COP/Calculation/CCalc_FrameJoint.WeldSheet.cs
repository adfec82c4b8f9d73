/*
 * Builds the weld check table of a frame joint's calculation sheet. It writes one row per entry in
 * MemberWelds, taking each weld's design value and resistance from overridable methods that return
 * zero by default. It also holds an interaction option enum and a helper that empties or creates a
 * keyed point series.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.DocumentOutputLib;
using System.Collections.ObjectModel;
using RALDATIA.Helper;
using System.Runtime;

namespace COP.Calculation
{
  public abstract partial class CCalc_FrameJoint : CCalc_Joint
  {
    public enum MNInteractionConsiderationType
    {
      None,
      MN_EC3_Simple,
      Ec3,
      MN_Advanced,
      INTERNAL
    }

    #region -----Private Methods-----

    /// <summary>
    /// The table gets two header rows, then one row per weld in dictionary key order. Each row
    /// holds six columns: weld number, weld text, design value, resistance, ratio and check mark.
    /// </summary>
    private void WriteCalculationSheet(IDocumentOutput aOutput)
    {
      #region -----List Definition-----
      // List definitions.
      List<string> lHead = new List<string>();
      List<string> lBottom = new List<string>();

      // Prepare the report header.
      lHead.Add(CLng.TranslateString(CLng.EDest.Output, str_ID.D_1020));
      lBottom.Add("");

      lHead.Add(CLng.TranslateString(CLng.EDest.Output, str_ID.D_1096));
      lBottom.Add("");

      lHead.Add("COP.Calculation.C__Joint.Weld.WeldAnalysisResult");
      lBottom.Add(strUnitMoment);

      // This header cell stays empty, so the moment unit in the second header row labels both the
      // value and the resistance columns.
      lHead.Add("");
      lBottom.Add(strUnitMoment);

      lHead.Add(CLng.TranslateString(CLng.EDest.Output, "COP.Calculation.CCalc_FrameJoint.Weld.Ratio"));
      lBottom.Add("");

      lHead.Add(CLng.TranslateString(CLng.EDest.Output, "COP.Calculation.CCalc_FrameJoint.Weld.Check"));
      lBottom.Add("");
      #endregion

      // The column count comes from the header list, so every body row must also add exactly six
      // cells.
      int nColumns = lHead.Count;
      ITable oTable = aOutput.AddTable(nColumns, string.Format(CLng.TranslateString(CLng.EDest.Output, "Documents.COO.Weld"), new object[0]));
      oTable.HeaderRowCount = 2;
      oTable.AddRow(lHead.ToArray());
      oTable.AddRow(lBottom.ToArray());

      foreach (int nIndex in MemberWelds.Keys)
      {
        lBottom.Clear();

        // Keys are zero-based, so weld key 0 is shown as 1.
        lBottom.Add((nIndex + 1).ToString());
        lBottom.Add(MemberWelds[nIndex].ToText());
        double d1 = Math.Abs(WeldDesignValue(nIndex));
        double d2 = WeldDesignResistance(nIndex);
        lBottom.Add(uMoment.GetFormattedValue(d1));
        lBottom.Add(uMoment.GetFormattedValue(d2));
        // When both values are zero the ratio is written as 0.00 rather than dividing. For
        // example, d1 = 3 and d2 = 4 gives 0.75.
        lBottom.Add(string.Format("{0:0.00}", (object)(d1 == 0.0 && d2 == 0.0 ? 0.0 : Math.Abs(d1) / d2)));
        // A value equal to the resistance still passes.
        lBottom.Add(Math.Abs(d1) <= Math.Abs(d2) ? CCalc_Joint.CheckMark : CCalc_Joint.BallotX);

        oTable.AddRow(lBottom.ToArray());
      }
    }

    #endregion

    #region -----Protected Methods-----

    protected virtual bool OutputWeldChecks(IDocumentOutput aOutput)
    {
      return false;
    }

    /// <summary> Welds of the joint by weld number, for the calculation sheet; the joint types that design welds fill them. </summary>
    protected readonly Dictionary<int, CWeld> MemberWelds = new Dictionary<int, CWeld>();
    /// <summary>
    /// Without an override both values are zero, so each row shows 0.00 and passes.
    /// </summary>
    protected virtual double WeldDesignValue(int aWeld) { return 0.0; }
    protected virtual double WeldDesignResistance(int aWeld) { return 0.0; }

    #endregion

    #region -----Internal Methods-----

    /// <summary>
    /// An existing series is cleared in place rather than replaced, so references already held to
    /// that collection stay valid.
    /// </summary>
    internal static void ResetPointSeries(Dictionary<int, ObservableCollection<DataPoint>> aSeries, int aKey)
    {
      if (aSeries.ContainsKey(aKey))
      {
        aSeries[aKey].Clear();
        return;
      }
      aSeries.Add(aKey, new ObservableCollection<DataPoint>());
    }

    #endregion
    

}

}

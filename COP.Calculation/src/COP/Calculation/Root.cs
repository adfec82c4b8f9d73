namespace COP.Calculation
{
  public enum EForceType
  {
    Hog,
    Sag,
    Eff,
    N,
    M_y_Ed
  }

  /// <summary>
  /// None is the default value of this enum, so an unassigned failure mode reads as None.
  /// </summary>
  /// <summary>
  /// Index of each force of a frame joint's load case in its load vector, in the order
  /// SetLoading takes them.
  /// </summary>
  public enum EResult
  {
    N_b,
    N_other,
    V_b,
    V_other,
    M_b,
    M_other,
    N_c1,
    M_c1,
    V_c1
  }

  public enum EFailureMode
  {
    None,
    CWS,
    CWC,
    HFC,
    BWC,
    BFC,
    HFC2,
    BWC2,
    BFC2,
    CWT,
    CFB,
    EPB1,
    BWT1,
    BWT2,
    EPB2,
    BT,
    BTEPB1,
    BTEPB2,
    BTCFB,
    ElasticDistr,
    RowCrackingNs
  }

  public enum EJointVerification
  {
    Elastic,
    Plastic
  }

  /// <summary>
  /// This is a separate type from EJointVerification, so its Elastic and Plastic values need an
  /// explicit cast to convert.
  /// </summary>
  public enum EGlobalDesignProcedure
  {
    Elastic,
    Plastic
  }

  public enum EBoltPatternForm
  {
    FourSided,
    TwoSided
  }

  /// <summary>Brackets around a unit in the report, as in "[kN]".</summary>
  public static class TXT
  {
    public const string OpeningBracket = "[";
    public const string ClosingBracket = "]";
  }

  public static class OutputHelper
  {
    public static readonly System.Collections.Generic.IEnumerable<double> Tabs_100_115_120 = new double[] { 100, 115, 120 };
    public static readonly System.Collections.Generic.IEnumerable<double> Tabs_60 = new double[] { 60 };

    /// <summary>Sets the tab stops for the lines that follow (on an empty paragraph: the document has no global tabs).</summary>
    public static void ProcessTabs_Top_Tab100_120_Value(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, System.Collections.Generic.IEnumerable<double> aTabs)
    {
      aOutput.AddText("").SetTabs(aTabs);
    }

    // Hidden report helpers of the lattice-girder output (no readable line gives them; nothing assigns them).
    internal static System.Action<RALDATIA.DocumentOutputLib.IDocumentOutput> _Indent;
    internal static System.Func<RALDATIA.DocumentOutputLib.IDocumentOutput, object> _Increment;
    internal static System.Func<RALDATIA.DocumentOutputLib.IDocumentOutput, string> GetCurrentPosition;
    internal static System.Action<RALDATIA.DocumentOutputLib.IText, bool> SetMultipleOutput;
    internal static System.Action<RALDATIA.DocumentOutputLib.IText> AddEmptyLine;
    private static System.Func<double> WidthGraph_Nodes_Nr3Source;
    internal static double WidthGraph_Nodes_Nr3 => WidthGraph_Nodes_Nr3Source();
  }
}
namespace COP.Calculation
{
  /// <summary>Finds the interaction point of a frame joint whose first value is the target value.</summary>
  internal class TupleToleranceMatcher
  {
    public double TargetValue;

    public bool MatchesTolerance(System.Tuple<double, double, double> aPoint)
    {
      return System.Math.Abs(aPoint.Item1 - TargetValue) < 1e-9;
    }
  }
}

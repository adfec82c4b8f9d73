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
    ElasticDistr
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

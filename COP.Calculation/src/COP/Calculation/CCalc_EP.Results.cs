/*
 * Checks the end-plate joint input and exposes the joint's computed results. DoDataCheck stores
 * the connection name and runs the base check. It then checks bolt row spacing, first for the
 * upper bolt group and then for either the lower group or the whole helper list. It adds a warning
 * when the last checked helper is a bolt element and the geometry reports no rows outside. Nearly
 * all other members are properties that wrap one field each; most setters are private, so only
 * this class assigns them. Get_z_eq chooses a lever-arm value by the sign of the moment, and
 * CollectValuesByKey reads one key out of each dictionary in an array.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel.CBoltRow;

// ---------------------------------------------------------------------------------------
// inhalt: End Plate calculation rules and data managing class
// ---------------------------------------------------------------------------------------

namespace COP.Calculation
{
  public partial class CCalc_EP
    : CCalc_EPJoint
  {
    #region public properties & methods used by Interface

    protected override void DoDataCheck(string connName, string connName2)
    {
      // The connection name is stored before any checks run, so it is already set while the base
      // and spacing checks execute.
      _ConnName = connName;

      // After the base check, the upper helpers are checked against one minimum spacing. That
      // minimum is the larger of the end-distance and pitch minima for hole diameter d_0, each
      // called with null as second argument. The upper call passes true as the sixth argument,
      // while both later calls pass false.
      base.DoDataCheck(connName, connName2);

      // DoDataCheckGeometry
      CheckBoltRowSpacing(UpperBoltHelpers, d_0, Math.Max(RALDATIA.Eurocode.EN1993_1_8.e_1_min(d_0, null), RALDATIA.Eurocode.EN1993_1_8.p_1_min(d_0, null)), Msgs, "", true, connName);
      // Last() throws InvalidOperationException on an empty sequence, so UpperBoltHelpers must
      // hold at least one element here.
      if (UpperBoltHelpers.Last() is HelperElement_Bolts)
      {
        // The warning depends only on n_Rows_Outside being zero; it is added to Msgs and does not
        // stop the method.
        if (Joint.Geom.n_Rows_Outside == 0)
          Msgs.AddMsg(new CMsg(EMsgType.Warning, EDataMsgOrigin.Check, null, ""));
      }

      // A both-sided end plate checks its lower bolt group separately from the upper one. A
      // single-sided end plate checks the full helper list instead.
      if (fIsDoubleSided)
      {
        // Same spacing limit as for the upper group, applied to the lower helpers; the same d_0
        // and connection name are used.
        CheckBoltRowSpacing(LowerBoltHelpers, d_0, Math.Max(RALDATIA.Eurocode.EN1993_1_8.e_1_min(d_0, null), RALDATIA.Eurocode.EN1993_1_8.p_1_min(d_0, null)), Msgs, "", false, connName);
        // LowerBoltHelpers must also be non-empty for Last(). Since the condition matches the
        // upper block, a double-sided plate can receive two identical warnings.
        if (LowerBoltHelpers.Last() is HelperElement_Bolts)
        {
          if (Joint.Geom.n_Rows_Outside == 0)
            Msgs.AddMsg(new CMsg(EMsgType.Warning, EDataMsgOrigin.Check, null, ""));
        }
      }
      else
        CheckBoltRowSpacing(HelperElements, d_0, Math.Max(RALDATIA.Eurocode.EN1993_1_8.e_1_min(d_0, null), RALDATIA.Eurocode.EN1993_1_8.p_1_min(d_0, null)), Msgs, "", false, connName);
    }

    #endregion


    #region Berechnungsergebnisse


    #region 1. T-Stummel
    /// <summary>
    /// Prüfung der einzelnen Schraube
    /// </summary>
    protected double F_t_Rd_Bolt
    {
      // A single value, not one per row, unlike most results below.
      get { return tensionResistanceBolt; }
      private set { tensionResistanceBolt = value; }
    }

    /// <summary>
    /// Schraubenreihenkraft in Riegelebene
    /// </summary>
    public Dictionary<int, double>[] ShearResistancePerRow
    {
      // An array of int-keyed dictionaries; each element is a separate dictionary, so a key must
      // be looked up in the element it was stored in.
      get { return shearResistancePerRow; }
      private set { shearResistancePerRow = value; }
    }
    protected internal Dictionary<int, double> F_CWS_Rd
    {
      // Kept beside F_CWS_Rd_ohne_beta in its own field, so both variants stay available at once.
      get { return valuesByRowA; }
      private set { valuesByRowA = value; }
    }
    public Dictionary<int, double> F_CWS_Rd_ohne_beta
    {
      get { return valuesByRowB; }
      private set { valuesByRowB = value; }
    }
    #endregion

    #region 2. T-Stummel gedrückt
    protected Dictionary<int, double> k_1
    {
      // Keyed by int like the other per-row dictionaries in this group.
      get { return valuesByRowC; }
      private set { valuesByRowC = value; }
    }
    public Dictionary<int, List<double>> F_CWC_Rd
    {
      // Holds a list of values per key rather than one number, unlike F_CWS_Rd.
      get { return listsByRowA; }
      private set { listsByRowA = value; }
    }

    protected Dictionary<int, List<double>> k_2
    {
      get { return listsByRowB; }
      private set { listsByRowB = value; }
    }

    public double BeamFlangeCompressionResistance1
    {
      // Resistances 1 and 2 are stored in separate fields and have different access levels: 1 is
      // public, 2 is protected internal.
      get { return beamFlangeCompressionResistance1; }
      private set { beamFlangeCompressionResistance1 = value; }
    }
    protected internal double BeamFlangeCompressionResistance2
    {
      get { return beamFlangeCompressionResistance2; }
      private set { beamFlangeCompressionResistance2 = value; }
    }

    public double F_BFC1_Rd_upper
    {
      get { return beamFlangeCompressionResistanceUpper1; }
      private set { beamFlangeCompressionResistanceUpper1 = value; }
    }
    protected internal double F_BFC2_Rd_upper
    {
      get { return beamFlangeCompressionResistanceUpper2; }
      private set { beamFlangeCompressionResistanceUpper2 = value; }
    }
    public double HaunchFlangeCompressionResistance1
    {
      get { return haunchFlangeCompressionResistance1; }
      private set { haunchFlangeCompressionResistance1 = value; }
    }
    protected internal double HaunchFlangeCompressionResistance2
    {
      // Reads and writes the field boltSpacingC, so any other code using that field shares this
      // value.
      get { return boltSpacingC; }
      private set { boltSpacingC = value; }
    }

    public double F_HFC1_Rd_upper
    {
      get { return haunchFlangeCompressionResistanceUpper1; }
      private set { haunchFlangeCompressionResistanceUpper1 = value; }
    }
    protected internal double F_HFC2_Rd_upper
    {
      // Reads and writes the field boltSpacingD, shared in the same way as boltSpacingC above.
      get { return boltSpacingD; }
      private set { boltSpacingD = value; }
    }
    public double F_BWC1_Rd_lower
    {
      // Lower and upper values, each with variants 1 and 2, are held in four separate fields.
      get { return beamWebCompressionResistanceLower1; }
      private set { beamWebCompressionResistanceLower1 = value; }
    }
    public double F_BWC2_Rd_lower
    {
      get { return beamWebCompressionResistanceLower2; }
      private set { beamWebCompressionResistanceLower2 = value; }
    }

    public double F_BWC1_Rd_upper
    {
      get { return beamWebCompressionResistanceUpper1; }
      private set { beamWebCompressionResistanceUpper1 = value; }
    }
    public double F_BWC2_Rd_upper
    {
      get { return beamWebCompressionResistanceUpper2; }
      private set { beamWebCompressionResistanceUpper2 = value; }
    }

    #endregion

    #region 3. T-Stummel auf Biegung
    protected double[] StiffnessCoefficient10Bt
    {
      // One array element per entry, while the 2-bolt, 4-bolt and extended 4-bolt coefficients
      // below are single values.
      get { return stiffnessCoefficient10Bt; }
      private set { stiffnessCoefficient10Bt = value; }
    }
    protected double k_10_2Bolt
    {
      get { return stiffnessCoefficient10TwoBolt; }
      private set { stiffnessCoefficient10TwoBolt = value; }
    }
    protected double k_10_4Bolt
    {
      get { return stiffnessCoefficient10FourBolt; }
      private set { stiffnessCoefficient10FourBolt = value; }
    }
    protected double k_10_4Bolt_ext
    {
      get { return stiffnessCoefficient10FourBoltExt; }
      private set { stiffnessCoefficient10FourBoltExt = value; }
    }

    /// <summary>
    /// Biegewiderstand der Flanschbiegung in H-Anschlüssen als CPlateInBending_Cpnt
    /// </summary>
    protected List<CPlateInBending_Cpnt>[] ColumnFlangeInBending_Group
    {
      // An array of lists of CPlateInBending_Cpnt objects, matching the array layout of
      // ColumnFlangeBendingResistance.
      get { return columnFlangeInBendingAll; }
      private set { columnFlangeInBendingAll = value; }
    }

    protected double[] ColumnFlangeBendingResistance
    {
      get { return columnFlangeBendingResistance; }
      private set { columnFlangeBendingResistance = value; }
    }
    /// <summary>
    /// Hilfsvariable im Flanschbiegewiderstand
    /// </summary>
    protected double[] StiffnessCoefficient4Cfb
    {
      get { return stiffnessCoefficient4Cfb; }
      private set { stiffnessCoefficient4Cfb = value; }
    }
    #endregion

    #region 4. T-Stummel auf Zug

    protected Dictionary<int, List<ColumnWebInTension>>[] ColumnWebInTension_Group
    {
      // Each array element maps an int key to a list of ColumnWebInTension objects.
      get { return columnWebInTensionAll; }
      private set { columnWebInTensionAll = value; }
    }
    /// <summary>
    /// Stegzugwiderstand der Reihen
    /// </summary>
    protected Dictionary<int, double>[] ColumnWebTensionResistance
    {
      get { return columnWebTensionResistance; }
      private set { columnWebTensionResistance = value; }
    }
    /// <summary>
    /// Hilfsvariable im Stegzugwiderstand
    /// </summary>
    protected double[] StiffnessCoefficient3Cwt
    {
      get { return stiffnessCoefficient3Cwt; }
      private set { stiffnessCoefficient3Cwt = value; }
    }

    protected double[] EndPlate1BendingResistance
    {
      // End plates 1 and 2 each have their own resistance, coefficient and component-group fields.
      get { return endPlate1BendingResistance; }
      private set { endPlate1BendingResistance = value; }
    }
    protected double[] StiffnessCoefficient5Epb1
    {
      get { return stiffnessCoefficient5Epb1; }
      private set { stiffnessCoefficient5Epb1 = value; }
    }
    protected List<CPlateInBending_Cpnt>[] EndPlate1Bending_Group
    {
      get { return endPlate1InBendingAll; }
      private set { endPlate1InBendingAll = value; }
    }

    protected double[] EndPlate2BendingResistance
    {
      get { return endPlate2BendingResistance; }
      private set { endPlate2BendingResistance = value; }
    }
    protected double[] StiffnessCoefficient5Epb2
    {
      get { return stiffnessCoefficient5Epb2; }
      private set { stiffnessCoefficient5Epb2 = value; }
    }
    protected List<CPlateInBending_Cpnt>[] EndPlate2Bending_Group
    {
      get { return endPlate2InBendingAll; }
      private set { endPlate2InBendingAll = value; }
    }

    protected double[] BeamWebTensionResistance1
    {
      get { return beamWebTensionResistance1; }
      private set { beamWebTensionResistance1 = value; }
    }
    protected List<double>[] F_BWT1_Group_Rd
    {
      // Group values are kept per array element as lists, alongside the single per-element values
      // in BeamWebTensionResistance1.
      get { return beamWebTensionGroupResistance1; }
      private set { beamWebTensionGroupResistance1 = value; }
    }
    protected double[] BeamWebTensionResistance2
    {
      get { return beamWebTensionResistance2; }
      private set { beamWebTensionResistance2 = value; }
    }
    protected List<double>[] F_BWT2_Group_Rd
    {
      get { return beamWebTensionGroupResistance2; }
      private set { beamWebTensionGroupResistance2 = value; }
    }

    protected double[] StiffnessCoefficient8Bwt
    {
      get { return stiffnessCoefficient8Bwt; }
      private set { stiffnessCoefficient8Bwt = value; }
    }
    #endregion

    #region 5. x-M-Kurven
    public Dictionary<int, List<double>> CompressionResistanceByRow
    {
      // A list of values per key, whereas the tension results are arrays of int-keyed
      // dictionaries.
      get { return compressionResistanceByRow; }
      private set { compressionResistanceByRow = value; }
    }
    public Dictionary<int, double>[] TensionResistanceByRow
    {
      get { return tensionResistanceByRow; }
      private set { tensionResistanceByRow = value; }
    }
    public Dictionary<int, double>[] F_t_Rd_i_single
    {
      // Single and tensile per-row resistances are stored apart from TensionResistanceByRow, in
      // their own fields.
      get { return tensionResistanceSingleByRow; }
      private set { tensionResistanceSingleByRow = value; }
    }
    public Dictionary<int, double>[] F_t_Rd_i_tens
    {
      get { return tensionResistanceTensileByRow; }
      private set { tensionResistanceTensileByRow = value; }
    }

    public Dictionary<int, EFailureMode>[] FailureModes
    {
      // Failure modes are stored with the same array-of-dictionaries layout as the tension
      // results.
      get { return failureModeByRow; }
      private set { failureModeByRow = value; }
    }
    public bool isElasticBoltForces
    {
      // Reads and writes the field hasDoubleSidedHaunch, so setting one changes the other.
      get { return hasDoubleSidedHaunch; }
      private set { hasDoubleSidedHaunch = value; }
    }


    #endregion

    #endregion

    #region Gelenk im Vollanschluss

    /// <summary>
    /// Hebelarm zwischen Kommponentenresultierenden und h/2
    /// </summary>
    public double LeverArmHeight
    {
      // Set only inside this class.
      get { return leverArmHeight; }
      private set { leverArmHeight = value; }
    }
    /// <summary>
    /// Vollplastischees Moment in Abhängigkeit von N
    /// </summary>
    protected Dictionary<int, double> M_pl_N_Rd
    {
      get { return valuesByRowD; }
      // Unlike most properties here, the setter has no private modifier, so derived classes can
      // assign it.
      set { valuesByRowD = value; }
    }
    /// <summary>
    /// Elastisches Moment in Abhängigkeit von N
    /// </summary>
    protected Dictionary<int, double> M_el_N_Rd
    {
      get { return valuesByRowE; }
      // Also has a protected setter.
      set { valuesByRowE = value; }
    }
    public Dictionary<int, double> NormalResistanceByRow
    {
      get { return normalResistanceByRow; }
      private set { normalResistanceByRow = value; }
    }
    public double EquivalentLeverArmFactor
    {
      get { return equivalentLeverArmFactor; }
      private set { equivalentLeverArmFactor = value; }
    }

    public double Get_z_eq(double M_Ed)
    {
      // Zero counts as positive: M_Ed = 0 returns dif_z_eq_k_Pos, and M_Ed = -50 returns
      // dif_z_eq_k.
      if (M_Ed >= 0)
        return Joint.Geom.dif_z_eq_k_Pos;
      else
        return Joint.Geom.dif_z_eq_k;
    }

    #endregion


    #region helper functions

    /// <summary>
    /// Builds one value per dictionary, in array order, using key selectT. For example, the
    /// dictionaries {1:10, 2:20} and {1:15} with selectT 1 give [10, 15]. With selectT 2, the
    /// lookup in the second dictionary throws KeyNotFoundException.
    /// </summary>
    static private double[] CollectValuesByKey(Dictionary<int, double>[] arrofLBT, int selectT)
    {
      // The result always has the same length as the input array; an empty array gives an empty
      // result.
      double[] res = new double[arrofLBT.Length];

      // The indexer has no fallback, so every dictionary must contain selectT and no element may
      // be null.
      for (int i = 0; i < arrofLBT.Length; i++)
        res[i] = arrofLBT[i][selectT];

      return res;
    }
    #endregion
  }
}

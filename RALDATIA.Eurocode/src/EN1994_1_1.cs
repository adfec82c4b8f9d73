using RALDATIA.Helper;
using RALDATIA.Library.Language;
using System;

namespace RALDATIA.Eurocode
{
  [LanguageClassAttribute]
  public static class EN1994_1_1
  {
    [RALDATIA.Library.Language.LanguageInitMethodAttribute]
    static void InitLanguage( CLanguage aLanguage )
    {
    }
    #region Public Fields
    #region Variables

    /// <summary>
    /// Elastizitätsmodul des Betonstahls in N/mm^2.
    /// </summary>
    public static double E_s = 210000;
    #endregion
    #region 12.6.3.2 Verbundträger - Schlupfsteifkeit der Verdübelung

    public static double RebarStiffness( double A_s_r, double h, double beta, bool DoubleSidedJoint, double M_Ed, double M_Ed_other )
    {
      // Beta must lie within 0.1 and 10 inclusive, otherwise this throws.
      if( beta < 1 / 10.0 || beta > 10 )
        throw new Exception( "Not defined in EN1993.1.1, 12.6.3.2(8)" );

      // Moments below 10 are rejected. Single-sided joints and other moments below 20 use the
      // simple formula.
      if( M_Ed < 10 )
        throw new Exception( "Not defined in EN1993.1.1, 12.6.3.2(8)" );

      if( !DoubleSidedJoint || M_Ed_other < 20 )
        return A_s_r / 0.75 / h;

      // This exact floating-point comparison only matches a beta computed to exactly 0.2. It gives
      // the same result as the single-sided formula.
      if( beta == 1 / 5.0 )
        return A_s_r / ( h / 0.75 );

      // For beta = 1 this is 1 × (0.217 − 1.16 + 1.36) = 0.417.
      var beta3 = beta * ( 0.217 * beta * beta - 1.16 * beta + 1.36 );
      // This branch is used when this side carries the larger moment. Ties use the second formula.
      if( M_Ed > M_Ed_other )
        return A_s_r / h / ( ( 0.3333 + beta ) / 0.75 + beta3 );
      else
        return A_s_r / h / ( ( 0.8164 - beta ) / 0.98 );
    }
    #endregion
    #region 12.6.3.3 Verbundträger - Schlupfsteifigkeit der Verbindermittel
    public static double ConcreteShearStiffness( double E_cm, double E_a, double b_c, double h_c, double beta, double z )
    {
      // Divides by both beta and z, so neither may be zero.
      return 0.3 * E_cm / E_a * b_c * h_c / beta / z;
    }
    public static double ContactStiffness( double E_cm, double E_a, double t_eff_c, double b_c, double h_c, bool ContactPlate )
    {
      // A contact plate raises the factor from 0.5 to 0.95.
      return ( ContactPlate ? 0.95 : 0.5 ) * E_cm / E_a * t_eff_c * b_c / h_c;
    }
    #endregion
    #region Gleichung 12.41 - Verbundträger - Schlupfsteifigkeit- Anteil des Kopfbolzendübels
    /// <summary>
    /// Berechnung der Schlupfsteifigkeit einer für einen Verbundträger.
    /// </summary>
    /// <param name="E_s">Elastizitätsmodul des Stahls in Bolzen.</param>
    /// <param name="A_s">Querschnittsfläche eines Dübelschaftes in mm2.</param>
    /// <param name="E_a">Elastizitätsmodul des Stahlträgers in N/mm2</param>
    /// <param name="I_a">Flächenträgheitsmoment des Stahlträgers in mm4.</param>
    /// <param name="k_s_r">Siehe Gleichung 12.42. in N/mm2</param>
    /// <param name="N">Anzahl der Dübel in der Verbindung.</param>
    /// <param name="k_sc">Schlupfsteifigkeit des Dübels in N/mm2.</param>
    /// <param name="L_eff_b">Wirksame Länge des Strahls im Träger.</param>
    /// <param name="d_s">Außendurchmesser des Dübels in mm.</param>
    /// <param name="h_s">Höhe des Kopfbolzens über dem Dübelschaft in mm.</param>
    public static double k_slip( double E_s, double A_s, double E_a, double I_a, double k_s_r, int N, double k_sc, double L_eff_b, double d_s, double h_s )
    {
      // For d_s, E_s or A_s equal to zero this is infinite.
      var alpha = E_a * I_a / d_s / d_s / E_s / A_s;
      var beta  = Math.Sqrt( ( 1 + alpha ) * N * k_sc * L_eff_b * d_s * d_s / E_a / I_a );

      // The denominator depends on h_s/d_s and can become zero, which makes k infinite.
      var k     = N * k_sc / ( beta - ( beta - 1 ) / ( 1 + alpha ) * h_s / d_s );
      // Returns a reduction factor between 0 and 1 for positive inputs, not a stiffness. It tends
      // to 1 as k grows.
      return 1 / ( 1 + E_s * k_s_r / k );
    }
    #endregion
    #endregion
  }
}

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    /// <summary>
    /// Class describing the different steel hollow sections
    /// </summary>
    public abstract class CHollow_Section : CSteelSection
    {
      /// <summary>
      /// Get the second moment of area of the steel hollow section around zz axis in mm^4
      /// </summary>
      /// <returns>
      /// Second moment of area I_zz in mm^4
      /// </returns>
      public abstract double InertiaZZ
      {
        // Must be in mm^4, the same unit as the other second moments of area.
        get;
      }

      /// <summary>
      /// Gets the St. Venant's torsion constant in mm^4 of the hot formed section
      /// </summary>
      /// <returns>
      /// St. Venant's torsion constant
      /// </returns>
      public abstract double TorsionConstant
      {
        // In mm^4; CRHS_Section derives its TorsionalShearConstant from this value.
        get;
      }
    }
  }
}

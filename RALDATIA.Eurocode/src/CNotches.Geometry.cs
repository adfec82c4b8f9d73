namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    /// <summary>
    /// Notches and openings of a notched beam end: the counts per side that the report lists, and
    /// the depths and kind flags that the notched section values of CIH_Section read.
    /// </summary>
    public partial class CNotches
    {
      #region Counts

      public int AnzahlObenOhneKopfbeton;
      public int AnzahlObenMitKopfbeton;
      public int AnzahlUnten;
      public bool NotchCutoutsUsed;

      /// <summary> All notches of the beam end. </summary>
      public int Anzahl => AnzahlObenOhneKopfbeton + AnzahlObenMitKopfbeton + AnzahlUnten;
      public bool HatObenOhneKopfbeton => AnzahlObenOhneKopfbeton > 0;
      public bool HatObenMitKopfbeton => AnzahlObenMitKopfbeton > 0;

      #endregion

      #region Geometry

      /// <summary> Notch depth (unit: mm). </summary>
      public double d2;
      /// <summary> Depth of the opposite notch or opening (unit: mm). </summary>
      public double d_cr;
      /// <summary> Edge notch depths (unit: mm). </summary>
      public double d10;
      public double d11;
      public double d12;
      /// <summary> Notch length along the beam (unit: mm). </summary>
      public double e_1;

      public bool IsCircleOpenings;
      public bool IsBottomFlange;
      public bool IsOneFlange;
      /// <summary> Steel grade of the notched beam. </summary>
      public CSteel Steel;
      public bool IsTopFlangeEdgeNotch;
      public bool IsBothFlangesEdgeNotches;
      /// <summary> Number of flanges cut; zero leaves the section whole. </summary>
      public int AnyFlangeFractionNum;

      #endregion
    }
  }
}

/*
 * Writes a notch summary to a document output, one translated, labelled line per value, with
 * counts formatted as pieces.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;


namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    public partial class CNotches
    {
      #region Public Methods

      public void Output( IDocumentOutput aOutput )
      {
        aOutput.AddText( CLng.TranslateString( CLng.EDest.Output, "Notches Cutouts" ) + ": " + CUnit.Format( EUnit.Piece, Anzahl ) );

        // The upper-side counts with and without covering appear only when their flags are set,
        // while the total and the lower-side count are always written.
        if( HatObenOhneKopfbeton )
          aOutput.AddText( CLng.TranslateString( CLng.EDest.Output, "Number of notches upper side without covering" ) + ": " + CUnit.Format( EUnit.Piece, AnzahlObenOhneKopfbeton ) );
        if( HatObenMitKopfbeton )
          aOutput.AddText( CLng.TranslateString( CLng.EDest.Output, "Number of notches upper side with covering" ) + ": " + CUnit.Format( EUnit.Piece, AnzahlObenMitKopfbeton ) );

        aOutput.AddText( CLng.TranslateString( CLng.EDest.Output, "Number of notches lower side" ) + ": " + CUnit.Format( EUnit.Piece, AnzahlUnten ) );

        aOutput.AddText( CLng.TranslateString( CLng.EDest.Output, "Notch cutouts used:" + NotchCutoutsUsed.ToString() ) );
      }
      #endregion

      #region Nested Classes

      /// <summary>
      /// Classifies a notch as on no side, the upper side, the lower side or both, and each side
      /// case also has an R-suffixed variant.
      /// </summary>
      public enum ENotchType  
      {
        None,
        Upper,
        UpperR,
        Lower,
        LowerR,
        Both,
        BothR
      }
      #endregion
    }
  }
}

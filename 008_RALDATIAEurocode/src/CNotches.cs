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

      /// <summary>
      /// Writes the total notch count, then the upper counts only where that side has notches, then
      /// the lower count unconditionally.
      /// </summary>
      public void Output( IDocumentOutput aOutput )
      {
        aOutput.Write( new CText( LNG.CLng.Notches[ 0 ], Anzahl, new CUnit( EUnit.Piece ), "Notches Cutouts", "" ) );

        // The two upper variants are gated separately, so a report can list either, both or
        // neither.
        if( HatObenOhneKopfbeton )
          aOutput.Write( new CText( LNG.CLng.Notches[ 1 ], AnzahlObenOhneKopfbeton, new CUnit( EUnit.Piece ), "Number of notches upper side without covering", "" ) );
        if( HatObenMitKopfbeton )
          aOutput.Write( new CText( LNG.CLng.Notches[ 2 ], AnzahlObenMitKopfbeton, new CUnit( EUnit.Piece ), "Number of notches upper side with covering", "" ) );

        aOutput.Write( new CText( LNG.CLng.Notches[ 3 ], AnzahlUnten, new CUnit( EUnit.Piece ), "Number of notches lower side", "" ) );

        // The cutout flag is appended to a literal English prefix before the language lookup, so
        // the whole string is passed as one key.
        aOutput.Write( new CText( "",
                                  CLng.GetText( CLng.EDest.Output, "Notch cutouts used:" + NotchCutoutsUsed.ToString() ),
                                  CLng.GetText( CLng.EDest.Output, LNG.CLng.Notches[ 5 ] ), "" ) );
      }
      #endregion

      #region Nested Classes

      /// <summary>
      /// Each side or combination has a plain member and a member with an R suffix.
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

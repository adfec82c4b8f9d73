/*
 * Maps text names of bolt and steel grades onto the Eurocode enums the model uses. Bolt classes
 * come from fixed exact string matches. Steel grades are found by comparing against the enum's own
 * member names.
 */
using System;
using System.Linq;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library;


namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    /// <summary>
    /// Konvertierungen im/zum C#-Code von bestehende Struktureingaben / Tabellenwerten in ECModel.
    /// </summary>
    public static class CConversions
    {
      public static EN1993_1_8.EBoltClass GetBoltClassFromName( string aBoltSteel )
      {
        // Matching is exact and case-sensitive, so any other text, including null or padded input
        // such as " 8.8", falls through to the exception.
        if( aBoltSteel == @"4.6" ) return EN1993_1_8.EBoltClass.BC_4_6;
        if( aBoltSteel == @"4.8" ) return EN1993_1_8.EBoltClass.BC_4_8;
        if( aBoltSteel == @"5.6" ) return EN1993_1_8.EBoltClass.BC_5_6;
        if( aBoltSteel == @"5.8" ) return EN1993_1_8.EBoltClass.BC_5_8;
        if( aBoltSteel == @"6.8" ) return EN1993_1_8.EBoltClass.BC_6_8;
        if( aBoltSteel == @"8.8" ) return EN1993_1_8.EBoltClass.BC_8_8;
        if( aBoltSteel == @"10.9" ) return EN1993_1_8.EBoltClass.BC_10_9;

        throw new Exception( "Steel gradeof bolts not existing in EN1993-1-8:" + aBoltSteel );
      }

      /// <summary>
      /// Convert SteelName in DBTables (S355, S235) to ENGrad.
      /// </summary>
      public static EN1993_1_1.ESteelgradeFromEC3 ENSteelGradeFromDBSteel( string aSteelEC3Name )
      {
        // Underscores are removed and only the enum names are upper-cased, so "S_355" becomes
        // "S355" and matches a member whose upper-cased name is "S355". SingleOrDefault throws if
        // two names match.
        var lValue = Enum.GetNames( typeof( EN1993_1_1.ESteelgradeFromEC3 ) ).SingleOrDefault( c => aSteelEC3Name.Replace( "_", "" ) == c.ToUpper() );

        if( !string.IsNullOrEmpty( lValue ) )
          return (EN1993_1_1.ESteelgradeFromEC3)Enum.Parse( typeof( EN1993_1_1.ESteelgradeFromEC3 ), lValue );
        else
        {
          Error.Throw( LNG.CLng.ERR[ 252 ] );
          return EN1993_1_1.ESteelgradeFromEC3.S235;
        }
      }
    }

  }
}

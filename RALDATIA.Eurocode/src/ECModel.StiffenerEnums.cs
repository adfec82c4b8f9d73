/*
 * Names the kinds, alignments, positions and sides used to describe column stiffeners.
 */
namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    public enum StiffenerType
    {
      ndef,
      UpperBeamFlange,
      LowerBeamFlange,
      UpperHaunchFlange,
      LowerHaunchFlange,
      IntermediateStiffener,
      DiagonalStiffener,
      Partial,
      Full
    }
    public enum EStiffType
    {
      ndef,
      HorizontalFullSize,
      HorizontalShortLeft,
      HorizontalShortRight,
      Diagonal,
      MorrisLeft,
      MorrisRight,
      TopPlate,
      UStiffener, VStiffener, WPlateTotal, WPlateOver
    }
    public enum EStiffAlign
    {
      ndef,
      Top,
      TopMidFlange,
      Center,
      Bottom,
      BottomMidFlange,
      Full
    }
    /// <summary>
    /// Shares its first five member names with StiffenerType, so an integer cast between the two
    /// keeps the meaning only up to LowerHaunchFlange.
    /// </summary>
    public enum EStiffPosition
    {
      ndef,
      UpperBeamFlange,
      LowerBeamFlange,
      UpperHaunchFlange,
      LowerHaunchFlange,
      Other
    }
    /// <summary> The column face a stiffener stands on. </summary>
    public enum EStiffSide
    {
      /// <summary>
      /// Front is value 0, so it is the side of any stiffener whose Side has not been set.
      /// </summary>
      Front,
      Both
    }
  }
}

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
  }
}

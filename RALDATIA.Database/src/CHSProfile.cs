/*
 * Passes a CHSSection and SteelGrade to Profile, keeping the section in a typed property set once.
 */
namespace RALDATIA.Database
{
  public class CHSProfile : Profile
  {
    public CHSSection Section { get; private set; }

    public CHSProfile(CHSSection section, SteelGrade steel) : base(section, steel)
    {
      Section = section;
    }
  }
}

/*
 * Passes an LSection and SteelGrade to Profile, keeping the section in a typed property set once.
 */
namespace RALDATIA.Database
{
  public class LProfile : Profile
  {
    public LSection Section { get; private set; }
    
    public LProfile(LSection section, SteelGrade steel) : base(section, steel)
    {
      Section = section;
    }
  }
}

/*
 * Passes an RHSSection and SteelGrade to Profile, keeping the section in a typed property set
 * once.
 */
namespace RALDATIA.Database
{
  public class RHSProfile : Profile
  {
    public RHSSection Section { get; private set; }

    
    public RHSProfile(RHSSection section, SteelGrade steel) : base(section, steel)
    {
      Section = section;
    }
  }
}

/*
 * Provides one shared, read-only rigid profile, built when the class is first initialized from two
 * objects whose values come from string and numeric resource tables. Because the constructor is
 * private, outside code reaches a profile through the static field.
 */
using RALDATIA.Entities;
using Support;

namespace RALDATIA.Database
{
    /// <summary>
    /// Represents a rigid profile. This is a profile which never changes shape and is entirely defined by its section and its steel grade.
    /// </summary>
    public class RigidProfile : Profile
    {
        /// <summary>
        /// Outside code can't call this constructor; it only hands the section and steel grade on
        /// to the Profile base constructor.
        /// </summary>
        private RigidProfile(IHSection section, SteelGrade steelGrade)
            : base(section, steelGrade)
        {
        }

        /// <summary>
        /// Set once during type initialization and never reassigned, so all callers share one
        /// object. Numeric entries are cast to EFinishingType or EDatabaseSource where those enums
        /// are expected, and two arguments are literals: an empty string and "1".
        /// </summary>
        public static readonly RigidProfile Instance = InstanceHolder054.Create(
            InstanceHolder036.Create(
            StringResource.ReadString(1111),
            StringResource.ReadString(1128),
            "",
            StringResource.ReadString(1141),
            StringResource.ReadString(1148),
            (EFinishingType)NumericResource.ReadInt32(5004),
            NumericResource.ReadDouble(5008),
            NumericResource.ReadDouble(5016),
            NumericResource.ReadDouble(5024),
            NumericResource.ReadDouble(5032),
            NumericResource.ReadDouble(5040),
            NumericResource.ReadDouble(5048),
            "1",
            (EDatabaseSource)NumericResource.ReadInt32(5056)),
             SingletonHolder352.Create(
            StringResource.ReadString(1157),
            StringResource.ReadString(1157),
            NumericResource.ReadDouble(5060),
            NumericResource.ReadDouble(5068),
            NumericResource.ReadDouble(5076),
            NumericResource.ReadDouble(5084),
            NumericResource.ReadDouble(5092),
            NumericResource.ReadDouble(5100),
            (EDatabaseSource)NumericResource.ReadInt32(5108))
            );
    }
}

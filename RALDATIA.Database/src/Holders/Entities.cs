using System;
using RALDATIA.Database;

namespace RALDATIA.Entities
{
    // Hidden calls of RigidProfile; their targets are not in the sources.
    internal static class InstanceHolder036
    {
        internal static Func<string, string, string, string, string, EFinishingType, double, double, double, double, double, double, string, EDatabaseSource, IHSection> Create;
    }

    internal static class InstanceHolder054
    {
        internal static Func<IHSection, SteelGrade, RigidProfile> Create;
    }

    internal static class SingletonHolder352
    {
        internal static Func<string, string, double, double, double, double, double, double, EDatabaseSource, SteelGrade> Create;
    }
}

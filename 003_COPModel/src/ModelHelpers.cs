namespace COP.Model
{
    /// <summary>Default eccentricity of a member end, as JointConfig.AddMember registers it.</summary>
    public static class EccentricityNodesHelper
    {
        public static MemberEccentricity GetDefault(string name, EAlign alignZ) => new MemberEccentricity(name, alignZ);
    }

    /// <summary>Default restraint of a member end, as JointConfig.AddMember registers it.</summary>
    public static class PartiallyRestrainedNodesHelper
    {
        public static MemberRestraints GetDefault(string name) => new MemberRestraints(name);
    }
}

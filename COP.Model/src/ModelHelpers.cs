using System.Linq;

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

    /// <summary>Unit labels given to length containers.</summary>
    internal static class Un
    {
        internal const string Meters = "m";
    }

    /// <summary>Numbers in the database text files, written and read in the file's culture.</summary>
    public static class ConvertHelper
    {
        public static double CopStringToDouble(string value, System.Globalization.CultureInfo culture)
        {
            return double.Parse(value, System.Globalization.NumberStyles.Float, culture);
        }

        public static string CopDoubleToString(double value, System.Globalization.CultureInfo culture)
        {
            return value.ToString("R", culture);
        }
    }

    /// <summary>Steel grade names of the plates.</summary>
    internal static class SteelGradeHelper
    {
        /// <summary>The grade's number alone: the first run of digits, e.g. "S355" gives 355.</summary>
        internal static int GradeToNumberOnly(this string grade)
        {
            return int.Parse(new string(grade.SkipWhile(c => !char.IsDigit(c)).TakeWhile(char.IsDigit).ToArray()));
        }
    }
}

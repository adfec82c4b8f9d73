/*
 * Parses decimal strings with invariant culture, whatever the machine locale, and converts radians
 * to degrees.
 */
namespace COP.Model
{
    public static class MyConverter
    {
        public static double ToDouble(string s) 
        { return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }
        public static double RadToDeg(double angle) { return angle * 180.0 / 3.141592653589793; }
    }
}

/*
 * Scales four numbers and appends "pt" to each with no separators, so 1, 2, 3, 4 at scale 2 gives
 * "2pt4pt6pt8pt".
 */
namespace Resources
{
	internal class PointListFormatter
	{
		public static string FormatPoints(double first, double second, double third, double fourth, double scale)
		{
			string[] e = new string[8];
			e[0] = (first * scale).ToString();
			e[1] = "pt";
			e[2] = (second * scale).ToString();
			e[3] = "pt";
			e[4] = (third * scale).ToString();
			e[5] = "pt";
			e[6] = (fourth * scale).ToString();
			e[7] = "pt";
			return string.Concat(e);
		}
	}
}

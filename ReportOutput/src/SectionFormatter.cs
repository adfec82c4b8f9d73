namespace ReportOutput
{
	/// <summary>
	/// Spacing constants for report sections
	/// </summary>
	internal class SectionFormatter
	{
		/// <summary>
		/// Both values are doubles, so they pass to SetDistanceBefore or SetDistanceAfter without
		/// truncation loss.
		/// </summary>
		public const double LargeSpacing = 20d;
		public const double SmallSpacing = 15d;

		public SectionFormatter()
		{
		}

		/// <summary>
		/// Sets how the section draws its pictures: with a transparent background or not, and at
		/// which resolution.
		/// </summary>
		public static void ApplyLayout(Siberix.Report.Section.ISection section, bool isTransparent, int resolution)
		{
			section.IsTransparent = isTransparent;
			section.Resolution = resolution;
		}
	}
}

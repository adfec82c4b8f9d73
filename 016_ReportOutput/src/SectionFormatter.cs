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
	}
}

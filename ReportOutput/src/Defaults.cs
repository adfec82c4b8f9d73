using System.Collections.Generic;

namespace ReportOutput
{
	/// <summary>
	/// What every content element starts with: no offset and the default group.
	/// </summary>
	internal static class ElementDefaults
	{
		public const int OffsetX = 0;
		public const int OffsetY = 0;
		public const string DefaultGroupId = "";
	}

	/// <summary>
	/// What every text element starts with: no tab stops of its own.
	/// </summary>
	internal static class TextDefaults
	{
		public static readonly IEnumerable<double> Tabs = new double[0];
	}
}

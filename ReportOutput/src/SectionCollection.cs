/*
 * Element collection with a visibility flag and an embedded-data default margin.
 */
using Siberix.Report.Section;

namespace ReportOutput
{
	public class SectionCollection : ElementCollection
	{
		public bool IsVisible;
		public int Margin = EmbeddedResourceData.ReadInt32(56);
	}
}

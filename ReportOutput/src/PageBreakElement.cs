namespace ReportOutput
{
	/// <summary>
	/// A document element that adds a new page (if no page break)
	/// </summary>
	public class PageBreakElement : ContentElement, RALDATIA.DocumentOutputLib.IPageBreak, RALDATIA.DocumentOutputLib.IDocumentElement
	{
		public PageBreakElement() : base()
		{
		}

		public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool IsGrouping)
		{
			// The break is set on the section before its content, so this element adds no text and
			// starts the section on a fresh page.
			section.SetBreakOnPageBefore(true);
		}
	}
}

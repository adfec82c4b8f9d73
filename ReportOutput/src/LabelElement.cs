using Siberix.Report.Section;

namespace ReportOutput
{
	/// <summary>
	/// A document element representing a one-line lable
	/// </summary>
	internal class LabelElement : ContentElement, TextElement.TextPart
	{
		public LabelElement(string label) : base()
		{
			this.Text = label;
		}

		/// <summary>
		/// Adds nothing to the section; the label only supplies its text through GetText.
		/// </summary>
		public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool IsGrouping)
		{
			// does nothing
		}
	}
}

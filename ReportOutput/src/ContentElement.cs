using Siberix.Report.Section;

using RALDATIA.DocumentOutputLib;

namespace ReportOutput
{
	/// <summary>
	/// A document content element that is based on single line of text
	/// </summary>
	public abstract class ContentElement : IContentElement, IDocumentElement
	{
		protected string Text;
		/// <summary>
		/// Not read by any code in this class.
		/// </summary>
		protected double DefaultSpacing = 0.5;
		public int DistanceBefore;
		public int DistanceAfter;
		public int OffsetX = ElementDefaults.OffsetX;
		public int OffsetY = ElementDefaults.OffsetY;
		public ReportTextStyle Decoration = new ReportTextStyle();
		public ValueKind Format;

		private string groupId;

		/// <summary>
		/// Init a new content element
		/// </summary>
		public ContentElement() : base()
		{
			// Every element starts in the default group until SetGroupId or GroupId assigns
			// another.
			this.GroupId = ElementDefaults.DefaultGroupId;
		}

		/// <summary>
		/// Render this element into the given report section
		/// </summary>
		public abstract void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool IsGrouping);

		public string GroupId                     // grouping id
		{
			get { return this.groupId; }
			set { this.groupId = value; }
		}

		public virtual string GetText()
		{
			return this.Text;
		}

		/// <summary>
		/// Specify the offsets for this element
		/// </summary>
		/// <param name="LeftRightMargin"></param>
		/// <param name="TopBottomMargin"></param>
		/// <returns></returns>
		public ContentElement SetOffset(int LeftRightMargin, int TopBottomMargin)
		{
			this.OffsetX = LeftRightMargin;
			this.OffsetY = TopBottomMargin;
			// Returns this element so offset, distance and group calls can be chained.
			return this;
		}

		/// <summary>
		/// Specify the distances before and after this text element
		/// </summary>
		/// <param name="DistBefore"></param>
		/// <param name="DistAfter"></param>
		/// <returns></returns>
		public virtual ContentElement SetDistance(int DistBefore, int DistAfter)
		{
			this.DistanceBefore = DistBefore;
			this.DistanceAfter = DistAfter;
			return this;
		}

		public IContentElement SetDistanceBefore(double dist)
		{
			// The fractional part is dropped, not rounded, so 2.9 becomes 2 and -1.5 becomes -1.
			this.DistanceBefore = (int)dist;
			return this;
		}

		public IContentElement SetDistanceAfter(double dist)
		{
			// Truncates like SetDistanceBefore, so 0.5 becomes 0 and the spacing vanishes.
			this.DistanceAfter = (int)dist;
			return this;
		}

		public IDocumentElement SetGroupId(string groupId)
		{
			this.GroupId = groupId;
			return this;
		}
	}
}

using System.Collections.Generic;
using System.Drawing;
using RALDATIA.DocumentOutputLib;
using Siberix.Report;
using Siberix.Report.Section;

namespace ReportOutput
{
	/// <summary>
	/// The document that the calculations write their report into. Elements are kept in order;
	/// Write lays them out on a page with the header and footer of a ReportPage and writes the
	/// report file. Headings are numbered by level; GetSelectionStart opens a part one level
	/// deeper and GetSelectionEnd closes it.
	/// </summary>
	public class DocumentOutput : IDocumentOutput
	{
		private readonly ElementCollection body = new ElementCollection();
		private readonly List<int> headingNumbers = new List<int>();
		private int depth;
		private readonly string title;
		private readonly string subtitle;
		private readonly string footer;
		private readonly string quantityLabel;
		private readonly string totalLabel;
		private readonly string priceLabel;
		private readonly string taxLabel;
		private readonly Image logo;
		private readonly EquationImages.EquationOptions options;

		public DocumentOutput(string title, string subtitle, string footer, string quantityLabel, string totalLabel, string priceLabel, string taxLabel, Image logo, EquationImages.EquationOptions options)
		{
			this.title = title;
			this.subtitle = subtitle;
			this.footer = footer;
			this.quantityLabel = quantityLabel;
			this.totalLabel = totalLabel;
			this.priceLabel = priceLabel;
			this.taxLabel = taxLabel;
			this.logo = logo;
			this.options = options;
		}

		/// <summary>
		/// Styles of the heading levels, the first entry for level 1; a level without an entry
		/// gets the built-in style.
		/// </summary>
		public List<HeadingElement.StyleEntry> HeadingStyles { get; } = new List<HeadingElement.StyleEntry>();

		public string Heading { get; set; }

		/// <summary>
		/// The heading gets the level of the open part and the next number on that level; the
		/// numbers of deeper levels start again.
		/// </summary>
		public IHeading AddHeading(string text)
		{
			int level = this.depth + 1;
			HeadingElement heading = this.body.AddTable(text, level, this.HeadingStyles);
			while (this.headingNumbers.Count < level)
			{
				this.headingNumbers.Add(0);
			}
			this.headingNumbers.RemoveRange(level, this.headingNumbers.Count - level);
			this.headingNumbers[level - 1] += 1;
			heading.SetNumbering(this.headingNumbers.ToArray());
			return heading;
		}

		public IText AddText(string text)
		{
			return this.body.AddValue(text);
		}

		public ITable AddTable(int columns, string title)
		{
			return this.body.AddLine(0, columns, title, 0);
		}

		public IGraphic AddGraphic(Image image, string name, string caption, double scale)
		{
			return this.body.AddScaledPicture(image, name, caption, (int)ValueKind.First, scale);
		}

		public IFigure AddFigure(string title)
		{
			FigureElement figure = new FigureElement(title);
			this.body.Add(figure);
			return figure;
		}

		public int GetSelectionStart()
		{
			this.depth += 1;
			return this.body.Count;
		}

		public int GetSelectionEnd()
		{
			if (this.depth > 0)
			{
				this.depth -= 1;
			}
			return this.body.Count;
		}

		/// <summary>
		/// Builds the report: the page with its header and footer, then every element in order
		/// into the page's section, and writes it to the file.
		/// </summary>
		public void Write(string fileName)
		{
			Report report = new Report();
			ReportPage page = new ReportPage(this.title, this.subtitle, this.footer, this.quantityLabel, this.totalLabel, this.priceLabel, this.taxLabel, this.logo, this.options);
			page.Render(report, null, null, false);
			ISection section = page.ReportSection;
			this.body.RenderItems(report, section, section.AddGroup(), false);
			report.Write(fileName);
		}
	}

	/// <summary>
	/// A frame of given width and height with a title, holding the elements added to it.
	/// </summary>
	public class FigureElement : ContentElement, IFigure
	{
		private readonly ElementCollection items = new ElementCollection();
		private double width;
		private double height;
		private double margin;

		public FigureElement(string title)
		{
			this.Text = title;
		}

		public IFigure SetWidth(double width)
		{
			this.width = width;
			return this;
		}

		public IFigure SetHeight(double height)
		{
			this.height = height;
			return this;
		}

		public IFigure SetMargin(double margin)
		{
			this.margin = margin;
			return this;
		}

		/// <summary>
		/// Only content elements take space in the frame; other elements add nothing.
		/// </summary>
		public IFigure Add(IDocumentElement element)
		{
			ContentElement content = element as ContentElement;
			if (content != null)
			{
				this.items.Add(content);
			}
			return this;
		}

		public override void Render(Report report, ISection section, IGroup group, bool isInverted)
		{
			IGroup frame = group.AddGroup();
			frame.Width = this.width;
			frame.Height = this.height;
			frame.Margin.Left = (int)this.margin;
			frame.Margin.Right = (int)this.margin;
			frame.Margin.Top = (int)this.margin + this.DistanceBefore;
			frame.Margin.Bottom = (int)this.margin + this.DistanceAfter;
			if (!string.IsNullOrEmpty(this.Text))
			{
				EquationImages.WriteEquation(frame.AddText(), this.Text, this.Decoration, isInverted);
			}
			this.items.RenderItems(report, section, frame, isInverted);
		}
	}
}

using System.Collections.Generic;
using Siberix.Report;
using Siberix.Report.Section;

namespace ReportOutput
{
	public partial class ReportTable
	{
		/// <summary>
		/// Whether the title text is drawn above the table.
		/// </summary>
		public bool DrawTitleText = true;

		/// <summary>
		/// True when at least one cell holds an element.
		/// </summary>
		public bool HasContent()
		{
			foreach (List<SectionCollection> row in this.cells)
			{
				foreach (SectionCollection cell in row)
				{
					if (cell.Count > 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The alignment of the table on the page, as a Format value.
		/// </summary>
		public void SetAlignment(int alignment)
		{
			this.Format = (ValueKind)alignment;
		}

		/// <summary>
		/// Draws the title and then the table as it is: one report row per row and one cell per
		/// column, each cell rendering its elements. Header rows and columns get the header
		/// background.
		/// </summary>
		internal void RenderTable(Report report, ISection section, IGroup group, bool isNested)
		{
			if (this.DrawTitleText && !string.IsNullOrEmpty(this.Text))
			{
				EquationImages.WriteEquation(group.AddText(), this.Text, this.Decoration, isNested);
			}
			Siberix.Report.Table.ITable table = group.AddTable();
			table.Margin.Left = (int)this.marginLeft + this.OffsetX;
			table.Margin.Top = (int)this.marginTop + this.DistanceBefore;
			table.Margin.Bottom = this.DistanceAfter;
			table.LineWidth = this.lineWidth;
			table.LineColor = this.lineColor;
			switch (this.Format)
			{
				case ValueKind.First:
					table.Alignment = HorizontalAlignment.Left;
					break;
				case ValueKind.Second:
					table.Alignment = HorizontalAlignment.Center;
					break;
				case ValueKind.Third:
					table.Alignment = HorizontalAlignment.Right;
					break;
			}
			for (int row = 0; row < this.rowCount; row++)
			{
				Siberix.Report.Table.IRow tableRow = table.AddRow();
				for (int column = 0; column < this.cells[row].Count; column++)
				{
					Siberix.Report.Table.ICell cell = tableRow.AddCell();
					cell.Background = (row < this.headerRowCount || column < this.headerColumnCount) ? this.headerBackgroundColor : this.backgroundColor;
					this.cells[row][column].RenderItems(report, section, cell, isNested);
				}
			}
		}
	}
}

/*
 * Holds a grid of report cells, one SectionCollection per row and column, and draws it, splitting
 * it into several narrower tables when it is too wide for the page. The constructor builds the
 * empty grid plus one wrap type and one row-break flag per column. AddRow and AddColumn grow the
 * grid and keep those lists in step, turning values into text elements with formats and value
 * kinds. When autoFit is on, Render measures columns with GetColumnWidth against
 * GetAvailableWidth, copies the header columns and a fitting range of data columns into new
 * ReportTable parts, numbers their titles and passes each to RenderTable. Defaults, loop bounds
 * and steps are read from EmbeddedResourceData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Siberix.Report;
using Siberix.Report.Section;
using RALDATIA.Library.Language;
using RALDATIA.DocumentOutputLib;

namespace ReportOutput
{
	public partial class ReportTable : ContentElement, ITable, IContentElement, IDocumentElement
	{
		/// <summary>
		/// Sets colors, line width, margins, autoFit and the format array size from defaults, then
		/// builds the grid from the given counts: each row list gets one empty SectionCollection
		/// per column.
		/// </summary>
		public ReportTable(int rowCount, int columnCount, string text, int tableType)
		{
			this.backgroundColor = Color.Transparent;
			this.headerBackgroundColor = Color.Transparent;
			this.lineWidth = EmbeddedResourceData.ReadInt32(1860);
			this.cells = new List<List<SectionCollection>>();
			this.lineColor = Color.Black;
			this.textColor = Color.Black;
			this.alternateColor = Color.White;
			this.marginLeft = EmbeddedResourceData.ReadSingle(1864);
			this.marginTop = EmbeddedResourceData.ReadSingle(1868);
			this.autoFit = (EmbeddedResourceData.ReadInt32(1872) != 0);
			this.rowBreakFlags = new List<bool>();
			this.wrapTypes = new List<RALDATIA.DocumentOutputLib.WrapType>();
			// The array length comes from resource data; SetColumnFormats replaces the whole array
			// later.
			this.columnFormats = new string[EmbeddedResourceData.ReadInt32(1876)];

			this.rowCount = rowCount;
			this.columnCount = columnCount;
			this.tableType = tableType;
			base.Text = text;
			base.DistanceAfter = EmbeddedResourceData.ReadInt32(1880);
			base.Decoration.FontSize = EmbeddedResourceData.ReadDouble(1884);
			for (int row = EmbeddedResourceData.ReadInt32(1892); row < this.rowCount; row += EmbeddedResourceData.ReadInt32(1904))
			{
				this.cells.Add(new List<SectionCollection>());
				for (int column = EmbeddedResourceData.ReadInt32(1896); column < this.columnCount; column += EmbeddedResourceData.ReadInt32(1900))
				{
					this.cells[row].Add(new SectionCollection());
				}
			}
			// The per-column lists are filled apart from the grid; Render and AddColumn index them
			// by column, so they need one entry per column.
			for (int column = EmbeddedResourceData.ReadInt32(1908); column < this.columnCount; column += EmbeddedResourceData.ReadInt32(1920))
			{
				this.wrapTypes.Add((RALDATIA.DocumentOutputLib.WrapType)EmbeddedResourceData.ReadInt32(1912));
				this.rowBreakFlags.Add(EmbeddedResourceData.ReadInt32(1916) != 0);
			}
		}

		/// <summary>
		/// Not checked against RowCount; Render copies it unchanged onto every part.
		/// </summary>
		public int HeaderRowCount
		{
			get
			{
				return this.headerRowCount;
			}
			set
			{
				this.headerRowCount = value;
			}
		}

		/// <summary>
		/// The leading columns that Render repeats at the left of every part; the value is not
		/// checked against ColumnCount.
		/// </summary>
		public int HeaderColumnCount
		{
			get
			{
				return this.headerColumnCount;
			}
			set
			{
				this.headerColumnCount = value;
			}
		}

		/// <summary>
		/// Returns the stored array itself, so changes made through it reach AddRow and
		/// GetColumnFormat.
		/// </summary>
		public string[] ColumnFormats
		{
			get
			{
				return this.columnFormats;
			}
		}

		public int RowCount
		{
			get
			{
				return this.rowCount;
			}
		}

		public int ColumnCount
		{
			get
			{
				return this.columnCount;
			}
		}

		/// <summary>
		/// Stores the array as given, with no copy; AddRow reads its Length, so it must not be null
		/// once rows are added.
		/// </summary>
		public void SetColumnFormats(params string[] formats)
		{
			this.columnFormats = formats;
		}

		/// <summary>
		/// Returns StringClass.EmptyString when no formats are set or the column lies past the end;
		/// a negative column throws IndexOutOfRangeException.
		/// </summary>
		public string GetColumnFormat(int column)
		{
			string format = StringClass.EmptyString;
			if (this.columnFormats != null)
			{
				if (column < this.columnFormats.Length)
				{
					format = this.columnFormats[column];
				}
			}
			return format;
		}

		/// <summary>
		/// Recomputed on each call from the current page setting: the page width less two resource
		/// amounts and OffsetX, each passed through EnumConverter.Convert and cut to int before
		/// subtracting.
		/// </summary>
		private double GetAvailableWidth()
		{
			return SystemVariable.GetPageWidth(PageSetting.GetCurrent()) - (int)EnumConverter.Convert(EmbeddedResourceData.ReadDouble(1364)) - (int)EnumConverter.Convert(EmbeddedResourceData.ReadDouble(1372)) - (int)EnumConverter.Convert(this.OffsetX);
		}

		private double GetColumnWidth(int column)
		{
			// Throws for a column outside the bounds, a table with no rows, or one without
			// content; Render checks HasContent before measuring.
			if (column < EmbeddedResourceData.ReadInt32(1380) || column > this.ColumnCount - EmbeddedResourceData.ReadInt32(1384) || this.RowCount == 0 || !this.HasContent())
			{
				throw new ApplicationException(EmbeddedStringTable.ReadPrefixedString(988));
			}
			double width = EmbeddedResourceData.ReadDouble(1388);
			int row = EmbeddedResourceData.ReadInt32(1396);
			while (row < this.RowCount)
			{
				SectionCollection cell = this.cells[row][column];
				// A cell with too few elements, or whose chosen element is not a TextElement, adds
				// nothing, so an empty column stays at the starting width.
				TextElement element = (cell.Count > EmbeddedResourceData.ReadInt32(1400)) ? cell[EmbeddedResourceData.ReadInt32(1404)] as TextElement : null;
				if (element != null)
				{
					string s = element.GetLastText();
					// Only the text from GetLastText is measured, using the element's own
					// Decoration; the widest row wins.
					width = Math.Max(width, EquationImages.MeasureText(s, element.Decoration));
				}
				row = row + EmbeddedResourceData.ReadInt32(1408);
			}
			// The padding is added once per column, not per row.
			return width + EmbeddedResourceData.ReadDouble(1412);
		}

		/// <summary>
		/// Sums GetColumnWidth over the columns, so it throws under the same conditions for any
		/// column it visits.
		/// </summary>
		private double GetTotalWidth()
		{
			double totalWidth = EmbeddedResourceData.ReadDouble(1420);
			int column = EmbeddedResourceData.ReadInt32(1428);
			while (column < this.ColumnCount)
			{
				totalWidth = totalWidth + this.GetColumnWidth(column);
				column = column + EmbeddedResourceData.ReadInt32(1432);
			}
			return totalWidth;
		}

		/// <summary>
		/// Appends one row of ColumnCount cells; with no values, an array of ColumnCount nulls is
		/// used, so each cell gets the null text. Values past ColumnCount are ignored, and
		/// rowBreakFlags and wrapTypes are left alone because they are per column.
		/// </summary>
		public void AddRow(params object[] aObjects)
		{
			if (aObjects.Length == 0)
			{
				aObjects = new object[this.ColumnCount];
			}
			// Only doubles in columns that have a format are turned into strings with that format;
			// the result is written back into aObjects, so an array the caller passed directly is
			// changed.
			int formattedCount = Math.Min(aObjects.Length, this.columnFormats.Length);
			int column = EmbeddedResourceData.ReadInt32(1472);
			while (column < formattedCount)
			{
				if (aObjects[column] is double)
				{
					double value = (double)aObjects[column];
					aObjects[column] = value.ToString(this.columnFormats[column]);
				}
				column = column + EmbeddedResourceData.ReadInt32(1476);
			}
			// The row count is raised before the cells are built, and the target row below is
			// found from the new count.
			this.rowCount = this.rowCount + EmbeddedResourceData.ReadInt32(1480);
			this.cells.Add(new List<SectionCollection>());
			for (int i = EmbeddedResourceData.ReadInt32(1484); i < this.columnCount; i += EmbeddedResourceData.ReadInt32(1548))
			{
				SectionCollection cell = new SectionCollection();
				if (aObjects != null)
				{
					if (i < aObjects.Length)
					{
						// Each text element takes the table's Decoration; a null value is shown as
						// a fixed string from the string table.
						TextElement element = cell.AddPositionedValue((aObjects[i] != null) ? aObjects[i].ToString() : EmbeddedStringTable.ReadPrefixedString(874), EmbeddedResourceData.ReadInt32(1488), EmbeddedResourceData.ReadInt32(1492), EmbeddedResourceData.ReadInt32(1496));
						element.Decoration = this.Decoration;
						// Only texts longer than a resource length go through the numeric test;
						// shorter and null values take the other ValueKind at once.
						if (aObjects[i] != null && aObjects[i].ToString().Length > EmbeddedResourceData.ReadInt32(1500))
						{
							string text = aObjects[i].ToString();
							double number;
							// The text counts as numeric if it parses whole, if a piece split off
							// at a separator parses, or if it holds a marker string; a text that
							// fails all tests keeps the Format that AddPositionedValue gave it.
							// Parsing uses the current culture.
							bool numeric = double.TryParse(text, out number);
							if (!numeric && text.Contains(EmbeddedStringTable.ReadPrefixedString(874)))
							{
								char[] firstSeparators = new char[EmbeddedResourceData.ReadInt32(1504)];
								firstSeparators[EmbeddedResourceData.ReadInt32(1508)] = (char)EmbeddedResourceData.ReadInt32(1512);
								numeric = double.TryParse(text.Split(firstSeparators)[EmbeddedResourceData.ReadInt32(1516)], out number);
							}
							if (!numeric && text.Contains(EmbeddedStringTable.ReadPrefixedString(696)))
							{
								numeric = true;
							}
							if (!numeric && text.Contains(EmbeddedStringTable.ReadPrefixedString(1059)))
							{
								char[] secondSeparators = new char[EmbeddedResourceData.ReadInt32(1520)];
								secondSeparators[EmbeddedResourceData.ReadInt32(1524)] = (char)EmbeddedResourceData.ReadInt32(1528);
								numeric = double.TryParse(text.Split(secondSeparators)[EmbeddedResourceData.ReadInt32(1532)], out number);
							}
							if (numeric)
							{
								element.Format = (ValueKind)EmbeddedResourceData.ReadInt32(1536);
							}
						}
						else
						{
							element.Format = (ValueKind)EmbeddedResourceData.ReadInt32(1540);
						}
					}
				}
				this.cells[this.rowCount - EmbeddedResourceData.ReadInt32(1544)].Add(cell);
			}
		}

		/// <summary>
		/// The null binds to the params array itself, so values is null and each existing row gets
		/// an empty cell.
		/// </summary>
		public void AddColumn()
		{
			this.AddColumn(null);
		}

		/// <summary>
		/// One new cell is appended to each existing row, and one wrap type and row-break flag to
		/// the column lists. A row beyond the given values gets an empty cell.
		/// </summary>
		public void AddColumn(params object[] values)
		{
			// The column count is raised first; the loop then visits only the rows that already
			// exist.
			this.columnCount = this.columnCount + EmbeddedResourceData.ReadInt32(1552);
			for (int i = EmbeddedResourceData.ReadInt32(1556); i < this.rowCount; i += EmbeddedResourceData.ReadInt32(1584))
			{
				SectionCollection cell = new SectionCollection();
				if (values != null)
				{
					if (i < values.Length)
					{
						TextElement element = cell.AddPositionedValue((values[i] != null) ? values[i].ToString() : EmbeddedStringTable.ReadPrefixedString(874), EmbeddedResourceData.ReadInt32(1560), EmbeddedResourceData.ReadInt32(1564), EmbeddedResourceData.ReadInt32(1568));
						element.Decoration = this.Decoration;
						// Unlike AddRow, values here are not formatted or tested as numbers; each
						// gets the same ValueKind.
						element.Format = (ValueKind)EmbeddedResourceData.ReadInt32(1572);
					}
				}
				this.cells[i].Add(cell);
			}
			// Keeps the per-column lists the same length as the column count.
			this.wrapTypes.Add((RALDATIA.DocumentOutputLib.WrapType)EmbeddedResourceData.ReadInt32(1576));
			this.rowBreakFlags.Add(EmbeddedResourceData.ReadInt32(1580) != 0);
		}

		/// <summary>
		/// Returns the stored SectionCollection; the setter replaces it without touching the counts
		/// or column lists, and bad indexes throw ArgumentOutOfRangeException from List.
		/// </summary>
		public SectionCollection this[int row, int column]
		{
			get
			{
				return this.cells[row][column];
			}
			set
			{
				this.cells[row][column] = value;
			}
		}

		public override void Render(Report report, ISection section, IGroup group, bool isNested)
		{
			// Without autoFit, or with no content, the table is drawn whole, even if it is wider
			// than the page.
			if (!this.autoFit || !this.HasContent())
			{
				this.RenderTable(report, section, group, isNested);
				return;
			}
			List<ReportTable> list = new List<ReportTable>();
			// The header columns are repeated in every part, so each part has this much less room
			// for data columns.
			double headerWidth = EmbeddedResourceData.ReadDouble(1588);
			for (int i = EmbeddedResourceData.ReadInt32(1596); i < this.HeaderColumnCount; i += EmbeddedResourceData.ReadInt32(1600))
			{
				headerWidth += this.GetColumnWidth(i);
			}
			int firstColumn = this.HeaderColumnCount;
			int lastColumn;
			// Each pass builds one part, starting at firstColumn, the first data column not yet
			// placed.
			do
			{
				int column = firstColumn - EmbeddedResourceData.ReadInt32(1604);
				double width = headerWidth;
				RALDATIA.DocumentOutputLib.WrapType wrapType;
				// Adds columns until the running width goes past the available width, the last
				// column is reached, or the column's wrap type equals a resource value, which ends
				// the part there.
				do
				{
					column += EmbeddedResourceData.ReadInt32(1608);
					width += this.GetColumnWidth(column);
					if (width > this.GetAvailableWidth())
					{
						break;
					}
					if (column == this.ColumnCount - EmbeddedResourceData.ReadInt32(1612))
					{
						break;
					}
					wrapType = this.wrapTypes[column];
				}
				while ((int)wrapType != EmbeddedResourceData.ReadInt32(1616));
				// On overflow, steps back from the overflowing column over columns with a given
				// wrap type, staying among the data columns; if the search ends too low, it falls
				// back to an offset from the overflowing column.
				if (width > this.GetAvailableWidth())
				{
					int breakColumn = column - EmbeddedResourceData.ReadInt32(1620);
					while (breakColumn >= this.HeaderColumnCount && (int)this.wrapTypes[breakColumn] == EmbeddedResourceData.ReadInt32(1628))
					{
						breakColumn -= EmbeddedResourceData.ReadInt32(1624);
					}
					if (breakColumn > EmbeddedResourceData.ReadInt32(1632))
					{
						lastColumn = breakColumn;
					}
					else
					{
						lastColumn = column - EmbeddedResourceData.ReadInt32(1636);
					}
				}
				else
				{
					lastColumn = column;
				}
				if (lastColumn == EmbeddedResourceData.ReadInt32(1640))
				{
					lastColumn = EmbeddedResourceData.ReadInt32(1644);
				}
				// A part always takes the column at firstColumn, even one wider than the page on its
				// own, so the next part starts further on.
				lastColumn = Math.Max(lastColumn, firstColumn);
				// The part has all the rows and the header columns plus the chosen range. Its
				// cells start empty and are filled below; its wrap types keep the constructor
				// defaults, because only row-break flags are copied.
				ReportTable item = new ReportTable(this.RowCount, this.HeaderColumnCount + lastColumn - firstColumn + EmbeddedResourceData.ReadInt32(1648), this.GetText(), this.tableType);
				int j = EmbeddedResourceData.ReadInt32(1652);
				while (j < this.HeaderColumnCount)
				{
					item.rowBreakFlags[j] = this.rowBreakFlags[j];
					for (int k = EmbeddedResourceData.ReadInt32(1656); k < this.RowCount; k += EmbeddedResourceData.ReadInt32(1664))
					{
						// Only the first element of each source cell is copied. It is copied as a
						// TextElement, so any other content in a cell is not carried into the
						// parts; an empty cell stays empty, as in the data columns below.
						if (this[k, j].Count > EmbeddedResourceData.ReadInt32(1676))
						{
							item.cells[k][j].AddValueElement(this[k, j][EmbeddedResourceData.ReadInt32(1660)] as TextElement);
						}
					}
					j += EmbeddedResourceData.ReadInt32(1668);
				}
				for (int l = firstColumn; l <= lastColumn; l += EmbeddedResourceData.ReadInt32(1688))
				{
					int m = EmbeddedResourceData.ReadInt32(1672);
					while (m < this.RowCount)
					{
						// Source column l goes to HeaderColumnCount + l - firstColumn; with 2
						// header columns and firstColumn 5, column 7 becomes column 4 of the part.
						item.rowBreakFlags[this.HeaderColumnCount + l - firstColumn] = this.rowBreakFlags[l];
						if (this[m, l].Count > EmbeddedResourceData.ReadInt32(1676))
						{
							item.cells[m][this.HeaderColumnCount + l - firstColumn].AddValueElement(this[m, l][EmbeddedResourceData.ReadInt32(1680)] as TextElement);
						}
						m += EmbeddedResourceData.ReadInt32(1684);
					}
				}
				// The next part starts after this part's last column.
				firstColumn = lastColumn + EmbeddedResourceData.ReadInt32(1692);
				// Layout and style settings are carried over, so each part draws like the whole
				// table.
				item.HeaderColumnCount = this.HeaderColumnCount;
				item.HeaderRowCount = this.HeaderRowCount;
				item.autoFit = this.autoFit;
				item.Decoration = this.Decoration;
				item.OffsetX = this.OffsetX;
				item.DrawTitleText = this.DrawTitleText;
				item.marginLeft = this.marginLeft;
				item.marginTop = this.marginTop;
				list.Add(item);
			}
			while (lastColumn != this.ColumnCount - EmbeddedResourceData.ReadInt32(1696));
			// With several parts, each title becomes the part's text joined with fixed and
			// translated strings, the part number and the part count, and the parts are drawn in
			// order; a single part is drawn with its title unchanged.
			if (list.Count > EmbeddedResourceData.ReadInt32(1700))
			{
				int partIndex = EmbeddedResourceData.ReadInt32(1704);
				while (partIndex < list.Count)
				{
					ReportTable table = list[partIndex];
					string[] titleParts = new string[EmbeddedResourceData.ReadInt32(1708)];
					titleParts[EmbeddedResourceData.ReadInt32(1712)] = table.Text;
					titleParts[EmbeddedResourceData.ReadInt32(1716)] = EmbeddedStringTable.ReadPrefixedString(1062);
					titleParts[EmbeddedResourceData.ReadInt32(1720)] = CLng.TranslateString((CLng.EDest)EmbeddedResourceData.ReadInt32(1724), EmbeddedStringTable.ReadPrefixedString(1091));
					titleParts[EmbeddedResourceData.ReadInt32(1728)] = EmbeddedStringTable.ReadPrefixedString(874);
					titleParts[EmbeddedResourceData.ReadInt32(1732)] = (partIndex + EmbeddedResourceData.ReadInt32(1736)).ToString();
					titleParts[EmbeddedResourceData.ReadInt32(1740)] = EmbeddedStringTable.ReadPrefixedString(1126);
					titleParts[EmbeddedResourceData.ReadInt32(1744)] = list.Count.ToString();
					titleParts[EmbeddedResourceData.ReadInt32(1748)] = EmbeddedStringTable.ReadPrefixedString(1129);
					// Only the part's Text changes; this table's Text stays as it was.
					table.Text = string.Concat(titleParts);
					list[partIndex].RenderTable(report, section, group, isNested);
					partIndex = partIndex + EmbeddedResourceData.ReadInt32(1752);
				}
				return;
			}
			list[EmbeddedResourceData.ReadInt32(1756)].RenderTable(report, section, group, isNested);
		}

		/// <summary>
		/// AddRow, AddColumn and Render hand this Decoration to new text elements and parts.
		/// </summary>
		public void SetFontSize(double fontSize)
		{
			Decoration.FontSize = fontSize;
		}

		public void SetFormat(params string[] values)
		{
			this.SetColumnFormats(values);
		}

		/// <summary>
		/// Copies the values into a new list; the length is not checked against ColumnCount, though
		/// Render indexes the list by column and AddColumn appends to it.
		/// </summary>
		public void SetWrapTypes(params RALDATIA.DocumentOutputLib.WrapType[] values)
		{
			this.wrapTypes = new List<RALDATIA.DocumentOutputLib.WrapType>(values);
		}

		private Color backgroundColor;
		private Color headerBackgroundColor;
		private int lineWidth;
		private int rowCount;
		private int columnCount;
		/// <summary>
		/// Indexed as cells[row][column]; the constructor, AddRow and AddColumn keep it at rowCount
		/// lists of columnCount cells.
		/// </summary>
		private List<List<SectionCollection>> cells;
		private Color lineColor;
		private Color textColor;
		private Color alternateColor;
		private int tableType;
		private int headerRowCount;
		private int headerColumnCount;
		public float marginLeft;
		public float marginTop;
		/// <summary>
		/// When false, Render draws the table as one piece.
		/// </summary>
		public bool autoFit;
		/// <summary>
		/// One flag per column, copied into each part by Render.
		/// </summary>
		public List<bool> rowBreakFlags;
		public List<RALDATIA.DocumentOutputLib.WrapType> wrapTypes;
		private string[] columnFormats;
	}
}

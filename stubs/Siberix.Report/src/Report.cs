// Stand-in for the Siberix report library (document model and writer), which no package registry
// serves here. Only the members that ReportOutput calls. It keeps the report in memory as a tree
// of sections, groups, texts, tables and pictures and writes it out as plain text, one line per
// text, table row or picture.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace Siberix.Report
{
	public enum FontVariant
	{
		Normal,
		Superscript,
		Subscript
	}

	public enum HorizontalAlignment
	{
		None,
		Left,
		Center,
		Right
	}

	public enum ImageAlignment
	{
		Baseline,
		Top,
		Middle,
		Bottom
	}

	/// <summary>The size a picture is drawn at: height first, then width.</summary>
	public struct ImageResolution
	{
		public ImageResolution(float height, float width)
		{
			Height = height;
			Width = width;
		}

		public float Height { get; }
		public float Width { get; }
	}

	public class Margins
	{
		public int Top;
		public int Bottom;
		public int Left;
		public int Right;
	}

	public class Position
	{
		public int X;
		public int Y;
	}

	/// <summary>Anything that writes itself as lines of the plain-text output.</summary>
	public interface IWritable
	{
		void Write(List<string> lines);
	}

	public interface IGroup : IWritable
	{
		Margins Margin { get; }
		HorizontalAlignment Alignment { get; set; }
		double Width { get; set; }
		double Height { get; set; }
		Text.IText AddText();
		ITextArea AddTextArea();
		IGroup AddGroup();
		IChain AddChain();
		Table.ITable AddTable();
	}

	public interface ITextArea : IWritable
	{
		Text.IText AddText();
	}

	/// <summary>Elements drawn one after the other on a line.</summary>
	public interface IChain : IWritable
	{
		IMetafile AddMetafile(Graphics.Metafile metafile);
		Text.IText AddText();
	}

	public interface IMetafile : IWritable
	{
		int Height { get; set; }
		Margins Margin { get; }
	}

	public interface IRule
	{
	}

	public interface IImage
	{
	}

	/// <summary>The report: its sections in order.</summary>
	public class Report
	{
		private readonly List<Section.ISection> sections = new List<Section.ISection>();

		public IReadOnlyList<Section.ISection> Sections => sections;

		public Section.ISection AddSection()
		{
			var section = new Section.SectionNode();
			sections.Add(section);
			return section;
		}

		/// <summary>The whole report as plain text.</summary>
		public string ToText()
		{
			var lines = new List<string>();
			foreach (var section in sections)
				section.Write(lines);
			var text = new StringBuilder();
			foreach (var line in lines)
				text.AppendLine(line);
			return text.ToString();
		}

		public void Write(string fileName)
		{
			File.WriteAllText(fileName, ToText(), Encoding.UTF8);
		}
	}

	internal class Container : IWritable
	{
		protected readonly List<IWritable> Items = new List<IWritable>();

		protected T Keep<T>(T item) where T : IWritable
		{
			Items.Add(item);
			return item;
		}

		public virtual void Write(List<string> lines)
		{
			foreach (var item in Items)
				item.Write(lines);
		}
	}

	internal class GroupNode : Container, IGroup, ITextArea, IChain
	{
		public Margins Margin { get; } = new Margins();
		public HorizontalAlignment Alignment { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public Text.IText AddText() => Keep(new Text.TextNode());
		public ITextArea AddTextArea() => Keep(new GroupNode());
		public IGroup AddGroup() => Keep(new GroupNode());
		public IChain AddChain() => Keep(new GroupNode());
		public Table.ITable AddTable() => Keep(new Table.TableNode());
		public IMetafile AddMetafile(Graphics.Metafile metafile) => Keep(new MetafileNode(metafile));
	}

	internal class MetafileNode : IMetafile
	{
		private readonly Graphics.Metafile metafile;

		public MetafileNode(Graphics.Metafile metafile)
		{
			this.metafile = metafile;
		}

		public int Height { get; set; }
		public Margins Margin { get; } = new Margins();

		public void Write(List<string> lines)
		{
			lines.Add("[drawing " + metafile.Size.Width + " x " + metafile.Size.Height + "]");
		}
	}
}

namespace Siberix.Report.Section
{
	public interface ISection : IWritable
	{
		bool BreakOnPageBefore { get; }
		bool IsTransparent { get; set; }
		int Resolution { get; set; }
		void SetBreakOnPageBefore(bool value);
		IGroup AddGroup();
	}

	public interface IHeader
	{
	}

	public interface IFooter
	{
	}

	internal class SectionNode : GroupNode, ISection
	{
		public bool BreakOnPageBefore { get; private set; }
		public bool IsTransparent { get; set; }
		public int Resolution { get; set; }

		public void SetBreakOnPageBefore(bool value)
		{
			BreakOnPageBefore = value;
		}

		public override void Write(List<string> lines)
		{
			if (BreakOnPageBefore)
				lines.Add("\f");
			base.Write(lines);
		}
	}
}

namespace Siberix.Report.Text
{
	public enum TextAlignment
	{
		Left,
		Center,
		Right,
		Justify
	}

	/// <summary>A text style: font, colour, background and variant.</summary>
	public class Style
	{
		public Style(Graphics.Font font, Graphics.Brush brush)
		{
			Font = font;
			Brush = brush;
		}

		public Graphics.Font Font { get; }
		public Graphics.Brush Brush { get; }
		public Graphics.Brush Background { get; private set; }
		public FontVariant FontVariant { get; set; }

		public void SetBackground(Graphics.Brush brush)
		{
			Background = brush;
		}
	}

	/// <summary>A paragraph of text runs and inline pictures.</summary>
	public interface IText : IWritable
	{
		TextAlignment Alignment { get; set; }
		Position Position { get; }
		Margins Margin { get; }
		int LineSpacing { get; set; }
		List<int> TabStops { get; }
		bool ParagraphInside { get; }
		void SetParagraphInside(bool value);
		void AddImage(Graphics.Image image, ImageResolution resolution, ImageAlignment alignment);
	}

	internal class TextNode : IText
	{
		private readonly StringBuilder content = new StringBuilder();

		public TextAlignment Alignment { get; set; }
		public Position Position { get; } = new Position();
		public Margins Margin { get; } = new Margins();
		public int LineSpacing { get; set; }
		public List<int> TabStops { get; } = new List<int>();
		public bool ParagraphInside { get; private set; }

		public void SetParagraphInside(bool value)
		{
			ParagraphInside = value;
		}

		public void AddImage(Graphics.Image image, ImageResolution resolution, ImageAlignment alignment)
		{
			content.Append("[picture " + resolution.Width + " x " + resolution.Height + "]");
		}

		public void Write(List<string> lines)
		{
			lines.Add(content.ToString());
		}
	}
}

namespace Siberix.Report.Table
{
	public interface ITable : IWritable
	{
		Margins Margin { get; }
		HorizontalAlignment Alignment { get; set; }
		int LineWidth { get; set; }
		Color LineColor { get; set; }
		IRow AddRow();
	}

	public interface IRow
	{
		ICell AddCell();
	}

	/// <summary>A table cell holds content like a group.</summary>
	public interface ICell : IGroup
	{
		Color Background { get; set; }
	}

	internal class TableNode : ITable
	{
		private readonly List<RowNode> rows = new List<RowNode>();

		public Margins Margin { get; } = new Margins();
		public HorizontalAlignment Alignment { get; set; }
		public int LineWidth { get; set; }
		public Color LineColor { get; set; }

		public IRow AddRow()
		{
			var row = new RowNode();
			rows.Add(row);
			return row;
		}

		/// <summary>One line per row, the cells' texts separated by " | ".</summary>
		public void Write(List<string> lines)
		{
			foreach (var row in rows)
				lines.Add(string.Join(" | ", row.Cells.ConvertAll(cell =>
				{
					var cellLines = new List<string>();
					cell.Write(cellLines);
					return string.Join(" ", cellLines);
				})));
		}
	}

	internal class RowNode : IRow
	{
		public readonly List<CellNode> Cells = new List<CellNode>();

		public ICell AddCell()
		{
			var cell = new CellNode();
			Cells.Add(cell);
			return cell;
		}
	}

	internal class CellNode : GroupNode, ICell
	{
		public Color Background { get; set; }
	}
}

namespace Siberix.Report.List
{
	public interface IList
	{
	}
}

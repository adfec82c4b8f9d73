using System.Collections.Generic;
using System.Drawing;

namespace RALDATIA.DocumentOutputLib
{
	/// <summary>Any element of the document; elements with the same group id belong together.</summary>
	public interface IDocumentElement
	{
		string GroupId { get; set; }

		IDocumentElement SetGroupId(string groupId);
	}

	/// <summary>An element that takes space on the page, with a distance before and after it.</summary>
	public interface IContentElement : IDocumentElement
	{
		IContentElement SetDistanceBefore(double dist);

		IContentElement SetDistanceAfter(double dist);
	}

	/// <summary>A paragraph of text; each setter returns the paragraph so calls can be chained.</summary>
	public interface IText : IContentElement
	{
		IText AddText(string text);

		IText SetFontSize(double fontSize);

		IText SetColor(Color color);

		IText SetBold(bool value);

		IText SetItalic(bool value);

		IText SetUnderline(bool value);

		IText SetTabs(IEnumerable<double> tabs);

		IText SetIndent(double indent);
	}

	/// <summary>A heading of the document.</summary>
	public interface IHeading : IContentElement
	{
		int Level { get; }

		IHeading SetUnderline(bool value);
	}

	/// <summary>A table; the first HeaderRowCount rows and HeaderColumnCount columns are its header.</summary>
	public interface ITable : IContentElement
	{
		int HeaderRowCount { get; set; }

		int HeaderColumnCount { get; set; }

		int RowCount { get; }

		int ColumnCount { get; }

		/// <summary>One row, one value per column; double values take their column's format.</summary>
		void AddRow(params object[] aObjects);

		/// <summary>Alignment of the table on the page.</summary>
		void SetAlignment(int alignment);

		void SetFontSize(double fontSize);

		/// <summary>One number format per column.</summary>
		void SetFormat(params string[] values);

		/// <summary>One wrap type per column.</summary>
		void SetWrapTypes(params WrapType[] values);
	}

	/// <summary>How a table that is too wide for the page may be split after a column.</summary>
	public enum WrapType
	{
		Auto = 0,
		BreakAfter = 1,
		KeepWithNext = 2
	}

	/// <summary>A picture.</summary>
	public interface IGraphic : IContentElement
	{
		void ScaleToWidth(double width);

		void ScaleToHeight(double height);
	}

	/// <summary>A frame of given size that holds other elements.</summary>
	public interface IFigure : IContentElement
	{
		IFigure SetWidth(double width);

		IFigure SetHeight(double height);

		IFigure SetMargin(double margin);

		IFigure Add(IDocumentElement element);
	}

	/// <summary>Starts a new page.</summary>
	public interface IPageBreak : IDocumentElement
	{
	}
}

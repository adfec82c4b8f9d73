using System.Drawing;

namespace RALDATIA.DocumentOutputLib
{
	/// <summary>
	/// The document that a calculation writes its report into. Every Add method appends a new
	/// element at the end of the document and returns it, so calls can be chained on the result.
	/// </summary>
	public interface IDocumentOutput
	{
		/// <summary>A heading; its level follows the headings before it.</summary>
		IHeading AddHeading(string text);

		/// <summary>A paragraph of text (an empty string gives an empty line).</summary>
		IText AddText(string text);

		/// <summary>An empty table with the given number of columns; rows are added with AddRow.</summary>
		ITable AddTable(int columns, string title);

		/// <summary>A picture with its name and caption, drawn at the given scale.</summary>
		IGraphic AddGraphic(Image image, string name, string caption, double scale);

		/// <summary>A frame of fixed size that holds the elements added to it.</summary>
		IFigure AddFigure(string title);

		/// <summary>Opens a part of the document; returns the index of the next element.</summary>
		int GetSelectionStart();

		/// <summary>Closes the part opened last; returns the index of the next element.</summary>
		int GetSelectionEnd();

		/// <summary>The heading text that the current part of the output is written under.</summary>
		string Heading { get; set; }
	}
}

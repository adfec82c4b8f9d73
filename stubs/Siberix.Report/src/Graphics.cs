// Stand-in for the graphics part of the Siberix report library (fonts, brushes, pictures), which
// no package registry serves here. Only the members that ReportOutput calls; it keeps what it is
// given so that the stand-in report can write it out.
using System.Drawing;
using System.IO;

namespace Siberix.Graphics
{
	[System.Flags]
	public enum FontStyle
	{
		Regular = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4
	}

	public class Font
	{
		public Font(string name, float size, FontStyle style)
		{
			Name = name;
			Size = size;
			Style = style;
		}

		public string Name { get; }
		public float Size { get; }
		public FontStyle Style { get; }
		public bool IsLocked { get; private set; }

		/// <summary>After Lock the font is shared and no longer changed.</summary>
		public void Lock()
		{
			IsLocked = true;
		}
	}

	public abstract class Brush
	{
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush(Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}

	public class Pen
	{
	}

	/// <summary>A picture placed in the report.</summary>
	public class Image
	{
	}

	/// <summary>A vector drawing read from a file or a stream; its size is read from the drawing.</summary>
	public class Metafile
	{
		public Metafile(string fileName)
		{
			using (var drawing = new System.Drawing.Imaging.Metafile(fileName))
				Size = drawing.PhysicalDimension;
		}

		public Metafile(Stream stream)
		{
			using (var drawing = new System.Drawing.Imaging.Metafile(stream))
				Size = drawing.PhysicalDimension;
		}

		public SizeF Size { get; }
	}
}

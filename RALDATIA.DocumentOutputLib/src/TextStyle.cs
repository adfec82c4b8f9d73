using System.Drawing;

namespace RALDATIA.DocumentOutputLib
{
	/// <summary>
	/// Base of the text styles of a document output; holds the colours that text gets when no
	/// other colour is set.
	/// </summary>
	public abstract class TextStyle
	{
		public static Color DefaultFontColor = Color.Black;
		public static Color DefaultBackColor = Color.Transparent;
	}
}

using System;
using System.Drawing;

namespace ReportOutput
{
    public partial class EquationImages
    {
        /// <summary>
        /// The width in points of a text drawn in the given style's font, size, bold and italic.
        /// </summary>
        public static int MeasurePlainText(string text, ReportTextStyle style)
        {
            FontStyle fontStyle = (style.Bold ? FontStyle.Bold : FontStyle.Regular) | (style.Italic ? FontStyle.Italic : FontStyle.Regular);
            using (Font font = new Font(style.FontName, (float)style.FontSize, fontStyle, GraphicsUnit.Point))
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.PageUnit = GraphicsUnit.Point;
                return (int)Math.Ceiling(graphics.MeasureString(text, font).Width);
            }
        }
    }
}

/*
 * Draws and measures strings that carry embedded control characters, which switch font size,
 * vertical offset, font family and color, and also holds small static helpers for metafiles, gray
 * and disabled colors and images, and point math. All draw and measure entry points go through
 * DrawText. DrawText splits the string into alternating text pieces and format codes, passes each
 * code to findFormattedText to update a TextState, and draws each text piece at a running x
 * position. Measuring runs the same loop without drawing, so a measured width matches the drawn
 * width for the same renderer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

using GdipColor = System.Drawing.Color;
using GdipPen = System.Drawing.Pen;
using GdipBrush = System.Drawing.Brush;
using GdipFont = System.Drawing.Font;
using GdipSolidBrush = System.Drawing.SolidBrush;
using GdipPoint = System.Drawing.Point;
using GdipPointF = System.Drawing.PointF;
using GdipSize = System.Drawing.Size;
using GdipSizeF = System.Drawing.SizeF;
using GdipRectangleF = System.Drawing.RectangleF;
using GdipRectangle = System.Drawing.Rectangle;
using GdipStringAlignment = System.Drawing.StringAlignment;
using GdipFontStyle = System.Drawing.FontStyle;

namespace RALDATIA.Library.Helper
{
    public partial class CGraphicsHelper
    {
        public CGraphicsHelper() { }


        /// <summary>
        /// Uses the TextRenderer path in black with the system default font; the size returned by
        /// DrawText is discarded.
        /// </summary>
        public static void DrawFormattedText_Label(Graphics aGraphics, PointF aPoint, string aText)
        {
            PointF loDrawPoint = new PointF(aPoint.X, aPoint.Y);
            SizeF loFormatSize = DrawText(aGraphics, loDrawPoint, aText, SystemFonts.DefaultFont, Color.Black, false, false);
        }

        /// <summary>
        /// The text starts in black with the caller's font; later color codes can still change the
        /// color.
        /// </summary>
        public static void DrawFormattedText_Label(Graphics aGraphics, PointF aPoint, string aText, GdipFont aFont)
        {
            PointF loDrawPoint = new PointF(aPoint.X, aPoint.Y);
            SizeF loFormatSize = DrawText(aGraphics, loDrawPoint, aText, aFont, Color.Black, false, false);
        }

        public static void DrawFormattedText_Label(Graphics aGraphics, PointF aPoint, string aText, GdipFont aFont, Color aColor)
        {
            PointF loDrawPoint = new PointF(aPoint.X, aPoint.Y);
            SizeF loFormatSize = DrawText(aGraphics, loDrawPoint, aText, aFont, aColor, false, false);
        }


        /// <summary>
        /// Widths come from Graphics.MeasureString rather than TextRenderer.MeasureText, so measure
        /// this output with MeasureFormattedText_GDIPlus, not the _Label measure.
        /// </summary>
        public static void DrawFormattedText_GDIPlus(Graphics aGraphics, PointF aPoint, string aText, GdipFont aFont, Color aColor)
        {
            SizeF loFormatSize = DrawText(aGraphics, aPoint, aText, aFont, aColor, true, false);
        }

        /// <summary>
        /// Runs the layout loop at the origin without painting, so Color.Empty is never used for
        /// drawing.
        /// </summary>
        public static SizeF MeasureFormattedText_Label(Graphics aGraphics, string aText, GdipFont aFont)
        {
            return DrawText(aGraphics, new PointF(0.0f, 0.0f), aText, aFont, Color.Empty, false, true);
        }

        public static SizeF MeasureFormattedText_GDIPlus(Graphics aGraphics, string aText, GdipFont aFont)
        {
            return DrawText(aGraphics, new PointF(0.0f, 0.0f), aText, aFont, Color.Empty, true, true);
        }

        /// <summary>
        /// The caller must pass a non-null string, because Split is called on it. When measureOnly
        /// is true nothing is drawn, but x still advances exactly as it would when drawing.
        /// </summary>
        private static SizeF DrawText(Graphics aGraphics, PointF aPoint, string aText, GdipFont aFont,
                                        Color aColor, bool useGdiPlus, bool measureOnly)
        {
            string loText = aText;
            // Splitting on both delimiters puts text at even indices and format codes at odd ones.
            // For example, text, delimiter, code, delimiter, text gives three pieces [text, code,
            // text]. A lone delimiter shifts the parity, so the following text would be read as a
            // code.
            String[] loArr = loText.Split(new Char[] { (char)FormattedTextOption.NewLine, (char)FormattedTextOption.NewStringAttribute });


            float loX = aPoint.X;
            float loY;


            // The state carries font, alignment and color from one piece to the next, so a code
            // affects all later text until another code changes it.
            TextState loTextState = new TextState();

            loTextState.BaseFont = aFont;
            loTextState.CurrentFont = aFont;

            loTextState.TextColor = aColor;

            int i = 0;
            while (i < loArr.GetLength(0))
            {
                if ((i % 2) == 0) // text
                {

                    // When the ColorReversed character is present, each listed two-character pair
                    // is swapped in place before the piece is drawn.
                    if (loArr[i].IndexOf((char)FormattedTextOption.ColorReversed) >= 0)
                    {
                        loArr[i] = loArr[i].Replace("\u0016\u0018", "\u0018\u0016");
                        loArr[i] = loArr[i].Replace("\u0016\u0010", "\u0010\u0016");
                        loArr[i] = loArr[i].Replace("\u0016\u0003", "\u0003\u0016");

                        loArr[i] = loArr[i].Replace("\u0016\u0002", "\u0002\u0016");
                        loArr[i] = loArr[i].Replace("\u0016\u0012", "\u0012\u0016");
                        loArr[i] = loArr[i].Replace("\u0016\u0013", "\u0013\u0016");

                        loArr[i] = loArr[i].Replace("\u0016\u001A", "\u001A\u0016");
                        loArr[i] = loArr[i].Replace("\u0016\u000F", "\u000F\u0016");
                    }


                    // Empty pieces, such as those from adjacent delimiters or a delimiter at
                    // either end, neither draw nor advance x.
                    if (string.IsNullOrEmpty(loArr[i]) == false)
                    {
                        // In a script mode the piece is moved down or up by OverhangPerLine times
                        // the current font size. x is pulled left by the same amount again for
                        // each script piece, before it is drawn.
                        if (loTextState.Alignment == TextAlignment.Subscript)
                        {
                            loY = aPoint.Y + OverhangPerLine * loTextState.CurrentFont.Size;
                            loX -= OverhangPerLine * loTextState.CurrentFont.Size;
                        }
                        else if (loTextState.Alignment == TextAlignment.Superscript)
                        {
                            loY = aPoint.Y - OverhangPerLine * loTextState.CurrentFont.Size;
                            loX -= OverhangPerLine * loTextState.CurrentFont.Size;
                        }
                        else
                        {
                            // Baseline pieces use the caller's y unchanged.
                            loY = aPoint.Y;
                        }


                        // The GDI+ path draws at float coordinates and advances x by the
                        // MeasureString width of the piece in the current font.
                        if (useGdiPlus == true)
                        {
                            if (!measureOnly)
                                aGraphics.DrawString(loArr[i], loTextState.CurrentFont, new GdipSolidBrush(loTextState.TextColor), loX, loY);

                            SizeF loSize = aGraphics.MeasureString(loArr[i], loTextState.CurrentFont);
                            loX += loSize.Width;
                        }
                        else
                        {
                            // TextRenderer takes an integer point, so the float position is
                            // rounded; for example (10.6f, 3.4f) becomes (11, 3).
                            if (!measureOnly)
                                TextRenderer.DrawText(aGraphics, loArr[i], loTextState.CurrentFont, GdipPoint.Round(new PointF(loX, loY)), loTextState.TextColor);


                            Size loSize = TextRenderer.MeasureText(aGraphics, loArr[i], loTextState.CurrentFont);
                            loX += loSize.Width - 2; // 2 stimmt optisch besser
                        }


                    }

                }
                else
                {
                    // Odd-index pieces are format codes; they only change the state and draw
                    // nothing.
                    findFormattedText(loArr[i], loTextState);
                }
                i++;
            }

            // The returned width is how far x moved from the start. The height is that of
            // Messages.ch_M in BaseFont, so script-size codes do not change the reported height.
            float pxSombe = loX - aPoint.X;
            if (useGdiPlus == true)
            {
                SizeF sizeM = aGraphics.MeasureString(Messages.ch_M, loTextState.BaseFont);
                return new SizeF(pxSombe, sizeM.Height);
            }
            else
            {
                Size sizeM = TextRenderer.MeasureText(aGraphics, Messages.ch_M, loTextState.BaseFont);
                return new SizeF(pxSombe, sizeM.Height);
            }
        }

        /// <summary>
        /// Returns true only for the Bold, NewLine or BigOverhangTop characters; a string holding
        /// only other codes returns false. A null string throws NullReferenceException.
        /// </summary>
        public static bool IsFormattedText(string aText)
        {
            return aText.IndexOf((char)FormattedTextOption.Bold) >= 0 || aText.IndexOf((char)FormattedTextOption.NewLine) >= 0 || aText.IndexOf((char)FormattedTextOption.BigOverhangTop) >= 0;
        }



        /// <summary>
        /// Only the first character of the code piece is examined and any further characters are
        /// ignored. Empty pieces and unknown characters leave the state unchanged.
        /// </summary>
        private static void findFormattedText(string aText, TextState aTextState)
        {
            if (aText.Length == 0)
                return;

            string s = aText.Substring(0, 1);

            switch ((uint)s[0])
            {
                case (uint)FormattedTextOption.Reset:
                    {
                        // Reset restores the base font and the baseline but leaves the current
                        // color as it is.
                        aTextState.CurrentFont = aTextState.BaseFont;

                        aTextState.Alignment = TextAlignment.Baseline;
                    }
                    break;

                case (uint)FormattedTextOption.BigOverhangTop:
                    {
                        aTextState.Alignment = TextAlignment.Superscript;
                        // The script size is the base size minus the ScriptFontReduction fraction
                        // of it, in the current family. Font(family, size) gives a regular style,
                        // so the previous style is not kept.
                        aTextState.CurrentFont = new GdipFont(aTextState.CurrentFont.FontFamily, aTextState.BaseFont.Size - ScriptFontReduction * aTextState.BaseFont.Size);
                    }
                    break;

                case (uint)FormattedTextOption.BigOverhangTopReset:
                    {
                        aTextState.Alignment = TextAlignment.Baseline;
                        // The script resets restore the base size but keep the current family, so
                        // an Italic family switch survives them.
                        aTextState.CurrentFont = new GdipFont(aTextState.CurrentFont.FontFamily, aTextState.BaseFont.Size);
                    }
                    break;

                case (uint)FormattedTextOption.BigOverhangLow:
                    {
                        aTextState.Alignment = TextAlignment.Subscript;
                        aTextState.CurrentFont = new GdipFont(aTextState.CurrentFont.FontFamily, aTextState.BaseFont.Size - ScriptFontReduction * aTextState.BaseFont.Size);
                    }
                    break;

                case (uint)FormattedTextOption.BigOverhangLowReset:
                    {
                        aTextState.Alignment = TextAlignment.Baseline;
                        aTextState.CurrentFont = new GdipFont(aTextState.CurrentFont.FontFamily, aTextState.BaseFont.Size);
                    }
                    break;

                case (uint)FormattedTextOption.Italic:
                    {
                        // Italic changes only the family to AlternateFontName and keeps the
                        // current size, so an active script size stays in effect.
                        aTextState.CurrentFont = new GdipFont(AlternateFontName, aTextState.CurrentFont.Size);
                    }
                    break;

                case (uint)FormattedTextOption.ItalicReset:
                    {
                        // ItalicReset returns to BaseFont, which also restores the base size and
                        // family, while alignment is left unchanged.
                        aTextState.CurrentFont = aTextState.BaseFont;
                    }
                    break;

                case (uint)FormattedTextOption.ColorRed:
                    {
                        aTextState.TextColor = GdipColor.Red;
                    }
                    break;

                case (uint)FormattedTextOption.ColorRedReset:
                    {
                        // Every color reset goes to black, not to the color the caller passed in.
                        aTextState.TextColor = GdipColor.Black;
                    }
                    break;

                case (uint)FormattedTextOption.ColorGreen:
                    {
                        aTextState.TextColor = GdipColor.Green;
                    }
                    break;

                case (uint)FormattedTextOption.ColorGreenReset:
                    {
                        aTextState.TextColor = GdipColor.Black;
                    }
                    break;

                case (uint)FormattedTextOption.ColorBlue:
                    {
                        aTextState.TextColor = GdipColor.Blue;
                    }
                    break;

                case (uint)FormattedTextOption.ColorBlueReset:
                    {
                        aTextState.TextColor = GdipColor.Black;
                    }
                    break;
            }
        }

        #region MetafileHelpers
        public static Metafile CreateMetafile()
        {
            // The 1x1 bitmap only serves to supply a reference device context to the Metafile
            // constructor.
            Bitmap bm = new Bitmap(1, 1, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(bm);
            IntPtr ptr = g.GetHdc();

            Metafile mf = new Metafile(ptr, EmfType.EmfPlusDual);

            // The device context, graphics and bitmap are released once the metafile exists. The
            // caller owns the returned Metafile and must dispose it.
            g.ReleaseHdc(ptr);
            g.Dispose();
            bm.Dispose();
            return mf;
        }



        #endregion

        #region ColorHelpers
        public static Color ColorToGray(Color aColor)
        {
            // The weights sum to 1.0, so the result stays within 0 to 255. For example, pure red
            // (255,0,0) gives 76.245, which is truncated to 76. Alpha is kept.
            int lGray = (int)(aColor.R * 0.299 + aColor.G * 0.587 + aColor.B * 0.114);
            return Color.FromArgb(aColor.A, lGray, lGray, lGray);
        }
        public static Color DisabledColor(Color aColor)
        {
            // Alpha is capped at 150. For example, opaque blue (0,0,255) becomes gray 29 with
            // alpha 150, while a color already at alpha 100 keeps 100.
            return Color.FromArgb(Math.Min(aColor.A, (byte)150), ColorToGray(aColor));
        }
        #endregion

        #region ImageHelpers
        public static Bitmap ConvertToGrayscale(Bitmap aSource)
        {
            // Pixels with alpha 0 are not written and keep the new bitmap's initial value; all
            // other pixels get their gray equivalent with their own alpha.
            Bitmap loSourceCopy = new Bitmap(aSource.Width, aSource.Height);

            for (int y = 0; y < loSourceCopy.Height; y++)
                for (int x = 0; x < loSourceCopy.Width; x++)
                {
                    Color loColor = aSource.GetPixel(x, y);
                    if (loColor.A > 0)
                        loSourceCopy.SetPixel(x, y, ColorToGray(loColor));
                }
            return loSourceCopy;
        }
        public static Bitmap DisabledImage(Bitmap aSource)
        {
            // Every pixel is written; the Math.Min keeps fully transparent pixels at alpha 0.
            Bitmap loSourceCopy = new Bitmap(aSource.Width, aSource.Height);

            for (int y = 0; y < loSourceCopy.Height; y++)
                for (int x = 0; x < loSourceCopy.Width; x++)
                    loSourceCopy.SetPixel(x, y, DisabledColor(aSource.GetPixel(x, y)));
            return loSourceCopy;
        }
        public static Bitmap OverlayIcon(Bitmap aIcon, Bitmap aOverlay)
        {
            // The clone leaves the caller's icon unchanged; the overlay is drawn onto the copy
            // starting at its top-left corner.
            Bitmap loIcon = (Bitmap)aIcon.Clone();
            Graphics loGraphics = Graphics.FromImage(loIcon);

            loGraphics.DrawImage(aOverlay, 0, 0);
            return loIcon;
        }
        #endregion

        #region PointHelpers
        public static PointF GetProjectedPoint(PointF aPoint, double aVertRot)
        {
            // Y is divided by the cosine of the angle in radians. For example, π/3 gives a cosine
            // of 0.5, so (4, 3) becomes (4, 6). Angles approaching π/2 make Y grow without bound.
            return new PointF(aPoint.X, aPoint.Y / (float)Math.Cos(aVertRot));
        }
        public static PointF[] GetProjectedPoints(PointF[] aPoints, double aVertRot)
        {
            // The array is cloned, and PointF is a struct, so the caller's points are not
            // modified.
            PointF[] loRet = (PointF[])aPoints.Clone();
            for (int i = 0; i < loRet.GetLength(0); i++)
            {
                loRet[i] = GetProjectedPoint(loRet[i], aVertRot);
            }
            return loRet;
        }
        public static PointF[] GetProjectedPoints(PointF[] aPoints, double aVertRot, double aRotHor)
        {
            return GetProjectedPoints(aPoints, aVertRot);
        }

        public static float DistanceBetweenPoints(PointF aPoint1, PointF aPoint2)
        {
            // This is the Euclidean distance; for example, (0,0) and (3,4) are 5 apart.
            return (float)Math.Sqrt((aPoint1.X - aPoint2.X) * (aPoint1.X - aPoint2.X) + (aPoint1.Y - aPoint2.Y) * (aPoint1.Y - aPoint2.Y));
        }
        #endregion

        #region CGraphicsHelperHelper
        /// <summary>
        /// Holds the mutable state that DrawText and findFormattedText share while one string is
        /// processed; DrawText creates a fresh instance for each call, so calls do not affect each
        /// other.
        /// </summary>
        class TextState
        {
            public TextAlignment Alignment;
            public FontStyle Style;
            public Font BaseFont = SystemFonts.DefaultFont;
            public Font CurrentFont = SystemFonts.DefaultFont;
            public Color TextColor = Color.Black;
            public Color HighlightColor = Color.Empty;
        }
        /// <summary>
        /// Baseline is 0, so a new TextState starts on the baseline.
        /// </summary>
        enum TextAlignment
        {
            Baseline = 0,
            Superscript = 1,
            Subscript = 2
        }

        #endregion
    }
}

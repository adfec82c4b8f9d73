/*
 * Declares native MimeTex.dll entry points that render an equation to a GIF file or an in-memory
 * bitmap, and converts a System.Drawing image into a Siberix image. MeasureText and WriteEquation
 * handle text the same way. When IsEquation accepts the text, it is split on two separator
 * characters, parts at indices divisible by a stored modulus are measured or written, and the
 * other parts go to ReportTextStyle.ApplyStyleSpec. The same style object is used for the whole
 * loop, so whatever a style part changes stays in effect for the parts after it. FormatMeasure,
 * ToPoints and BoxMeasure turn a numeric measure into a formatted string, a divided value or a
 * boxed object.
 */
using System;
using System.Runtime.InteropServices;

namespace ReportOutput
{
    public partial class EquationImages
    {
        /// <summary>
        /// Strings are marshalled with the platform-invoke default character set, because no
        /// CharSet is given. The int result is returned unchanged to the caller.
        /// </summary>
        [DllImport("MimeTex.dll", EntryPoint = "CreateGifFromEq")]
        internal static extern int CreateGifFromEq(string equation, string fileName);

        /// <summary>
        /// The native side receives width and height by reference, so it can write the bitmap size
        /// back into the caller's variables. The returned IntPtr is handed on as-is.
        /// </summary>
        [DllImport("MimeTex.dll", EntryPoint = "CreateMemoryBitmapFromEq")]
        internal static extern IntPtr CreateMemoryBitmapFromEq(string equation, ref int width, ref int height);

        /// <summary>
        /// A null image gives null. Otherwise the Siberix image is created first, then passed
        /// through InstanceHolder084, and that result is combined with InstanceHolder80 in
        /// InstanceHolder054. The return value of InstanceHolder054 is discarded, so only the
        /// converted object is returned.
        /// </summary>
        public static Siberix.Graphics.Image ConvertImage(System.Drawing.Image image)
        {
            if (image == null) return null;
            Siberix.Graphics.Image converted = InstanceHolder71.FromDrawingImage(image);
            InstanceHolder054.Invoke(
                InstanceHolder084.Invoke(converted),
                InstanceHolder80.Invoke()
            );
            return converted;
        }

        public static int MeasureText(string text, ReportTextStyle textStyle)
        {
            // With no style given, a fresh ReportTextStyle is used. A style the caller passes in
            // is the same object that ApplyStyleSpec works on below.
            var style = textStyle ?? new ReportTextStyle();
            // The returned total starts from this stored value, with each measured part added on
            // top. It is used only on the equation path.
            var total = EmbeddedResourceData.ReadInt32(0x2B0);
            if (!IsEquation(text))
            {
                return MeasurePlainText(text, style);
            }
            var source = text;
            // Builds the two-character separator set. Slot indices and characters both come from
            // stored data, so the split depends only on that data and not on the text.
            var separators = CharArrays.Create(EmbeddedResourceData.ReadInt32(0x2B4));
            separators[EmbeddedResourceData.ReadInt32(0x2B8)] = (char)EmbeddedResourceData.ReadInt32(0x2BC);
            separators[EmbeddedResourceData.ReadInt32(0x2C0)] = (char)EmbeddedResourceData.ReadInt32(0x2C4);
            // Each entry in parts is either content to measure or a style spec. Which kind it is
            // depends only on its index.
            var parts = InstanceHolder17.Invoke(source, separators);
            // The loop has no increment clause: index starts at a stored value and moves forward
            // at the bottom of the body.
            for (int index = EmbeddedResourceData.ReadInt32(0x2C8);
                index <
                ArrayLength.Of(parts);
                )
            {
                if (index %
                    EmbeddedResourceData.ReadInt32(0x2CC) ==
                    0)
                {
                    // Only parts that InstanceHolder10 matches against the table string get the
                    // eight InstanceHolder109 passes. Each pass works on the previous pass's
                    // output, so the order of the string pairs matters.
                    if (InstanceHolder10.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x28D)))
                    {
                        parts[index] = 
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x290), EmbeddedStringTable.ReadPrefixedString(0x297));
                        parts[index] = 
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x29A), EmbeddedStringTable.ReadPrefixedString(0x2A1));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2A4), EmbeddedStringTable.ReadPrefixedString(0x2AB));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2AE), EmbeddedStringTable.ReadPrefixedString(0x2B5));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2B8), EmbeddedStringTable.ReadPrefixedString(0x2C1));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2C4), EmbeddedStringTable.ReadPrefixedString(0x2CF));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2D2), EmbeddedStringTable.ReadPrefixedString(0x2DD));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2E0), EmbeddedStringTable.ReadPrefixedString(0x2EB));
                    }
                    // The recursive call checks the part again with IsEquation. A part it rejects
                    // is measured by MeasurePlainText with the current style.
                    total += 
                        MeasureText(parts[index], style);
                }
                else
                {
                    // Here the boolean flag comes from stored data. WriteEquation passes its
                    // caller's styleFlag at this point instead.
                    style.ApplyStyleSpec(
                        parts[index], EmbeddedResourceData.ReadInt32(0x2D0) != 0);
                }
                index += EmbeddedResourceData.ReadInt32(0x2D4);
            }
            return total;
        }

        /// <summary>
        /// If InstanceHolder006 rejects the text, the answer comes from InstanceHolder120.
        /// Otherwise it is a fixed value read from stored data, the same for every such text.
        /// </summary>
        public static bool IsEquation(string text)
        {
            if (!InstanceHolder006.Invoke(text, EmbeddedStringTable.ReadPrefixedString(0x2EE)))
            {
                return InstanceHolder120.Invoke(text);
            }
            return EmbeddedResourceData.ReadInt32(0x2D8) != 0;
        }

        /// <summary>
        /// Non-equation text is written as a single piece. Equation text is written piece by piece,
        /// with style parts changing how later pieces look.
        /// </summary>
        public static void WriteEquation(Siberix.Report.Text.IText target, string text, ReportTextStyle style, bool styleFlag)
        {
            if (!IsEquation(text))
            {
                // The text passes through InstanceHolder109 twice, each time with a table string
                // and an empty string. The result goes to the target in one InstanceHolder115
                // call.
                InstanceHolder115.Invoke(target,
                    InstanceHolder109.Invoke(
                        InstanceHolder109.Invoke(text, EmbeddedStringTable.ReadPrefixedString(0x2EE), ""),
                        EmbeddedStringTable.ReadPrefixedString(0x2FB), ""), style.ToReportStyle(styleFlag));
                return;
            }
            var source = text;
            var separators = CharArrays.Create(EmbeddedResourceData.ReadInt32(0x2DC));
            separators[EmbeddedResourceData.ReadInt32(0x2E0)] = (char)EmbeddedResourceData.ReadInt32(0x2E4);
            separators[EmbeddedResourceData.ReadInt32(0x2E8)] = (char)EmbeddedResourceData.ReadInt32(0x2EC);
            // Split and index rules match MeasureText, but read from their own stored constants.
            var parts = InstanceHolder17.Invoke(source, separators);
            for (int index = EmbeddedResourceData.ReadInt32(0x2F0);
                index <
                ArrayLength.Of(parts);
                )
            {
                if (index %
                    EmbeddedResourceData.ReadInt32(0x2F4) ==
                    0)
                {
                    if (InstanceHolder10.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x28D)))
                    {
                        parts[index] = 
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x290), EmbeddedStringTable.ReadPrefixedString(0x297));
                        parts[index] = 
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x29A), EmbeddedStringTable.ReadPrefixedString(0x2A1));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2A4), EmbeddedStringTable.ReadPrefixedString(0x2AB));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2AE), EmbeddedStringTable.ReadPrefixedString(0x2B5));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2B8), EmbeddedStringTable.ReadPrefixedString(0x2C1));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2C4), EmbeddedStringTable.ReadPrefixedString(0x2CF));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2D2), EmbeddedStringTable.ReadPrefixedString(0x2DD));
                        parts[index] =
                            InstanceHolder109.Invoke(parts[index], EmbeddedStringTable.ReadPrefixedString(0x2E0), EmbeddedStringTable.ReadPrefixedString(0x2EB));
                    }
                    // Each content part gets a report style built at this moment. Style parts seen
                    // earlier in the loop are therefore reflected in it.
                    InstanceHolder115.Invoke(target,
                        parts[index], style.ToReportStyle(styleFlag));
                }
                else
                {
                    style.ApplyStyleSpec(
                        parts[index], styleFlag);
                }
                index += EmbeddedResourceData.ReadInt32(0x2F8);
            }
        }

        /// <summary>
        /// value is passed by reference, so the threshold test below sees whatever
        /// NumberFormatter.Format left in it.
        /// </summary>
        public static string FormatMeasure(double value)
        {
            string formatted = 
                NumberFormatter.Format(ref value, EmbeddedStringTable.ReadPrefixedString(0x30A));
            // The comparison is inclusive: a value exactly equal to the stored threshold takes the
            // first pair of surrounding strings.
            if (value <= EmbeddedResourceData.ReadDouble(0x2FC))
            {
                return InstanceHolder43.Invoke(
                    EmbeddedStringTable.ReadPrefixedString(0x313), formatted, EmbeddedStringTable.ReadPrefixedString(0x322));
            }
            return InstanceHolder43.Invoke(
                EmbeddedStringTable.ReadPrefixedString(0x333), formatted, EmbeddedStringTable.ReadPrefixedString(0x33E));
        }

        public static double ToPoints(double measure)
        {
            // This is floating-point division, so a zero divisor gives infinity or NaN instead of
            // throwing.
            return (measure) / EmbeddedResourceData.ReadDouble(0x304);
        }

        /// <summary>
        /// All fields are readonly and set only by the constructor. default(EquationOptions) has
        /// false flags, zero Resolution and Zoom, and a null Color.
        /// </summary>
        public struct EquationOptions
        {
            public readonly bool IsTransparent;
            public readonly int Resolution;
            public readonly bool IsInline;
            public readonly int Zoom;
            public readonly bool HasBorder;
            public readonly string Color;

            public EquationOptions(bool isTransparent, int resolution, bool isInline, int zoom, bool hasBorder, string color)
            {
                this.IsTransparent = isTransparent;
                this.Resolution = resolution;
                this.IsInline = isInline;
                this.Zoom = zoom;
                this.HasBorder = hasBorder;
                this.Color = color;
            }
        }

        /// <summary>
        /// The result is the boxed double when format is false and a string when it is true, so
        /// callers must check the runtime type.
        /// </summary>
        public static object BoxMeasure(double value, bool format)
        {
            object result = value;
            if (format)
            {
                result = FormatMeasure(value);
            }
            return result;
        }
    }
}

namespace ReportOutput {
    public partial class TextElement {
        /// <summary>
        /// A part of a text element: a plain-text label, a picture or a formula image.
        /// </summary>
        public interface TextPart {
        }

        /// <summary>
        /// Indents the text by the given offset from the left.
        /// </summary>
        public RALDATIA.DocumentOutputLib.IText SetIndent(double indent) {
            OffsetX=(int)indent;
            return this;
        }
    }
}

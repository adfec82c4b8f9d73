/*
 * Holds an ordered list of parts (text labels, images loaded from a path and field blocks) built
 * up by chained calls, plus spacing, tab and style settings. Render writes those parts, in
 * insertion order, into a new text area of the given report group. The style setters change one
 * shared Decoration that is applied to every text part when rendering. Tabs are stored as given
 * and become rounded integer tab stops only during Render.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RALDATIA.DocumentOutputLib;
using Siberix.Graphics;
using Siberix.Report;
using Siberix.Report.Section;

namespace ReportOutput {
    public partial class TextElement : ContentElement, IText {
        /// <summary>
        /// Null means Render adds no tab stops; the sequence is enumerated only during Render, so
        /// later changes to it still take effect.
        /// </summary>
        private IEnumerable<double> _tabs;
        /// <summary>
        /// Render emits parts in this order and accepts only LabelElement, ImageElement and
        /// ImageBlock entries.
        /// </summary>
        private List<TextPart> _chunks=new List<TextPart>();

        public TextElement(string text) {
            // A null or empty text leaves the list empty, so GetLastText returns an empty string
            // until AddText is called.
            if (!string.IsNullOrEmpty(text))
                _chunks.Add(new LabelElement(text));
            
            //Setting default values
            DefaultSpacing=EmbeddedResourceData.ReadDouble(1960);
            DistanceBefore=EmbeddedResourceData.ReadInt32(1968);
            DistanceAfter=EmbeddedResourceData.ReadInt32(1972);
            IText content=SetTabs(TextDefaults.Tabs);
        }

        public override string GetText() {
            // Always throws; the text exists only as separate parts, and GetLastText reads the
            // final one.
            throw new NotSupportedException();
        }

        public IText AddText(string text) {
            // Unlike the constructor, this adds the part even when the text is null or empty.
            _chunks.Add(new LabelElement(text));
            return this;
        }

        public ImageElement AddImage(string path) {
            var image=new ImageElement(path,"","",EmbeddedResourceData.ReadInt32(1924));
            image.DistanceAfter=EmbeddedResourceData.ReadInt32(1928);
            image.DistanceBefore=EmbeddedResourceData.ReadInt32(1932);
            _chunks.Add(image);
            // Returns the image rather than this so the caller can adjust it, and because it is
            // already in the list, those later changes still reach Render.
            return image;
        }

        public ImageBlock AddField(string field) {
            var imageBlock=new ImageBlock(field);
            // The field is turned into an image only at render time, through CreateImageElement.
            _chunks.Add(imageBlock);
            return imageBlock;
        }

        public string GetLastText() {
            if (_chunks.Count<=0)
                return string.Empty;
            // Reads the last part; if it is a picture or formula image, there is no text to return.
            var last=_chunks[_chunks.Count-1] as LabelElement;
            return last!=null ? last.GetText() : string.Empty;
        }

        public override void Render(Siberix.Report.Report report, ISection section, IGroup group,bool isLineAfter) {
            Siberix.Report.Text.IText reportText = group.AddTextArea().AddText();
            // Math.Round uses banker's rounding here, so an offset of 12.5 becomes 12 and 13.5
            // becomes 14.
            reportText.Position.X = (int)Math.Round((double)OffsetX);
            reportText.Position.Y = (int)Math.Round((double)OffsetY);
            reportText.Margin.Top = (int)Math.Round((double)DistanceBefore);
            reportText.Margin.Bottom = (int)Math.Round((double)DistanceAfter);
            reportText.LineSpacing = (int)Math.Round(DefaultSpacing);
            if (_tabs != null) {
                foreach (var tab in _tabs) {
                    reportText.TabStops.Add((int)Math.Round(tab));
                }
            }
            // A Format outside these four cases leaves the text area's own default alignment.
            switch (Format) {
                case ValueKind.First:
                    reportText.Alignment=Siberix.Report.Text.TextAlignment.Left;
                    break;
                case ValueKind.Second:
                    reportText.Alignment=Siberix.Report.Text.TextAlignment.Center;
                    break;
                case ValueKind.Third:
                    reportText.Alignment=Siberix.Report.Text.TextAlignment.Right;
                    break;
                case ValueKind.Fourth:
                    reportText.Alignment=Siberix.Report.Text.TextAlignment.Justify;
                    break;
            }
                
            for (int i = 0; i < _chunks.Count; i++)
            {
                if (_chunks[i] is LabelElement)
                {
                    // Every label is written with the same Decoration, and each one receives the
                    // same isLineAfter flag.
                    EquationImages.WriteEquation(reportText, ((LabelElement)_chunks[i]).GetText(), Decoration, isLineAfter);
                }
                else if (_chunks[i] is ImageElement)
                {
                    ImageElement image = (ImageElement)_chunks[i];
                    Siberix.Graphics.Image segImage = EquationImages.ConvertImage(image.Bitmap);
                    // The size is height times scale, then width times scale; for example, height
                    // 100 at scale 0.5 gives 50.
                    reportText.AddImage(segImage, new ImageResolution((float)(image.Height * image.scale), (float)(image.Width * image.scale)), (ImageAlignment)EmbeddedResourceData.ReadInt32(1948));
                }
                else if (_chunks[i] is ImageBlock)
                {
                    ImageElement blockImage = ((ImageBlock)_chunks[i]).CreateImageElement();
                    Siberix.Graphics.Image fieldImage = EquationImages.ConvertImage(blockImage.Bitmap);
                    reportText.AddImage(fieldImage, new ImageResolution((float)(blockImage.Height * blockImage.scale), (float)(blockImage.Width * blockImage.scale)), (ImageAlignment)EmbeddedResourceData.ReadInt32(1952));
                }
                else
                {
                    // An unknown part type throws after the earlier parts have already been added
                    // to the text area.
                    throw new NotSupportedException(StringLib._GetLine(619));
                }
            }
        }

        public IText SetFontSize(double fontSize) {
            // Changes the shared Decoration, so it also restyles text parts that were added before
            // this call.
            this.Decoration.FontSize=fontSize;
            return this;
        }

        public IText SetColor(System.Drawing.Color color) {
            this.Decoration.FontColor=color;
            return this;
        }

        public IText SetBold(bool value) {
            this.Decoration.Bold=value;
            return this;
        }

        public IText SetItalic(bool value) {
            this.Decoration.Italic=value;
            return this;
        }

        public IText SetUnderline(bool value) {
            this.Decoration.Underline=value;
            return this;
        }

        public IText SetTabs(IEnumerable<double> tabs) {
            // Keeps the reference without copying it, and each call replaces the previous tabs.
            _tabs=tabs;
            return this;
        }
    }
}

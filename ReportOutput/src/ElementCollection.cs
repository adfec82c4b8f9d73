/*
 * Builds an ordered list of report content elements and renders them. Each Add method constructs
 * one element type and appends it at the end. All of them except AddBarcode return the element so
 * callers can adjust it further. The image methods apply preset spacing only when the requested
 * alignment equals a value read from EmbeddedResourceData, each method at its own offsets.
 * RenderItems later walks the list and asks each non-null element to render itself into the given
 * report, section and group.
 */
using System;
using System.Collections.Generic;
using Siberix.Report;
using Siberix.Report.Section;

namespace ReportOutput
{
    public class ElementCollection : List<ContentElement>
    {
        public ElementCollection()
        {
        }

        public TextElement AddValue(object value)
        {
            // Convert.ToString turns null into an empty string, so a null value still adds an
            // element.
            TextElement line = new TextElement(Convert.ToString(value));

            Add(line);

            return line;
        }

        public TextElement AddPositionedValue(object value, int offsetX, int distanceBefore, int distanceAfter)
        {
            TextElement line;

            // The element is already in the list here, and the offsets are then set on that same
            // instance.
            line = AddValue(value);

            line.OffsetX = offsetX;
            line.DistanceBefore = distanceBefore;
            line.DistanceAfter = distanceAfter;

            return line;
        }

        public TextElement AddValueElement(TextElement element)
        {
            Add(element);

            return element;
        }

        public MetafileElement AddFile(string fileName, string caption, int alignment)
        {
            MetafileElement image = new MetafileElement(fileName, caption, alignment);

            // Any other alignment keeps whatever spacing the MetafileElement constructor gives.
            if (alignment == EmbeddedResourceData.ReadInt32(0))
            {
                image.DistanceBefore = EmbeddedResourceData.ReadInt32(4);
                image.DistanceAfter = EmbeddedResourceData.ReadInt32(8);
            }

            Add(image);

            return image;
        }

        public MetafileElement AddFileFromStream(System.IO.Stream stream, string caption, int alignment)
        {
            MetafileElement image = new MetafileElement(stream, caption, alignment);

            // Same rule as AddFile, but the comparison value and both distances come from offsets
            // 12, 16 and 20.
            if (alignment == EmbeddedResourceData.ReadInt32(12))
            {
                image.DistanceBefore = EmbeddedResourceData.ReadInt32(16);
                image.DistanceAfter = EmbeddedResourceData.ReadInt32(20);
            }

            Add(image);

            return image;
        }

        public ImageElement AddPicture(string fileName, string description, string caption, int alignment)
        {
            // Image.FromFile runs before Add, so a missing or unreadable file throws and leaves
            // the list unchanged.
            ImageElement bar = new ImageElement(System.Drawing.Image.FromFile(fileName), description, caption, alignment);

            if (alignment == EmbeddedResourceData.ReadInt32(24))
            {
                bar.DistanceBefore = EmbeddedResourceData.ReadInt32(28);
                bar.DistanceAfter = EmbeddedResourceData.ReadInt32(32);
            }

            Add(bar);
            return bar;
        }

        public ImageElement AddScaledPicture(System.Drawing.Image picture, string description, string caption, int alignment, double scale)
        {
            ImageElement bar = new ImageElement(picture, description, caption, alignment);
            // Scaling is applied before the spacing check, and that check does not depend on the
            // scale.
            ImageElement temp = bar.SetScale(scale);

            if (alignment == EmbeddedResourceData.ReadInt32(36))
            {
                bar.DistanceBefore = EmbeddedResourceData.ReadInt32(40);
                bar.DistanceAfter = EmbeddedResourceData.ReadInt32(44);
            }

            Add(bar);

            return bar;
        }

        public HeadingElement AddTable(string text, int level, List<HeadingElement.StyleEntry> styles)
        {
            HeadingElement label = new HeadingElement(text, level, styles);

            Add(label);

            return label;
        }

        public ReportTable AddLine(int left, int top, string caption, int width)
        {
            ReportTable table = new ReportTable(left, top, caption, width);

            Add(table);

            return table;
        }

        public void AddBarcode(string caption, string code, string title, string subtitle, string headerText, string footerText, string notes, System.Drawing.Image image, EquationImages.EquationOptions options)
        {
            // Unlike the other Add methods, this one does not return the created element, so it
            // can only be reached through the list.
            ReportPage lf = new ReportPage(caption, code, title, subtitle, headerText, footerText, notes, image, options);

            Add(lf);
        }

        public ImageBlock AddText(string text)
        {
            ImageBlock page = new ImageBlock(text);

            Add(page);

            return page;
        }

        public ElementGroup AddBreak()
        {
            ElementGroup table = new ElementGroup();

            Add(table);

            return table;
        }

        public void RenderItems(Report report, ISection section, IGroup group, bool lastPage)
        {
            // Both the start index and the step come from EmbeddedResourceData, and the step must
            // be positive for the index to reach Count and end the loop.
            for (int index = EmbeddedResourceData.ReadInt32(48); index < Count; index += EmbeddedResourceData.ReadInt32(52))
            {
                // Null entries are skipped rather than rendered.
                if (this[index] != null)
                {
                    this[index].Render(report, section, group, lastPage);
                }
            }
        }
    }
}

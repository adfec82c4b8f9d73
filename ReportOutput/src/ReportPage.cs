/*
 * Builds one report page's header and footer on a Siberix report. Each Render call creates a fresh
 * section and lays it out from the stored options. It then fills the header with title, subtitle
 * and note text over a coloured rule, and the footer with a rule, an optional logo and two label
 * tables of two cells each. The constructor holds the label strings, the logo and the options, and
 * reads the three font sizes; Render reads them and records the new section, which ReportSection
 * then exposes. The alternate flag runs through the whole render: it picks the rule colour and the
 * logo variant and goes to every text write.
 */
using RALDATIA.DocumentOutputLib;
using System.ComponentModel;
using System.Windows.Forms;
using Siberix.Report;
using System.Drawing;
using RALDATIA.Library.Language;
using Siberix.Report.Section;
using Hashtable = System.Collections.Hashtable;
using System.Collections;

namespace ReportOutput
{
    /// <summary>
    /// A content element whose fields are all fixed at construction except CurrentSection, which
    /// only Render sets.
    /// </summary>
    class ReportPage : ContentElement
    {
        private string TitleText;
        private string SubtitleText;
        private string FooterText;
        private System.Drawing.Image Logo;
        private string QuantityLabel;
        private string TotalLabel;
        private string PriceLabel;
        private string TaxLabel;
        /// <summary>
        /// Null until the first Render; each later Render replaces it with the section that call
        /// created.
        /// </summary>
        private Siberix.Report.Section.ISection CurrentSection;
        /// <summary>
        /// Only IsTransparent and Resolution are read from this, when the section layout is
        /// applied.
        /// </summary>
        private EquationImages.EquationOptions Margins;
        /// <summary>
        /// Each style gets only its FontSize set, in the constructor. TitleStyle serves the title,
        /// SubtitleStyle both the subtitle and the note, and BodyStyle the four footer labels.
        /// </summary>
        private ReportTextStyle TitleStyle = new ReportTextStyle();
        private ReportTextStyle SubtitleStyle = new ReportTextStyle();
        private ReportTextStyle BodyStyle = new ReportTextStyle();
        /// <summary>
        /// Strings and the logo are kept as given. The logo may be null, and then the footer gets
        /// no image and the column widths use the default logo width.
        /// </summary>
        public ReportPage(string title, string subtitle, string footer, string quantityLabel, string totalLabel, string priceLabel, string taxLabel, System.Drawing.Image logo, EquationImages.EquationOptions options)
        {
            TitleText = title;
            SubtitleText = subtitle;
            FooterText = footer;
            Logo = logo;
            QuantityLabel = quantityLabel;
            TotalLabel = totalLabel;
            PriceLabel = priceLabel;
            TaxLabel = taxLabel;
            // Font sizes come from embedded resource data at fixed offsets, so every instance gets
            // the same three sizes.
            TitleStyle.FontSize = EmbeddedResourceData.ReadDouble(1032);
            SubtitleStyle.FontSize = EmbeddedResourceData.ReadDouble(1040);
            BodyStyle.FontSize = EmbeddedResourceData.ReadDouble(1048);
            Margins = options;
        }
        /// <summary>
        /// Computed on each read by passing Logo through two calls. Render uses it instead of Logo
        /// only when alternate is true.
        /// </summary>
        private System.Drawing.Image ScaledLogo
        {
            get
            {
                return ImageEncoder.Call(InstanceHolder065.Call(Logo));
            }
        }
        /// <summary>
        /// Returns null before Render has run.
        /// </summary>
        public Siberix.Report.Section.ISection ReportSection
        {
            get
            {
                return CurrentSection;
            }
        }
        /// <summary>
        /// Builds the page in a fixed order: section and layout, header texts, header rule, footer
        /// and footer rule, the optional logo, then the two label tables, whose widths depend on
        /// the logo width.
        /// </summary>
        public override void Render(Siberix.Report.Report report, Siberix.Report.Section.ISection section, Siberix.Report.IGroup group, bool alternate)
        {
            // A new section is created per call, so rendering twice adds two sections and
            // ReportSection reports the second.
            CurrentSection = InstanceHolder126.Invoke(report);
            // Layout is applied before any header or footer is added, using the transparency and
            // resolution from the stored options.
            SectionFormatter.ApplyLayout(CurrentSection, Margins.IsTransparent, Margins.Resolution);
            Siberix.Report.Section.IHeader header = InstanceHolder130.Invoke(CurrentSection);
            InstanceHolder046.Invoke(header, (int)EnumConverter.Call(EmbeddedResourceData.ReadDouble(912)));
            // The title and subtitle texts share this one group and are added to it in that order;
            // the note below gets its own group.
            Siberix.Report.IGroup titleGroup = InstanceHolder050.Invoke(header, EmbeddedResourceData.ReadSingle(920), EmbeddedResourceData.ReadSingle(924));
            Siberix.Report.Text.IText titleText = InstanceHolder097.Invoke(titleGroup);
            InstanceHolder101.Invoke(InstanceHolder004.Invoke(InstanceHolder41.Invoke(titleText)), (int)EnumConverter.Call(EmbeddedResourceData.ReadDouble(928)));
            InstanceHolder007.Invoke(titleText, InstanceHolder025.Call());
            InstanceHolder46.Invoke(InstanceHolder002.Invoke(titleText), EmbeddedResourceData.ReadSingle(936));
            EquationImages.WriteEquation(titleText, TitleText, TitleStyle, alternate);
            Siberix.Report.Text.IText subtitleText = InstanceHolder097.Invoke(titleGroup);
            InstanceHolder101.Invoke(InstanceHolder004.Invoke(InstanceHolder41.Invoke(subtitleText)), (int)EnumConverter.Call(EmbeddedResourceData.ReadDouble(940)));
            InstanceHolder007.Invoke(subtitleText, InstanceHolder025.Call());
            EquationImages.WriteEquation(subtitleText, SubtitleText, SubtitleStyle, alternate);
            // The note prints FooterText even though it sits in the header, and it is styled like
            // the subtitle.
            Siberix.Report.Text.IText noteText = InstanceHolder097.Invoke(InstanceHolder050.Invoke(header, EmbeddedResourceData.ReadSingle(948), EmbeddedResourceData.ReadSingle(952)));
            InstanceHolder007.Invoke(noteText, InstanceHolder29.Call());
            EquationImages.WriteEquation(noteText, FooterText, SubtitleStyle, alternate);
            Siberix.Report.IRule headerRule = InstanceHolder38.Invoke(header, EmbeddedResourceData.ReadSingle(956), EmbeddedResourceData.ReadSingle(960));
            Siberix.Graphics.Pen headerPen = InstanceHolder091.Invoke(headerRule);
            System.Drawing.Color ruleColor;
            // The same two-way colour choice is repeated for the footer rule, so both rules always
            // share a colour.
            if (!alternate)
            {
                ruleColor = InstanceHolder77.Call();
            }
            else
            {
                ruleColor = AlternateColorHolder.Call();
            }
            InstanceHolder89.Invoke(headerPen, InstanceHolder136.Call(ruleColor));
            InstanceHolder103.Invoke(InstanceHolder091.Invoke(headerRule), EmbeddedResourceData.ReadSingle(964));
            Siberix.Report.Section.IFooter footer = InstanceHolder111.Invoke(CurrentSection);
            InstanceHolder112.Invoke(footer, (int)EnumConverter.Call(EmbeddedResourceData.ReadDouble(968)));
            Siberix.Report.IRule footerRule = FooterRuleFactory.Invoke(footer, EmbeddedResourceData.ReadSingle(976), EmbeddedResourceData.ReadSingle(980));
            InstanceHolder89.Invoke(InstanceHolder091.Invoke(footerRule), InstanceHolder136.Call(alternate ? AlternateColorHolder.Call() : InstanceHolder77.Call()));
            InstanceHolder103.Invoke(InstanceHolder091.Invoke(footerRule), EmbeddedResourceData.ReadSingle(984));
            // Default width used in the column calculation when there is no logo; it is replaced
            // below when a logo is drawn.
            float logoWidth = EmbeddedResourceData.ReadSingle(988);
            float columnWidth;
            string columnWidths;
            if (Logo != null)
            {
                float logoHeight = EmbeddedResourceData.ReadSingle(992);
                Siberix.Report.IGroup logoGroup = InstanceHolder8.Invoke(footer, EmbeddedResourceData.ReadSingle(996), EmbeddedResourceData.ReadSingle(1000));
                InstanceHolder073.Invoke(logoGroup, InstanceHolder044.Call());
                Siberix.Report.IImage logoImage = ImageFactory.Invoke(logoGroup, InstanceHolder71.FromDrawingImage(alternate ? ScaledLogo : Logo));
                InstanceHolder142.Invoke(logoImage, InstanceHolder21.Call(logoHeight));
                // The assignment inside the call both sets the image width and updates logoWidth
                // for the column calculation. It scales InstanceHolder013's value by logoHeight
                // over InstanceHolder48's value, and both values are taken from the original Logo
                // even when ScaledLogo is drawn. For example, a height of 40 with values 200 and
                // 300 gives 40 / 200 * 300 = 60.
                ImageWidthSetter.Invoke(logoImage, InstanceHolder094.Call(logoWidth = logoHeight / InstanceHolder48.Invoke(Logo) * InstanceHolder013.Invoke(Logo)));
            }
            Siberix.Report.Table.ITable labelTable = InstanceHolder104.Invoke(footer, EmbeddedResourceData.ReadSingle(1004), EmbeddedResourceData.ReadSingle(1008));
            // Width left for the label columns. Two values from InstanceHolder100 of the section,
            // the logo width and a fixed amount are subtracted from InstanceHolder84's value, and
            // the rest is multiplied and divided by two fixed factors. A wider logo therefore
            // narrows the columns of both tables.
            columnWidth = (InstanceHolder84.Invoke(InstanceHolder009.Invoke(CurrentSection)) - InstanceHolder1.Invoke(InstanceHolder100.Invoke(CurrentSection)) - InstanceHolder060.Invoke(InstanceHolder100.Invoke(CurrentSection)) - logoWidth - EmbeddedResourceData.ReadSingle(1012)) * EmbeddedResourceData.ReadSingle(1016) / EmbeddedResourceData.ReadSingle(1020);
            // The width is formatted into a string, then passed through InstanceHolder109 with two
            // more strings, and the result is the column specification for both tables.
            columnWidths = InstanceHolder116.Call(EmbeddedStringTable.ReadPrefixedString(899), (object)columnWidth);
            columnWidths = InstanceHolder109.Invoke(columnWidths, EmbeddedStringTable.ReadPrefixedString(912), EmbeddedStringTable.ReadPrefixedString(915));
            // This same columnWidths string is given to the total table below, so the columns of
            // the two tables match.
            InstanceHolder60.Invoke(labelTable, columnWidths);
            Siberix.Report.Table.IRow labelRow = InstanceHolder042.Invoke(labelTable);
            // Each cell follows the same steps: a setting on the cell, a text inside it, a text
            // setting, the same prefixed string applied to the text and then to the cell, and the
            // label written with BodyStyle. The first cell of each row uses InstanceHolder092 and
            // InstanceHolder025, and the second uses InstanceHolder044 and InstanceHolder29.
            Siberix.Report.Table.ICell quantityCell = InstanceHolder85.Invoke(labelRow);
            InstanceHolder123.Invoke(quantityCell, InstanceHolder092.Call());
            Siberix.Report.Text.IText quantityText = InstanceHolder082.Invoke(quantityCell);
            InstanceHolder007.Invoke(quantityText, InstanceHolder025.Call());
            TextPropertySetter.Invoke(quantityText, EmbeddedStringTable.ReadPrefixedString(918));
            EquationImages.WriteEquation(quantityText, QuantityLabel, BodyStyle, alternate);
            InstanceHolder088.Invoke(quantityCell, EmbeddedStringTable.ReadPrefixedString(918));
            Siberix.Report.Table.ICell priceCell = InstanceHolder85.Invoke(labelRow);
            InstanceHolder123.Invoke(priceCell, InstanceHolder044.Call());
            Siberix.Report.Text.IText priceText = InstanceHolder082.Invoke(priceCell);
            InstanceHolder007.Invoke(priceText, InstanceHolder29.Call());
            TextPropertySetter.Invoke(priceText, EmbeddedStringTable.ReadPrefixedString(918));
            EquationImages.WriteEquation(priceText, PriceLabel, BodyStyle, alternate);
            InstanceHolder088.Invoke(priceCell, EmbeddedStringTable.ReadPrefixedString(918));
            // Second footer table, built like the first, holding the total and tax labels.
            Siberix.Report.Table.ITable totalTable = InstanceHolder104.Invoke(footer, EmbeddedResourceData.ReadSingle(1024), EmbeddedResourceData.ReadSingle(1028));
            InstanceHolder60.Invoke(totalTable, columnWidths);
            Siberix.Report.Table.IRow totalRow = InstanceHolder042.Invoke(totalTable);
            Siberix.Report.Table.ICell totalCell = InstanceHolder85.Invoke(totalRow);
            InstanceHolder123.Invoke(totalCell, InstanceHolder092.Call());
            Siberix.Report.Text.IText totalText = InstanceHolder082.Invoke(totalCell);
            InstanceHolder007.Invoke(totalText, InstanceHolder025.Call());
            TextPropertySetter.Invoke(totalText, EmbeddedStringTable.ReadPrefixedString(918));
            EquationImages.WriteEquation(totalText, TotalLabel, BodyStyle, alternate);
            InstanceHolder088.Invoke(totalCell, EmbeddedStringTable.ReadPrefixedString(918));
            // The tax cell mirrors the price cell of the first table, so both second columns get
            // the same settings.
            Siberix.Report.Table.ICell taxCell = InstanceHolder85.Invoke(totalRow);
            InstanceHolder123.Invoke(taxCell, InstanceHolder044.Call());
            Siberix.Report.Text.IText taxText = InstanceHolder082.Invoke(taxCell);
            InstanceHolder007.Invoke(taxText, InstanceHolder29.Call());
            TextPropertySetter.Invoke(taxText, EmbeddedStringTable.ReadPrefixedString(918));
            EquationImages.WriteEquation(taxText, TaxLabel, BodyStyle, alternate);
            InstanceHolder088.Invoke(taxCell, EmbeddedStringTable.ReadPrefixedString(918));
        }
    }
}

/*
 * Holds a report text style whose font name, size, colors and emphasis flags are changed one
 * attribute at a time by ApplyStyleSpec and then turned into a Siberix text style by
 * ToReportStyle. Each font and color setting is kept twice. The public setters write both a base
 * copy and a current copy. ApplyStyleSpec changes only the current copy, and several of its
 * branches copy the base back, so the base records the last value set through a property.
 */
using Report  = Siberix.Report;
using Text    = Siberix.Report.Text;
using Graph   = Siberix.Graphics;
using RALDATIA.DocumentOutputLib;
using System;
using System.Drawing;

namespace ReportOutput
{
	#region ReportTextStyle
	public class ReportTextStyle : TextStyle
	{
		public bool Bold;
		public bool Italic;
		public bool Underline;
		public bool Subscript;
		public bool Superscript;

		/// <summary>
		/// Set by the branch that switches to the fixed font name when it also enlarges a matching
		/// size. The branch that restores the base font name reads it, so the size is reduced only
		/// after such an enlargement. It keeps its value between calls.
		/// </summary>
		bool	SizeIncreased;
		/// <summary>
		/// Base copies, written only here and by the property setters, and read by the restoring
		/// branches of ApplyStyleSpec.
		/// </summary>
		string FontName__ = EmbeddedStringTable.ReadPrefixedString(296);
		double FontSize__ = EmbeddedResourceData.ReadDouble(404);
		Color FontColor__ = DefaultFontColor;
		Color BackColor__ = DefaultBackColor;

		/// <summary>
		/// Current values, returned by the getters and changed by ApplyStyleSpec; ToReportStyle
		/// builds its font and brushes from these.
		/// </summary>
		string FontName_ = EmbeddedStringTable.ReadPrefixedString(296);
		double FontSize_ = EmbeddedResourceData.ReadDouble(412);
		Color FontColor_ = DefaultFontColor;
		Color BackColor_ = DefaultBackColor;

		public ReportTextStyle()
		{}

		public string FontName
		{
			get{return FontName_;}
			set{FontName_ = value; FontName__ = value;}
		}

		public double FontSize
		{
			get{return FontSize_;}
			set{FontSize_ = value; FontSize__ = value;}
		}

		public Color FontColor
		{
			get{return FontColor_;}
			set{FontColor_ = value; FontColor__ = value;}
		}

		public Color BackColor
		{
			get{return BackColor_;}
			set{BackColor_ = value; BackColor__ = value;}
		}

		/// <summary>
		/// Applies one spec, a name optionally followed by a value, to the current settings. When
		/// InvertForeBack is true, every font and back color branch does nothing, while name, size
		/// and flag branches still apply.
		/// </summary>
		public void ApplyStyleSpec(string Attributes, bool InvertForeBack)
		{
			char[] Separators = new char[EmbeddedResourceData.ReadInt32(60)];
			Separators[EmbeddedResourceData.ReadInt32(64)] = (char)EmbeddedResourceData.ReadInt32(68);
			// A null Attributes throws NullReferenceException here. The value part is used only
			// when the split yields more parts than the threshold read below; otherwise
			// value-taking branches receive an empty string.
			string[] AttributesArray = Attributes.Split(Separators);

			string AttributeValueStr = AttributesArray[EmbeddedResourceData.ReadInt32(72)];
			string AttributeValue = (AttributesArray.Length <= EmbeddedResourceData.ReadInt32(76))?(string.Empty):(AttributesArray[EmbeddedResourceData.ReadInt32(80)]);

			// Only the name is lowered, so name matching ignores case while the value keeps its
			// case.
			string AttributeNameLower = AttributeValueStr.ToLower();

			if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(1))
			{
				// Sets every flag and the current name, size and colors in one step; the colors go
				// to the class defaults, not to the base copies.
				Bold = EmbeddedResourceData.ReadInt32(232) != 0;
				Italic = EmbeddedResourceData.ReadInt32(236) != 0;
				Underline = EmbeddedResourceData.ReadInt32(240) != 0;
				Superscript = EmbeddedResourceData.ReadInt32(244) != 0;
				Subscript = EmbeddedResourceData.ReadInt32(248) != 0;
				FontName_ = EmbeddedStringTable.ReadPrefixedString(296);
				FontSize_ = EmbeddedResourceData.ReadDouble(252);
				FontColor_ = DefaultFontColor;
				BackColor_ = DefaultBackColor;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(8))
			{
				// Each emphasis flag has two branches, each storing whether its embedded integer
				// is nonzero.
				Bold = EmbeddedResourceData.ReadInt32(260) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(11))
			{
				Bold = EmbeddedResourceData.ReadInt32(264) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(16))
			{
				Italic = EmbeddedResourceData.ReadInt32(268) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(19))
			{
				Italic = EmbeddedResourceData.ReadInt32(272) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(24))
			{
				Underline = EmbeddedResourceData.ReadInt32(276) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(27))
			{
				Underline = EmbeddedResourceData.ReadInt32(280) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(32))
			{
				Subscript = EmbeddedResourceData.ReadInt32(284) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(39))
			{
				Subscript = EmbeddedResourceData.ReadInt32(288) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(48))
			{
				Superscript = EmbeddedResourceData.ReadInt32(292) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(55))
			{
				Superscript = EmbeddedResourceData.ReadInt32(296) != 0;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(64))
			{
				// Takes the value text as given, so an empty value sets an empty font name.
				FontName_ = AttributeValue;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(81))
			{
				FontName_ = FontName__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(100))
			{
				// FromHtml parses forms such as "#FF0000" into a Color. An empty value gives
				// Color.Empty, and an unparseable one throws before anything is assigned.
				if (!InvertForeBack) FontColor_ = ColorTranslator.FromHtml(AttributeValue);
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(119))
			{
				if (!InvertForeBack) FontColor_ = FontColor__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(140))
			{
				// Takes the color returned by the call; the branch after it restores the base font
				// color.
				if (!InvertForeBack) FontColor_ = InstanceHolder096.Invoke();
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(151))
			{
				if (!InvertForeBack) FontColor_ = FontColor__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(164))
			{
				if (!InvertForeBack) FontColor_ = InstanceHolder47.Invoke();
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(171))
			{
				if (!InvertForeBack) FontColor_ = FontColor__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(180))
			{
				if (!InvertForeBack) FontColor_ = InstanceHolder88.Invoke();
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(193))
			{
				if (!InvertForeBack) FontColor_ = FontColor__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(208))
			{
				if (!InvertForeBack) BackColor_ = ColorTranslator.FromHtml(AttributeValue);
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(227))
			{
				if (!InvertForeBack) BackColor_ = BackColor__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(248))
			{
				// Parsed with invariant culture, so "10.5" gives 10.5 on any locale; an empty or
				// non-numeric value throws FormatException.
				FontSize_ = Convert.ToDouble(AttributeValue, System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(265))
			{
				FontSize_ = FontSize__;
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(284))
			{
				// Switches to a fixed font name, and enlarges the size only when the current size
				// exactly equals one of the five listed values.
				FontName_ = EmbeddedStringTable.ReadPrefixedString(307);
				if (FontSize_ == EmbeddedResourceData.ReadDouble(300) ||
				    FontSize_ == EmbeddedResourceData.ReadDouble(308) ||
				    FontSize_ == EmbeddedResourceData.ReadDouble(316) ||
				    FontSize_ == EmbeddedResourceData.ReadDouble(324) ||
				    FontSize_ == EmbeddedResourceData.ReadDouble(332))
				{
					FontSize_ += EmbeddedResourceData.ReadDouble(340);
					SizeIncreased = EmbeddedResourceData.ReadInt32(348) != 0;
				}
			}
			else if (AttributeNameLower == EmbeddedStringTable.ReadPrefixedString(289))
			{
				// Restores the base font name. Without an earlier enlargement the flag is unset
				// and the size stays as it is.
				FontName_ = FontName__;
				if (SizeIncreased)
				{
					FontSize_ -= EmbeddedResourceData.ReadDouble(352);
					SizeIncreased = EmbeddedResourceData.ReadInt32(360) != 0;
				}
			}
			else
			{
				// Any unmatched name throws with the whole spec in the message, and the style is
				// left unchanged.
				throw new Exception(EmbeddedStringTable.ReadPrefixedString(320) + Attributes + EmbeddedStringTable.ReadPrefixedString(363));
			}
		}

		/// <summary>
		/// Whether a paragraph drawn in this style is kept inside its line: only when drawn at a
		/// line.
		/// </summary>
		public bool AtParagraphInside(bool atLine)
		{
			return atLine;
		}

		/// <summary>
		/// Builds the library style from the current values. With ReverseTextFlag set, both brushes
		/// use the class default colors in place of the current ones.
		/// </summary>
		public Siberix.Report.Text.Style ToReportStyle(bool ReverseTextFlag)
		{
			string sFontName = FontName;
			float sFontSize = (float)FontSize;

			// Only bold, italic and underline become font style bits. For example, Bold and
			// Underline set with Italic clear gives Bold | Underline, and the italic term adds 0.
			Int32 sFontStyle = (Int32)(Bold == true ? Siberix.Graphics.FontStyle.Bold : 0)
			                 | (Int32)(Italic == true ? Siberix.Graphics.FontStyle.Italic : 0)
			                 | (Int32)(Underline == true ? Siberix.Graphics.FontStyle.Underline : 0);

			Graph.Font f = new Graph.Font(sFontName, sFontSize, (Graph.FontStyle)sFontStyle);

			f.Lock();

			Graph.SolidColorBrush fb = new Graph.SolidColorBrush((ReverseTextFlag == true ? TextStyle.DefaultFontColor : this.FontColor_));
			Graph.SolidColorBrush bb = new Graph.SolidColorBrush((ReverseTextFlag == true ? TextStyle.DefaultBackColor : this.BackColor_));

			var oStyle = new Text.Style(f, fb);

			oStyle.SetBackground(bb);

			// Sub- and superscript go into the font variant, not the font style; when both flags
			// are set, superscript wins.
			oStyle.FontVariant = Superscript ? Report.FontVariant.Superscript
				: Subscript ? Report.FontVariant.Subscript
				: Report.FontVariant.Normal;

			return oStyle;
		}
	}
	#endregion
}

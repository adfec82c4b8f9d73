/*
 * Builds a heading element whose text, numbering prefix and style are written into the report when
 * it is rendered. The constructor takes font size, color, bold and spacing from the caller's style
 * list when an entry exists for the level. Otherwise it falls back to a per-level table read from
 * EmbeddedResourceData. SetNumbering may supply a number array that GetText turns into a prefix,
 * and Render writes GetText's result into a new text block using the stored Decoration and
 * spacing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Siberix.Report;
using Siberix.Report.Section;
using Siberix.Report.Text;
using RALDATIA.DocumentOutputLib;

namespace ReportOutput
{
	/// <summary>
	/// 見出し表示をテキスト貼り付け用文字列として扱い保持するコンテントオブジェクト
	/// </summary>
	public class HeadingElement : ContentElement, IHeading, IContentElement, IDocumentElement
	{
		//見出しレベル深さ
		private int _iDepth;
		private string _Text;
		/// <summary>
		/// Numbering values per heading level, set by SetNumbering; while null, GetText emits the
		/// text with no number prefix.
		/// </summary>
		private int[] _Aftermath;

		/// <summary>
		/// Caller-supplied style for one heading level; the constructor copies its fields into
		/// Decoration and the spacing properties.
		/// </summary>
		public class StyleEntry
		{
			public double FontSize;
			public Color FontColor;
			public bool Bold;
			public int SpaceBefore;
			public int SpaceAfter;
			public StyleEntry(
				double sizeVal,
				Color colorVal,
				bool boldVal,
				int leftVal,
				int topVal)
			{
				FontSize = sizeVal;
				FontColor = colorVal;
				Bold = boldVal;
				SpaceBefore = leftVal;
				SpaceAfter = topVal;
			}
		}

		public HeadingElement(string sTextVal, int iLevelV, List<StyleEntry> listStyleV)
		{
			//インスタンス作成直後にDepth初期化：デフォルト値
			_iDepth = EmbeddedResourceData.ReadInt32(1068);
			_Text = "";
			//見出しレベル深さ
			_iDepth = iLevelV;
			_Text = sTextVal;
			// Maps the level to a position in listStyleV; listStyleV must not be null because its
			// Count is read here.
			int iIndex = _iDepth - EmbeddedResourceData.ReadInt32(1072);
			if (iIndex < listStyleV.Count && listStyleV[iIndex] != null)
			{
				Decoration.FontSize = listStyleV[iIndex].FontSize;
				Decoration.FontColor = listStyleV[iIndex].FontColor;
				Decoration.Bold = listStyleV[iIndex].Bold;
				DistanceBefore = listStyleV[iIndex].SpaceBefore;
				DistanceAfter = listStyleV[iIndex].SpaceAfter;
				// Returning here skips the fallback table and the black color below, so the list
				// entry's own color is kept.
				return;
			}
			// With no usable list entry, each level offset 0 to 5 reads its own block of resource
			// values, and any other offset uses the default block.
			switch (_iDepth - EmbeddedResourceData.ReadInt32(1100))
			{
				case 0:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1104);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1112) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1116);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1120);
					break;
				}
				case 1:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1124);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1132) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1136);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1140);
					break;
				}
				case 2:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1144);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1152) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1156);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1160);
					break;
				}
				case 3:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1164);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1172) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1176);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1180);
					break;
				}
				case 4:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1184);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1192) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1196);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1200);
					break;
				}
				case 5:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1204);
					DistanceBefore = EmbeddedResourceData.ReadInt32(1212);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1216);
					break;
				}
				default:
				{
					Decoration.FontSize = EmbeddedResourceData.ReadDouble(1220);
					Decoration.Bold = EmbeddedResourceData.ReadInt32(1228) != 0;
					DistanceBefore = EmbeddedResourceData.ReadInt32(1232);
					DistanceAfter = EmbeddedResourceData.ReadInt32(1236);
					break;
				}
			}
			// Only the fallback path forces black, and it runs after the switch so every branch
			// gets it.
			Decoration.FontColor = Color.Black;
		}

		public int Level
		{
			get { return _iDepth; }
		}

		/// <summary>
		/// Stores the array reference, which must be set before Render for the prefix to appear.
		/// </summary>
		public void SetNumbering(int[] _AiAftermath)
		{
			_Aftermath = _AiAftermath;
		}

		public override string GetText()
		{
			string sAnswer = string.Empty;
			if (_Aftermath != null)
			{
				// Walks each level from the resource start value up to this heading's depth
				// inclusive, so _Aftermath needs an entry at every shifted index; separators go
				// between numbers but not after the last, e.g. values 2, 4, 1 give 2, separator,
				// 4, separator, 1.
				for (int H = EmbeddedResourceData.ReadInt32(1056); H <= _iDepth; H += 1)
				{
					sAnswer = string.Concat(sAnswer, _Aftermath[H - EmbeddedResourceData.ReadInt32(1060)].ToString(), (H < _iDepth) ? EmbeddedStringTable.ReadPrefixedString(915) : "");
				}

				sAnswer = string.Concat(sAnswer, EmbeddedStringTable.ReadPrefixedString(927), _Text, EmbeddedStringTable.ReadPrefixedString(932));
			}
			else
			{
				//番号付けがなければそのまま出力する。
				sAnswer = string.Concat(sAnswer, _Text, EmbeddedStringTable.ReadPrefixedString(932));
			}
			return sAnswer;
		}

		public override void Render(Report report, ISection section, IGroup group, bool bAtLine)
		{
			Siberix.Report.Text.IText text;

			text = group.AddText();
			text.SetParagraphInside(Decoration.AtParagraphInside(bAtLine));
			text.Margin.Top = Convert.ToInt32(DistanceBefore);
			text.Margin.Bottom = Convert.ToInt32(DistanceAfter);
			EquationImages.WriteEquation(text, GetText(), Decoration, bAtLine);
		}

		/// <summary>
		/// Returns this so the call can be chained after construction.
		/// </summary>
		public IHeading SetUnderline(bool value)
		{
			Decoration.Underline = value;
			return this;
		}
	}
}

/*
 * Wraps a Siberix metafile, loaded from a file path or a stream, as a content element with an
 * optional caption. Both constructors store the caption key in Text and the caption number in
 * _Left, then load the metafile last. Render adds a child group holding a chain with the scaled
 * metafile and, when Text is non-empty, a caption built by GetText, aligning both from Format.
 */
using System;
using Siberix.Graphics;
using Siberix.Report;
using Siberix.Report.Section;
using Siberix.Report.Text;

namespace ReportOutput
{
	public class MetafileElement : ContentElement, TextElement.TextPart
	{
		private Siberix.Graphics.Metafile _Metafile;
		private string _File = string.Empty;
		private int _Left = EmbeddedResourceData.ReadInt32(1272);
		/// <summary>
		/// Multiplier applied to the metafile height in Render; public, so callers can change it
		/// after construction.
		/// </summary>
		public double Scale = EmbeddedResourceData.ReadDouble(1276);

		public MetafileElement(string sFileVal, string sKeyVal, int iFormatVal) /* none -> string -> string -> int */
		{
			_File = sFileVal;
			Text = sKeyVal;
			_Left = iFormatVal;
			DistanceAfter = EmbeddedResourceData.ReadInt32(1284);
			//Metafileを作成しています。
			_Metafile = new Siberix.Graphics.Metafile(_File);
		}

		public MetafileElement(System.IO.Stream streamVal, string sKeyVal, int iFormatVal) /* none -> stream -> string -> int */
		{
			_File = string.Empty;
			_Left = EmbeddedResourceData.ReadInt32(1288);
			// The stream constructor resets Scale from the resource table, while the file
			// constructor keeps the field initializer value.
			Scale = EmbeddedResourceData.ReadDouble(1292);
			Text = sKeyVal;
			_Left = iFormatVal;
			DistanceAfter = EmbeddedResourceData.ReadInt32(1300);
			//Metafileを作成しています。
			_Metafile = new Siberix.Graphics.Metafile(streamVal);
		}

		public float Width
		{
			get { return _Metafile.Size.Width; }
		}

		public float Height
		{
			get { return _Metafile.Size.Height; }
		}

		public Siberix.Graphics.Metafile Image
		{
			get { return _Metafile; }
		}

		/// <summary>
		/// Joins a fixed prefix, the _Left number, a middle string, the caption key and a suffix
		/// into one caption string.
		/// </summary>
		public override string GetText()
		{
			string[] aAswer = new string[5];
			aAswer[0] = EmbeddedStringTable.ReadPrefixedString(935);
			aAswer[1] = _Left.ToString();
			aAswer[2] = EmbeddedStringTable.ReadPrefixedString(877);
			aAswer[3] = Text;
			aAswer[4] = EmbeddedStringTable.ReadPrefixedString(890);
			return string.Concat(aAswer);
		}

		public override void Render(Report report, ISection section, IGroup group, bool bAtInLine)
		{
			IGroup childGRp = group.AddGroup();
			childGRp.Margin.Bottom = Convert.ToInt32(DistanceAfter);
			childGRp.Margin.Top = Convert.ToInt32(DistanceBefore);
			childGRp.Margin.Left = Convert.ToInt32(OffsetX);

			IChain chain = childGRp.AddChain();

			IMetafile meta = chain.AddMetafile(Image);
			// The product is cast to int, which truncates: Height 133 with Scale 0.5 gives 66.
			meta.Height = (int)(Height * Scale);
			meta.Margin.Bottom = Convert.ToInt32(EmbeddedResourceData.ReadDouble(1264));

			if (!string.IsNullOrEmpty(Text))
			{
				IText caption = chain.AddText();
				EquationImages.WriteEquation(caption, GetText(), Decoration, bAtInLine);
				// Format values outside the four mapped kinds leave the caption alignment
				// unchanged.
				switch (Format)
				{
					case ValueKind.First:
						caption.Alignment = TextAlignment.Left;
						break;
					case ValueKind.Second:
						caption.Alignment = TextAlignment.Center;
						break;
					case ValueKind.Third:
						caption.Alignment = TextAlignment.Right;
						break;
					case ValueKind.Fourth:
						caption.Alignment = TextAlignment.Justify;
						break;
				}
			}

			switch (Format)
			{
				case ValueKind.First:
					childGRp.Alignment = HorizontalAlignment.Left;
					break;
				case ValueKind.Second:
					childGRp.Alignment = HorizontalAlignment.Center;
					break;
				case ValueKind.Third:
					childGRp.Alignment = HorizontalAlignment.Right;
					break;
				case ValueKind.Fourth:
					// The fourth kind justifies the caption but gives the group no horizontal
					// alignment.
					childGRp.Alignment = HorizontalAlignment.None;
					break;
			}
		}

	} // class
} // namespace

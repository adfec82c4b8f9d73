using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Siberix.Report;
using Siberix.Report.Section;

namespace ReportOutput
{
	// Hidden tables and proxies of this assembly (see CONVENTIONS.md): declared with the types their
	// call sites need, never assigned here. A job that reaches one stops there.
	internal static class EmbeddedResourceData
	{
		internal static Func<int, int> ReadInt32;
		internal static Func<int, double> ReadDouble;
		internal static Func<int, float> ReadSingle;
	}
	internal static class EmbeddedStringTable { internal static Func<int, string> ReadPrefixedString; }
	internal static class StringLib { internal static Func<int, string> _GetLine; }
	internal static class StringClass { internal static string EmptyString; }
	internal class PageSetting { internal static Func<PageSetting> GetCurrent; }
	internal static class SystemVariable { internal static Func<PageSetting, double> GetPageWidth; }
	internal delegate string RefDoubleFormatter(ref double value, string format);
	internal static class NumberFormatter { internal static RefDoubleFormatter Format; }
	internal delegate string RefIntConverter(ref int value);
	internal static class RefConverter { internal static RefIntConverter Call; }
	internal static class EnumConverter
	{
		internal static Func<double, double> Call;
		internal static Func<double, double> Convert;
	}
	internal static class ArrayFactory { internal static Func<int, string[]> Create; }
	internal static class ArrayLength
	{
		internal static Func<string[], int> Of;
		internal static Func<string[], int> Get;
	}
	internal static class CharArrays { internal static Func<int, char[]> Create; }
	internal static class StringEmptyCheck { internal static Func<string, bool> Call; }
	internal static class StringJoiner { internal static Func<string[], string> Call; }
	internal static class ListAccessor { internal static Func<List<ElementCollection>, int, ElementCollection> Invoke; }
	internal static class ListCount { internal static Func<List<ElementCollection>, int> Invoke; }
	internal static class ItemCast { internal static Func<Siberix.Report.List.IList, object> Invoke; }
	internal static class AlternateColorHolder { internal static Func<Color> Call; }
	internal static class FooterRuleFactory { internal static Func<IFooter, float, float, IRule> Invoke; }
	internal static class ImageEncoder { internal static Func<object, Image> Call; }
	internal static class ImageFactory { internal static Func<IGroup, Siberix.Graphics.Image, IImage> Invoke; }
	internal static class ImageHeightSetter { internal static Action<IImage, object> Invoke; }
	internal static class ImageWidthSetter { internal static Action<IImage, object> Invoke; }
	internal static class ImageLoader { internal static Func<Stream, Image> Call; }
	internal static class ImageMarginsGetter { internal static Func<IImage, object> Invoke; }
	internal static class ImageSaver { internal static Action<Image, Stream, object> Invoke; }
	internal static class TextPropertySetter { internal static Action<Siberix.Report.Text.IText, string> Invoke; }
	internal static class InstanceHolder1 { internal static Func<object, float> Invoke; }
	internal static class InstanceHolder002 { internal static Func<Siberix.Report.Text.IText, object> Invoke; }
	internal static class InstanceHolder004 { internal static Func<object, object> Invoke; }
	internal static class InstanceHolder006 { internal static Func<string, string, bool> Invoke; }
	internal static class InstanceHolder007 { internal static Action<Siberix.Report.Text.IText, object> Invoke; }
	internal static class InstanceHolder8 { internal static Func<IFooter, float, float, IGroup> Invoke; }
	internal static class InstanceHolder009 { internal static Func<ISection, object> Invoke; }
	internal static class InstanceHolder10 { internal static Func<string, string, bool> Invoke; }
	internal static class InstanceHolder12 { internal static Action<List<ElementCollection>, int, ElementCollection> Invoke; }
	internal static class InstanceHolder013 { internal static Func<Image, int> Invoke; }
	internal static class InstanceHolder015 { internal static Func<Siberix.Report.List.IList, object> Invoke; }
	internal static class InstanceHolder17 { internal static Func<string, char[], string[]> Invoke; }
	internal static class InstanceHolder020 { internal static Func<object> Call; }
	internal static class InstanceHolder021 { internal static Func<IGroup, Siberix.Report.List.IList> Invoke; }
	internal static class InstanceHolder21 { internal static Func<float, object> Call; }
	internal static class InstanceHolder025 { internal static Func<object> Call; }
	internal static class InstanceHolder29 { internal static Func<object> Call; }
	internal static class InstanceHolder030 { internal static Func<object> Call; }
	internal static class InstanceHolder30 { internal static Func<object> Call; }
	internal static class InstanceHolder031 { internal static Action<object, int> Invoke; }
	internal static class InstanceHolder034 { internal static Func<string, string, string> Call; }
	internal static class InstanceHolder035 { internal static Func<IGroup, object> Invoke; }
	internal static class InstanceHolder38 { internal static Func<IHeader, float, float, IRule> Invoke; }
	internal static class InstanceHolder41 { internal static Func<Siberix.Report.Text.IText, object> Invoke; }
	internal static class InstanceHolder042 { internal static Func<Siberix.Report.Table.ITable, Siberix.Report.Table.IRow> Invoke; }
	internal static class InstanceHolder43 { internal static Func<string, string, string, string> Invoke; }
	internal static class InstanceHolder044 { internal static Func<object> Call; }
	internal static class InstanceHolder045 { internal static Func<Exception> Call; }
	internal static class InstanceHolder046 { internal static Action<IHeader, int> Invoke; }
	internal static class InstanceHolder46 { internal static Action<object, float> Invoke; }
	internal static class InstanceHolder47 { internal static Func<Color> Invoke; }
	internal static class InstanceHolder48 { internal static Func<Image, int> Invoke; }
	internal static class InstanceHolder050 { internal static Func<IHeader, float, float, IGroup> Invoke; }
	internal static class InstanceHolder054 { internal static Action<object, object> Invoke; }
	internal static class InstanceHolder056 { internal static Func<IChain, Siberix.Report.Text.IText> Invoke; }
	internal static class InstanceHolder057 { internal static Action<IImage, bool> Invoke; }
	internal static class InstanceHolder060 { internal static Func<object, float> Invoke; }
	internal static class InstanceHolder60 { internal static Action<Siberix.Report.Table.ITable, string> Invoke; }
	internal static class InstanceHolder062 { internal static Func<object> Call; }
	internal static class InstanceHolder063 { internal static Func<IGroup, IGroup> Invoke; }
	internal static class InstanceHolder065 { internal static Func<Image, object> Call; }
	internal static class InstanceHolder67 { internal static Action<List<ElementCollection>, ElementCollection> Invoke; }
	internal static class InstanceHolder71 { internal static Func<Image, Siberix.Graphics.Image> FromDrawingImage; }
	internal static class InstanceHolder073 { internal static Action<IGroup, object> Invoke; }
	internal static class InstanceHolder74 { internal static Func<object> Call; }
	internal static class InstanceHolder77 { internal static Func<Color> Call; }
	internal static class InstanceHolder80 { internal static Func<object> Invoke; }
	internal static class InstanceHolder082 { internal static Func<Siberix.Report.Table.ICell, Siberix.Report.Text.IText> Invoke; }
	internal static class InstanceHolder084 { internal static Func<Siberix.Graphics.Image, object> Invoke; }
	internal static class InstanceHolder84 { internal static Func<object, float> Invoke; }
	internal static class InstanceHolder85 { internal static Func<Siberix.Report.Table.IRow, Siberix.Report.Table.ICell> Invoke; }
	internal static class InstanceHolder86 { internal static Func<object, IGroup> Invoke; }
	internal static class InstanceHolder088 { internal static Action<Siberix.Report.Table.ICell, string> Invoke; }
	internal static class InstanceHolder88 { internal static Func<Color> Invoke; }
	internal static class InstanceHolder89 { internal static Action<Siberix.Graphics.Pen, object> Invoke; }
	internal static class InstanceHolder091 { internal static Func<IRule, Siberix.Graphics.Pen> Invoke; }
	internal static class InstanceHolder092 { internal static Func<object> Call; }
	internal static class InstanceHolder094 { internal static Func<float, object> Call; }
	internal static class InstanceHolder095 { internal static Action<object, int> Invoke; }
	internal static class InstanceHolder096 { internal static Func<Color> Invoke; }
	internal static class InstanceHolder097 { internal static Func<IGroup, Siberix.Report.Text.IText> Invoke; }
	internal static class InstanceHolder99 { internal static Func<IChain, Siberix.Graphics.Image, IImage> Invoke; }
	internal static class InstanceHolder100 { internal static Func<ISection, object> Invoke; }
	internal static class InstanceHolder101 { internal static Action<object, int> Invoke; }
	internal static class InstanceHolder103 { internal static Action<Siberix.Graphics.Pen, float> Invoke; }
	internal static class InstanceHolder104 { internal static Func<IFooter, float, float, Siberix.Report.Table.ITable> Invoke; }
	internal static class InstanceHolder107 { internal static Func<IGroup, IChain> Invoke; }
	internal static class InstanceHolder109 { internal static Func<string, string, string, string> Invoke; }
	internal static class InstanceHolder111 { internal static Func<ISection, IFooter> Invoke; }
	internal static class InstanceHolder112 { internal static Action<IFooter, int> Invoke; }
	internal static class InstanceHolder115 { internal static Action<Siberix.Report.Text.IText, string, Siberix.Report.Text.Style> Invoke; }
	internal static class InstanceHolder116 { internal static Func<string, object, string> Call; }
	internal static class InstanceHolder120 { internal static Func<string, bool> Invoke; }
	internal static class InstanceHolder123 { internal static Action<Siberix.Report.Table.ICell, object> Invoke; }
	internal static class InstanceHolder126 { internal static Func<Report, ISection> Invoke; }
	internal static class InstanceHolder130 { internal static Func<ISection, IHeader> Invoke; }
	internal static class InstanceHolder136 { internal static Func<Color, object> Call; }
	internal static class InstanceHolder142 { internal static Action<IImage, object> Invoke; }
	internal static class InstanceHolder144 { internal static Action<FileStream> Invoke; }
}

/*
 * Turns rows of objects into text where every field is wrapped in double quotes and joined by a
 * delimiter, and writes such rows to a file. The params overload uses the defaults: empty text for
 * null, no NaN substitution, and a semicolon. The file writer calls it once per row and ends each
 * row with Environment.NewLine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RALDATIA.Library.Helper
{
    public static class CsvHelper
    {
        public static string FormatValues(IEnumerable<object> values, string nullValueText = "", string nanValueText = null, string delimiter = ";")
        {
            List<string> list = new List<string>();
            foreach (object item in values)
            {
                string value;
                if (item == null)
                {
                    value = nullValueText;
                }
                else if (nanValueText != null && item as double? != null && double.IsNaN((double)item))
                {
                    value = nanValueText;
                }
                else
                {
                    // Formatting uses the current culture, so decimal separators follow the
                    // machine settings.
                    value = string.Format("{0}", item);
                }
                // Quotes are doubled and CR is dropped. LF becomes a formula splice, so a\nb ends
                // up as "a"+char(10)+"b" after wrapping.
                value = value.Replace("\"", "\"\"").Replace("\n", "\"+char(10)+\"").Replace("\r", "");
                value = "\"" + value + "\"";
                list.Add(value);
            }
            return string.Join(delimiter, list.ToArray());
        }

        public static string FormatValues(params object[] values)
        {
            return FormatValues(values.AsEnumerable(), "", null, ";");
        }

        public static void WriteCSVForExcel(string filename, IEnumerable<object[]> rows, Encoding encoding = null)
        {
            // FileMode.Create overwrites any existing file.
            using (FileStream stream = new FileStream(filename, FileMode.Create))
            {
                using (StreamWriter streamWriter = new StreamWriter(stream, encoding ?? Encoding.Default))
                {
                    foreach (object[] row in rows)
                    {
                        streamWriter.Write(FormatValues(row) + Environment.NewLine);
                    }
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                stream.Close();
            }
        }
    }
}

/*
 * Static text helpers for case fixing, UTF-8 conversion, word wrapping, single replacement and
 * random strings; each method works only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALDATIA.Helper
{
    public static class StringHelper
    {
        public static string FirstToUpper(string aString)
        {
            if (aString is null)
                throw new ArgumentNullException("arg");

            if (aString.Length == 0)
                return aString;

            // The whole string is lowered before the first character is raised, so "hELLO wORLD"
            // becomes "Hello world".
            aString = aString.ToLower();

            return aString.Substring(0, 1).ToUpper() + aString.Substring(1);
        }

        public static byte[] StringToByteArray(string str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            return Encoding.UTF8.GetString(arr);
        }

        public static IEnumerable<string> DivideSentence(string sentence, int maxlength)
        {
            // Splitting is on single spaces, so a trailing space leaves an empty last word, which
            // is dropped; an empty sentence gives one empty line.
            string[] split = sentence.Split(new char[] { ' ' });
            List<string> list = split.ToList();
            if (list.Last() == "" || list.Last() == " ")
            {
                list.RemoveAt(list.Count - 1);
            }

            Dictionary<int, string> query = new Dictionary<int, string>();
            List<string> result = new List<string>();
            string current = string.Empty;
            int insertIndex = 0;
            foreach (var data in list)
            {
                // The joining space is not counted, so a line can reach exactly maxlength. With
                // maxlength 10, "aaaa bbbb cc" gives "aaaa bbbb" (4+4 < 10) and then "cc" (9+2 is
                // not below 10). A first word of maxlength or more emits the empty current line.
                if ((current.Length + data.Length) < maxlength)
                {
                    current = current + (current == "" ? data : " " + data);
                }
                else
                {
                    query.Add(insertIndex, current);
                    result.Add(current);
                    current = data;
                    insertIndex += 1;
                }
            }
            // The line still being built is added after the loop, so the result always holds at
            // least one entry.
            query.Add(insertIndex, current);
            result.Add(current);

            return result;
        }

        public static string ReplaceFirstOccurrence(string Source, string Find, string Replace)
        {
            int Place = Source.IndexOf(Find);
            // When Find is not present, Source comes back unchanged; otherwise ("a-b-c", "-", "+")
            // gives "a+b-c".
            if (Place < 0)
                return Source;
            return Source.Remove(Place, Find.Length).Insert(Place, Replace);
        }

        public static string RandomString(int length)
        {
            Random random = new Random();
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            // Each character is drawn independently from the 62 letters and digits; a length of 0
            // gives an empty string.
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

    }
}

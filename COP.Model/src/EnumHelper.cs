/*
 * Converts between enum members and their names, numbers and description texts.
 * GetEnumFromDescription relies on GetValuesDescription and GetValues listing members in the same
 * order, so the index of a matched description picks the member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace COP.Model
{
    public static class EnumHelper
    {
        /// <summary>Wraps an offset direction in a new container (used when loading older data).</summary>
        public static RALDATIA.ModelBase.EnumContainer<EOffsetDirection> GetEOffsetDirection(EOffsetDirection value)
        {
            return new RALDATIA.ModelBase.EnumContainer<EOffsetDirection>(value);
        }

        public static T GetEnum<T>(string enumEntry)
            where T : struct, IComparable
        {
            if (string.IsNullOrEmpty(enumEntry))
            {
                throw new ArgumentException(@"The input string cannot be null or empty!");
            }
            T result;
            // Because IsDefined is given a string, the entry must be an exact, case-sensitive
            // member name; a numeric string such as "1" is rejected, and only then is the
            // space-stripped text parsed.
            if (!Enum.IsDefined(typeof(T), enumEntry) || !Enum.TryParse(enumEntry.Replace(" ", ""), false, out result))
            {
                throw new InvalidOperationException(string.Format("'{1}' is not a member of the {0} enumeration", typeof(T).ToString(), enumEntry));
            }
            return result;
        }
        public static T GetEnum<T>(int enumEntry)
            where T : struct, IComparable
        {
            // Both checks must pass: IsDefined confirms a named member has this number, and
            // TryParse then converts its decimal text.
            if (Enum.IsDefined(typeof(T), enumEntry) && Enum.TryParse(enumEntry.ToString(), out T result))
            {
                return result;
            }
            throw new InvalidOperationException(string.Format("'{1}' is not a member of the {0} enumeration.", typeof(T).ToString(), enumEntry));
        }
        public static T GetEnum<T>(Double enumEntry)
            where T : struct, IComparable
        {
            // The cast only drops the fraction for the IsDefined check, while TryParse sees the
            // full text: 2.0 gives "2" and is accepted, but 2.5 gives "2.5", which fails to parse
            // and throws.
            if (Enum.IsDefined(typeof(T), (int)enumEntry) && Enum.TryParse(enumEntry.ToString(), out T result))
            {
                return result;
            }
            throw new InvalidOperationException(string.Format("'{1}' is not a member of the {0} enumeration.", typeof(T).ToString(), enumEntry));
        }
        public static string GetDescription(this Enum value)
        {
            if (value == null)
            {
                throw new ArgumentException("value");
            }
            // Finds the public static field holding this value. Single throws if no member has
            // exactly this value, such as a combination of flags, or if two members share it.
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(
                value.GetType()
                    .GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Single(field => Equals(field.GetValue(null), value)),
                typeof (DescriptionAttribute)) as DescriptionAttribute;
            // With no DescriptionAttribute the member name is returned, so every member yields
            // some text.
            return attribute?.Description ?? value.ToString();
        }
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
       
        public static IEnumerable<string> GetNames<T>()
        {
            return Enum.GetNames(typeof(T)).Cast<string>();
        }
        public static IEnumerable<string> GetValuesDescription<T>()
            where T : struct, IComparable
        {
            // Enum.GetValues orders members by their underlying value, the same order GetValues<T>
            // yields, which keeps the two lists index-aligned.
            IEnumerable<Enum> values = Enum.GetValues(typeof(T)).Cast<Enum>();
            List<string> myList = new List<string>();
            foreach (var val in values)
            {
                var description = val.GetDescription();
                myList.Add(description);
            }
            return myList;
        }
    
        public static T? GetEnumFromDescription<T>(string descriptionEntry)
            where T : struct, IComparable
        {
            var allDescriptions = GetValuesDescription<T>().ToArray();
            var allValues = GetValues<T>().ToArray();
            for (int i = 0; i < allDescriptions.Length; i = i + 1)
            {
                // Ordinal, case-sensitive comparison; the first match wins. Since descriptions
                // fall back to names, a bare member name matches too.
                if (allDescriptions[i] == descriptionEntry)
                {
                    return allValues[i];
                }
            }
            // No member matched, so the method throws rather than return null.
            string[] tempTest = new string[5];
            tempTest[0] = (@"'");
            tempTest[1] = (descriptionEntry);
            tempTest[2] = (@"' is not a member of the ");
            tempTest[3] = (typeof (T).ToString());
            tempTest[4] = (@" enumeration.");
            throw new InvalidOperationException(string.Concat(tempTest));
        }
    }
}

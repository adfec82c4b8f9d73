using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace RALDATIA.Helper
{
    /// <summary>
    /// Converts between enum members and their names, numbers and DescriptionAttribute texts. The
    /// string overload of GetEnum only accepts entries containing the full type name, such as
    /// "Namespace.Color.Red"; a bare "Red" throws even if it is a member.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Creates a enum member of type T from the enumEntry and throws an exception if the entry couldn't be found.
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <param name="enumEntry">Name to create enum member from (non case sensitive)</param>
        /// <returns>Returns error for unknown enum name.</returns>
        public static T GetEnum<T>(string enumEntry) where T : struct, IComparable => (enumEntry.Contains(typeof(T).FullName) && Enum.TryParse(enumEntry.Replace($"{typeof(T).FullName}.", ""), true, out T result)) ? result : throw new ArgumentException($"{typeof(T).FullName} cannot be cast from {enumEntry}");

        /// <summary>
        /// Creates a enum member of type T from the enumEntry and throws an exception if the entry couldn't be found.
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <param name="enumEntry">Number to create enum member from (non case sensitive)</param>
        /// <returns>Returns error for unknown enum number.</returns>
        public static T GetEnum<T>(int enumEntry) where T : struct, IComparable => (Enum.IsDefined(typeof(T), enumEntry) && Enum.TryParse(enumEntry.ToString(), out T result)) ? result : throw new ArgumentException($"{typeof(T).FullName} cannot be cast from {enumEntry}");

        /// <summary>
        /// Creates a enum member of type T from the enumEntry and throws an exception if the entry couldn't be found.
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <param name="enumEntry">Number to create enum member from (non case sensitive)</param>
        /// <returns>Returns error for unknown enum number.</returns>
        public static T GetEnum<T>(double enumEntry) where T : struct, IComparable => (Enum.IsDefined(typeof(T), (int)enumEntry) && Enum.TryParse(enumEntry.ToString(), out T result)) ? result : throw new ArgumentException($"{typeof(T).FullName} cannot be cast from {enumEntry}");

        /// <summary>
        /// Get the description for the enum
        /// </summary>
        /// <returns>The description as a string</returns>
        public static string GetDescription(this Enum value)
        {            
            // Single throws when no public field equals the value, as for an undefined number or a
            // combination of flags, and also when two members share one value.
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).Single(field => field.GetValue(null).Equals(value)), typeof(DescriptionAttribute)) as DescriptionAttribute;
            // Members without a DescriptionAttribute fall back to their name.
            return attribute?.Description ?? $"{value}";
        }

        /// <summary>
        /// Get the enum members (Values)
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <returns>Returns an IEnumerable of enum members</returns>        
        public static IEnumerable<T> GetValues<T>() => typeof(T).GetEnumValues().Cast<T>();

        /// <summary>
        /// Get the enum member names
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <returns>Returns an IEnumerable of enum names</returns>        
        public static IEnumerable<string> GetNames<T>() => typeof(T).GetEnumNames().Cast<string>();

        /// <summary>
        /// Get the enum description values
        /// </summary>
        /// <typeparam name="T">Enum type</typeparam>
        /// <returns>Returns an IEnumerable of enum member description as string</returns>
        public static IEnumerable<string> GetValuesDescription<T>() where T : struct, IComparable => ((IEnumerable<Enum>)typeof(T).GetEnumValues().Cast<Enum>()).Select(c => c.GetDescription()).ToList();

        /// <summary>
        /// Get the enum from the given description
        /// </summary>
        /// <typeparam name="T">Type of Enum</typeparam>
        /// <param name="descriptionEntry">String describing the enum value</param>
        /// <returns></returns>
        public static T? GetEnumFromDescription<T>(string descriptionEntry) where T : struct, IComparable
        {
            // Both arrays come from GetEnumValues in the same order, so index i pairs a
            // description with its member.
            string[] descriptions = GetValuesDescription<T>().ToArray();
            T[] values = GetValues<T>().ToArray();

            for (int i = 0; i < descriptions.Count(); i++)
            {
                // Exact, case-sensitive match; if two members share a description, the first in
                // value order wins.
                if (descriptions[i] == descriptionEntry)
                {
                    return values[i];
                }
            }

            // An unknown description throws instead of returning null, so the nullable result is
            // never null.
            throw new IndexOutOfRangeException();
        }
    }
}

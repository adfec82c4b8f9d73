using System;

namespace RALDATIA.Database
{
    /// <summary>
    /// Haunch defaults that Haunch reads from the database and that no readable line shows (the lengths,
    /// widths, thicknesses and throats stand as Haunch's own constants); read through delegates that
    /// nothing assigns, see CONVENTIONS.md.
    /// </summary>
    internal static class DBHaunch
    {
        internal static Func<string, bool> GetBool;
        internal static Func<string, int> GetInt;
        internal static Func<string, string> GetString;

        internal static bool db_isactive => GetBool(nameof(db_isactive));
        internal static bool db_is_sizeMidOfFlange => GetBool(nameof(db_is_sizeMidOfFlange));
        internal static bool db_is_autoWidth => GetBool(nameof(db_is_autoWidth));
        internal static bool db_is_stiffennerAtBelt => GetBool(nameof(db_is_stiffennerAtBelt));
        internal static int db_type => GetInt(nameof(db_type));
        internal static int db_f_weldType => GetInt(nameof(db_f_weldType));
        internal static int db_w_weldType => GetInt(nameof(db_w_weldType));
        internal static string db_unit => GetString(nameof(db_unit));
    }
}

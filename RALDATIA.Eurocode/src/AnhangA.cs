/*
 * Holds a fixed table of psi factors and looks up one factor for a given national annex, action,
 * psi number and limit flag. The static constructor fills the table once, on first use of AnhangA;
 * after that the table is only read. GetPsi scans every entry and treats a null field in a key as
 * a wildcard. It returns the single matching value, or 0 when nothing matches. Two small helpers
 * in the Singletons namespace cast an object to string and allocate an array of double lists.
 */
using System.Collections.Generic;
using System.Linq;
using static RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes;
using Singletons;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Container class for the annex lookup.
    /// </summary>
    public static class EN1990
    {
        public static class AnhangA
        {
            /// <summary>
            /// A rule pattern in which each nullable field either fixes one query dimension or
            /// leaves it open. There are no Equals or GetHashCode overrides, so the dictionary
            /// compares keys by reference and never finds two keys equal.
            /// </summary>
            private class PsiRuleKey
            {
                /// <summary>
                /// When null, the rule applies to every national annex.
                /// </summary>
                public System.Nullable<ENationalAnnex> annex = default;

                /// <summary>
                /// When null, the rule applies to every action; every entry built here sets this
                /// field.
                /// </summary>
                public System.Nullable<Einwirkung> action = default;

                /// <summary>
                /// When null, the rule applies to every psi number, as in the two annex-and-action
                /// entries.
                /// </summary>
                public System.Nullable<PsiNo> psi = default;

                /// <summary>
                /// When null, the rule matches both values of isLE1000m.
                /// </summary>
                public System.Nullable<bool> limitFlag = default;
            }

            /// <summary>
            /// Assigned only in the static constructor and only read afterwards. It is used as a
            /// list of (pattern, value) pairs rather than for hashed key lookup.
            /// </summary>
            private static readonly Dictionary<PsiRuleKey, double> psiTable;

            /// <summary>
            /// Runs once before the first access to GetPsi, so the table is always complete when
            /// queried.
            /// </summary>
            static AnhangA()
            {
                // Collects all entries locally and publishes them to psiTable in one assignment at
                // the end.
                var table = new Dictionary<PsiRuleKey, double>();
                // Entries with only action and psi set apply to any annex and either limit-flag
                // value.
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(12964)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(12968)) }, NumericConstants.GetDouble(12972));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(12980)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(12984)) }, NumericConstants.GetDouble(12988));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(12996)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13000)) }, NumericConstants.GetDouble(13004));
                // Entries that also set limitFlag split one action and psi pair by the isLE1000m
                // argument.
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13012)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13016)), limitFlag = new bool?(NumericConstants.GetInt(13020) != 0) }, NumericConstants.GetDouble(13024));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13032)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13036)), limitFlag = new bool?(NumericConstants.GetInt(13040) != 0) }, NumericConstants.GetDouble(13044));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13052)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13056)), limitFlag = new bool?(NumericConstants.GetInt(13060) != 0) }, NumericConstants.GetDouble(13064));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13072)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13076)), limitFlag = new bool?(NumericConstants.GetInt(13080) != 0) }, NumericConstants.GetDouble(13084));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13092)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13096)), limitFlag = new bool?(NumericConstants.GetInt(13100) != 0) }, NumericConstants.GetDouble(13104));
                table.Add(new PsiRuleKey() { action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13112)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13116)), limitFlag = new bool?(NumericConstants.GetInt(13120) != 0) }, NumericConstants.GetDouble(13124));
                // An annex and action entry with no psi number covers every PsiNo for that
                // combination.
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13132)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13136)) }, NumericConstants.GetDouble(13140));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13148)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13152)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13156)) }, NumericConstants.GetDouble(13160));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13168)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13172)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13176)) }, NumericConstants.GetDouble(13180));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13188)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13192)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13196)) }, NumericConstants.GetDouble(13200));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13208)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13212)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13216)) }, NumericConstants.GetDouble(13220));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13228)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13232)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13236)) }, NumericConstants.GetDouble(13240));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13248)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13252)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13256)) }, NumericConstants.GetDouble(13260));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13268)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13272)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13276)) }, NumericConstants.GetDouble(13280));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13288)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13292)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13296)) }, NumericConstants.GetDouble(13300));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13308)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13312)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13316)) }, NumericConstants.GetDouble(13320));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13328)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13332)) }, NumericConstants.GetDouble(13336));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13344)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13348)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13352)) }, NumericConstants.GetDouble(13356));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13364)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13368)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13372)) }, NumericConstants.GetDouble(13376));
                table.Add(new PsiRuleKey() { annex = new ENationalAnnex?((ENationalAnnex)NumericConstants.GetInt(13384)), action = new Einwirkung?((Einwirkung)NumericConstants.GetInt(13388)), psi = new PsiNo?((PsiNo)NumericConstants.GetInt(13392)) }, NumericConstants.GetDouble(13396));
                // From here on, lookups see all 23 entries.
                psiTable = table;
            }

            /// <summary>
            /// Gets the Psi-value of a <see cref="Einwirkung"/> and a <see cref="PsiNo"/>.
            /// </summary>
            /// <param name="annex">The <see cref="ENationalAnnex"/> that should be used.</param>
            /// <param name="einwirkung">The <see cref="Einwirkung"/>.</param>
            /// <param name="no">One of the <see cref="PsiNo"/> values.</param>
            /// <returns>The Psi-value, or 0 if no entry matches.</returns>
            public static double GetPsi(ENationalAnnex annex, Einwirkung einwirkung, PsiNo no, bool isLE1000m = false)
            {
                // Each field of a key falls back to the queried value when null, so null compares
                // equal and acts as a wildcard. For example, a key with action A and psi P, and no
                // annex or flag, matches (any annex, A, P, true or false). At most one entry may
                // match any query. If two match, say a general entry and an annex entry for the
                // same action and psi, SingleOrDefault throws InvalidOperationException.
                var psi = psiTable.SingleOrDefault(entry =>
                    ((entry.Key.annex ?? annex) == annex) &&
                    ((entry.Key.action ?? einwirkung) == einwirkung) &&
                    ((entry.Key.psi ?? no) == no) &&
                    ((entry.Key.limitFlag ?? isLE1000m) == isLE1000m));

                // If no entry matches, SingleOrDefault yields the default KeyValuePair, so Value
                // is 0.0 as the summary says.
                return psi.Value;
            }
        }
    }
}
namespace Singletons
{
    /// <summary>
    /// Holds one static cast helper and is never instantiated by the shown code.
    /// </summary>
    internal sealed class StringCaster
    {
        /// <summary>
        /// Returns null for a null argument. It throws InvalidCastException for any non-string
        /// object, because it uses a cast rather than ToString.
        /// </summary>
        internal static string AsString(object value)
        {
            return (string)value;
        }
    }
    /// <summary>
    /// Holds one static array allocation helper.
    /// </summary>
    internal sealed class ListArrayFactory
    {
        /// <summary>
        /// Every slot of the returned array is null, so callers must create each List before use. A
        /// count of 0 gives an empty array, and a negative count throws OverflowException.
        /// </summary>
        internal static System.Collections.Generic.List<double>[] CreateLists(int count)
        {
            return new System.Collections.Generic.List<double>[count];
        }
    }
}

namespace COP.Model
{
    public static class Tools
    {
        /// <summary>
        /// Splits a trailing bracketed counter off a name: "Beam (2)" becomes "Beam" with number 2. A name
        /// without such a counter stays as it is and the number is 0.
        /// </summary>
        public static void SeperateFunctionalString(ref string name, out int number)
        {
            number = 0;
            string trimmed = name.TrimEnd();
            if (!trimmed.EndsWith(")")) return;
            int open = trimmed.LastIndexOf('(');
            if (open < 0) return;
            if (!int.TryParse(trimmed.Substring(open + 1, trimmed.Length - open - 2), out int n)) return;
            number = n;
            name = trimmed.Substring(0, open).TrimEnd();
        }
    }
}

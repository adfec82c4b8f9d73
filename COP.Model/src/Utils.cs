using System;
using System.Collections.Generic;

namespace COP.Model
{
    public static class Utils
    {
        public static string GetUniqueName(string oldName, List<string> names)
        {
            if (string.IsNullOrEmpty(oldName))
                throw new ArgumentNullException("oldName", "oldName can not be null or empty");
            string text = oldName;
            int num;
            // Strips any trailing bracketed counter from oldName and returns its number in num, so
            // "Beam (2)" becomes "Beam" with num 2.
            Tools.SeperateFunctionalString(ref oldName, out num);
            int num2 = 0;
            while (names.Contains(text))
            {
                num2++;
                // Skips the counter the name already carried: "Beam (2)" taken with "Beam (1)"
                // taken yields "Beam (3)".
                if (num2 == num)
                {
                    num2++;
                }
                text = string.Format("{0} ({1})", oldName.Trim(), num2);
            }
            return text;
        }
    }
}

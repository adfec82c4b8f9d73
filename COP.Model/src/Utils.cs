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
            string candidate = oldName;
            int oldCounter;
            // Strips any trailing bracketed counter from oldName and returns its number in
            // oldCounter, so "Beam (2)" becomes "Beam" with oldCounter 2.
            Tools.SeperateFunctionalString(ref oldName, out oldCounter);
            int counter = 0;
            while (names.Contains(candidate))
            {
                counter++;
                // Skips the counter the name already carried: "Beam (2)" taken with "Beam (1)"
                // taken yields "Beam (3)".
                if (counter == oldCounter)
                {
                    counter++;
                }
                candidate = string.Format("{0} ({1})", oldName.Trim(), counter);
            }
            return candidate;
        }
    }
}

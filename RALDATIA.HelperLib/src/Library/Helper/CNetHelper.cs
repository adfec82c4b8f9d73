namespace RALDATIA.Library.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Text;

    /// <summary>
    /// NET Helper library - useful methods
    /// </summary>
    public static class CNetHelper
    {
        #region WINDOWS VERSIONS
        // *****************************************************************
        // WINDOWS VERSIONS
        // *****************************************************************
        public enum WindowsVersion
        {
            /// <summary>
            /// Numbering starts at 1, so default(WindowsVersion), which is 0, is not a named
            /// member.
            /// </summary>
            WinNT4 = 1,
            Win2000,
            WinXP,
            Win2003Srv,
            WinVista,
            Win7,
            Win8,
            Win8_1,
            Win10,
            Unknown
        }
        #endregion WINDOWS VERSIONS
        //==========

        #region ARRAYS
        // *****************************************************************
        // ARRAYS
        // *****************************************************************
        //-----
        /// <summary>
        /// Compare arrays
        /// </summary>
        /// <param name="aArray1">First object to compare - TYPE: Array</param>
        /// <param name="aArray2">Second object to compare - TYPE: Array</param>
        /// <returns>TRUE if arrays are equal, else FALSE</returns>
        public static bool IsEqualArray(Array aArray1, Array aArray2)
        {
            // The same reference, or both null, counts as equal without looking at the contents.
            if (aArray1 == aArray2)
            {
                return (true);
            }
            else if ((aArray1 == null) || (aArray2 == null))
            {
                return (false);
            }
            else
            {
                // Only one-dimensional arrays are compared, and rank is checked before length, so
                // a multidimensional argument throws even if the lengths differ.
                if ((aArray1.Rank != 1) || (aArray2.Rank != 1))
                {
                    throw new InvalidOperationException(CMessage.MULTIDIM_NOT_SUPPORTED);
                }
                if (aArray1.Length != aArray2.Length)
                {
                    return (false);
                }
                else
                {
                    for (int ixDx = 0; ixDx < aArray1.Length; ixDx += 1)
                    {
                        // Items are compared position by position, so the same values in a
                        // different order are not equal.
                        if (!EObject.AreEqual(aArray1.GetValue(ixDx), aArray2.GetValue(ixDx)))
                        {
                            return (false);
                        }
                    }

                    return (true);
                }
            }
        }
        //-----

        //-----
        /// <summary>
        /// Compare arrays
        /// More than that, you can compare IList interface based collections
        /// </summary>
        /// <typeparam name="T">Type of collection items</typeparam>
        /// <param name="val1">The fisrt collection to compare</param>
        /// <param name="val2">The second collection to compare</param>
        /// <returns>True or False</returns>
        public static bool IsEqualList<T>(IList<T> val1, IList<T> val2)
        {
            if (val1 == val2)
            {
                return (true);
            }
            if ((val1 == null) || (val2 == null))
            {
                return (false);
            }
            // Lists of different size are unequal. Otherwise order matters, as for arrays.
            if (val1.Count != val2.Count)
            {
                return (false);
            }
            else
            {
                for (int ixCol = 0; ixCol < val1.Count; ixCol += 1)
                {
                    T val_A = val1[ixCol];
                    T val_B = val2[ixCol];
                    if (!EqualityComparer<T>.Default.Equals(val_A, val_B))
                    {
                        return (false);
                    }
                }

                return (true);
            }
        }
        //-----

        //-----
        /// <summary>
        /// Combine 2 generic arrays
        /// </summary>
        /// <typeparam name="T">Same type in both of arrays</typeparam>
        /// <param name="aArray1">First array to combine</param>
        /// <param name="aArray2">Second array to combine</param>
        /// <returns>Combined array without duplicates</returns>
        public static T[] CombineArray<T>(T[] aArray1, T[] aArray2)
        {
            if ((aArray1 == null) && (aArray2 == null))
            {
                return (null);
            }
            else if (aArray1 == null)
            {
                return (aArray2);
            }
            else if (aArray2 == null)
            {
                return (aArray1);
            }

            // A value from aArray2 is copied only if it is absent from aArray1. Repeats inside
            // aArray2 are therefore all added, and duplicates already in aArray1 stay.
            int ixIxCounter = 0;
            bool[] ixNotExist = new bool[aArray2.Length];
            for (int ixCountEx = 0; ixCountEx < aArray2.Length; ixCountEx += 1)
            {
                if (Array.IndexOf(aArray1, aArray2[ixCountEx]) == -1)
                {
                    ixIxCounter += 1;
                    ixNotExist[ixCountEx] = true;
                }
                else
                {
                    ixNotExist[ixCountEx] = false;
                }
            }

            // When nothing new is found, the same aArray1 instance is returned, not a new array.
            // The null cases above also return an input array as is.
            if (ixIxCounter > 0)
            {
                int ixCountNew = 0;
                // The new array is sized exactly: aArray1's items first, then the flagged aArray2
                // items in their original order.
                T[] ixArray = new T[aArray1.Length + ixIxCounter];
                for (int ixCountOld = 0; ixCountOld < aArray1.Length; ixCountOld += 1)
                {
                    ixArray[ixCountNew++] = aArray1[ixCountOld];
                }
                for (int ixCountOld = 0; ixCountOld < aArray2.Length; ixCountOld += 1)
                {
                    if (ixNotExist[ixCountOld])
                    {
                        ixArray[ixCountNew++] = aArray2[ixCountOld];
                    }
                }
                return (ixArray);
            }

            return (aArray1);
        }

        //-----------------------------------------------------------------
        /// <summary>
        /// Find an Enum value in ENUM array
        /// </summary>
        /// <param name="aEnums">array in which the Enum is searched</param>
        /// <param name="aEnum">The Enum value searched for</param>
        /// <returns>-1 if not found or the index of the Enum found</returns>
        public static int EnumArrayIndexOf(Enum[] aEnums, Enum aEnum)
        {
            for (int ixCount = 0; ixCount < aEnums.Length; ixCount += 1)
            {
                // Null entries are skipped. A null aEnum never matches, so -1 is returned. The
                // first matching index wins.
                if (aEnums[ixCount] != null)
                {
                    if (aEnums[ixCount].Equals(aEnum))
                    {
                        return (ixCount);
                    }
                }
            }

            return (-1);
        }
        #endregion ARRAYS
        //==========

        #region COLLECTIONS
        // *****************************************************************
        // COLLECTIONS
        // *****************************************************************
        /// <summary>
        /// Count the number of True values in bool array
        /// </summary>
        /// <param name="aBools">bool values</param>
        /// <returns>integer cunt of True</returns>
        public static int TrueCount(params bool[] aBools)
        {
            int ixResult = 0;
            // Both counters take params, so a call with no arguments returns 0.
            for (int i = 0; i < aBools.Length; i += 1)
            {
                if (aBools[i] == true)
                {
                    ixResult += 1;
                }
            }

            return (ixResult);
        }

        /// <summary>
        /// Count the number of NOT null values in object array
        /// </summary>
        /// <param name="aObjs">Object values</param>
        /// <returns>integer cunt of NotNull objects</returns>
        public static int NotNullCount(params object[] aObjs)
        {
            int ixResult = 0;
            for (int i = 0; i < aObjs.Length; i += 1)
            {
                if (aObjs[i] != null)
                {
                    ixResult += 1;
                }
            }

            return (ixResult);
        }

        /// <summary>
        /// Intersection of n List
        /// </summary>
        /// <typeparam name="T">Type of List parametres</typeparam>
        /// <param name="aLists">arrays of Lists</param>
        public static List<T> IntersectLists<T>(params List<T>[] aLists)
        {
            List<T> ixResult = new List<T>(aLists[0]);
            // Start with THE LAST
            for (int i = ixResult.Count - 1; i >= 0; i -= 1)
            {
                for (int x = 0; x < aLists.Length; x += 1)
                {
                    if (!aLists[x].Contains(ixResult[i]))
                    {
                        ixResult.RemoveAt(i);
                        break;
                    }
                }
            }

            return (ixResult);
        }

        /// <summary>
        /// Union of n Lists
        /// </summary>
        /// <typeparam name="T">Type of List parametres</typeparam>
        /// <param name="aLists">arrays of Lists</param>
        public static List<T> UnionLists<T>(params List<T>[] aLists)
        {
            // Duplicates already in the first list are kept. From later lists, only values not yet
            // in the result are appended, in order of appearance.
            List<T> ixResult = new List<T>(aLists[0]);
            for (int i = 1; i < aLists.Length; i += 1)
            {
                for (int x = 0; x < aLists[i].Count; x += 1)
                {
                    if (!ixResult.Contains(aLists[i][x]))
                    {
                        ixResult.Add(aLists[i][x]);
                    }
                }
            }

            return (ixResult);
        }
        #endregion COLLECTIONS
        //==========

        #region COLORS
        // *****************************************************************
        // COLORS
        // *****************************************************************
        /// <summary>
        /// Method to change brightness of a Color
        /// </summary>
        /// <param name="aColor">source color</param>
        /// <param name="aBrightness">brightness target value</param>
        /// <returns>Color</returns>
        public static Color ChangeBrightness(Color aColor, float aBrightness)
        {
            if (aBrightness >= 0)
            {
                // Positive brightness moves each channel toward 255 by that fraction of the
                // remaining distance. R=100 at 0.5 gives 100 + (int)(155 * 0.5) = 177. The int
                // cast truncates, and alpha is kept. Values above 1 push a channel past 255, and
                // Color.FromArgb throws ArgumentException.
                return (Color.FromArgb(aColor.A, aColor.R + (int)((255 - aColor.R) * aBrightness), aColor.G + (int)((255 - aColor.G) * aBrightness), aColor.B + (int)((255 - aColor.B) * aBrightness)));
            }
            else
            {
                // Negative brightness scales each channel toward 0. R=100 at -0.5 gives 100 +
                // (int)(-50.0) = 50. Values below -1 make a channel negative, and Color.FromArgb
                // throws.
                return (Color.FromArgb(aColor.A, aColor.R + (int)(aColor.R * aBrightness), aColor.G + (int)(aColor.G * aBrightness), aColor.B + (int)(aColor.B * aBrightness)));
            }
        }
        #endregion COLORS
        //==========

        #region CONVERT
        // *****************************************************************
        // CONVERT
        // *****************************************************************
        //-----
        /// <summary>
        /// Convert Hex string to uShort
        /// </summary>
        /// <param name="aHexString">Input string</param>
        /// <returns>UShort value or 0 (Zero)</returns>
        public static ushort HexToUshort(string aHexString)
        {
            ushort ixResult = 0;
            // More than four hex digits cannot fit in 16 bits, so longer input is rejected before
            // parsing rather than left to overflow in ushort.Parse.
            if (aHexString.Length > 4)
            {
                throw new ArgumentOutOfRangeException(CMessage.INPUT_UNSUPPORTED);
            }
            // An empty string yields 0 instead of a parse error.
            if (aHexString != string.Empty)
            {
                ixResult = ushort.Parse(aHexString, NumberStyles.HexNumber);
            }

            return (ixResult);
        }

        /// <summary>
        /// Convert UShort to Hex string
        /// </summary>
        /// <param name="aUshort">Unsigned integer</param>
        /// <returns>String</returns>
        public static string UshortToHex(ushort aUshort)
        {
            string ixResult = string.Empty;
            // X4 pads to four uppercase digits, so 0x1F gives "001F".
            return ($"{aUshort:X4}".ToUpper());
        }

        /// <summary>
        /// Convert Ascii string to UShort
        /// </summary>
        /// <param name="aAsciiString">Input string</param>
        /// <returns>UShort value</returns>
        public static ushort AsciiToUshort(string aAsciiString)
        {
            ushort ixResult = 0;
            if (aAsciiString != string.Empty)
            {
                string ixString = string.Empty;
                if (aAsciiString.Length <= 8)
                {
                    // Each character becomes four hex digits, so "A" gives "0041" and parses to
                    // 0x41. Two or more characters give eight or more digits, which HexToUshort
                    // rejects with ArgumentOutOfRangeException.
                    foreach (char it in aAsciiString)
                    {
                        ixString += $"{(ushort)it:X4}";
                    }
                    //----
                    ixResult = HexToUshort(ixString);
                }
                else
                {
                    throw new ArgumentOutOfRangeException(CMessage.INPUT_UNSUPPORTED);
                }
            }

            return (ixResult);
        }

        /// <summary>
        /// Convert Ascii string to hex Ascii
        /// </summary>
        /// <param name="aAsciiString">Ascii string</param>
        /// <returns>hex Ascii string</returns>
        public static string AsciiToHex(string aAsciiString)
        {
            string ixResult = string.Empty;
            while (aAsciiString != string.Empty)
            {
                // Every character takes four digits, including characters above 0xFF, so "AB"
                // gives "00410042".
                ixResult += $"{(ushort)aAsciiString[0]:X4}";
                aAsciiString = aAsciiString.Remove(0, 1);
            }

            return (ixResult.ToUpper());
        }

        /// <summary>
        /// Convert uShort to Ascii string
        /// </summary>
        /// <param name="aUshort">uShort value</param>
        /// <returns>String value</returns>
        public static string UshortToAscii(ushort aUshort)
        {
            string ixResult = string.Empty;
            string ixString = string.Empty;
            // Values below 0x0100 are padded to four digits ("0041"), so HexToAscii reads them as
            // one character. Larger values use Convert.ToString, which gives lowercase unpadded
            // hex, e.g. 0x1234 gives "1234". Either way the result is a single four-digit or
            // shorter chunk.
            if (aUshort < 0x0100)
            {
                ixString = $"{aUshort:X4}";
            }
            else
            {
                ixString = Convert.ToString(aUshort, 16);
            }
            //----
            ixResult = HexToAscii(ixString);
            return (ixResult);
        }

        /// <summary>
        /// Convert hex Ascii to Ascii
        /// </summary>
        /// <param name="aHexString">hex Ascii string</param>
        /// <returns>Ascii string</returns>
        public static string HexToAscii(string aHexString)
        {
            string ixResult = string.Empty;
            if (aHexString != string.Empty)
            {
                while (aHexString != string.Empty)
                {
                    // The string is read in four-digit chunks, matching the output of AsciiToHex.
                    // "00410042" gives "A" then "B". A final chunk of four or fewer digits is
                    // parsed whole, so "41" also gives "A".
                    if (aHexString.Length > 4)
                    {
                        ixResult += Convert.ToChar(HexToUshort(aHexString.Substring(0, 4)));
                        aHexString = aHexString.Remove(0, 4);
                    }
                    else
                    {
                        ixResult += Convert.ToChar(HexToUshort(aHexString));
                        aHexString = string.Empty;
                    }
                }
            }

            return (ixResult);
        }
        #endregion CONVERT
        //==========

        #region CRYPTOGRAPHY
        // *****************************************************************
        // CRYPTOGRAPHY
        // *****************************************************************
        //-----
        /// <summary>
        /// Combines the hash codes of all the items in the sequence.
        /// If the elements are null, their hash code is considered zero.
        /// </summary>
        /// <param name="objs">The object sequence.</param>
        /// <returns>The combined hash code.</returns>
        public static int CombineHashCodes(params object[] objs)
        {
            // Overflow is expected here and wraps silently instead of throwing. The result depends
            // on item order: a single null item gives 1 * 31 + 0 = 31, and an empty sequence gives
            // 1.
            unchecked
            {
                int hash = 1;
                for (int ixCount = 0; ixCount < objs.Length; ixCount += 1)
                {
                    hash = hash * 31 + (objs[ixCount] == null ? 0 : objs[ixCount].GetHashCode());
                }
                return (hash);
            }
        }
        #endregion CRYPTOGRAPHY
        //==========

        #region OPERATING SYSTEM
        // *****************************************************************
        // OPERATING SYSTEM
        // *****************************************************************
        //-----
        /// <summary>
        /// Has user Administrative rights
        /// </summary>
        /// <returns>True or False</returns>
        public static bool HasAdministrativeRight()
        {
            WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(windowsIdentity);
            // This checks group membership of the current token. Under UAC, a non-elevated process
            // of an administrator account gets False.
            return (windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator));
        }

        /// <summary>
        /// Get current Windows Version
        /// </summary>
        /// <returns>WindowsVersion or UNKNOWN</returns>
        public static WindowsVersion GetWindowsVersion()
        {
            WindowsVersion ixResult = WindowsVersion.Unknown;
            OperatingSystem ixOsVersion = Environment.OSVersion;
            // Only the NT platform is mapped. Any major/minor pair not listed below leaves
            // Unknown. Under .NET Framework, Environment.OSVersion reports 6.2 on Windows 8.1 and
            // later unless the application manifest declares support for them, so those systems
            // can show up as Win8.
            if (ixOsVersion.Platform == PlatformID.Win32NT)
            {
                if (ixOsVersion.Version.Major == 4)
                {
                    ixResult = WindowsVersion.WinNT4;
                }

                if (ixOsVersion.Version.Major == 5)
                {
                    if (ixOsVersion.Version.Minor == 0)
                    {
                        ixResult = WindowsVersion.Win2000;
                    }
                    else if (ixOsVersion.Version.Minor == 1)
                    {
                        ixResult = WindowsVersion.WinXP;
                    }
                    else if (ixOsVersion.Version.Minor == 2)
                    {
                        ixResult = WindowsVersion.Win2003Srv;
                    }
                }

                if (ixOsVersion.Version.Major == 6)
                {
                    if (ixOsVersion.Version.Minor == 0)
                    {
                        ixResult = WindowsVersion.WinVista;
                    }
                    else if (ixOsVersion.Version.Minor == 1)
                    {
                        ixResult = WindowsVersion.Win7;
                    }
                    else if (ixOsVersion.Version.Minor == 2)
                    {
                        ixResult = WindowsVersion.Win8;
                    }
                    else if (ixOsVersion.Version.Minor == 3)
                    {
                        ixResult = WindowsVersion.Win8_1;
                    }
                }

                if (ixOsVersion.Version.Major == 10)
                {
                    if (ixOsVersion.Version.Minor == 0)
                    {
                        ixResult = WindowsVersion.Win10;
                    }
                }
            }

            return (ixResult);
        }
        #endregion OPERATING SYSTEM
        //==========

        #region STRINGS
        // *****************************************************************
        // STRINGS
        // *****************************************************************
        //-----
        /// <summary>
        /// Convert MicroSoft string to Valid file name - gets characters string and
        /// convert into the valid file name.
        /// </summary>
        /// <param name="fileName">File name to convert</param>
        /// <returns>Valid file name or string.Empty</returns>
        public static string GetValidFileName(string fileName)
        {
            char[] ixInvalidChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < ixInvalidChars.Length; i += 1)
            {
                char it = ixInvalidChars[i];
                // Every invalid character is replaced with '_', so "a:b" gives "a_b". Length is
                // kept, and only an empty input gives an empty result.
                fileName = fileName.Replace(it, '_');
            }
            return (fileName);
        }

        /// <summary>
        /// Get Exception messages
        /// </summary>
        /// <remarks>Recursion of InnerExceptions</remarks>
        /// <param name="ex">IN Exception</param>
        /// <param name="includeExceptionType">Info about type of Exception</param>
        /// <returns>string array</returns>
        public static string[] GetExceptionMessagesRecursive(Exception ex, bool includeExceptionType = true)
        {
            List<string> ixResult = new List<string>();
            string ixValue = ex.Message;
            if (includeExceptionType)
            {
                // The type name is the short name without namespace, e.g. "ArgumentException:
                // ...".
                ixValue = $"{ex.GetType().Name}: {ixValue}";
            }
            ixResult.Add(ixValue);
            if (ex.InnerException != null)
            {
                // The outermost message comes first, then each inner exception in nesting order,
                // one entry per level.
                ixResult.AddRange(GetExceptionMessagesRecursive(ex.InnerException, includeExceptionType));
            }
            return (ixResult.ToArray());
        }
        #endregion STRINGS
        //==========
    }
}

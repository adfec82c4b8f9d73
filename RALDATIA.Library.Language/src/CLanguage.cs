/*
 * Loads, saves and looks up user-interface translations kept as tab-separated pairs in one text
 * file per language, plus one control file of alternative class ids shared by all languages in a
 * directory. LoadFromFile fills FAltClassIds from the control file and FTranslations from the
 * language file, and SaveToFile writes both back in a layout that LoadFromFile reads again. Each
 * translation is keyed as tab, class id, tab, group id, tab, name id. Translate looks a key up
 * under its own class id, then under each alternative class id, then in DefaultLanguage, and
 * finally returns the name id. After StartAdding, lookups also record missing keys, so the
 * collected set can be saved as a new language file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RALDATIA.Library.Language
{
    /// <summary>
    /// Problems are reported through CLng.Select only while CLng.ShowMessages is set; when Select
    /// returns DialogResult.No, ShowMessages is cleared and later problems pass silently.
    /// </summary>
    public class CLanguage
    {
        /// <summary>
        /// Static, so it is shared by every instance: once any instance calls StartAdding,
        /// Translate on all instances records missing keys.
        /// </summary>
        private static bool FIsAdding = false;

        // File extension for language files
        public const string FileExtension = ".plf";

        // Section that holds the CAPTION and AUTHOR information
        private const string LanguageSection = "LANGUAGE";

        private string FLanguageName = ""; // Language name

        private string FCaption = ""; 	// Language Caption ("e.g., Dutch - Nederlands", "French - Français (Belgique)")
        private string FAuthor = ""; 		// Language translator
        /// <summary>
        /// Maps a class id to alternative class ids, tried in list order when a key is missing
        /// under the class id itself; a control file line "FrmOrders=FrmBase=FWLibForm" gives key
        /// FrmOrders with list [FrmBase, FWLibForm].
        /// </summary>
        private SortedDictionary<string, List<string>> FAltClassIds = new SortedDictionary<string, List<string>>();
        /// <summary>
        /// Keys have the form "\tClass\tGroup\tName", built by TransStrStrs; the value is the
        /// translated text.
        /// </summary>
        private SortedDictionary<string, string> FTranslations = new SortedDictionary<string, string>();
        /// <summary>
        /// Only SaveToFile reads this list, to pick which class ids are gathered first; StartAdding
        /// empties it.
        /// </summary>
        private List<string> FAltControlIds_Ordered = new List<string>();


        /// <summary>
        /// Receives the full tab-separated key through TranslateString, so it does its own direct,
        /// alternative-class and default lookups.
        /// </summary>
        public CLanguage DefaultLanguage = null;//A language to try to use if not translation is found in this language

        public CLanguage()
        {
        }


        ///// CLASS PROPERTIES
        public SortedDictionary<string, List<string>> AltClassIds
        {
            get { return FAltClassIds; }
        }

        public SortedDictionary<string, string> Translations
        {
            get { return FTranslations; }
        }

        public List<string> AltControlIds_Ordered
        {
            get { return FAltControlIds_Ordered; }
        }

        public string LanguageName
        {
            get { return FLanguageName; }
        }

        public string Caption
        {
            get { return FCaption; }
        }

        public string Author
        {
            get { return FAuthor; }
        }


        /// <summary>
        /// The language name becomes the file name, so "Dutch" in "C:\Lng" gives
        /// "C:\Lng\Dutch.plf".
        /// </summary>
        public string GetFilename(string aDirectory, string aLanguageName)
        {
            return Path.Combine(aDirectory, aLanguageName + FileExtension);
        }

        /// <summary>
        /// The control file name is fixed, so every language in a directory reads and rewrites the
        /// same control file.
        /// </summary>
        public string GetCtrlFilename(string aDirectory)
        {
            return Path.Combine(aDirectory, "FWLib_Controls" + FileExtension);
        }


        /// <summary>
        /// The single real tab written between key and value is the pair separator; tabs inside key
        /// or value are escaped first, so StrsToPair("grp\tbtnOk", "OK") yields the text
        /// grp\tbtnOk, a real tab, then OK.
        /// </summary>
        public static string StrsToPair(string aKey, string aValue)
        {
            aKey = aKey.Replace("\t", "\\t");
            aValue = aValue.Replace("\t", "\\t");

            // Line breaks in key or value are escaped as "\r" and "\n", so each pair stays on one
            // line of the file; PairToStrs reverses this escape.
            aKey = aKey.Replace("\r", "\\r").Replace("\n", "\\n");
            aValue = aValue.Replace("\r", "\\r").Replace("\n", "\\n");
            return aKey + "\t" + aValue;
        }

        public static string[] PairToStrs(string aPair)
        {
            // Splitting into at most two parts keeps any further tabs inside the value. A line
            // without a tab gives a one-element array and result[1] throws, so callers test for a
            // tab first.
            string[] result = aPair.Split(new char[] {'\t'}, 2);
            // Spaces around the separator are dropped, so hand-aligned files still match keys; the
            // unescaping below then restores tabs and line breaks.
            result[0] = result[0].TrimEnd(new char[] { ' ' });
            result[1] = result[1].TrimStart(new char[] { ' ' });
            result[0] = result[0].Replace("\\t", "\t").Replace("\\r", "\r").Replace("\\n", "\n");
            result[1] = result[1].Replace("\\t", "\t").Replace("\\r", "\r").Replace("\\n", "\n");
            return result;
        }

        public void LoadFromFile(string aDirectory, string aLanguageName)
        {
            string lFilename;
            string lCtrlFilename;
            string lS;
            string lSection;
            string[] lPair = { };
            StreamReader lFile;
            List<string> lStrList;

            lFilename = this.GetFilename(aDirectory, aLanguageName);
            lCtrlFilename = GetCtrlFilename(aDirectory);

            // Both files are checked before anything is cleared, so a missing file leaves the
            // previously loaded collections, caption and author unchanged.
            if (!File.Exists(lCtrlFilename))
            {
                if (CLng.ShowMessages)
                    if (CLng.Select("Language File: " + lCtrlFilename, "") == DialogResult.No)
                        CLng.ShowMessages = false;
                return;
            }
            if (!File.Exists(lFilename))
            {
                if (CLng.ShowMessages)
                    if (CLng.Select("Language File: " + lFilename, "") == DialogResult.No)
                        CLng.ShowMessages = false;
                return;
            }

            // Fill the list with alternative control code for class names
            FAltClassIds.Clear();
            // Each control file line is split on '='; the first part is the class id and the
            // remaining parts are its alternatives.
            lFile = new StreamReader(lCtrlFilename, Encoding.Default);
            while (lFile.EndOfStream == false)
            {
                lS = lFile.ReadLine();
                lPair = lS.Split('=');
                lStrList = new List<string>(lPair);
                lStrList.RemoveAt(0);
                // Add throws on a class id that repeats in the file. An empty line becomes key ""
                // with an empty list.
                FAltClassIds.Add(lPair[0], lStrList);
            }
            lFile.Close();

            // Fill the Language information from the Language File
            FTranslations.Clear();
            lFile = new StreamReader(lFilename, Encoding.Default);
            // Pairs found before the first bracketed line are keyed under an empty section.
            lSection = "";
            while (lFile.EndOfStream == false)
            {
                lS = lFile.ReadLine();
                // Empty lines are skipped here before any other test.
                if (!string.IsNullOrEmpty(lS))
                {
                    if (!lS.StartsWith(";"))
                    {
                        if (lS.StartsWith("[") && lS.EndsWith("]"))
                        {
                            // A bracketed line only switches the current section; the
                            // "[COMPONENT=...]" lines written by SaveToFile keep the class section,
                            // as their group is already part of each key.
                            if (!lS.StartsWith("[COMPONENT="))
                                lSection = lS.Substring(1, lS.Length - 2);
                            continue;
                        }
                        // A line without a tab holds no pair (such as the "'Created by" line of
                        // the header that SaveToFile writes) and is skipped.
                        if (lS.IndexOf('\t') < 0)
                            continue;
                        lPair = PairToStrs(lS);
                        // CAPTION and AUTHOR are taken only inside the LANGUAGE section; under any
                        // other section they are stored as ordinary translations.
                        if (lSection == LanguageSection && lPair[0] == "CAPTION")
                        {
                            FCaption = lPair[1];
                            continue;
                        }
                        if (lSection == LanguageSection && lPair[0] == "AUTHOR")
                        {
                            FAuthor = lPair[1];
                            continue;
                        }
                        // With section "FrmOrders" and the pair key "grpMain\tbtnOk" unescaped to
                        // a real tab, the stored key is "\tFrmOrders\tgrpMain\tbtnOk". Add throws
                        // if the same key occurs twice.
                        FTranslations.Add("\t" + lSection + "\t" + lPair[0], lPair[1]);
                    }
                }
            }

            lFile.Close();
            FLanguageName = Path.GetFileNameWithoutExtension(lFilename);
        }


        public void SaveToFile(string aDirectory, string aLanguageName)
        {
            // The control file is rewritten from FAltClassIds with the same '='-joined layout that
            // LoadFromFile parses.
            StreamWriter lFile = new StreamWriter(GetCtrlFilename(aDirectory), false, Encoding.Default);
            List<string> lLst;
            string lS;
            foreach (KeyValuePair<string, List<string>> lP in FAltClassIds)
            {
                lFile.Write(lP.Key);
                for (int I = 0; I < lP.Value.Count; I++)
                {
                    lFile.Write("=" + lP.Value[I]);
                }
                lFile.WriteLine();
            }
            lFile.Close();

            // Create all sections
            lLst = new List<string>();
            // SortedDictionary enumerates in key order, so lLst starts sorted.
            foreach (KeyValuePair<string, string> lP in FTranslations) 
            {
                lLst.Add(lP.Key);
            }


            List<string> lStrList = new List<string>();
            for (int lI = 0; lI < FAltControlIds_Ordered.Count; lI++)
            {
                for (int lJ = 0; lJ < lLst.Count; lJ++)
                {
                    lS = lLst[lJ];

                    //Write all direct links to the control ids to the file
                    if (lS.Split(new char[] { '\t' }, 3, StringSplitOptions.RemoveEmptyEntries)[0] == FAltControlIds_Ordered[lI])
                    {
                        lStrList.Add(lLst[lJ]);
                        lLst.RemoveAt(lJ);
                        lJ--;
                    }
                }
            }

            //all non directly linked translations are written last
            for (int I = 0; I < lLst.Count; )
            {
                lStrList.Add(lLst[I]);
                lLst.RemoveAt(I);
            }


            // Write to file
            string lFilename = this.GetFilename(aDirectory, aLanguageName);
            lFile = new StreamWriter(lFilename, false, Encoding.Default);
            string[] lCtrlFileHeader = CtrlFileHeader();

            for (int I = 0; I < lCtrlFileHeader.Length; I++)
            {
                lFile.WriteLine(lCtrlFileHeader[I]);
            }
            lFile.WriteLine("");

            lFile.WriteLine("[" + LanguageSection + "]");
            lFile.WriteLine(StrsToPair("CAPTION", FCaption));
            lFile.WriteLine(StrsToPair("AUTHOR", FAuthor));
            string lPrevCltClss = string.Empty;
            string lSrcCltClss = string.Empty;
            // Sorting places all keys of one class, and within it all keys of one group, next to
            // each other, which the header logic below relies on to write each section and
            // COMPONENT line only once per run.
            lStrList.Sort();
            for (int I = 0; I < lStrList.Count; I++) 
            {
                string lTransStr = lStrList[I];
                // lArr splits "\tFrmOrders\tgrpMain\tbtnOk" into FrmOrders, grpMain and btnOk; the
                // class id becomes the section and the rest the pair key.
                string lTrans = FTranslations[lTransStr];

                string[] lArr = lTransStr.Split(new char[] { '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);

                if (lPrevCltClss == null ||  lPrevCltClss != lArr[0] )
                {
                    lFile.WriteLine("");
                    lFile.WriteLine("[" + lArr[0] + "]");
                    lPrevCltClss = lArr[0];
                    // Resetting the group forces a COMPONENT line at the start of every new class
                    // section, even when the group name equals the last one of the previous class.
                    lSrcCltClss = string.Empty;
                }
                if (lSrcCltClss == null || lSrcCltClss != lArr[1])
                {
                    lFile.WriteLine("[COMPONENT=" + lArr[1] + "]");
                    lSrcCltClss = lArr[1];
                }
                // Group and name are joined by a tab that StrsToPair escapes, so LoadFromFile
                // rebuilds exactly the key it was saved from.
                lFile.WriteLine(StrsToPair(lArr[1] + "\t" + lArr[2], lTrans));
            }
            lFile.Close();
            FLanguageName = Path.GetFileNameWithoutExtension(lFilename);

        }

        public static bool CheckLanguageExists(string[,] aLngInfo, string aLng)
        {
            // Only column 0 of each row is compared with the language name; the other columns are
            // not read.
            for (int lI = 0; lI < aLngInfo.GetLength(0); lI++)
            {
                //Find the language file name
                if (aLngInfo[lI, 0] == aLng)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first CAPTION pair found inside the LANGUAGE section without loading the
        /// file, or "" when the file is missing or holds no caption there.
        /// </summary>
        public static string ReadLanguageCaption(string aFilename)
        {
            if (File.Exists(aFilename))
            {
                string[] lPair = { };
                string lS;
                string lSection = "";
                using (StreamReader lFile = new StreamReader(aFilename, Encoding.Default))
                {
                    while (lFile.EndOfStream == false)
                    {
                        lS = lFile.ReadLine();
                        // As in LoadFromFile, a line without a tab (also an empty one) holds no pair.
                        if (!lS.StartsWith(";"))
                        {
                            if (lS.StartsWith("[") && lS.EndsWith("]"))
                            {
                                // Unlike LoadFromFile, COMPONENT lines also switch the section
                                // here; the LANGUAGE section is written before any of them, so the
                                // caption is still found.
                                lSection = lS.Substring(1, lS.Length - 2);
                                continue;
                            }
                            if (lSection == LanguageSection && lS.IndexOf('\t') >= 0)
                            {
                                lPair = PairToStrs(lS);
                                if (lPair[0] == "CAPTION")
                                    return lPair[1];
                            }
                        }
                    }
                }
            }
            return "";
        }


        /// <summary>
        /// Only the first call on any instance clears the collections; later calls, from any
        /// instance, leave them untouched because the flag is static.
        /// </summary>
        public void StartAdding()
        {
            if (FIsAdding == false)
            {
                FIsAdding = true;
                FTranslations.Clear();
                FAltClassIds.Clear();
                FAltControlIds_Ordered.Clear();
            }
        }

        public void AddTransStr(string aTransId, string aTranslation)
        {
            // A valid id such as "\tFrmOrders\tgrpMain\tbtnOk" gives exactly three non-empty
            // parts; empty parts are dropped, so "\tFrmOrders\t\tbtnOk" gives two and is reported.
            string[] lStrLst = aTransId.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (lStrLst.Length == 3)
            {
                AddTransStrIfNew(lStrLst[0], lStrLst[1], lStrLst[2], aTranslation);
            }
            else
            {
                if (CLng.ShowMessages)
                    if (CLng.Select("Error in language file adding!" + "\n\n" + "Could not determine the IDs for:" + aTransId, "") == DialogResult.No)
                        CLng.ShowMessages = false;
            }
        }

        /// <summary>
        /// True only for ids that start with a tab, split into three non-empty parts, and match a
        /// key directly or through an alternative class id; DefaultLanguage is not consulted.
        /// </summary>
        public bool CanTransStr(string aTransId)
        {
            bool lResult = false;
            if (!string.IsNullOrEmpty(aTransId))
            {
                if (aTransId.StartsWith("\t"))
                {
                    string[] lStrLst = aTransId.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (lStrLst.Length == 3)
                    {
                        if (TransStrIDs(lStrLst[0], lStrLst[1], lStrLst[2]) != "")
                        {
                            lResult = true;
                        }
                    }
                }
            }
            return lResult;
        }


        public string TranslateString(string aTransId)
        {
            if (!string.IsNullOrEmpty(aTransId))
            {
                // Text without a leading tab is treated as already literal and returned unchanged,
                // so plain captions pass through.
                if (aTransId.StartsWith("\t"))
                {
                    string[] lStrLst = aTransId.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (lStrLst.Length == 3)
                    {
                        return Translate(lStrLst[0], lStrLst[1], lStrLst[2]);
                    }
                    else
                    {
                        if (CLng.ShowMessages)
                            if (CLng.Select("Error in language file adding!" + "\n\n" + "Could not determine the IDs for:" + aTransId, "") == DialogResult.No)
                                CLng.ShowMessages = false;
                        return aTransId;
                    }
                }
                else
                {
                    return aTransId;
                }
            }
            else
            {
                return aTransId;
            }


        }

        public string TranslateEnumString(Type aEnumType, string aEnumString)
        {
            // The enum type's LanguageClassAttribute supplies the class id, and enum values are
            // always looked up in the "TYPES" group.
            LanguageClassAttribute lAtt = (LanguageClassAttribute)Attribute.GetCustomAttribute(aEnumType, typeof(LanguageClassAttribute));
            if (lAtt != null)
            {
                return Translate(lAtt.ClassId, "TYPES", aEnumString);
            }
            else
            {
                if (CLng.ShowMessages)
                    if (CLng.Select("No language definition could be found for the enum:\n" + aEnumType.Name, "") == DialogResult.No)
                        CLng.ShowMessages = false;
                return aEnumString;
            }
        }


        /// <summary>
        /// Builds the id that TranslateString splits back into parts: ClassId "Colors" and value
        /// "Red" give "\tColors\tTYPES\tRed"; without the attribute the plain value is returned and
        /// later passes through untranslated.
        /// </summary>
        public static string GetEnumTransStr(Type aEnumType, string aEnumString)
        {
            LanguageClassAttribute lAtt = (LanguageClassAttribute)Attribute.GetCustomAttribute(aEnumType, typeof(LanguageClassAttribute));
            if (lAtt != null)
            {
                return "\t" + lAtt.ClassId + "\t" + "TYPES" + "\t" + aEnumString;
            }
            else
            {
                return aEnumString;
            }
        }


        public string Translate(string aClassId, string aGroupId, string aNameId)
        {
            // In adding mode a missing key is first stored with the name id as its text, so the
            // lookup below then succeeds.
            if (FIsAdding) //Add non defined translations
            {
                AddTransStrIfNew(aClassId, aGroupId, aNameId, "");
            }

            string lResult = TransStrIDs(aClassId, aGroupId, aNameId);
            if (lResult != "")
            {
                return FTranslations[lResult];
            }
            else
            {
                if (CLng.ShowMessages)
                    if (CLng.Select("No language translation was found for: " + TransStrStrs(aClassId, aGroupId, aNameId), "") == DialogResult.No)
                        CLng.ShowMessages = false;
                // The fallback passes the key built from the original class id, not an alternative
                // one; a DefaultLanguage that also lacks it falls back to its own default or to
                // the name id.
                if (DefaultLanguage != null)
                    return DefaultLanguage.TranslateString(TransStrStrs(aClassId, aGroupId, aNameId));
                else
                    return aNameId;
            }

        }

        private string TransStrStrs(string aClssId, string aGrpId, string aCtrlId)
        {
            string[] lParts = new string[] { "\t", aClssId, "\t", aGrpId, "\t", aCtrlId };
            return string.Concat(lParts);
        }

        /// <summary>
        /// Returns the stored key that matched, or "" when none did, so callers can read
        /// FTranslations with the key actually found; with alternatives [FrmBase] for FrmOrders, a
        /// miss on "\tFrmOrders\tgrpMain\tbtnOk" tries "\tFrmBase\tgrpMain\tbtnOk" next.
        /// </summary>
        private string TransStrIDs(string aClssId, string aGrpId, string aCtrlId)
        {
            string lS = TransStrStrs(aClssId, aGrpId, aCtrlId);
            if (FTranslations.ContainsKey(lS))
            {
                return lS;
            }
            if (FAltClassIds.ContainsKey(aClssId))
            {
                int I = 0;
                while (I < FAltClassIds[aClssId].Count)
                {
                    lS = TransStrStrs(FAltClassIds[aClssId][I], aGrpId, aCtrlId);
                    if (FTranslations.ContainsKey(lS))
                    {
                        return lS;
                    }
                    I = I + 1;
                }
            }
            return "";
        }

        /// <summary>
        /// An existing entry, possibly one found under an alternative class, is overwritten only by
        /// a non-empty translation. A new entry is stored under the given class id, with the name
        /// id as text when no translation is supplied.
        /// </summary>
        private void AddTransStrIfNew(string aClssId, string aGrpId, string aCtrlId, string aTranslation)
        {
            string lS = TransStrIDs(aClssId, aGrpId, aCtrlId);
            if (lS != "")
            {
                if (aTranslation != "")
                    FTranslations[lS] = aTranslation;
            }
            else
            {
                if (aTranslation == "")
                    aTranslation = aCtrlId;
                FTranslations.Add(TransStrStrs(aClssId, aGrpId, aCtrlId), aTranslation);
            }
        }

        /// <summary>
        /// Returns the header lines that SaveToFile writes at the top of each language file.
        /// LoadFromFile reads the bracketed lines as section switches that hold no pairs, and skips
        /// the last line because it has no tab.
        /// </summary>
        private string[] CtrlFileHeader()
        {
            string[] lCtrlFileHeader = new string[] {
                "[CTRLID=COMPONENT NAME(propertyname)]",
                "[LIBRARY CONTROLS SHOULD START WITH FWLIB]",
                "[CLASS/GROUP ID COMPONENT NAME(propertyname)=ACTUAL CAPTION]",
                "[EXAMPLES OF GROUP ID'S ARE THE NAMES OF CONTAINER CONTROLS - TabPages - GroupBoxes]",
                "[NOTE THAT SOME GROUPS ARE IN TABPAGES OR GROUPBOXES, AND THAT OTHERS NEED ONLY CONTROLID=TRANSLATION!]",
                "[WRITING THE A STAR (*) AFTER A CTRL ID IS A WILDCARD FOR ALL COMBINATIONS STARTING WITH THAT TEXT]",
                "[DIRECT DEFINED TRANSLATION HAVE PRIORITY OVER *! MAKE SURE IT IS SENSIBLE]",
                "[CAPTION and AUTHOR information SHOULD be defined in the begin of the section]",
                "[CAPTION and AUTHOR information should be altered when translating to other languages]",
                "[TRANSLATION can be character escaped by using quotes (\") e.g. TRANSLATION=\"CONTAINING= AND EQUALS IN BETWEEN\"]",
                "[20 LINE OPTIONS DEFINED LAST]",
                "'Created by Alex Sample 1/2014'"
            };
            return lCtrlFileHeader;
        }
    }
}

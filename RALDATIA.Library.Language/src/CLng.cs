using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RALDATIA.Library.Language
{
	public static partial class CLng
	{
		public enum EDest
		{
			Gui,
			Output,
			None,
			Src,
			Obj
		}

		public static bool ShowMessages;
		public static CLanguage DefaultLanguage;

		private static CLanguage mLanguage_Gui;
		private static CLanguage mLanguage_Output;
		private static string[,] mLanguageInfo;

		/// <summary>
		/// Init the Language-System and use this language for Gui and Output
		/// </summary>
		public static void SetLanguage(string[,] aLanguageInfo, CLanguage aLanguage_Gui, CLanguage aLanguage_Output)
		{
			mLanguageInfo = aLanguageInfo;
			mLanguage_Gui = aLanguage_Gui;
			mLanguage_Output = aLanguage_Output;
		}


		public static void SetLanguage_Gui(CLanguage aLanguage_Gui)
		{
			mLanguage_Gui = aLanguage_Gui;
		}


		public static void SetLanguage_Output(CLanguage aLanguage_Output)
		{
			mLanguage_Output = aLanguage_Output;
		}


		public static CLanguage GetLanguage_Gui()
		{
			return mLanguage_Gui;
		}


		public static string[,] GetLanguageInfo()
		{
			return mLanguageInfo;
		}


		public static bool CanTransStr(EDest aDestination, string aTransId)
		{
			if ((aDestination == EDest.Gui) && (mLanguage_Gui != null))
				return mLanguage_Gui.CanTransStr(aTransId);

			if ((aDestination == EDest.Output) && (mLanguage_Output != null))
				return mLanguage_Output.CanTransStr(aTransId);

			// With no language for the destination, or for None, every key counts as translatable.
			return true;
		}


		public static string TranslateString(EDest aDestination, string aTransId)
		{
			if ((aDestination == EDest.Gui) && (mLanguage_Gui != null))
				return mLanguage_Gui.TranslateString(aTransId);

			if ((aDestination == EDest.Output) && (mLanguage_Output != null))
				return mLanguage_Output.TranslateString(aTransId);

			// If there is no language object we should only show the part after the last dot.
			string lTranslatedString = aTransId;
			char[] lSeparatorsArray = new char[] { '.' };
			string[] lArr = lTranslatedString.Split(lSeparatorsArray, StringSplitOptions.RemoveEmptyEntries);
			// A key made only of dots splits into nothing and is returned unchanged.
			if (lArr.Length == 0)
				return lTranslatedString;
			return lArr[lArr.Length - 1];
		}


		public static string TranslateEnumString(EDest aDestination, Type aEnumType, string aEnumString)
		{
			if ((aDestination == EDest.Gui) && (mLanguage_Gui != null))
				return mLanguage_Gui.TranslateEnumString(aEnumType, aEnumString);

			if ((aDestination == EDest.Output) &&(mLanguage_Output != null))
				return mLanguage_Output.TranslateEnumString(aEnumType, aEnumString);

			// With no language set, the enum text is returned untranslated.
			return aEnumString;
		}


		/// <summary>One report line: the translated title, the value with its unit, then an optional remark.</summary>
		public static string GetStrForErwArg(Enum aTitle, double aValue, string aUnit, string aRemark = "")
		{
			string lText = TranslateEnumString(EDest.Output, aTitle.GetType(), aTitle.ToString()) + " = " + aValue.ToString("0.###") + " " + aUnit;
			return string.IsNullOrEmpty(aRemark) ? lText : lText + " " + aRemark;
		}


		/// <param name="aDirectory">Directory where the Language-Files are located</param>
		/// <param name="allowedLanguages">If not null, only set the defined language cultures in the combobox (if detected).</param>
		public static string[,] GetLanguageInfo(string aDirectory, string[] allowedLanguages)
		{
			List<string[]>							lLangInfo = new List<string[]>();
			string[,]									lRetArray;
			string[]									lFiles;

			if (Directory.Exists(aDirectory))
			{
				lFiles = Directory.GetFiles(aDirectory, "*.bin", SearchOption.TopDirectoryOnly);

				for (int i = 0; i < lFiles.Length; i++)
				{
					// Tag is computed per file; a null filter accepts every .bin file in the
					// folder.
					if (allowedLanguages == null || Array.IndexOf(allowedLanguages, Tag(lFiles[i])) > -1)
						lLangInfo.Add(new string[] { Tag(lFiles[i]), Name(lFiles[i]), lFiles[i] });
				}
			}

			// An empty folder or no matching file yields a 0x0 array, never null.
			lRetArray = new string[0, 0];

			if (lLangInfo.Count > 0)
			{
				// Each row holds tag, name and full path of one language file, in that order.
				lRetArray = new string[lLangInfo.Count, 3];

				for (int i = 0; i < lLangInfo.Count; i += 1)
				{
					lRetArray[i, 0] = lLangInfo[i][0];
					lRetArray[i, 1] = lLangInfo[i][1];
					lRetArray[i, 2] = lLangInfo[i][2];
				}
			}

			return lRetArray;
		}


		/// <summary>
		/// Tag of a language file: its name without folder and extension, the language name that
		/// CLanguage.LoadFromFile and CheckLanguageExists use.
		/// </summary>
		public static string Tag(string aFilename)
		{
			return Path.GetFileNameWithoutExtension(aFilename);
		}


		/// <summary>
		/// Display name of a language file: the CAPTION of its LANGUAGE section.
		/// </summary>
		public static string Name(string aFilename)
		{
			return CLanguage.ReadLanguageCaption(aFilename);
		}


		/// <summary>
		/// Shows a language message in CLanguageMsgBox; OK answers Yes, Cancel answers No, on which
		/// the callers stop showing messages.
		/// </summary>
		public static DialogResult Select(string aMsg, string aCaption)
		{
			if (CLanguageMsgBox.Show(aMsg, aCaption) == DialogResult.OK)
				return DialogResult.Yes;
			return DialogResult.No;
		}
	}
}

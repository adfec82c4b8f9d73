using System;
using System.IO;
using System.Text;
using RALDATIA.Library.Language;
using Xunit;

namespace COP.Tests
{
    [LanguageClass("CCOLOR")]
    public enum ETestColor { Red }

    public enum ETestPlain { Blue }

    // CLng.ShowMessages stays off: every path below would otherwise open CLanguageMsgBox.
    public class LanguageTests : IDisposable
    {
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "lng" + Guid.NewGuid().ToString("N"));

        public LanguageTests()
        {
            CLng.ShowMessages = false;
            Directory.CreateDirectory(mDir);
            // Control file: class CSHEET also finds the entries of class CCOLOR.
            File.WriteAllText(Path.Combine(mDir, "FWLib_Controls.plf"), "CSHEET=CCOLOR\r\n", Encoding.Default);
            File.WriteAllText(Path.Combine(mDir, "de.plf"), string.Join("\r\n",
                "; comment line", "[LANGUAGE]", "", "CAPTION\tGerman - Deutsch", "AUTHOR\tRALDATIA", "",
                "[CSHEET]", "GRP\\tHeight\tH\u00f6he", "GRP\\tTabs\tA\\tB",
                "[CCOLOR]", "TYPES\\tRed\tRot", ""), Encoding.Default);
        }

        public void Dispose() => Directory.Delete(mDir, true);

        private CLanguage Load(string aName = "de")
        {
            CLanguage lLng = new CLanguage();
            lLng.LoadFromFile(mDir, aName);
            return lLng;
        }

        [Fact]
        public void LoadedFileTranslatesThroughCLng()
        {
            CLanguage lLng = Load();
            Assert.Equal("de", lLng.LanguageName);
            Assert.Equal("German - Deutsch", lLng.Caption);
            Assert.Equal("RALDATIA", lLng.Author);
            Assert.Equal(lLng.Caption, CLanguage.ReadLanguageCaption(Path.Combine(mDir, "de.plf")));
            CLng.SetLanguage_Output(lLng);
            try
            {
                Assert.Equal("H\u00f6he", CLng.TranslateString(CLng.EDest.Output, "\tCSHEET\tGRP\tHeight"));
                Assert.True(CLng.CanTransStr(CLng.EDest.Output, "\tCSHEET\tGRP\tHeight"));
                Assert.Equal("Rot", CLng.TranslateEnumString(CLng.EDest.Output, typeof(ETestColor), "Red"));
            }
            finally { CLng.SetLanguage_Output(null); }
        }

        [Fact]
        public void KeysAreReadWithEscapedTabsAndAlternativeClasses()
        {
            CLanguage lLng = Load();
            Assert.Equal("A\tB", lLng.TranslateString("\tCSHEET\tGRP\tTabs"));
            // CSHEET has no TYPES entry of its own; the control file sends it on to CCOLOR.
            Assert.Equal("Rot", lLng.Translate("CSHEET", "TYPES", "Red"));
            Assert.False(lLng.CanTransStr("\tCOTHER\tTYPES\tRed"));
        }

        [Fact]
        public void MissingKeysFallBack()
        {
            CLanguage lLng = Load();
            Assert.False(lLng.CanTransStr("\tCSHEET\tGRP\tWidth"));
            Assert.Equal("Width", lLng.TranslateString("\tCSHEET\tGRP\tWidth"));
            Assert.Equal("plain text", lLng.TranslateString("plain text"));
            Assert.Equal("\tonly\ttwo", lLng.TranslateString("\tonly\ttwo"));

            CLanguage lDefault = new CLanguage();
            lDefault.AddTransStr("\tCSHEET\tGRP\tWidth", "Breite");
            lLng.DefaultLanguage = lDefault;
            Assert.Equal("Breite", lLng.TranslateString("\tCSHEET\tGRP\tWidth"));

            // Without a language for the destination only the part after the last dot is shown.
            Assert.Equal("Width", CLng.TranslateString(CLng.EDest.None, "Sheet.Width"));
        }

        [Fact]
        public void EnumsTranslateByTheirLanguageClass()
        {
            CLanguage lLng = Load();
            Assert.Equal("Rot", lLng.TranslateString(CLanguage.GetEnumTransStr(typeof(ETestColor), "Red")));
            Assert.Equal("Blue", lLng.TranslateEnumString(typeof(ETestPlain), "Blue"));
            Assert.Equal("Blue", CLanguage.GetEnumTransStr(typeof(ETestPlain), "Blue"));
        }

        [Fact]
        public void MissingFilesLoadNothing()
        {
            Assert.Equal("", Load("fr").LanguageName);
            File.Delete(Path.Combine(mDir, "FWLib_Controls.plf"));
            CLanguage lLng = Load();
            Assert.Equal("", lLng.LanguageName);
            Assert.Empty(lLng.Translations);
        }

        [Fact]
        public void SavedLanguageLoadsBack()
        {
            CLanguage lLng = Load();
            lLng.AddTransStr("\tCSHEET\tGRP\tWidth", "Breite");
            lLng.AddTransStr("\tCSHEET\tGRP\tTwo\r\nLines", "Zwei\r\nZeilen");
            lLng.SaveToFile(mDir, "xx");
            CLanguage lBack = Load("xx");
            Assert.Equal(lLng.Translations, lBack.Translations);
            Assert.Equal("Breite", lBack.TranslateString("\tCSHEET\tGRP\tWidth"));
        }

        [Fact]
        public void LanguageInfoListsLanguageFilesByTag()
        {
            File.WriteAllText(Path.Combine(mDir, "de.bin"), "");
            File.WriteAllText(Path.Combine(mDir, "fr.bin"), "");
            string[,] lInfo = CLng.GetLanguageInfo(mDir, new[] { "de" });
            Assert.Equal(1, lInfo.GetLength(0));
            Assert.Equal("de", lInfo[0, 0]);
            Assert.Equal(Path.Combine(mDir, "de.bin"), lInfo[0, 2]);
            Assert.True(CLanguage.CheckLanguageExists(lInfo, "de"));
            Assert.Empty(CLng.GetLanguageInfo(Path.Combine(mDir, "none"), null));
        }
    }
}

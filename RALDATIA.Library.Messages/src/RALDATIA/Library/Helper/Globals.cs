using RALDATIA.Library.Language;

namespace RALDATIA.Library.Helper
{
    public static class Globals
    {
        /// <summary>Registers the German text of an English text in the given language.</summary>
        public static void L(CLanguage aLanguage, string aEnglish, string aGerman)
        {
            aLanguage.Translations[aEnglish] = aGerman;
        }
    }
}

namespace COP.ViewModel
{
    /// <summary>
    /// Texts of the user interface, looked up by their resource key in the culture the program shows.
    /// </summary>
    public static class WordsViewModel
    {
        public static string StringOf(string key)
        {
            return Properties.Resources.ResourceManager.GetString(key, Properties.Resources.Culture);
        }
    }
}

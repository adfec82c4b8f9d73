using System.Linq;

namespace COP.View
{
    public static class AppConfigurator
    {
        /// <summary>
        /// A window's title: the user control (module) it belongs to, the title and the subtitle,
        /// the empty ones left out, joined by " - ".
        /// </summary>
        public static string ApplicationTitle(string title, string subTitle, string userControl)
        {
            return string.Join(" - ", new[] { userControl, title, subTitle }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}

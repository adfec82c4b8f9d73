using System.Linq;
using System.Windows;

namespace RALDATIA.HelperClass
{
    /// <summary>
    /// Message boxes and the active window, for the program's start and its error handling.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The one window of the application that is active; null when none is (or there is no
        /// application yet).
        /// </summary>
        public static Window GetActiveWindow()
        {
            return Application.Current?.Windows.OfType<Window>().SingleOrDefault(window => window.IsActive);
        }

        public static MessageBoxResult ShowMessageBox(string message, string caption)
        {
            return ShowMessageBox(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>Shows a shutdown notice: its text, under the program's title.</summary>
        public static MessageBoxResult ShowMessageBox(COP.ViewModel.ShutDownNotice notice)
        {
            return ShowMessageBox(notice.Data.Message, RALDATIA.Database.ProjectInfo.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public static MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Window owner = GetActiveWindow();
            return owner == null
                ? MessageBox.Show(message, caption, button, icon)
                : MessageBox.Show(owner, message, caption, button, icon);
        }
    }
}

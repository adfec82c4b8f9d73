using System.Windows;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// Message box with caption first, as the views call it.
    /// </summary>
    public static class MessageBoxEx
    {
        public static MessageBoxResult Show(string caption, string message, MessageBoxButton button, MessageBoxImage image)
        {
            return MessageBox.Show(message, caption, button, image);
        }
    }
}

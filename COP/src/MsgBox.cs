using System.Windows;
using System.Linq;

namespace COP.View
{
    /// <summary>
    /// Static helpers over MessageBoxEx. Every method except AskUser pads messages shorter than 150
    /// characters, so a null message throws on its Length.
    /// </summary>
    public class MsgBox
    {
        private static readonly string defaultErrorBoxCaption = "Error";

        public static void ShowError(string message, string caption = "") 
        {
            // Only ShowError falls back to the "Error" caption for a null, empty or whitespace
            // caption. The other methods pass the caption through unchanged.
            caption = string.IsNullOrWhiteSpace(caption) ? defaultErrorBoxCaption : caption;
            // A 40-character message gets 110 carriage returns, bringing it to exactly 150
            // characters. Longer messages are left as they are.
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            MessageBoxResult result = RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void ShowNotification(string message, string caption) 
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            MessageBoxResult result = RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static void ShowWarning(string message, string caption)
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            MessageBoxResult result = RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Same buttons and icon as OkCancelQuestion.
        /// </summary>
        public static MessageBoxResult AskForConfirmation(string message, string caption)
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            return RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }

        public static MessageBoxResult YesNoCancelQuestion(string message, string caption)
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            return RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }

        public static MessageBoxResult YesNoQuestion(string message, string caption)
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            return RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.YesNo, MessageBoxImage.Question); 
        }

        public static MessageBoxResult OkCancelQuestion(string message, string caption)
        {
            if (message.Length < 150)  //add empty lines that the width of the message box is not to narrow
                message = message + new string('\r', 150 - message.Length);
            return RALDATIA.ViewModelBase.MessageBoxEx.Show(caption, message, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }

        /// <summary>
        /// No padding here. The owner is the active window, or null when none is active.
        /// </summary>
        public static RALDATIA.ViewModelBase.MessageBoxResultEx AskUser(RALDATIA.ViewModelBase.ButtonInfo[] buttonInfos, string question, string message, System.Collections.Generic.List<RALDATIA.ViewModelBase.MessageOption> messageOptions, string note, string caption) 
        {
            return AskUserWindow.ShowDialog(ActiveWindow(), buttonInfos, question, message, messageOptions, note, caption);
        }

        /// <summary>
        /// SingleOrDefault returns null when no window is active and throws if more than one
        /// reports IsActive.
        /// </summary>
        private static Window ActiveWindow()
        {
            var windows = Application.Current.Windows.OfType<Window>().ToArray();
            return windows.SingleOrDefault(window => window.IsActive);
        }
    }
}

/*
 * Implements IMessageBoxService without showing anything: each notification method does nothing,
 * and each question returns a None result without asking the user.
 */
using RALDATIA.ViewModelBase;

namespace RALDATIA.ViewModelBase
{
    public sealed class MessageBoxNullService : IMessageBoxService
    {
        /// <summary>
        /// Reports IMessageBoxService as the contract this object stands for.
        /// </summary>
        public System.Type InterfaceType => typeof(IMessageBoxService);

        public void ShowError(string message, string caption) { }

        public void ShowWarning(string message, string caption) { }

        public void ShowNotification(string message, string caption) { }

        /// <summary>
        /// None matches neither OK nor Yes, so a caller testing for those answers sees no
        /// confirmation.
        /// </summary>
        public System.Windows.MessageBoxResult AskForConfirmation(string message, string caption) { return System.Windows.MessageBoxResult.None; }

        public System.Windows.MessageBoxResult YesNoCancelQuestion(string message, string caption) { return System.Windows.MessageBoxResult.None; }

        public System.Windows.MessageBoxResult YesNoQuestion(string message, string caption) { return System.Windows.MessageBoxResult.None; }

        public System.Windows.MessageBoxResult OkCancelQuestion(string message, string caption) { return System.Windows.MessageBoxResult.None; }

        /// <summary>
        /// All arguments are ignored, including the button list and options.
        /// </summary>
        public MessageBoxResultEx AskUser(ButtonInfo[] buttonInfos, string question, string message, System.Collections.Generic.List<MessageOption> messageOptions, string note, string caption)
        {
            return MessageBoxResultEx.None;
        }
    }
}

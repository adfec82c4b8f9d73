using System.Windows;
using System.Collections.Generic;

using DevExpress.Mvvm;

namespace RALDATIA.ViewModelBase
{

    /// <summary>
    /// Result of AskUser; None to No share values with MessageBoxResult, and the rest cover the
    /// extra buttons custom questions can offer.
    /// </summary>
    public enum MessageBoxResultEx
    {
        /// <summary>
        /// None is 0, so default(MessageBoxResultEx) reads as no button chosen.
        /// </summary>
        None = 0,
        OK = 1,
        Cancel = 2,
        /// <summary>
        /// Yes and No are 6 and 7, matching MessageBoxResult, so casting a MessageBoxResult value
        /// lands on the same member.
        /// </summary>
        Yes = 6,
        No = 7,
        /// <summary>
        /// This and the members after it take 8, 9 and so on from No = 7; inserting a member before
        /// No or renumbering shifts every later value.
        /// </summary>
        This,
        All,
        YesToAll,
        NoToAll,
        Add,
        Replace,
    };

    /// <summary>
    /// Shared prompt service; AskUser returns MessageBoxResultEx, while the fixed-button prompts
    /// return the WPF MessageBoxResult.
    /// </summary>
    public interface IMessageBoxService : IService
    {

        /// <summary>
        /// Notifies the user of an error
        /// </summary>
        void ShowError(string message, string caption = "");

        /// <summary>
        /// Notifies the user of a warning
        /// </summary>
        void ShowWarning(string message, string caption = "");

        /// <summary>
        /// Notifies the user of something
        /// </summary>
        void ShowNotification(string message, string caption = "");

        /// <summary>
        /// Prompts the user with something they must either accept or cancel
        /// </summary>
        MessageBoxResult AskForConfirmation(string message, string caption = "");

        /// <summary>
        /// Ask the user a simple yes or no question.
        /// </summary>
        MessageBoxResult YesNoQuestion(string message, string caption = "");

        /// <summary>
        /// Ask the user a question with yes, no or cancel available.
        /// </summary>
        MessageBoxResult YesNoCancelQuestion(string message, string caption = "");

        /// <summary>
        /// Ask the user a question with Ok and cancel available.
        /// </summary>
        MessageBoxResult OkCancelQuestion(string message, string caption = "");

        /// <summary>
        /// Ask the user a custom question with arbitrary number of buttons and up to 2 options
        /// </summary>
        /// <param name="buttonInfos">The buttons presented to the user</param>
        /// <param name="question">The question presented to the user</param>
        /// <param name="message">The message explaining the question</param>
        /// <param name="messageOptions">Up to 2 checkbox options the user can select</param>
        /// <param name="note">Extra note at the bottom of the popup</param>
        /// <param name="caption">Caption at the top of the popup</param>
        /// <returns>The button the user selected</returns>
        MessageBoxResultEx AskUser(ButtonInfo[] buttonInfos, string question, string message = "",
                            List<MessageOption> messageOptions = null, string note = "", string caption = "");
    }
}

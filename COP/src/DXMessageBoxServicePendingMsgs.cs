/*
 * Wraps DevExpress message boxes behind IMessageBoxService and holds back output until startup
 * ends. Until FlushPendingMessages runs, error, notification and warning calls are stored as
 * closures in a shared list. Every question method throws during that time, because it must return
 * an answer at once. After the flush, each call fills in the default caption when none is given,
 * pads short messages with spaces, and shows a modal DXMessageBox. AskUser instead shows a custom
 * dialog owned by the active window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.ViewModelBase;
using System.Windows;
using DevExpress.Xpf.Core;

namespace COP.View
{
    /// <remarks>
    /// Delays all messages when start is still in progress
    /// </remarks>
    public class DXMessageBoxServicePendingMsgs : IMessageBoxService
    {
        private readonly string _defaultCaption;
        /// <summary>
        /// Stays false until FlushPendingMessages sets it and is never reset, so the service
        /// switches from queueing to showing only once.
        /// </summary>
        private bool _isStartCompleted = false;
        /// <summary>
        /// Queued calls in arrival order; the list is replayed on flush but never cleared.
        /// </summary>
        private readonly List<System.Action> _pendingMessages = new List<System.Action>();
        public DXMessageBoxServicePendingMsgs(string defaultCaption)
        {
            _defaultCaption = defaultCaption;
        }

        public Type InterfaceType => typeof(IMessageBoxService);

        public void ShowError(string message, string caption)
        {
            // A null or empty caption falls back to the constructor's default. This happens before
            // queueing, so the stored closure already carries the final caption.
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                // The closure calls this same method again; by replay time the flag is true, so
                // the call takes the show branch.
                _pendingMessages.Add(() => this.ShowError(message, caption));
            }
            else
            {
                // Worked example: a 100-character message gains 3968 spaces to reach 4068
                // characters. Messages of 4060 to 4067 characters, and any longer ones, are left
                // as they are. The message must not be null here, since its Length is read.
                if (message.Length < 4060)
                {
                    message += new string(' ', (4068 - message.Length));
                }
                DXMessageBox.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void ShowNotification(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                _pendingMessages.Add(() => this.ShowNotification(message, caption));
            }
            else
            {
                // Same padding scheme with different bounds: a message under 4088 characters is
                // padded to 4096.
                if (message.Length < 4088)
                {
                    message += new string(' ', (4096 - message.Length));
                }
                DXMessageBox.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        public void ShowWarning(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                _pendingMessages.Add(() => this.ShowWarning(message, caption));
            }
            else
            {
                if (message.Length < 4108)
                {
                    message += new string(' ', (4116 - message.Length));
                }
                DXMessageBox.Show(caption, message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public MessageBoxResult AskForConfirmation(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            // Questions cannot be queued because the caller needs the result immediately, so they
            // throw instead of waiting for startup.
            if (_isStartCompleted == false)
            {
                throw new InvalidOperationException("Cannot display YesNoQuestion before start!");
            }
            else
            {
                if (message.Length < 4128)
                {
                    message += new string(' ', (4136 - message.Length));
                }
                return DXMessageBox.Show(caption, message, MessageBoxButton.YesNo, MessageBoxImage.Question);
            }
        }

        public MessageBoxResult YesNoCancelQuestion(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                throw new InvalidOperationException("Cannot display YesNoQuestion before start!");
            }
            else
            {
                if (message.Length < 4148)
                {
                    message += new string(' ', (4156 - message.Length));
                }
                return DXMessageBox.Show(caption, message, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            }
        }

        public MessageBoxResult YesNoQuestion(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                throw new InvalidOperationException("Cannot display YesNoQuestion before start!");
            }
            else
            {
                if (message.Length < 4168)
                {
                    message += new string(' ', (4176 - message.Length));
                }
                return DXMessageBox.Show(caption, message, MessageBoxButton.YesNo, MessageBoxImage.Question);
            }
        }

        public MessageBoxResult OkCancelQuestion(string message, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                throw new InvalidOperationException("Cannot display YesNoQuestion before start!");
            }
            else
            {
                if (message.Length < 4188)
                {
                    message += new string(' ', (4196 - message.Length));
                }
                return DXMessageBox.Show(caption, message, MessageBoxButton.OKCancel, MessageBoxImage.Question);
            }
        }

        public MessageBoxResultEx AskUser(ButtonInfo[] buttonInfos, string question, string message, List<MessageOption> messageOptions, string note, string caption)
        {
            caption = string.IsNullOrEmpty(caption) ? this._defaultCaption : caption;
            if (_isStartCompleted == false)
            {
                throw new InvalidOperationException("Cannot display YesNoQuestion before start!");
            }
            else
            {
                // The owner comes from GetOwner and may be null when no window is active.
                return AskUserWindow.ShowDialog(GetOwner(), buttonInfos, question, message, messageOptions, note, caption);
            }
        }

        /// <summary>
        /// Call it when the app is ready to show pending messages
        /// </summary>
        internal void FlushPendingMessages()
        {
            // A second call finds the flag already set and does nothing.
            if (this._isStartCompleted == false)
            {
                // The flag is set before the replay, so each replayed call shows its box instead
                // of adding itself back to the list being enumerated, which would make the foreach
                // throw.
                this._isStartCompleted = true;
                foreach (var item in _pendingMessages)
                    item();
            }
        }

        /// <summary>
        /// Returns the active window
        /// </summary>
        Window GetOwner()
        {
            // SingleOrDefault yields null when no window is active and throws if more than one
            // window reports IsActive.
            return System.Windows.Application.Current.Windows.OfType<Window>().ToArray().SingleOrDefault(a => a.IsActive);
        }
    }
}

/*
 * Shows a modal question dialog with up to four caller-defined buttons and returns the result tied
 * to the clicked button. The static ShowDialog checks the button count, builds the window, fills
 * its texts and hides empty sections, and stores the options and button infos in fields before
 * blocking. OnLoaded reads those fields to caption the needed buttons and collapse the rest. Each
 * click handler copies its button's result into _returnResult and closes, and the static method
 * then returns that value.
 */
using DevExpress.Xpf.Core;
using RALDATIA.ViewModelBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// AskUserWindow.xaml 的互動邏輯
    /// </summary>
    public partial class AskUserWindow
    {
        private const int MaxNumButtons = 4;
        private List<MessageOption> _options;
        private ButtonInfo[] _buttonInfos;
        private MessageBoxResultEx _returnResult;
        /// <summary>
        /// Maps index i to the i-th XAML button, so OnLoaded and the click handlers can address
        /// buttons by position.
        /// </summary>
        private readonly Button[] _buttons = new Button[MaxNumButtons];

        public AskUserWindow()
        {
            InitializeComponent();
            Loaded += OnLoaded;
            _buttons[0] = ButtonOne;
            _buttons[1] = ButtonTwo;
            _buttons[2] = ButtonThree;
            _buttons[3] = ButtonFour;
        }

        public static MessageBoxResultEx ShowDialog(Window owner, ButtonInfo[] buttonInfos,
            string question,
            string message, List<MessageOption> messageOptions, string note, string title)
        {
            // More than four infos cannot be shown, so it fails before any window exists; the
            // message is filled from resource tags plus the actual and maximum counts.
            if (buttonInfos.Length > MaxNumButtons)
            {
                var formats = new object[]
                {
                    RALDATIA.ViewModelBase.Tag.Output,
                    RALDATIA.ViewModelBase.Tag.VarList,
                    RALDATIA.ViewModelBase.Tag.EndVarList,
                    buttonInfos.Length,
                    MaxNumButtons
                };
                throw new ArgumentOutOfRangeException(
                    string.Format(RALDATIA.ViewModelBase.Tag.MaxNumberOfButtonsIsXLineRebuildSourceCode, formats));
            }

            var dlg = new AskUserWindow();
            dlg.Owner = owner;
            dlg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dlg.Title = title;
            dlg._options = messageOptions;
            dlg._buttonInfos = buttonInfos;

            dlg.QuestionText.Text = question;
            dlg.MessageText.Text = message;
            dlg.MessageText.Visibility = string.IsNullOrEmpty(message) ? Visibility.Collapsed : Visibility.Visible;
            dlg.OptionsList.Visibility = (messageOptions != null && messageOptions.Any())
                ? Visibility.Visible
                : Visibility.Collapsed;
            dlg.NoteText.Text = note;
            dlg.NoteText.Visibility = string.IsNullOrEmpty(note) ? Visibility.Collapsed : Visibility.Visible;

            // Blocks until a click handler or the title bar closes the window; the bool result is
            // ignored, and with no button clicked _returnResult keeps its default value.
            var ret = dlg.ShowDialog();
            return dlg._returnResult;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Template parts exist only once the template is applied, hence this runs on Loaded;
            // the buttons are disabled and made invisible, not removed.
            var minimizeButton = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MinimizeButton.ToString());
            minimizeButton.IsEnabled = false;
            minimizeButton.Opacity = 0;

            var maximizeButton = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MaximizeButton.ToString());
            maximizeButton.IsEnabled = false;
            maximizeButton.Opacity = 0;

            ShowIcon = false;

            // With two infos, buttons 0 and 1 get captions and 2 and 3 collapse, so no click
            // handler indexes past the array.
            for (var i = 0; i < MaxNumButtons; i = i + 1)
                if (i < _buttonInfos.Length)
                    _buttons[i].Content = _buttonInfos[i].Caption;
                else
                    _buttons[i].Visibility = Visibility.Collapsed;

            OptionsList.ItemsSource = _options;
        }

        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            _returnResult = _buttonInfos[0].Result;
            Close();
        }

        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            _returnResult = _buttonInfos[1].Result;
            Close();
        }

        private void Button3_Click(object sender, RoutedEventArgs e)
        {
            _returnResult = _buttonInfos[2].Result;
            Close();
        }

        private void Button4_Click(object sender, RoutedEventArgs e)
        {
            _returnResult = _buttonInfos[3].Result;
            Close();
        }
    }
}

/*
 * A DevExpress SpinEdit subclass whose template hosts an inner SpinEdit part named textEdit. The
 * class tracks that part to drive Focused and Unfocused visual states and to rewrite its text by
 * hand on key release. OnApplyTemplate looks up the part, moves the GotFocus and LostFocus
 * handlers onto it, and sets the starting state without transitions. From then on, the focus
 * handlers flip isFocused and reapply the state with transitions. Changes to LabelText or
 * TextEditBackground go through one callback that refreshes the state and raises a bubbling
 * ValueChanged routed event carrying the new value.
 */
using DevExpress.Xpf.Editors;
using COP.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// These name the two states the template is expected to define in the FocusedStates group;
    /// SetStates switches between exactly these names.
    /// </summary>
    [TemplateVisualState(GroupName = "FocusedStates", Name = "Focused")]
    [TemplateVisualState(GroupName = "FocusedStates", Name = "Unfocused")]
    public class LabeledSpinEdit : SpinEdit
    {
        #region Label 수정
        public LabeledSpinEdit()
        {
            // Moving LabelText from its null default to an empty string runs ValueChangedCallback
            // once here, before any template has been applied.
            SetValue(LabelTextProperty, string.Empty);
            SetValue(SkipValidationOnStartupProperty, true);
            // KeyUp is hooked on the outer control, but Edit_KeyUp reads and writes the inner
            // part, so it relies on OnApplyTemplate having set textEdit.
            KeyUp += Edit_KeyUp;
        }

        /// <summary>
        /// Typed as object, so any content can serve as the label; each change goes through
        /// ValueChangedCallback.
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register(
            "LabelText", typeof(object), typeof(LabeledSpinEdit),
            new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        /// <summary>
        /// Shares LabelText's callback, so a background change also reapplies the visual state and
        /// raises ValueChanged.
        /// </summary>
        public static readonly DependencyProperty TextEditBackgroundProperty =
            DependencyProperty.Register(
            "TextEditBackground", typeof(object), typeof(LabeledSpinEdit),
            new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        /// <summary>
        /// Bubbles up the element tree from this control; ValueChangedCallback and OnValueChanged
        /// are the places that raise it.
        /// </summary>
        private static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent(
                "ValueChanged", RoutingStrategy.Bubble, typeof(ValueChangedEventHandler), typeof(LabeledSpinEdit));

        private void LabeledSpinEdit_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                textEdit.Text = "7";
            }

            if (e.Key == System.Windows.Input.Key.Up)
            {
                if (textEdit.SelectedText != textEdit.Text)
                {
                    textEdit.SelectAll();

                    return;
                }

                bool success = MoveFocus(new TraversalRequest(FocusNavigationDirection.Up));
            }
        }
        public object LabelText
        {
            get { return GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        /// <summary>
        /// Plain CLR properties rather than dependency properties, so they cannot be binding
        /// targets and setting them sends no change notice.
        /// </summary>
        public object LabelWidth { get; set; }
        public object EditWidth { get; set; }
        public object TextEditMaxHeight { get; set; }
        public object TextEditBackground
        {
            get { return GetValue(LabeledSpinEdit.TextEditBackgroundProperty); }
            set { SetValue(LabeledSpinEdit.TextEditBackgroundProperty, value); }
        }

        public object TextEditStyle { get; set; }

        /// <summary>
        /// The new value of whichever property changed becomes the event's payload, and the visual
        /// state is refreshed before the event is raised.
        /// </summary>
        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledSpinEdit spinEdit = (LabeledSpinEdit)obj;
            ValueChangedEventArgs e = new ValueChangedEventArgs(ValueChangedEvent, args.NewValue);
            spinEdit.SetStates(true);
            spinEdit.RaiseEvent(e);
        }

        private event ValueChangedEventHandler ValueChanged
        {
            add { AddHandler(LabeledSpinEdit.ValueChangedEvent, value); }
            remove { RemoveHandler(LabeledSpinEdit.ValueChangedEvent, value); }
        }
        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Picks the state purely from isFocused; useTransitions false makes the state apply at
        /// once instead of animating.
        /// </summary>
        private void SetStates(bool useTransitions)
        {
            if (isFocused)
                VisualStateManager.GoToState(this, "Focused", useTransitions);
            else
                VisualStateManager.GoToState(this, "Unfocused", useTransitions);
        }
        #endregion

        #region 폼 만들기 
        /// <summary>
        /// The base template must be applied first so the named part exists to be looked up.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The as cast yields null when the part is missing or is not a SpinEdit, and
            // AttachEvents accepts that null.
            AttachEvents(GetTemplateChild("textEdit") as SpinEdit);
            SetStates(false);
        }

        /// <summary>
        /// Handlers are removed from the previous part before the new one is stored, so applying a
        /// template again neither leaves handlers on the old part nor subscribes twice.
        /// </summary>
        private void AttachEvents(SpinEdit textEdit)
        {
            if (this.textEdit != null)
            {
                this.textEdit.GotFocus -= TextEdit_GotFocus;
                this.textEdit.LostFocus -= TextEdit_LostFocus;
            }
            this.textEdit = textEdit;
            if (this.textEdit != null)
            {
                this.textEdit.GotFocus += TextEdit_GotFocus;
                this.textEdit.LostFocus += TextEdit_LostFocus;
            }
        }

        /// <summary>
        /// Only focus on the inner part is watched; the outer control's own focus events do not
        /// change isFocused.
        /// </summary>
        private void TextEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            if (sender != null)
            {
                isFocused = true;
                SetStates(true);
            }
        }

        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender != null)
            {
                isFocused = false;
                SetStates(true);
            }
        }

        /// <summary>
        /// Rebuilds the inner part's text by hand on key release. Digit keys insert or replace at
        /// the caret, Left and Right move the caret, Up grows the selection, and Back removes a
        /// selection.
        /// </summary>
        private void Edit_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            string input = "입력";
            string translate = "변환";
                         
            // Writes the caret position and selection length to the console on every key release.
            Console.WriteLine(string.Concat(input, textEdit.SelectionStart.ToString()));
            Console.WriteLine(string.Concat(translate, textEdit.SelectionLength.ToString()));

            string inputChar = "";

            // Top-row and numpad digits map to the same character; any other key leaves inputChar
            // empty, so only the arrow and Back branches can act.
            if (e.Key == System.Windows.Input.Key.D1 || e.Key == System.Windows.Input.Key.NumPad1)
            {
                inputChar = "1";
            }
            else if (e.Key == System.Windows.Input.Key.D2 || e.Key == System.Windows.Input.Key.NumPad2)
            {
                inputChar = "2";
            }
            else if (e.Key == System.Windows.Input.Key.D3 || e.Key == System.Windows.Input.Key.NumPad3)
            {
                inputChar = "3";
            }
            else if (e.Key == System.Windows.Input.Key.D4 || e.Key == System.Windows.Input.Key.NumPad4)
            {
                inputChar = "4";
            }
            else if (e.Key == System.Windows.Input.Key.D5 || e.Key == System.Windows.Input.Key.NumPad5)
            {
                inputChar = "5";
            }
            else if (e.Key == System.Windows.Input.Key.D6 || e.Key == System.Windows.Input.Key.NumPad6)
            {
                inputChar = "6";
            }
            else if (e.Key == System.Windows.Input.Key.D7 || e.Key == System.Windows.Input.Key.NumPad7)
            {
                inputChar = "7";
            }
            else if (e.Key == System.Windows.Input.Key.D8 || e.Key == System.Windows.Input.Key.NumPad8)
            {
                inputChar = "8";
            }
            else if (e.Key == System.Windows.Input.Key.D9 || e.Key == System.Windows.Input.Key.NumPad9)
            {
                inputChar = "9";
            }
            else if (e.Key == System.Windows.Input.Key.D0 || e.Key == System.Windows.Input.Key.NumPad0)
            {
                inputChar = "0";
            }

            //현재 Caret 문자열에서 Index 추출
            int caretIndex = textEdit.SelectionStart;
            int selectionLength = textEdit.SelectionLength;

            // Left and Right are clamped to the range 0 to Text.Length, so the caret stops at
            // either end instead of throwing.
            if (e.Key == System.Windows.Input.Key.Left)
            {
                textEdit.SelectionStart = Math.Max(caretIndex - 1, 0);
            }
            else if (e.Key == System.Windows.Input.Key.Up)
            {
                // Extends the selection by one character without passing the end, e.g. Text
                // "1234", caret 1, length 3 gives Min(4, 3) = 3, so it stays 3.
                textEdit.SelectionLength = Math.Min(selectionLength + 1, textEdit.Text.Length - caretIndex);
            }
            else if (e.Key == System.Windows.Input.Key.Right)
            {
                textEdit.SelectionStart = Math.Min(caretIndex + 1, textEdit.Text.Length);
            }
            else if (e.Key == System.Windows.Input.Key.Back && caretIndex > 0)
            {
                if (textEdit.SelectedText == "")
                {
                    textEdit.Text = textEdit.Text;
                }
                else
                {
                    textEdit.Text = textEdit.Text.Remove(caretIndex, selectionLength);
                }
            }
            else if (!string.IsNullOrEmpty(inputChar))
            {
                // With no selection the digit is inserted at the caret; otherwise it replaces the
                // selection. For example, "1234" with caret 1 and length 2, then key 9, gives
                // Remove to "14" and Insert to "194".
                if (textEdit.SelectedText == "" && inputChar != "")
                {
                    textEdit.Text = textEdit.Text.Insert(caretIndex, inputChar);
                }
                else
                {
                    textEdit.Text = textEdit.Text.Remove(caretIndex, selectionLength).Insert(caretIndex, inputChar);
                }
            }
        }
        #endregion
        
        #region 필드항목들
        
        COP.ViewModel.MainWindowViewModel mwVM
        {
            get
            {
                if (this.mainWindowViewModel == null)
                {
                    if (ViewHelper.GetViewModelFromView(this) != null)
                    {
                        this.mainWindowViewModel = ((COP.ViewModel.MainWindowViewModel)(ViewHelper.GetViewModelFromView(this)));
                    }
                }
                return this.mainWindowViewModel;
            }
        }

        /// <summary>
        /// When EditValue is set, the Thickness ToString is returned, which joins 0, 0, 5, 0 with
        /// the culture's list separator. Otherwise the fixed string "5 0" is returned.
        /// </summary>
        public string TextBlockMargin
        {
            get
            {
                if (GetValue(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty) != null)
                {
                    return new System.Windows.Thickness(0, 0, 5, 0).ToString();
                }
                return "5 0";
            }
        }

        /// <summary>
        /// Same rule as TextBlockMargin: the built Thickness text when EditValue is set, otherwise
        /// the fixed string "5 0 5 0".
        /// </summary>
        public string TextEditMargin
        {
            get
            {
                if (GetValue(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty) != null)
                {
                    return new System.Windows.Thickness(5,0,5,0).ToString(); ;
                }
                return "5 0 5 0";
            }
        }
        #endregion
        
        /// <summary>
        /// Null until OnApplyTemplate finds the part, and also null when the template lacks it.
        /// </summary>
        private SpinEdit textEdit; //텍스트박스
        /// <summary>
        /// Written only by the inner part's GotFocus and LostFocus handlers and read by SetStates.
        /// </summary>
        private bool isFocused; //포커스 상태
        private COP.ViewModel.MainWindowViewModel mainWindowViewModel;
    }
}

/*
 * Extends the DevExpress TextEdit into a labeled editor whose template supplies an inner TextEdit
 * named PART_TextEdit. OnApplyTemplate hooks that inner editor's focus events, which set
 * IsGotFocus and switch the control between the Focused and Unfocused visual states. Changes to
 * LabelText, TextEditBackground or TextEditStyle also refresh that state and raise a bubbling
 * ValueChanged routed event. Enter either inserts a line break, validates a pending edit or moves
 * focus on, and the label margin is scaled by a value read from the hosting window's view model,
 * which is looked up lazily and cached.
 */
#pragma warning disable
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using COP.ViewModel;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// Declares the states that OnIsChecked switches between, so the control template can define
    /// what each state looks like.
    /// </summary>
    [TemplateVisualState(GroupName = "FocusedStates", Name = "Focused")]
    [TemplateVisualState(GroupName = "FocusedStates", Name = "Unfocused")]  
    
    public class LabeledTextEdit : TextEdit
    {
        /// <summary>
        /// Backing fields for plain CLR properties, so setting them neither runs
        /// ValueChangedCallback nor notifies bindings.
        /// </summary>
        object _LabelWidth;
        bool _TextIsEnabled;
        object _TextEditWidth;
        object _TextEditMaxHeight;
        bool _MultiLine;
        /// <summary>
        /// Stays null until OnApplyTemplate finds PART_TextEdit; TextEdit_KeyUp dereferences it
        /// without a null check.
        /// </summary>
        TextEdit TextEditControl;
        /// <summary>
        /// True from the inner editor's GotFocus until its LostFocus, and decides which state
        /// OnIsChecked selects.
        /// </summary>
        bool IsGotFocus;
        COP.ViewModel.MainWindowViewModel mainWindowViewModel;

        public LabeledTextEdit()
            : base()
        {           
            _TextIsEnabled = false;
            DefaultStyleKey = typeof(LabeledTextEdit);

            MultiLine = false;
            // KeyUp is a bubbling event, so keys released inside the inner editor also reach this
            // handler.
            KeyUp += TextEdit_KeyUp;
        }

        /// <summary>
        /// All three properties share ValueChangedCallback, so any new value re-applies the focus
        /// state and raises ValueChanged.
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(object), typeof(LabeledTextEdit), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        public static readonly DependencyProperty TextEditBackgroundProperty =
            DependencyProperty.Register("TextEditBackground", typeof(object), typeof(LabeledTextEdit), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        public static readonly DependencyProperty TextEditStyleProperty =
            DependencyProperty.Register("TextEditStyle", typeof(object), typeof(LabeledTextEdit), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        /// <summary>
        /// Bubble routing lets ancestor elements handle ValueChanged for this control.
        /// </summary>
        private static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(ValueChangedEventHandler), typeof(LabeledTextEdit));

        public object LabelText
        {
            get
            {
                return GetValue(LabelTextProperty);
            }
            set
            {
                SetValue(LabelTextProperty, value);
            }
        }

        public object LabelWidth
        {
            get
            {
                return _LabelWidth;
            }
            set
            {
                _LabelWidth = value;
            }
        }

        public bool TextIsEnabled
        {
            get
            {
                return _TextIsEnabled;
            }
            set
            {
                _TextIsEnabled = value;
            }
        }

        public object TextEditWidth
        {
            get
            {
                return _TextEditWidth;
            }
            set
            {
                _TextEditWidth = value;
            }
        }

        public object TextEditMaxHeight
        {
            get
            {
                return _TextEditMaxHeight;
            }
            set
            {
                _TextEditMaxHeight = value;
            }
        }

        public bool MultiLine
        {
            get
            {
                return _MultiLine;
            }
            set
            {
                _MultiLine = value;
            }
        }

        public object TextEditBackground
        {
            get
            {
                return GetValue(TextEditBackgroundProperty);
            }
            set
            {
                SetValue(TextEditBackgroundProperty, value);
            }
        }

        public object TextEditStyle
        {
            get
            {
                return GetValue(TextEditStyleProperty);
            }
            set
            {
                SetValue(TextEditStyleProperty, value);
            }
        }

        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledTextEdit edit = (LabeledTextEdit)obj;
            var value = args.NewValue;

            // Passes true, so the state change uses its transitions whether or not the control is
            // focused.
            edit.OnIsChecked(true);
            edit.RaiseEvent(new ValueChangedEventArgs(ValueChangedEvent, value));
        }

        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// The flag is passed to GoToState as useTransitions; true plays the template's transitions
        /// and false jumps straight to the state.
        /// </summary>
        private void OnIsChecked(bool value)
        {
            if (IsGotFocus)
            {
                VisualStateManager.GoToState(this, "Focused", value);
                return;
            }

            VisualStateManager.GoToState(this, "Unfocused", value);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A missing or differently typed PART_TextEdit yields null, which leaves the control
            // without focus tracking.
            SetDevExpressTextEdit(this.GetTemplateChild("PART_TextEdit") as TextEdit);            
            OnIsChecked(true);
        }

        /// <summary>
        /// Unsubscribing from the previous editor first keeps an older template part from still
        /// driving IsGotFocus after the template is reapplied.
        /// </summary>
        void SetDevExpressTextEdit(TextEdit newDevExpressTextEdit)
        {
            if (TextEditControl != null)
            {
                TextEditControl.GotFocus -= TextEdit_GotFocus;
                TextEditControl.LostFocus -= TextEdit_LostFocus;
            }

            TextEditControl = newDevExpressTextEdit;

            if (TextEditControl != null)
            {
                TextEditControl.GotFocus += TextEdit_GotFocus;
                TextEditControl.LostFocus += TextEdit_LostFocus;
            }
        }

        private void TextEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;

            if (myTextEdit != null)
            {
                this.IsGotFocus = true;
                OnIsChecked(true);
            }
        }
        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;

            if (myTextEdit != null)
            {
                this.IsGotFocus = false;
                OnIsChecked(false);
            }
        }

        /// <summary>
        /// Example: in a multiline control holding "ab" with the caret at 1, Ctrl+Enter makes "a" +
        /// NewLine + "b" and sets the caret to 3, just past the break when NewLine is two
        /// characters.
        /// </summary>
        private void TextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (MultiLine)
                {
                    if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control || (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift || (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
                    {
                        TextEditControl.EditValue = ((string)TextEditControl.EditValue ?? string.Empty).Insert(TextEditControl.CaretIndex, Environment.NewLine);
                        int i = TextEditControl.CaretIndex;
                        TextEditControl.CaretIndex = i + 2;
                        return;
                    }                    
                }

                // A difference between Text and EditValue means typed text has not yet been
                // committed, so this Enter validates it and leaves focus in place.
                if (TextEditControl.Text != (string)TextEditControl.EditValue)
                {
                    TextEditControl.DoValidate();
                    return;
                }

                // Reached only when the text is already committed, so the next Enter press moves
                // focus to the next element.
                this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Returns null until the control sits in a window, and after the first successful lookup
        /// keeps returning the cached view model.
        /// </summary>
        COP.ViewModel.MainWindowViewModel MainWindowVM
        {
            get
            {
                if (mainWindowViewModel == null)
                {
                    if(Window.GetWindow(this) != null)
                    {
                        mainWindowViewModel = (COP.ViewModel.MainWindowViewModel)Window.GetWindow(this).DataContext;
                    }                    
                }
                return mainWindowViewModel;
            }
        }

        public string TextBlockMargin
        {
            get
            {
                if (MainWindowVM == null)
                {
                    return "0,0,0,0";
                }

                // Example: if XFormsPixelConstant is 7, the top margin is 7 + 35 / 7 = 12 and the
                // string is "0,12,5,0".
                return new Thickness(0, 7 + 35 / (MainWindowVM.XFormsPixelConstant), 5, 0).ToString();
            }
        }

        public string TextEditMargin
        {
            get
            {
                if (MainWindowVM == null)
                {
                    return "0,0,0,0";
                }

                // Yields the same all-zero margin as the null branch above, so the view model only
                // matters for TextBlockMargin.
                return new Thickness(0, 0, 0, 0).ToString();
            }
        }
    }
}

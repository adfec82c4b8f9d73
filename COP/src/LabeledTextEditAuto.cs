/*
 * A read-only DevExpress TextEdit subclass whose template holds an inner TextEdit and a CheckEdit,
 * found by their PART_ names. Focus on those two parts sets two flags, and UpdateStates maps them
 * onto the three states of the FocusedStates group. OnApplyTemplate moves the focus handlers from
 * the old parts to the new ones and sets the starting state. Any change to LabelText,
 * TextEditBackground, IsAuto or AutoValue also refreshes the state and raises a direct
 * ValueChanged routed event.
 */
using DevExpress.Xpf.Accordion;
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
namespace COP.View
{
    // These attributes declare the visual states the template is expected to define; the names
    // must match the strings passed to GoToState in UpdateStates.
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusedStates")]
    #region TemplateVisualState
    [TemplateVisualState(Name = "CheckbBoxFocused", GroupName = "FocusedStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusedStates")]
    #endregion
    public class LabeledTextEditAuto : TextEdit
    {
        #region constructor
        public LabeledTextEditAuto()
        {
            // Resolves the default style keyed by this type, which supplies the template with the
            // PART_ elements.
            this.DefaultStyleKey = typeof(LabeledTextEditAuto);
            this.IsReadOnly = true; // PlcNodePath에 Text가 입력되지못하도록, IsReadOnly 조건을 True 주었습니다.
        }
        #endregion

        #region Label Text
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(object), typeof(LabeledTextEditAuto), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

        public object LabelText
        {
            get { return GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        #endregion Label Text
        #region Label Width
        public object LabelWidth { get; set; }
        #endregion Label Width
        #region TextEditWidth
        public object TextEditWidth { get; set; }
        #endregion TextEditWidth
        #region TextEditBackground
        /// <summary>
        /// Registered as a dependency property, unlike LabelWidth and TextEditWidth, so styles and
        /// bindings can change it and each change runs ValueChangedCallback.
        /// </summary>
        public static readonly DependencyProperty TextEditBackgroundProperty =
           DependencyProperty.Register("TextEditBackground", typeof(object), typeof(LabeledTextEditAuto), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));
        public object TextEditBackground
        {
            get { return GetValue(TextEditBackgroundProperty); }
            set { SetValue(TextEditBackgroundProperty, value); }
        }
        #endregion TextEditBackground
        #region IsAuto
        /// <summary>
        /// With no default value given in the metadata, WPF uses false for this bool property.
        /// </summary>
        public static readonly DependencyProperty IsAutoProperty =
             DependencyProperty.Register("IsAuto", typeof(bool), typeof(LabeledTextEditAuto), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));
        public bool IsAuto
        {
            get { return (bool)GetValue(IsAutoProperty); }
            set { SetValue(IsAutoProperty, value); }
        }
        #endregion IsAuto
        #region AutoValue
        public static readonly DependencyProperty AutoValueProperty =
             DependencyProperty.Register("AutoValue", typeof(object), typeof(LabeledTextEditAuto), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));
        public object AutoValue
        {
            get { return GetValue(AutoValueProperty); }
            set { SetValue(AutoValueProperty, value); }
        }
        #endregion AutoValue
        #region TextEditStyle
        /// <summary>
        /// A plain CLR property: assigning it neither notifies bindings nor runs
        /// ValueChangedCallback.
        /// </summary>
        public object TextEditStyle { get; set; }
        #endregion TextEditStyle

        #region ValueChangedProperty
        private static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Direct, typeof(ValueChangedEventHandler), typeof(LabeledTextEditAuto));

        /// <summary>
        /// The state is refreshed before the event is raised. Before the template is applied there
        /// are no states to enter, and OnApplyTemplate repeats the call afterwards.
        /// </summary>
        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledTextEditAuto myUserControl = (LabeledTextEditAuto)obj;
            myUserControl.UpdateStates(false);
            myUserControl.RaiseEvent(new RoutedEventArgs(ValueChangedEvent, args));
        }


        /// <summary>
        /// Private wrapper that maps add and remove onto the control's routed handler store, so
        /// only this class can subscribe through it.
        /// </summary>
        private event ValueChangedEventHandler ValueChanged { add { this.AddHandler(ValueChangedEvent, value); } remove { this.RemoveHandler(ValueChangedEvent, value); } }

        #endregion ValueChangedProperty

        #region EventHandler
        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }
        #endregion EventHandler  
        #region VisualState
        /// <summary>
        /// The text part takes precedence. If both flags are true the state is Focused,
        /// CheckbBoxFocused applies only when the checkbox alone has focus, and the result of
        /// GoToState is discarded.
        /// </summary>
        private void UpdateStates(bool useTransitions)
        {
            if (hasFocus)
            {
                bool param = VisualStateManager.GoToState(this, "Focused", useTransitions);
            }
            else if (hasCheckedFocus)
            {
                bool param = VisualStateManager.GoToState(this, "CheckbBoxFocused", useTransitions);
            }
            else
            {
                bool param = VisualStateManager.GoToState(this, "Unfocused", useTransitions);
            }
        }
        #endregion VisualState

        #region
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The as-casts give null when a part is missing or of another type; the setters then
            // attach no handlers for that part.
            this.EditEx_TextEdit = (this.GetTemplateChild("PART_EditEx_TextEdit") as TextEdit);
            this.EditEx_CheckEdit = (this.GetTemplateChild("PART_EditEx_checkbox") as CheckEdit);
            UpdateStates(false);
        }
        #endregion

        #region
        DevExpress.Xpf.Editors.TextEdit _EditEx_TextEdit;
        /// <summary>
        /// A setter-only property that detaches the handlers from the previous part before
        /// attaching them to the new one. Without this, re-templating would leave the old part
        /// still updating the focus flags.
        /// </summary>
        DevExpress.Xpf.Editors.TextEdit EditEx_TextEdit
        {
            set
            {
                if (_EditEx_TextEdit != null)
                {
                    _EditEx_TextEdit.GotFocus -= Edit_GotFocus;
                    _EditEx_TextEdit.LostFocus -= Edit_LostFocus;

                }
                _EditEx_TextEdit = value;

                if (_EditEx_TextEdit != null)
                {
                    _EditEx_TextEdit.GotFocus += Edit_GotFocus;
                    _EditEx_TextEdit.LostFocus += Edit_LostFocus;
                }
            }
        }
        DevExpress.Xpf.Editors.CheckEdit _EditEx_CheckEdit;

        DevExpress.Xpf.Editors.CheckEdit EditEx_CheckEdit
        {
            set
            {
                if (_EditEx_CheckEdit != null)
                {
                    _EditEx_CheckEdit.GotFocus -= Edit_GotFocus;
                    _EditEx_CheckEdit.LostFocus -= Edit_LostFocus;

                }
                _EditEx_CheckEdit = value;

                if (_EditEx_CheckEdit != null)
                {
                    _EditEx_CheckEdit.GotFocus += Edit_GotFocus;
                    _EditEx_CheckEdit.LostFocus += Edit_LostFocus;
                }
            }
        }
        /// <summary>
        /// Set and cleared only by the focus handlers below, and read by UpdateStates.
        /// </summary>
        private bool hasFocus;
        private bool hasCheckedFocus;

        /// <summary>
        /// The sender's type decides which flag is set, and the TextEdit test runs first. Example:
        /// when focus moves from the text part to the checkbox, LostFocus clears hasFocus, then
        /// GotFocus sets hasCheckedFocus and the state becomes CheckbBoxFocused.
        /// </summary>
        private void Edit_GotFocus(object sender, RoutedEventArgs e)
        {
            if ((sender as TextEdit) != null)
            {
                this.hasFocus = true;
                this.UpdateStates(false);
            }
            else if ((sender as CheckEdit) != null)
            {
                this.hasCheckedFocus = true;
                this.UpdateStates(false);
            }
        }
        /// <summary>
        /// Mirrors Edit_GotFocus by clearing the matching flag, so the state falls back to
        /// Unfocused once neither part has focus.
        /// </summary>
        private void Edit_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((sender as TextEdit) != null)
            {
                this.hasFocus = false;
                this.UpdateStates(false);
            }
            else if ((sender as CheckEdit) != null)
            {
                this.hasCheckedFocus = false;
                this.UpdateStates(false);
            }
        }
        #endregion
    }
}

/*
 * Extends a DevExpress CheckEdit with label, sizing and background properties, and drives a
 * "Focused" or "Unfocused" visual state from the focus of an inner template part. Changing
 * LabelText or CheckEditBackground re-evaluates that state and raises a bubbling ValueChanged
 * routed event carrying the new value. OnApplyTemplate wires focus handlers to the template's
 * PART_CheckEdit. Those handlers set the shared firstTime flag, which SetVisualState reads to pick
 * the state.
 */
using System.Windows;
using DevExpress.Xpf.Editors;

namespace COP.View
{
    public class ValueChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Assigning RoutedEvent here lets the instance be passed straight to RaiseEvent without
        /// setting the event again.
        /// </summary>
        public ValueChangedEventArgs(RoutedEvent id, object value)
        {
            Value = value;
            RoutedEvent = id;
        }
        public object Value { get; }
    }
    /// <summary>
    /// Declares the two states the control template is expected to define in the FocusedStates
    /// group; SetVisualState only ever requests these two.
    /// </summary>
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusedStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusedStates")]
    public class LabeledCheckEdit : CheckEdit
    {
        /// <summary>
        /// Both dependency properties share ValueChangedCallback, so a change to either one
        /// refreshes the visual state and raises ValueChanged.
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(object), typeof(LabeledCheckEdit), new PropertyMetadata(ValueChangedCallback));
        public static readonly DependencyProperty CheckEditBackgroundProperty =
            DependencyProperty.Register("CheckEditBackground", typeof(object), typeof(LabeledCheckEdit), new PropertyMetadata(ValueChangedCallback));

        private static readonly RoutedEvent ValueChangedEvent = 
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(ValueChangedEventHandler), typeof(LabeledCheckEdit));
        public object LabelText
        {
            get { return GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        /// <summary>
        /// These are plain CLR properties, so they cannot be binding targets and changing them
        /// triggers no callback.
        /// </summary>
        public object LabelWidth { get; set; }
        public object CheckEditWidth { get; set; }
        public object CheckEditMaxHeight { get; set; }
        public object CheckEditBackground
        {
            get { return GetValue(CheckEditBackgroundProperty); }
            set { SetValue(CheckEditBackgroundProperty, value); }
        }
        public object CheckEditStyle { get; set; }
        public LabeledCheckEdit()
        {
            DefaultStyleKey = typeof(LabeledCheckEdit);
            // Only this Loaded call uses transitions; every other call to SetVisualState switches
            // state without them.
            Loaded += (sender, args) => SetVisualState(true);
        }

        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var checkEdit = obj as LabeledCheckEdit;
            checkEdit?.SetVisualState();
            // The event is raised on this control and bubbles to its ancestors; for example,
            // setting LabelText to "Name" delivers "Name" as Value.
            checkEdit?.RaiseEvent(new ValueChangedEventArgs(ValueChangedEvent, args.NewValue));
        }
        private event ValueChangedEventHandler ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }
        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }
        /// <summary>
        /// Picks "Focused" while firstTime is true and "Unfocused" otherwise; the success result of
        /// GoToState is ignored.
        /// </summary>
        private void SetVisualState(bool useTransitions = false)
        {
            if (firstTime)
            {
                VisualStateManager.GoToState(this, "Focused", useTransitions);
                return;
            }

            var noShow = VisualStateManager.GoToState(this, "Unfocused", useTransitions);
        }

        #region Remove Focus Border on Activation First Time
        DevExpress.Xpf.Editors.CheckEdit _checkEdit;
        bool firstTime;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no PART_CheckEdit, the cast yields null and no focus handlers
            // are attached.
            ApplyCheckBoxTemplate((DevExpress.Xpf.Editors.CheckEdit)this.GetTemplateChild("PART_CheckEdit"));
            SetVisualState();
        }

        void ApplyCheckBoxTemplate(DevExpress.Xpf.Editors.CheckEdit checkEdit)
        {
            // Detaching from the previous part stops an old template's focus changes from toggling
            // this control's state after the template is reapplied.
            if (_checkEdit != null)
            {
                _checkEdit.GotFocus -= CheckEdit_GotFocus;
                _checkEdit.LostFocus -= CheckEdit_LostFocus;
            }

            _checkEdit = checkEdit;

            if (_checkEdit != null)
            {
                _checkEdit.GotFocus += CheckEdit_GotFocus;
                _checkEdit.LostFocus += CheckEdit_LostFocus;
            }
        }

        private void CheckEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            if (((FrameworkElement)sender) != null)
            {
                // firstTime stays true only while the inner part holds focus.
                firstTime = true;
                SetVisualState();
            }
        }

        private void CheckEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((FrameworkElement)sender) != null)
            {
                firstTime = false;
                SetVisualState();
            }
        }
        #endregion
    }
}

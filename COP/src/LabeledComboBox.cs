/*
 * A DevExpress combo box editor that switches between Focused and Unfocused visual states based on
 * its templated inner editor's focus and on changes to three dependency properties.
 * OnApplyTemplate finds the PART_Edit child, and SetDefaultButtonEdit hooks focus handlers onto
 * it. Those handlers record focusStatus before calling HasText. HasText reads focusStatus to
 * choose the state, so a property change enters whichever state the last focus event recorded.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;


namespace COP.View
{
       /// <summary>
       /// Declares the two states HasText switches between; if the control template does not define
       /// them in a FocusedStates group, GoToState finds no state to enter.
       /// </summary>
       [TemplateVisualState(GroupName = "FocusedStates", Name = "Unfocused")]
       [TemplateVisualState(GroupName = "FocusedStates", Name = "Focused")]
    public class LabeledComboBox : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public LabeledComboBox()
        {
            

            this.IsNullable = true;
            this.ShowBackground = false;
            // Matches the primary screen width exactly, in device-independent units; any other
            // width keeps the default for hiding the lookup on focus loss.
            if (System.Windows.SystemParameters.PrimaryScreenWidth == 1024)
            {
                this.IsLookUpEditHideOnLosingFocus = true;
            }
        }
        /// <summary>
        /// LabelText, ComboBoxWidth and ComboBoxBackground share ValueChangedCallback, so setting
        /// any of them refreshes the visual state and raises ValueChanged.
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty = DependencyProperty.Register(
        nameof(LabelText), typeof(object), typeof(LabeledComboBox),
        new PropertyMetadata(ValueChangedCallback));

        public static readonly DependencyProperty ComboBoxWidthProperty = DependencyProperty.Register(
          nameof(ComboBoxWidth), typeof(object), typeof(LabeledComboBox),
          new PropertyMetadata(ValueChangedCallback));

        public static readonly DependencyProperty ComboBoxBackgroundProperty = DependencyProperty.Register(
          nameof(ComboBoxBackground), typeof(object), typeof(LabeledComboBox),
          new PropertyMetadata(ValueChangedCallback));

        private static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
       nameof(ValueChanged), RoutingStrategy.Bubble, typeof(ValueChangedEventHandler), typeof(LabeledComboBox));
        public object LabelText
        {
            get { return GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        /// <summary>
        /// Unlike its neighbours, this is a plain CLR property, so it cannot be a binding target
        /// and raises no change callback.
        /// </summary>
        public object LabelWidth
        {
            get;
            set;
          
        }

        public  object ComboBoxWidth
        {
            get { return GetValue(ComboBoxWidthProperty); }
            set { SetValue(ComboBoxWidthProperty, value); }
        }
        public  object ComboBoxBackground
        {
            get { return GetValue(ComboBoxBackgroundProperty); }
            set { SetValue(ComboBoxBackgroundProperty, value); }
        }
        public object ComboBoxStyle
        {
            get;
            set;

        }

        

        /// <summary>
        /// The new value only decides whether HasText animates the state change; the state itself
        /// still comes from focusStatus, and the raised event carries the new value.
        /// </summary>
        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var textBoxEdit = (LabeledComboBox)obj;
            var value = args.NewValue;
            textBoxEdit.HasText(value != null);
            textBoxEdit.RaiseEvent(new ValueChangedEventArgs(LabeledComboBox.ValueChangedEvent, value));
        }

        /// <summary>
        /// This accessor is private, so code outside the class cannot subscribe by the event's
        /// name.
        /// </summary>
        private event ValueChangedEventHandler ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }

        private bool focusStatus;
        /// <summary>
        /// The bool is GoToState's useTransitions argument, not the state choice: true animates the
        /// change, false jumps straight to the state.
        /// </summary>
        private void HasText(bool value)
        {
            if (!this.focusStatus)
            {
                VisualStateManager.GoToState(this, "Unfocused", value);
            }
            else
            {
                VisualStateManager.GoToState(this, "Focused", value);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no ComboBoxEdit named PART_Edit, null is passed, which only
            // detaches old handlers and leaves focus tracking off.
            SetDefaultButtonEdit(GetTemplateChild("PART_Edit") as ComboBoxEdit);
            this.HasText(this.EditValue != null);
        }
        ComboBoxEdit defaultComboBoxEdit;
        /// <summary>
        /// Unhooks the previous part before hooking the new one, so a reapplied template leaves no
        /// handlers on a discarded editor and no duplicates.
        /// </summary>
        private void SetDefaultButtonEdit(ComboBoxEdit defaultButtonEdit)
        {
            if (this.defaultComboBoxEdit != null)
            {
                this.defaultComboBoxEdit.GotFocus -= ComboBoxEdit_GotFocus;
                this.defaultComboBoxEdit.LostFocus -= ComboBoxEdit_LostFocus;
            }
            this.defaultComboBoxEdit = defaultButtonEdit;
            if (this.defaultComboBoxEdit != null)
            {
                this.defaultComboBoxEdit.GotFocus += ComboBoxEdit_GotFocus;
                this.defaultComboBoxEdit.LostFocus += ComboBoxEdit_LostFocus;
            }
        }

        /// <summary>
        /// Sets focusStatus first because HasText reads it to pick Focused; gaining focus always
        /// animates, while losing focus never does.
        /// </summary>
        private void ComboBoxEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            if (sender != null)
            {
                focusStatus = true;
                this.HasText(true);
            }
        }
        private void ComboBoxEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender != null)
            {
                focusStatus = false;
                this.HasText(false);
            }

        }
    }
}

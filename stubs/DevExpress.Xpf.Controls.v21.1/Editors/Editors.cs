// Stand-in for DevExpress WPF editors. Each editor is the WPF control whose role it plays, with
// an EditValue: the committed value, which BaseEdit.EditValueProperty names for all of them.
// CheckEdit is a CheckBox; TextEdit a TextBox whose EditValue takes its Text when validated
// (DoValidate, or on losing focus); SpinEdit a TextEdit of numbers; ComboBoxEdit a ComboBox whose
// EditValue is the selected item; ListBoxEdit a ListBox; ProgressBarEdit a ProgressBar whose
// EditValue is its Value and whose StyleSettings is a Style (ProgressBarMarqueeStyleSettings makes
// it indeterminate).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DevExpress.Xpf.Editors
{
    public abstract class BaseEdit : Control
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(BaseEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    }

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
    }

    public class CheckEdit : CheckBox
    {
    }

    public class TextEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty =
            BaseEdit.EditValueProperty.AddOwner(typeof(TextEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        /// <summary>Commits the shown text to EditValue.</summary>
        public virtual void DoValidate()
        {
            if (!Equals(Text, EditValue?.ToString() ?? string.Empty))
            {
                EditValue = Text;
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            DoValidate();
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (TextEdit)d;
            string text = e.NewValue?.ToString() ?? string.Empty;
            if (edit.Text != text)
            {
                edit.Text = text;
            }
        }
    }

    public class SpinEdit : TextEdit
    {
        public static readonly DependencyProperty SkipValidationOnStartupProperty =
            DependencyProperty.Register("SkipValidationOnStartup", typeof(bool), typeof(SpinEdit), new PropertyMetadata(false));

        /// <summary>Keeps EditValue a number: text that is none leaves the value as it was.</summary>
        public override void DoValidate()
        {
            if (decimal.TryParse(Text, out decimal value))
            {
                EditValue = value;
            }
            else if (string.IsNullOrWhiteSpace(Text))
            {
                EditValue = null;
            }
            else
            {
                Text = EditValue?.ToString() ?? string.Empty;
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public static readonly DependencyProperty EditValueProperty =
            BaseEdit.EditValueProperty.AddOwner(typeof(ComboBoxEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        /// <summary>Whether EditValue may be cleared to null.</summary>
        public bool IsNullable { get; set; }

        public bool ShowBackground { get; set; } = true;

        /// <summary>Closes the drop-down when the editor loses keyboard focus.</summary>
        public bool IsLookUpEditHideOnLosingFocus { get; set; }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem != null || IsNullable)
            {
                EditValue = SelectedItem;
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (IsLookUpEditHideOnLosingFocus && !IsKeyboardFocusWithin)
            {
                IsDropDownOpen = false;
            }
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (ComboBoxEdit)d;
            if (!Equals(edit.SelectedItem, e.NewValue))
            {
                edit.SelectedItem = e.NewValue;
            }
        }
    }

    public class ListBoxEdit : ListBox
    {
    }

    public class ProgressBarEdit : ProgressBar
    {
        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDouble(value);
        }

        public Style StyleSettings
        {
            get => Style;
            set => Style = value;
        }
    }

    public class ProgressBarMarqueeStyleSettings : Style
    {
        public ProgressBarMarqueeStyleSettings() : base(typeof(ProgressBar))
        {
            Setters.Add(new Setter(ProgressBar.IsIndeterminateProperty, true));
        }
    }

    /// <summary>Arguments of a hyperlink editor's navigation request: the address to open.</summary>
    public class HyperlinkEditRequestNavigationEventArgs : RoutedEventArgs
    {
        public HyperlinkEditRequestNavigationEventArgs(string navigateUri)
        {
            NavigateUri = navigateUri;
        }

        public string NavigateUri { get; }
    }
}

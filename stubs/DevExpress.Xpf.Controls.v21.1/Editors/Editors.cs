// Stand-in for DevExpress WPF editors: CheckEdit is a CheckBox; ProgressBarEdit is a ProgressBar
// whose EditValue is its Value and whose StyleSettings is a Style
// (ProgressBarMarqueeStyleSettings makes it indeterminate).
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class CheckEdit : CheckBox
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
}

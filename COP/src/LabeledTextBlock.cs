/*
 * A DevExpress TextEdit subclass that carries a label and layout values for the default style
 * looked up by its own type. Changing LabelText raises a direct routed ValueChanged event on the
 * control. Two read-only margin strings are derived from TextEditStyle, which must hold a boxed
 * Thickness when set; when it is null both return "0 5 5 5". LabelWidth and the other plain CLR
 * properties send no change notification, so bindings only see the value present when they read
 * it.
 */
using DevExpress.Xpf.Accordion;
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
namespace COP.View
{
    public class LabeledTextBlock : TextEdit
    {
        public LabeledTextBlock()
        {
            // Makes WPF resolve the default style keyed by this type instead of the one for
            // TextEdit.
            this.DefaultStyleKey = typeof(LabeledTextBlock);
        }

        #region Label Text
        /// <summary>
        /// Typed as object so any label content is accepted; every change of value, including a
        /// reset, goes through ValueChangedCallback.
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(object), typeof(LabeledTextBlock), new PropertyMetadata(new PropertyChangedCallback(ValueChangedCallback)));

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
        #region TextEditMaxHeight
        public object TextEditMaxHeight { get; set; }
        #endregion TextEditMaxHeight
        #region TextEditBackground
        public object TextEditBackground { get; set; }
        #endregion TextEditBackground
        #region TextEditStyle
        public object TextEditStyle { get; set; }
        #endregion TextEditStyle

        #region ValueChangedProperty
        /// <summary>
        /// The Direct strategy means only handlers attached to this control itself receive the
        /// event; it does not bubble to parents.
        /// </summary>
        private static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Direct, typeof(ValueChangedEventHandler), typeof(LabeledTextBlock));

        /// <summary>
        /// The cast holds because the callback is only registered for LabeledTextBlock's own
        /// property; the change arguments are passed as the RoutedEventArgs source.
        /// </summary>
        private static void ValueChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledTextBlock myUserControl = (LabeledTextBlock)obj;
            myUserControl.RaiseEvent(new RoutedEventArgs(ValueChangedEvent, args));
        }
        #endregion ValueChangedProperty

        #region EventHandler
        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            RaiseEvent(e);
        }
        #endregion EventHandler

        #region MainWindowVM
        COP.ViewModel.MainWindowViewModel _MainWindowVM;
        /// <summary>
        /// Caches the main window's DataContext on the first read that finds a main window; while
        /// there is none it returns null and tries again next time, and a DataContext of another
        /// type throws InvalidCastException.
        /// </summary>
        private COP.ViewModel.MainWindowViewModel MainWindowVM
        {
            get
            {
                if (_MainWindowVM == null)
                {
                    if (System.Windows.Application.Current.MainWindow != null)
                    {
                        _MainWindowVM = (COP.ViewModel.MainWindowViewModel)System.Windows.Application.Current.MainWindow.DataContext;
                    }
                }
                return _MainWindowVM;
            }
        }
        #endregion

        #region TextBlockMargin
        public string TextBlockMargin
        {
            get
            {
                if (this.TextEditStyle == null)
                {
                    return "0 5 5 5";
                }
                else
                {
                    // Throws InvalidCastException if TextEditStyle holds anything other than a
                    // Thickness.
                    Thickness herit_margin = (Thickness)this.TextEditStyle;
                    double plus_margin = 0;
                    // Example: Thickness(4,10,6,2) gives "4,5,6,2", with only the top halved,
                    // since plus_margin is zero and adds nothing.
                    return (herit_margin.Left) + "," + (herit_margin.Top / 2 + plus_margin) + "," + (herit_margin.Right) + "," + (herit_margin.Bottom + plus_margin);
                }
            }
        }
        #endregion TextBlockMargin

        #region TextEditMargin
        public string TextEditMargin
        {
            get
            {
                if (this.TextEditStyle == null)
                {
                    return "0 5 5 5";
                }
                else
                {
                    Thickness herit_margin = (Thickness)this.TextEditStyle;
                    // Example: Thickness(4,10,6,2) gives "12,12,14,6", widening left and right by
                    // 8, top by 2 and bottom by 4.
                    return (herit_margin.Left + 8) + "," + (herit_margin.Top + 2) + "," + (herit_margin.Right + 8) + "," + (herit_margin.Bottom + 4);
                }
            }
        }
        #endregion TextEditMargin

    }
}

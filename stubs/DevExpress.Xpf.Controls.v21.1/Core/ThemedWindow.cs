// Stand-in for DevExpress WPF ThemedWindow: a Window whose template draws its own title bar (the
// HeaderItems, then one button per DXWindow.ButtonParts name) above the window's content.
// Minimize, Restore and HideThenClose show; the other parts start collapsed until a caller shows them.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

namespace DevExpress.Xpf.Core
{
    [Flags]
    public enum WindowButtons
    {
        None = 0,
        Minimize = 1,
        Restore = 2,
        Close = 4
    }

    public class ThemedWindow : Window
    {
        public static readonly DependencyProperty ShowIconProperty =
            DependencyProperty.Register("ShowIcon", typeof(bool), typeof(ThemedWindow), new PropertyMetadata(true));

        public static readonly DependencyProperty IsCloseButtonEnabledProperty =
            DependencyProperty.Register("IsCloseButtonEnabled", typeof(bool), typeof(ThemedWindow), new PropertyMetadata(true));

        public ThemedWindow()
        {
            HeaderItems = new ObservableCollection<object>();
            Template = CreateTemplate();
        }

        /// <summary>Elements shown in the title bar, left of the window buttons.</summary>
        public ObservableCollection<object> HeaderItems { get; }

        public WindowButtons WindowButtons { get; set; } = WindowButtons.Minimize | WindowButtons.Restore | WindowButtons.Close;

        public bool ShowIcon
        {
            get => (bool)GetValue(ShowIconProperty);
            set => SetValue(ShowIconProperty, value);
        }

        public bool IsCloseButtonEnabled
        {
            get => (bool)GetValue(IsCloseButtonEnabledProperty);
            set => SetValue(IsCloseButtonEnabledProperty, value);
        }

        /// <summary>The title-bar button of the template with the given part name, or null.</summary>
        public Button GetTemplateButton(string name)
        {
            return GetTemplateChild(name) as Button;
        }

        private static ControlTemplate CreateTemplate()
        {
            var buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Top);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);

            var header = new FrameworkElementFactory(typeof(ItemsControl));
            header.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("HeaderItems") { RelativeSource = RelativeSource.TemplatedParent });
            var headerPanel = new FrameworkElementFactory(typeof(StackPanel));
            headerPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            header.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate(headerPanel));
            buttons.AppendChild(header);

            foreach (DXWindow.ButtonParts part in Enum.GetValues(typeof(DXWindow.ButtonParts)))
            {
                buttons.AppendChild(CreateButton(part));
            }

            var content = new FrameworkElementFactory(typeof(AdornerDecorator));
            content.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));

            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(buttons);
            panel.AppendChild(content);

            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.AppendChild(panel);

            return new ControlTemplate(typeof(ThemedWindow)) { VisualTree = border };
        }

        private static FrameworkElementFactory CreateButton(DXWindow.ButtonParts part)
        {
            string caption;
            Action<Window> action;
            switch (part)
            {
                case DXWindow.ButtonParts.Minimize:
                case DXWindow.ButtonParts.PART_Minimize:
                case DXWindow.ButtonParts.PART_MinimizeButton:
                    caption = "_";
                    action = w => w.WindowState = WindowState.Minimized;
                    break;
                case DXWindow.ButtonParts.Restore:
                case DXWindow.ButtonParts.PART_Restore:
                case DXWindow.ButtonParts.PART_MaximizeButton:
                    caption = "\u25A1";
                    action = w => w.WindowState = w.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
                    break;
                case DXWindow.ButtonParts.Help:
                    caption = "?";
                    action = w => ApplicationCommands.Help.Execute(null, w);
                    break;
                case DXWindow.ButtonParts.OK:
                    caption = "OK";
                    action = w => w.Close();
                    break;
                case DXWindow.ButtonParts.Default:
                    caption = "\u2022";
                    action = w => { };
                    break;
                case DXWindow.ButtonParts.HideThenClose:
                    caption = "\u00D7";
                    action = w => { w.Hide(); w.Close(); };
                    break;
                default:
                    caption = "\u00D7";
                    action = w => w.Close();
                    break;
            }

            var button = new FrameworkElementFactory(typeof(Button), part.ToString());
            button.SetValue(ContentControl.ContentProperty, caption);
            button.SetValue(FrameworkElement.MinWidthProperty, 28.0);
            if (part > DXWindow.ButtonParts.HideThenClose)
            {
                button.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            }
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => action(GetWindow((DependencyObject)s))));
            return button;
        }
    }
}

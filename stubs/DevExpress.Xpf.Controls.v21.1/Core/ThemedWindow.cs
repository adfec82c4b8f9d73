// Stand-in for DevExpress WPF ThemedWindow: a Window whose template draws its own title-bar
// buttons, named after DXWindow.ButtonParts, above the window's content.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace DevExpress.Xpf.Core
{
    public class ThemedWindow : Window
    {
        public ThemedWindow()
        {
            Template = CreateTemplate();
        }

        private static ControlTemplate CreateTemplate()
        {
            var buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Top);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);
            buttons.AppendChild(CreateButton(DXWindow.ButtonParts.Minimize, "_", w => w.WindowState = WindowState.Minimized));
            buttons.AppendChild(CreateButton(DXWindow.ButtonParts.Restore, "\u25A1", w => w.WindowState = w.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized));
            buttons.AppendChild(CreateButton(DXWindow.ButtonParts.HideThenClose, "\u00D7", w => { w.Hide(); w.Close(); }));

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

        private static FrameworkElementFactory CreateButton(DXWindow.ButtonParts part, string caption, System.Action<Window> action)
        {
            var button = new FrameworkElementFactory(typeof(Button), part.ToString());
            button.SetValue(ContentControl.ContentProperty, caption);
            button.SetValue(FrameworkElement.MinWidthProperty, 28.0);
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => action(GetWindow((DependencyObject)s))));
            return button;
        }
    }
}

// Stand-in for DevExpress WPF ribbon: DXRibbonWindow is a ThemedWindow; RibbonControl lists its
// page categories, a category its pages, a page its groups, and a group (a ToolBar) its bar items.
// ApplicationMenu (the backstage view) drops down from a button left of the pages; PageHeaderItems
// are shown right of them. BackstageViewControl is that menu's panel (an ItemsControl of
// BackstageButtonItems); Close closes the drop-down.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Ribbon
{
    public class DXRibbonWindow : ThemedWindow
    {
    }

    public class RibbonControl : ItemsControl
    {
        public RibbonControl()
        {
            PageHeaderItems = new ObservableCollection<object>();
            Template = CreateTemplate();
        }

        public object ApplicationMenu { get; set; }

        public ObservableCollection<object> PageHeaderItems { get; }

        private static ControlTemplate CreateTemplate()
        {
            var menuButton = new FrameworkElementFactory(typeof(ToggleButton), "PART_ApplicationButton");
            menuButton.SetValue(ContentControl.ContentProperty, "\u2261");
            menuButton.SetValue(FrameworkElement.MinWidthProperty, 28.0);

            var menu = new FrameworkElementFactory(typeof(ContentPresenter));
            menu.SetBinding(ContentPresenter.ContentProperty, new Binding("ApplicationMenu") { RelativeSource = RelativeSource.TemplatedParent });
            var menuBorder = new FrameworkElementFactory(typeof(Border));
            menuBorder.SetValue(Border.BackgroundProperty, SystemColors.WindowBrush);
            menuBorder.SetValue(Border.BorderBrushProperty, SystemColors.ActiveBorderBrush);
            menuBorder.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            menuBorder.AppendChild(menu);
            var popup = new FrameworkElementFactory(typeof(Popup));
            popup.SetValue(Popup.StaysOpenProperty, false);
            popup.SetBinding(Popup.IsOpenProperty, new Binding("IsChecked") { ElementName = "PART_ApplicationButton", Mode = BindingMode.TwoWay });
            popup.AppendChild(menuBorder);

            var left = new FrameworkElementFactory(typeof(StackPanel));
            left.SetValue(DockPanel.DockProperty, Dock.Left);
            left.AppendChild(menuButton);
            left.AppendChild(popup);

            var headerPanel = new FrameworkElementFactory(typeof(StackPanel));
            headerPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var header = new FrameworkElementFactory(typeof(ItemsControl));
            header.SetValue(DockPanel.DockProperty, Dock.Right);
            header.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("PageHeaderItems") { RelativeSource = RelativeSource.TemplatedParent });
            header.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate(headerPanel));

            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(left);
            panel.AppendChild(header);
            panel.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));

            return new ControlTemplate(typeof(RibbonControl)) { VisualTree = panel };
        }
    }

    public class RibbonDefaultPageCategory : ItemsControl
    {
    }

    public class RibbonPage : HeaderedItemsControl
    {
    }

    public class RibbonPageGroup : ToolBar
    {
    }

    public class BackstageViewControl : ItemsControl
    {
        /// <summary>Closes the drop-down that shows the panel.</summary>
        public void Close()
        {
            for (DependencyObject element = this; element != null; element = LogicalTreeHelper.GetParent(element) ?? VisualTreeHelper.GetParent(element))
            {
                if (element is Popup popup)
                {
                    popup.IsOpen = false;
                    return;
                }
            }
        }
    }

    public class BackstageButtonItem : Button
    {
    }
}

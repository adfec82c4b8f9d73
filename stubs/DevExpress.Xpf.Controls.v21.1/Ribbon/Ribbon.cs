// Stand-in for DevExpress WPF ribbon: DXRibbonWindow is a ThemedWindow; RibbonControl lists its
// page categories, a category its pages, a page its groups, and a group (a ToolBar) its bar items.
// ApplicationMenu holds the backstage view; PageHeaderItems are shown right of the pages.
// BackstageViewControl is the application menu panel (an ItemsControl of BackstageButtonItems),
// which Close hides.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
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
        }

        public object ApplicationMenu { get; set; }

        public ObservableCollection<object> PageHeaderItems { get; }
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
        public void Close()
        {
            Visibility = Visibility.Collapsed;
        }
    }

    public class BackstageButtonItem : Button
    {
    }
}

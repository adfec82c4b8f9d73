// Stand-in for DevExpress WPF bars: BarButtonItem is a Button and BarCheckItem a ToggleButton, each
// raising ItemClick when clicked; BarStaticItem is a Label; ToolBarControl is a ToolBar and
// StatusBarControl a StatusBar holding such items.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(object item) : base(ButtonBase.ClickEvent, item)
        {
        }
    }

    public class BarButtonItem : Button
    {
        public event ItemClickEventHandler ItemClick;

        protected override void OnClick()
        {
            base.OnClick();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarCheckItem : ToggleButton
    {
        public event ItemClickEventHandler ItemClick;

        protected override void OnClick()
        {
            base.OnClick();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarStaticItem : Label
    {
    }

    public class ToolBarControl : ToolBar
    {
    }

    public class StatusBarControl : StatusBar
    {
    }
}

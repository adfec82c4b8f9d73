// Stand-in for DevExpress WPF PageView: a TabControl of PageViewItems (TabItems).
using System.Windows.Controls;

namespace DevExpress.Xpf.WindowsUI
{
    public class PageView : TabControl
    {
    }

    public class PageViewItem : TabItem
    {
    }
}

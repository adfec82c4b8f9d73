// Stand-in for DevExpress WPF DXMessageBox: its callers pass the caption first, then the text;
// the box itself is the WPF MessageBox.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public static class DXMessageBox
    {
        public static MessageBoxResult Show(string caption, string message, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(message, caption, button, icon);
        }
    }
}

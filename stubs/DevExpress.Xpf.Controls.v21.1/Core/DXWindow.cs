// Stand-in for DevExpress WPF DXWindow: only the names of the window's title-bar button parts,
// which ThemedWindow's template carries and callers look up with GetTemplateChild.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
        public enum ButtonParts
        {
            Minimize,
            Restore,
            HideThenClose
        }
    }
}

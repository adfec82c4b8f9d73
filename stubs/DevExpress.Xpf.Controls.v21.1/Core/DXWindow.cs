// Stand-in for DevExpress WPF DXWindow: only the names of the window's title-bar button parts,
// which ThemedWindow's template carries and callers look up with GetTemplateChild. The callers
// name the same buttons under several names; each name is a part of its own in the template.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
        public enum ButtonParts
        {
            Minimize,
            Restore,
            HideThenClose,
            PART_Minimize,
            PART_MinimizeButton,
            PART_Restore,
            PART_MaximizeButton,
            PART_CloseButton,
            CloseButton,
            btnClose,
            Help,
            OK,
            Default
        }
    }
}

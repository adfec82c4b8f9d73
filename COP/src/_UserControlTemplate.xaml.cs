/*
 * Code-behind for a WPF user control whose only work is building its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for _UserControlTemplate.xaml
    /// </summary>
    public partial class _UserControlTemplate : UserControl
    {
        public _UserControlTemplate()
        {
            // Creates the elements declared in the XAML; without this call the control stays
            // empty.
            InitializeComponent();
        }
    }
}

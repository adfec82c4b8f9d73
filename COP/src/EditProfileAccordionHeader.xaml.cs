/*
 * Code-behind for a user control that only loads its XAML in the constructor, where its content
 * and bindings are declared.
 */
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditProfileAccordionHeader.xaml
    /// </summary>
    public partial class EditProfileAccordionHeader : UserControl
    {
         public EditProfileAccordionHeader()
        {
            InitializeComponent();
        }
    }
}

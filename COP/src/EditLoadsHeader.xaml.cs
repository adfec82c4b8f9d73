using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditLoadsHeader.xaml
    /// </summary>
    public partial class EditLoadsHeader : UserControl
    {
        public EditLoadsHeader()
        {
            // Builds the header from XAML; code using named elements must follow this.
            InitializeComponent();
        }
    }
}

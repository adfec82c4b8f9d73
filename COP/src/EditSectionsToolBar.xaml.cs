using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditSectionsToolBar.xaml
    /// </summary>
    public partial class EditSectionsToolBar : UserControl
    {
        /// <summary>
        /// All content comes from the XAML loaded here.
        /// </summary>
        public EditSectionsToolBar()
        {
            InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditInternalForces.xaml
    /// </summary>
    public partial class EditInternalForces : UserControl
    {
        public EditInternalForces()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

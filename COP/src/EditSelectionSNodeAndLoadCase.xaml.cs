/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content via
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditSelectionSNodeAndLoadCase.xaml
    /// </summary>
    public partial class EditSelectionSNodeAndLoadCase : UserControl
    {
        public EditSelectionSNodeAndLoadCase()
        {
            InitializeComponent();
        }
    }
}

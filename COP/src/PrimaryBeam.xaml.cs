/*
 * Code-behind for a user control that only loads its XAML layout and has no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for IHStiffenerView.xaml
    /// </summary>
    public partial class IHStiffenerView : UserControl
    {
        public IHStiffenerView()
        {
            InitializeComponent();
           
        }

    }
    
}

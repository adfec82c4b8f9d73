/*
 * Code-behind for a WPF user control that only loads its XAML in the constructor, where its layout
 * and bindings are declared.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for JointConfigGeneralData.xaml
    /// </summary>
    public partial class JointConfigGeneralData : UserControl
    {
         public JointConfigGeneralData()
        {
            InitializeComponent();
        }  
    }
}

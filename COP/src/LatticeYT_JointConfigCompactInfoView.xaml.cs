/*
 * Code-behind for a user control; construction just loads the XAML-defined element tree.
 */
using System.Windows.Controls;

namespace COP.View
{
    public partial class LatticeYT_JointConfigCompactInfoView : UserControl
    {
        public LatticeYT_JointConfigCompactInfoView()
        {
            this.InitializeComponent();
        }

    }
}

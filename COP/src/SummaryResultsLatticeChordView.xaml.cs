/*
 * Code-behind with no logic beyond loading the control's XAML-defined layout.
 */
using System.Windows.Controls;

namespace COP.View
{
    public partial class SummaryResultsLatticeChordView : UserControl
    {
        public SummaryResultsLatticeChordView()
        {
            this.InitializeComponent();
        }

    }
}

using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for ResultsMessageInfo.xaml
    /// </summary>
    public partial class ResultsMessageInfo : UserControl
    {
        public ResultsMessageInfo()
        {
            // Must run first, because XAML-declared controls do not exist before this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a summary results control defined wholly in XAML; it only initializes the
 * markup.
 */
using COP;
 
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace COP.View
{
    /// <summary>
    /// SummaryResultsSimpleView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SummaryResultsSimpleView : UserControl
    {
        public SummaryResultsSimpleView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}

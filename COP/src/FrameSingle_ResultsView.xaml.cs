/*
 * Code-behind for a results control defined wholly in XAML; it only initializes the markup.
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
    /// FrameSingle_ResultsView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FrameSingle_ResultsView : UserControl
    {
        public FrameSingle_ResultsView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a user control whose content comes wholly from its XAML markup; nothing beyond
 * initialization happens here.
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
    /// FrameBeamToColumnSingle_JointConfigInfoView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FrameBeamToColumnSingle_JointConfigInfoView : UserControl
    {
        public FrameBeamToColumnSingle_JointConfigInfoView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}

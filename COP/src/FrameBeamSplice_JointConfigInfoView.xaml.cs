/*
 * Code-behind for an information panel; it only builds the control from its markup and adds no
 * behaviour.
 */
namespace COP.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FrameBeamSplice_JointConfigInfoView.xaml
    /// </summary>
    public partial class FrameBeamSplice_JointConfigInfoView : UserControl
    {
        public FrameBeamSplice_JointConfigInfoView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for an information panel that only builds itself from its markup and adds no logic.
 */
namespace COP.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FrameBeamToBeamDouble_JointConfigInfoView.xaml
    /// </summary>
    public partial class FrameBeamToBeamDouble_JointConfigInfoView : UserControl
    {
        public FrameBeamToBeamDouble_JointConfigInfoView()
        {
            InitializeComponent();
        }
    }
}

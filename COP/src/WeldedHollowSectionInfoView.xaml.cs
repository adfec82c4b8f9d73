/*
 * Code-behind for a welded hollow section information panel; it only builds itself from its
 * markup.
 */
namespace COP.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WeldedHollowSectionInfoView.xaml
    /// </summary>
    public partial class WeldedHollowSectionInfoView : UserControl
    {
        public WeldedHollowSectionInfoView()
        {
            InitializeComponent();
        }
    }
}

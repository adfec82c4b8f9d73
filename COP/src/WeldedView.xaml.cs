using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for WeldedView.xaml
    /// </summary>
    public partial class WeldedView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public WeldedView()
        {
            // Must run first, as it creates the controls declared in WeldedView.xaml.
            InitializeComponent();
        }

        #endregion Constructors
    }
}

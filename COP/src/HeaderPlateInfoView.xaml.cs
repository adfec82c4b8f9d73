using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for HeaderPlateInfoView.xaml
    /// </summary>
    public partial class HeaderPlateInfoView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public HeaderPlateInfoView()
        {
            // Loads the markup from HeaderPlateInfoView.xaml; anything declared there exists only
            // after this call.
            InitializeComponent();
        }

        #endregion Constructors
    }
}

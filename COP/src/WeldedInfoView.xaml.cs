using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Welded conenctions input dialog
    /// </summary>
    public partial class WeldedInfoView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public WeldedInfoView()
        {
            // Loads WeldedInfoView.xaml; named controls cannot be used until this call returns.
            InitializeComponent();
        }

        #endregion Constructors
    }
}

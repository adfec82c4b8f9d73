using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Webcleats input dialog
    /// </summary>
    public partial class WebCleatsInfoView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebCleatsInfoView()
        {
            // Builds the controls declared in WebCleatsInfoView.xaml; they are null before this
            // call.
            InitializeComponent();
        }

        #endregion Constructors
    }
}

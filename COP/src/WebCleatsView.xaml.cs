using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for WebCleatsView.xaml
    /// </summary>
    public partial class WebCleatsView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebCleatsView()
        {
            // Creates the elements from WebCleatsView.xaml; named elements stay null until this
            // runs.
            InitializeComponent();
        }

        #endregion Constructors
    }
}

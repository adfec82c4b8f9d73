using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for SplashScreenLoadWindow.xaml
    /// </summary>
    public partial class SplashScreenLoadWindow : UserControl
    {
        public SplashScreenLoadWindow()
        {
            // Loads the XAML; the named elements exist only after this.
            InitializeComponent();
        }
    }
}

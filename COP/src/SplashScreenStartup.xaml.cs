using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// The start screen: shows the program's version (or mode) and what the start is doing.
    /// </summary>
    public partial class SplashScreenStartup : UserControl
    {
        public SplashScreenStartup()
        {
            InitializeComponent();
        }

        public void SetProgressInfo(string progressInfo)
        {
            ProgressInfo.Text = progressInfo;
        }
    }
}

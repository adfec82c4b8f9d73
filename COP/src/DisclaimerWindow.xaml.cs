/*
 * Shows a themed disclaimer dialog that closes only through its agree or disagree buttons and
 * stores the choice in a public flag for the caller to read afterwards. Once loaded, it hides the
 * title-bar buttons, takes user settings from its view model, and centers itself on the monitor
 * holding the owner's top-left corner.
 */
namespace COP.View
{
    using COP.ViewModel;
    using COP.Model;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using DevExpress.Xpf.Core;
    using Screen = System.Windows.Forms.Screen;

    /// <summary>
    /// DisclaimerWindow.xaml 的互動邏輯
    /// </summary>
    public partial class DisclaimerWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        /// <summary>
        /// Stays false unless the agree button was clicked, including when the disagree
        /// confirmation closes the window.
        /// </summary>
        public bool DisclaimerAgreed = false;
        public DisclaimerWindow()
        {
            InitializeComponent();

            // Template parts and the presentation source exist only after loading, so setup waits
            // for this event.
            Loaded += OnLoaded;
        }
        protected UserSettings UserSettings { get; private set; }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Disabling minimize, restore and close and shrinking them to zero width leaves the
            // two dialog buttons as the only way out.
            Button MinimizeButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.PART_Minimize.ToString());
            MinimizeButton.IsEnabled = false;
            MinimizeButton.Width = 0;
            Button RestoreButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.PART_Restore.ToString());
            RestoreButton.IsEnabled = false;
            RestoreButton.Width = 0;
            Button CloseButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.PART_CloseButton.ToString());
            CloseButton.IsEnabled = false;
            CloseButton.Width = 0;

            DisclaimerViewModel viewModel = DataContext as DisclaimerViewModel;
            UserSettings = viewModel.UserSettings;

            //取得WPF系統DPI
            Matrix m = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            int ownerLeft = System.Convert.ToInt32(Window.GetWindow(this).Owner.Left);
            int ownerTop = System.Convert.ToInt32(Window.GetWindow(this).Owner.Top);

            //將視窗移至螢幕中間
            Screen[] screens = Screen.AllScreens;
            foreach (Screen screen in screens)
            {
                var area = screen.WorkingArea;

                // Working areas are in device pixels; dividing by the DPI scale converts them,
                // e.g. at 150% (M11 = 1.5) a 1920-pixel width becomes 1280 units, so a 600-wide
                // dialog sits at areaLeft + 640 - 300.
                double areaLeft = area.Left / m.M11;
                double areaRight = area.Right / m.M11;
                double areaWidth = area.Width / m.M11;
                double areaTop = area.Top / m.M22;
                double areaBottom = area.Bottom / m.M22;
                double areaHeight = area.Height / m.M22;

                if (ownerLeft >= areaLeft)
                {
                    // If no screen contains the owner's corner, the dialog keeps its default
                    // position.
                    if (ownerLeft < areaRight - 5 && ownerTop >= areaTop && ownerTop < areaBottom)
                    {
                        this.Left = areaLeft + (areaWidth / 2) - (this.ActualWidth / 2);
                        this.Top = areaTop + (areaHeight / 2) - (this.ActualHeight / 2);
                        break;
                    }
                }
            }
        }

        private void BtnAgree_Click(object sender, RoutedEventArgs e)
        {
            DisclaimerAgreed = true;
            Close();
        }

        private void BtnNotAgree_Click(object sender, RoutedEventArgs e)
        {
            DisclaimerAgreed = false;
            // Cancel leaves the dialog open for another choice.
            if (MessageBox.Show("您不同意[使用者授權合約]，所以無法繼續起訴系統" + System.Environment.NewLine + "確定結束程式", System.Windows.Forms.Application.ProductName, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
            {
                Close();
            }
        }
    }
}

/*
 * Hosts the connection-editing dialog: the constructor passes the main window's view model to the
 * view model from the data context, Loaded adjusts the close button, and OK or Cancel records a
 * status before closing.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

using COP.ViewModel;
using Resources;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditConnectionsWindow.xaml
    /// </summary>
    public partial class EditConnectionsWindow : ThemedWindow
    {
        ManageConnectionsViewModel viewModel;

        /// <summary>
        /// Records which button ended the dialog, set just before Close.
        /// </summary>
        StatusHolder.StatusMode selectedOption;

        public EditConnectionsWindow(MainWindowViewModel mainWindowVM)
        {
            InitializeComponent();

            Loaded += OnLoaded;

            // The cast relies on InitializeComponent having set DataContext, so it must follow
            // that call.
            viewModel = (ManageConnectionsViewModel)DataContext;
            viewModel.SetMainWindowViewModel(mainWindowVM);
        }

        void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Template parts exist only after the template is applied, hence this runs on Loaded,
            // not in the constructor.
            Button btnClose = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_CloseButton.ToString());
            btnClose.Visibility = WindowButtons != WindowButtons.None ? Visibility.Visible : Visibility.Collapsed;
            btnClose.IsEnabled = IsCloseButtonEnabled;
        }

        void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            //Return user made selection
            selectedOption = StatusHolder.StatusMode.OK;
            this.Close();
        }

        void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            //Return user made selection
            selectedOption = StatusHolder.StatusMode.Cancel;
            this.Close();
        }
    }
}

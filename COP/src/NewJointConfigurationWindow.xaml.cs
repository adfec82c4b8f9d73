/*
 * Code-behind for a themed dialog in which the user picks a joint configuration of a given
 * category. The constructor passes NewJointCfgViewModel the main window's view model, the category
 * and the current configuration ID, and makes that ID the current item of its view. The dialog
 * adds nothing itself: its buttons and a grid double-click only record a status and close. The
 * caller reads Status afterwards to learn whether to use the selection.
 */
using COP.ViewModel;
using DevExpress.Xpf.Core;
using Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// NewJointConfigurationWindow.xaml 的互動邏輯
    /// </summary>
    public partial class NewJointConfigurationWindow : ThemedWindow
    {
        /// <summary>
        /// Keeps the enum's default value if the window is closed without either button, for
        /// example from the title bar.
        /// </summary>
        private StatusHolder.StatusMode status;

        /// <summary>How the dialog was closed: OK (or a double-click) hands the chosen configuration type on.</summary>
        public StatusHolder.StatusMode Status => status;

        public NewJointConfigurationWindow(MainWindowViewModel mainWindowVM, NewJointConfigurationEventArgs e)
        {
            InitializeComponent();

            Loaded += OnLoaded;

            NewJointCfgViewModel viewModel = DataContext as NewJointCfgViewModel;
            viewModel.MainWindowVM = mainWindowVM;
            viewModel.JointType = e.ConfigurationCategory;
            viewModel.SelectedJointCfg = e.ConfigurationID;
            viewModel.JointConfigurationsView.MoveCurrentTo(e.ConfigurationID);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The template part only exists once the template is applied, so this lookup waits for
            // Loaded.
            Button minimizeBtn = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MinimizeButton.ToString());
            minimizeBtn.Visibility = FrameworkAppSetting.Value<bool>("ShowMinimizeButton") == true ? Visibility.Visible : Visibility.Collapsed;
            minimizeBtn.ToolTip = WordsViewModel.StringOf("TooltipMinimizeButton");
        }


        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            status = StatusHolder.StatusMode.OK;
            this.Close();
        }

        private void GridControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click on the grid counts the same as OK.
            status = StatusHolder.StatusMode.OK;
            this.Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            status = StatusHolder.StatusMode.Cancel;
            this.Close();
        }

    }
}

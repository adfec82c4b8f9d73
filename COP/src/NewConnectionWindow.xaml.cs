/*
 * Code-behind for a themed dialog in which the user picks a connection configuration and adds it
 * through NewConnectionViewModel. The constructor gives the view model the main window's view
 * model and the event arguments, and preselects the configuration they name. OK, a grid
 * double-click and Cancel all close the window. The first two try the add before closing.
 */
using COP.ViewModel;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// NewConnectionWindow.xaml 的互動邏輯
    /// </summary>
    public partial class NewConnectionWindow : ThemedWindow
    {
        public NewConnectionWindow(MainWindowViewModel mainWindowVM, NewConnectionEventArgs e)
        {
            InitializeComponent();

            Loaded += OnLoaded;

            NewConnectionViewModel viewModel = DataContext as NewConnectionViewModel;
            viewModel.MainWindowVM = mainWindowVM;
            viewModel.NewConnectionEventArgs = e;
            viewModel.SelectedConnectionCfg = e.SelectedConnectionCfg;
            // Moving the collection view's current item makes the grid show the preselected
            // configuration as current; setting the view model property alone does not.
            viewModel.ConnectionConfigurationsView.MoveCurrentTo(e.SelectedConnectionCfg);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The minimize button is part of the window template, which is only applied by the
            // time Loaded fires. That is why this lookup runs here and not in the constructor.
            Button minimizeBtn = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MinimizeButton.ToString());
            minimizeBtn.Visibility = FrameworkAppSetting.Value<bool>("ShowMinimizeButton") == true ? Visibility.Visible : Visibility.Collapsed;
            minimizeBtn.ToolTip = WordsViewModel.StringOf("TooltipMinimizeButton");
        }
        
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            AddConnection();
            this.Close();
        }

        private void GridControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddConnection();
            this.Close();
        }

        /// <summary>The chosen configuration, if any, goes into the project (NewConnectionViewModel.AddConnection).</summary>
        private void AddConnection()
        {
            NewConnectionViewModel viewModel = (NewConnectionViewModel)DataContext;
            // The window closes after this whether or not the add was allowed.
            if (viewModel.CanAddConnection())
                viewModel.AddConnection();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Manages joint configurations in a window. A ManageJointCfgsViewModel from the markup supplies
 * the list and the duplicate, delete, undo and redo operations. The main window view model passed
 * in handles new configurations and edit mode. Every handler changes data through a view model,
 * refreshes the list by hand, and then queues a return of focus to it.
 */
using System.Windows;
using COP.ViewModel;

namespace COP.View
{
	public partial class ManageJointConfigsWindow
	{
	    private readonly MainWindowViewModel _mainWindowVM;

		public ManageJointConfigsWindow(MainWindowViewModel mainWindowVM)
		{
		    InitializeComponent();
		    Loaded += ManageJointConfigsWindow_Loaded;
		    Activated += ManageJointConfigsWindow_Activated;
		    ((ManageJointCfgsViewModel)DataContext).MainWindow = mainWindowVM;
		    // The list takes the collection directly rather than through a binding, so every
		    // handler calls Items.Refresh after a change to redraw it.
		    ListBoxJointConfigs.ItemsSource = ((ManageJointCfgsViewModel)DataContext).JointConfigs;
		    _mainWindowVM = mainWindowVM;
		}

	    private void ManageJointConfigsWindow_Loaded(object sender, RoutedEventArgs e)
	    {
	        // Makes the window template's Help button visible and clickable once the template
	        // exists at load time.
	        var btnHelp = GetTemplateButton(DevExpress.Xpf.Core.DXWindow.ButtonParts.Help.ToString());
            btnHelp.Visibility = Visibility.Visible;
            btnHelp.IsEnabled = true;
        }

        private void ManageJointConfigsWindow_Activated(object sender, System.EventArgs e)
        {
            // Gives the list keyboard focus every time the window is activated.
            bool focus = ListBoxJointConfigs.Focus();
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
		{
            Close();
		}

        /// <summary>Opens the new-joint-configuration dialog, as the ribbon's button does.</summary>
        private void BtnNew_Click(object sender, RoutedEventArgs e)
        {
            _mainWindowVM.NewJointConfiguration(new NewJointConfigurationEventArgs(new RALDATIA.ModelBase.IntContainer(0), COP.Model.EJointConfigCategory.Any));
            ListBoxJointConfigs.Items.Refresh();
            RestoreAfterFormattingOperation();
        }

        private void BtnDuplicate_Click(object sender, RoutedEventArgs e)
        {
            var vm = (ManageJointCfgsViewModel)DataContext;
            // When the view model refuses, nothing is duplicated, but the list is still refreshed
            // and refocused.
            if (vm.CanDuplicate()) vm.Duplicate();
            // The view model notifies no change: the list is shown the configuration it selected.
            object selected = vm.SelectedJointConfig;
            ListBoxJointConfigs.Items.Refresh();
            ListBoxJointConfigs.SelectedItem = selected;
            RestoreAfterFormattingOperation();
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            var vm = (ManageJointCfgsViewModel)DataContext;
            if (vm.CanDelete()) vm.Delete();
            // The view model notifies no change: the list is shown the configuration it selected.
            object selected = vm.SelectedJointConfig;
            ListBoxJointConfigs.Items.Refresh();
            ListBoxJointConfigs.SelectedItem = selected;
            RestoreAfterFormattingOperation();
        }

        private void BtnUndo_Click(object sender, RoutedEventArgs e)
        {
            var vm = (ManageJointCfgsViewModel)DataContext;
            // Undo and redo only run when allowed; the refresh runs either way.
            if (vm.CanUndo()) vm.Undo();
            ListBoxJointConfigs.Items.Refresh();
            RestoreAfterFormattingOperation();
        }

        private void BtnRedo_Click(object sender, RoutedEventArgs e)
        {
            var vm = (ManageJointCfgsViewModel)DataContext;
            if (vm.CanRedo()) vm.Redo();
            ListBoxJointConfigs.Items.Refresh();
            RestoreAfterFormattingOperation();
        }

        private void ListBoxJointConfigs_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Without a main view model or project, no key is handled and focus is not restored.
            if (_mainWindowVM == null ||
                _mainWindowVM.CurrentProject == null)
                return;

            // F2 enters edit mode through the project and Enter leaves it through the main window
            // view model; other keys only restore focus.
            if (e.Key == System.Windows.Input.Key.F2)
            {
                _mainWindowVM.CurrentProject.SwitchIntoEditMode();
            }
            else if (e.Key == System.Windows.Input.Key.Enter)
            {
                _mainWindowVM.SwitchOutOfEditMode();
            }

            RestoreAfterFormattingOperation();
        }

        private void RestoreAfterFormattingOperation()
        {
            // Background priority delays the focus call until pending layout and rendering are
            // done, so it reaches the list as rebuilt by Refresh.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, (System.Action)(() => {
                bool focus = ListBoxJointConfigs.Focus();
            }));
        }
    }
}

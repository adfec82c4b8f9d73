/*
 * Code-behind for a themed dialog that creates a load case. The constructor gives
 * NewLoadCaseViewModel the main window's view model and the existing names, both filtered by
 * factored type and in full. It also supplies a new LoadCase built from the event's ID and name,
 * then binds the name box directly to that load case. OK tries to add it through the view model
 * before closing; Cancel only closes.
 */
using COP.Model;
using COP.ViewModel;
using DevExpress.Xpf.Core;
using Resources;
using System.Windows;
using System.Windows.Controls;


namespace COP.View
{
    /// <summary>
    /// NewLoadCaseWindow.xaml 的互動邏輯
    /// </summary>
    public partial class NewLoadCaseWindow : ThemedWindow
    {
        private StatusHolder.StatusMode status;

        public NewLoadCaseWindow(MainWindowViewModel mainWindowVM, NewLoadCaseEventArgs e)
        {
            InitializeComponent();

            Loaded += OnLoaded;

            NewLoadCaseViewModel viewModel = DataContext as NewLoadCaseViewModel;
            viewModel.MainWindowVM = mainWindowVM;
            viewModel.SetExistingLoadCaseNames(LoadCase.FilterNames(e.FactoredType, e.Names), e.Names);
            viewModel.NewLoadCase = new LoadCase(e.ID, e.Name, 0);
            // The view model is no change-notifying proxy: the name box is bound to the load case itself.
            LoadCaseName.DataContext = viewModel.NewLoadCase;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Button minimizeBtn = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_MinimizeButton.ToString());
            minimizeBtn.Visibility = FrameworkAppSetting.Value<bool>("ShowMinimizeButton") == true ? Visibility.Visible : Visibility.Collapsed;
            minimizeBtn.ToolTip = WordsViewModel.StringOf("TooltipMinimizeButton");
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            // Status is set to OK before the check. It therefore reads OK even when CanAddLoadCase
            // refuses and nothing is added.
            status = StatusHolder.StatusMode.OK;
            NewLoadCaseViewModel viewModel = (NewLoadCaseViewModel)DataContext;
            if (viewModel.CanAddLoadCase())
                viewModel.AddLoadCase();
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            status = StatusHolder.StatusMode.Cancel;
            Close();
        }
    }
}

/*
 * Code-behind for the structures view. When it is loaded under linear member analysis, it copies
 * the linear member settings into the structure view model and then updates its member options.
 */
using COP.ViewModel;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaktionslogik für StructuresView.xaml
    /// </summary>
    public partial class StructuresView : UserControl
    {
        public StructuresView()
        {
            InitializeComponent();

            Loaded += StructuresView_Loaded;
        }

        private void StructuresView_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (sender as UserControl)?.DataContext as MainWindowViewModel;
            // A missing or non-MainWindowViewModel DataContext makes the null-conditional yield
            // null, which never equals LinearMember, so nothing runs.
            if (viewModel?.Analysis == Analysis.LinearMember)
            {
                // The flag follows UseGGUtilities rather than being set to true for every linear
                // member analysis.
                viewModel.StructureViewModel.IsLinearMemberAnalysis = viewModel.LinearMemberSettings.UseGGUtilities;
                viewModel.StructureViewModel.UpdateMemberOptions(null, viewModel.LinearMemberSettings.AutomaticGeneration, viewModel.LinearMemberSettings.UpdateLocal);
            }
        }
    }
}

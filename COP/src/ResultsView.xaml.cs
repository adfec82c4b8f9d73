/*
 * Code-behind for the results view. On load it takes the MainWindowViewModel from its DataContext
 * and, under linear member analysis, has the results view model update those results. A
 * double-click on the PDF viewer opens the document it shows, and focusing the configuration combo
 * box calls GridControlResults_ViewModelChanged with false.
 */
using COP.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// Interaktionslogik für ResultsView.xaml
    /// </summary>
    public partial class ResultsView : UserControl
    {
        /// <summary>
        /// Stays null until Loaded finds a MainWindowViewModel; the mouse and focus handlers read
        /// it.
        /// </summary>
        private MainWindowViewModel _viewModel;
        public ResultsView()
        {
            InitializeComponent();
            Loaded += ResultsView_Loaded;
        }
        private void ResultsView_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (sender as UserControl)?.DataContext as MainWindowViewModel;
            if (viewModel != null)
            {
                _viewModel = viewModel;

                // Other analysis kinds leave the results unchanged on load.
                if (_viewModel.Analysis == Analysis.LinearMember)
                {
                    _viewModel.ResultsViewModel.UpdateLinearMemberResults();
                }
            }
        }

        private void PdfViewer_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A viewer with no document source ignores the double-click.
            if (_viewModel.ResultsViewModel.PdfViewer.DocumentSource != null)
            {
                _viewModel.ResultsViewModel.PdfDoOpen(_viewModel.ResultsViewModel.PdfViewer.DocumentSource);
            }
        }

        private void CBoxJointConfigViewModels_GotFocus(object sender, RoutedEventArgs e)
        {
            _viewModel.ResultsViewModel.GridControlResults_ViewModelChanged(false);
        }
    }
}

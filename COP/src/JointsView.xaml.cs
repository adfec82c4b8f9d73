/*
 * Code-behind for a joints view that, once loaded, takes the ProjectViewModel from its
 * DataContext, refreshes its M_JVM state and messages, and applies the user's column preferences
 * to the messages grid. Grid selection is remembered so that a double-click can open that
 * message's model through the view model.
 */
using COP.ViewModel;
using DevExpress.Xpf.Grid;
using RALDATIA.Helper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// Interaktionslogik für JointsView.xaml
    /// </summary>
    public partial class JointsView : UserControl
    {

        /// <summary>
        /// Set only in the Loaded handler, and only when the DataContext is a ProjectViewModel; the
        /// double-click and focus handlers read it.
        /// </summary>
        private ProjectViewModel _viewModel;
        private Message _selectedRow;

        public JointsView()
        {
            InitializeComponent();

            Loaded += UserControl_Loaded;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (sender as UserControl)?.DataContext as ProjectViewModel;
            if (viewModel != null)
            {
                _viewModel = viewModel;

                // WPF can raise Loaded more than once, so showing the control again repeats this
                // refresh.
                _viewModel.M_JVM.UpdateViewModel(false);
                _viewModel.M_JVM.GetMessages(false);
            }

            // Column preferences are applied even when no ProjectViewModel was found.
            MessagesGrid.Columns.ApplyUserPreferences(Globals.Configuration.DefaultUserId);
        }

        private void GridControlMessages_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            var message = e.NewItem as Message;
            // A null NewItem, such as a cleared selection, keeps the previous row, so a later
            // double-click still acts on the last selected message.
            if (message != null)
            {
                _selectedRow = message;
            }
        }

        private void GridControlMessages_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_selectedRow != null)
            {
                // Messages without a Model do nothing on double-click.
                if (_selectedRow.Model != null)
                {
                    _viewModel.OpenErrorModel(_selectedRow.Model, _selectedRow.Item, _selectedRow.ItemIndex, true);
                }
            }
        }

        private void CBoxJointConfigViewModels_GotFocus(object sender, RoutedEventArgs e)
        {
            // Runs each time the combo box takes focus, passing false for both flags.
            _viewModel.M_JVM.UpdateViewModel(takeConfigModels: false, setDefault: false);
        }
    }
}

/*
 * Results view whose message grid remembers the last selected message. A double-click asks the
 * current project to open that message's action in an editor, through the main view model taken
 * from the JointConfigViewModel data context at load.
 */
using System.Windows;
using System.Windows.Controls;
using COP.ViewModel;
using DevExpress.Xpf.Grid;
using System.Windows.Input;
using RALDATIA.Helper;

namespace COP.View
{
	public partial class ResultsBaseView : UserControl
	{
        private MainWindowViewModel mainWindowVM = null;
        private Message selectedMessage = null;

		public ResultsBaseView()
		{
			this.InitializeComponent();
            this.Loaded += UserControl_Loaded;
		}

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                // If DataContext is null at load, mainWindowVM stays null and double-clicks do
                // nothing.
                mainWindowVM = ((JointConfigViewModel)this.DataContext).MainWindow;
            }
        }

        private void GridControlMessages_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            Message message = e.NewItem as Message;
            // Selections that are not a Message leave the previous one in place, so a double-click
            // may act on it.
            if (message != null) selectedMessage = message;
        }

        private void GridControlMessages_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (mainWindowVM != null)
            {
                if (this.selectedMessage == null) return;
                if (selectedMessage.Action != null)
                {
                    mainWindowVM.CurrentProject.OpenActionInEditor(
                        selectedMessage.Action,
                        selectedMessage.ParameterSide,
                        selectedMessage.SignedSlabNr,
                        MainWindowViewModel.Current);
                }
            }
        }
    }
}

/*
 * Dialog whose constructor takes its view model from the DataContext, links it to the main
 * window's view model and binds ConnectionList to its Connections. OK and Cancel store a status
 * before closing; Duplicate and Delete act through the view model, then refresh the list.
 */
using COP.ViewModel;
using DevExpress.Xpf.Core;
using Resources;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    public partial class ManageConnectionsWindow : ThemedWindow
    {
        private ManageConnectionsViewModel _vm;

        private StatusHolder.StatusMode EventArgs;

        public ManageConnectionsWindow(MainWindowViewModel mainWindowVM)
        {
            InitializeComponent();

            Loaded += OnLoaded;

            // DataContext must already hold a ManageConnectionsViewModel after
            // InitializeComponent, or this cast throws.
            _vm = (ManageConnectionsViewModel)this.DataContext;

            _vm.SetMainWindowViewModel(mainWindowVM);
            ConnectionList.ItemsSource = _vm.Connections;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Done in Loaded, once the window template has been applied; the built-in OK part is
            // collapsed, so its new label stays unseen.
            Button ok = (Button)GetTemplateChild(DXWindow.ButtonParts.OK.ToString());
            ok.Visibility = Visibility.Collapsed;
            ok.Content = "Approve Changes and Close";
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            // The outcome is kept in this field, and Close follows immediately.
            EventArgs = StatusHolder.StatusMode.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            EventArgs = StatusHolder.StatusMode.Cancel;
            Close();
        }

        private void BtnDuplicate_Click(object sender, RoutedEventArgs e)
        {
            if (_vm.CanDuplicate())
                _vm.Duplicate();
            // The view model notifies no change: the list is shown the connection it selected.
            object selected = _vm.SelectedConnection;
            ConnectionList.Items.Refresh();
            ConnectionList.SelectedItem = selected;
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_vm.CanDelete())
                _vm.Delete();
            // The view model notifies no change: the list is shown the connection it selected.
            object selected = _vm.SelectedConnection;
            ConnectionList.Items.Refresh();
            ConnectionList.SelectedItem = selected;
        }
    }   
}

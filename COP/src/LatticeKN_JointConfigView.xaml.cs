/*
 * Code-behind for a WPF view. Once the view has loaded, it reads the MainWindowViewModel from its
 * parent Page's DataContext, marks it busy and asks it to refresh. Any selection change hands
 * focus back to the enclosing PageView.
 */
using COP.ViewModel;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// LatticeKN_JointConfigView.xaml 的交互逻辑
    /// </summary>
    public partial class LatticeKN_JointConfigView
    {
        public LatticeKN_JointConfigView()
        {
            InitializeComponent();
            this.Loaded += JointConfigView_Loaded;
        }
        private void JointConfigView_Loaded(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel model = (MainWindowViewModel)(this.Parent as Page).DataContext;
            if (model != null)
            {
                // Busy is set first so that the window shows as busy while RefreshView reloads.
                model.SetBusy();
                model.RefreshView();
            }
        }
        private void MainPageView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (this.Parent as DevExpress.Xpf.WindowsUI.PageView).Focus();
        }
    }
}

/*
 * Code-behind whose Loaded handler takes the MainWindowViewModel from its parent Page, sets it
 * busy and then refreshes it. A selection-change handler focuses the parent PageView.
 */
using COP.ViewModel;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// LatticeYT_JointConfigView.xaml 的交互逻辑
    /// </summary>
    public partial class LatticeYT_JointConfigView
    {
        public LatticeYT_JointConfigView()
        {
            InitializeComponent();
            // The work waits for Loaded, when the view sits inside its parent Page and can reach
            // that Page's DataContext.
            this.Loaded += JointConfigView_Loaded;
        }
        private void JointConfigView_Loaded(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel model = (MainWindowViewModel)(this.Parent as Page).DataContext;
            if (model!= null)
            {
                // Set before the refresh, so the window is busy during the reload.
                model.SetBusy();
                model.RefreshView();
            }
        }

        /// <summary>
        /// Each selection change returns keyboard focus to the PageView that contains this view.
        /// </summary>
        private void MainPageView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (this.Parent as DevExpress.Xpf.WindowsUI.PageView).Focus();
        }
    }
}

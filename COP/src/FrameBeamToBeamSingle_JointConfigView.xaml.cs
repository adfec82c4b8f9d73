/*
 * Code-behind for a joint configuration page. When the page loads, it clears the filter on the
 * main window's saved grid screen and moves to the first row. It also notifies the hosting
 * MainWindow whenever the page selection changes.
 */
using COP;
using DevExpress.Xpf.Grid;
using System;
 
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using COP.ViewModel;
using RALDATIA.ViewModelBase;
using RALDATIA.ViewModelBase.Service;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using COP;
using COP.ViewModel;
using DevExpress.Xpf.Grid;

namespace COP.View
{
    /// <summary>
    /// FrameBeamToBeamSingle_JointConfigView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FrameBeamToBeamSingle_JointConfigView : UserControl
    {


        public FrameBeamToBeamSingle_JointConfigView()
        {
            InitializeComponent();
            // Loaded fires again each time the control re-enters the visual tree, so the reset
            // below runs on every reload.
            this.Loaded+=JointConfigView_Loaded;
        }

        private void JointConfigView_Loaded(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            MainWindowViewModel MainWindowViewModel = window.DataContext as MainWindowViewModel;
            // Nothing happens when the window's DataContext is not a MainWindowViewModel.
            if ( null!= MainWindowViewModel)
            {
                // The filter is cleared first so that moveFistRow runs afterwards. Each
                // Boolean.Parse("True") is simply true.
                CommonDelegate.gridControlFilterClear( MainWindowViewModel.SavedScreen, null, Boolean.Parse("True"), Boolean.Parse("True"));
                CommonDelegate.moveFistRow( MainWindowViewModel.SavedScreen, Boolean.Parse("True"));
            }
        }

        void PageView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Direct cast, so a host window that is not a MainWindow throws InvalidCastException.
            var window = (MainWindow)Window.GetWindow(this);
            window.OnJointConfigPageChanged();
        }
    }
}

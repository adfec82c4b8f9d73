/*
 * Code-behind for a joint configuration page that, once loaded, reselects the active frame object
 * of the main window view model found above it and clears that model's zoom flag; each selection
 * change clears the flag again.
 */
namespace COP.View
{
    using System.Windows;
    using System.Windows.Controls;
    using COP.ViewModel;
    using RALDATIA.Helper;

    /// <summary>
    /// Interaction logic for BeamSplice_JointConfigView.xaml
    /// </summary>
    public partial class BeamSplice_JointConfigView : UserControl
    {
        public BeamSplice_JointConfigView()
        {
            InitializeComponent();

            Loaded += JointConfigView_Loaded;
        }

        private void JointConfigView_Loaded(object sender, RoutedEventArgs e)
        {
            // If no MainWindowViewModel is found, loading changes nothing.
            MainWindowViewModel mainWindowViewModel = MyTreeHelpers.FindParent<MainWindowViewModel>(this);
            if (mainWindowViewModel!=null)
            {
                mainWindowViewModel.SelectPartOnRedoUndo(mainWindowViewModel.ActiveFrameObject,null,false, true);
                mainWindowViewModel.ZoomToComponent = false;
            }
        }

        /// <summary>
        /// Clears only the zoom flag; no reselection happens here.
        /// </summary>
        private void PageView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MainWindowViewModel mainWindowViewModel = MyTreeHelpers.FindParent<MainWindowViewModel>(this);
            if (mainWindowViewModel != null)
            {
                mainWindowViewModel.ZoomToComponent = false;
            }
        }
    }
}

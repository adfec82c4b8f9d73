/*
 * Code-behind for a project view. When loaded, it saves the hyperlink's initial foreground. If the
 * DataContext is a MainWindowViewModel with no project loaded, it also has RibbonBrickRtf write
 * its text and then its XAML. A button click runs the view model's new-project section command
 * with false. Hovering the hyperlink turns it red until the mouse leaves, when the saved brush
 * comes back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using COP.ViewModel;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using debug = System.Diagnostics.Debug;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for ProjectView.xaml
    /// </summary>
    public partial class ProjectView : UserControl
    {
        #region Fields
        MainWindowViewModel _mainWindowViewModel;
        Brush _OriginalBrush;
        #endregion
        #region Constructors
        public ProjectView()
        {
            InitializeComponent();
            Loaded += ProjectView_Loaded;
        }
        #endregion
        #region Private Methods
        void ProjectView_Loaded(object sender, RoutedEventArgs e)
        {
            // Captured before any hover can change it, so MouseLeave restores the real original
            // brush.
            _OriginalBrush = ProjectHyperlink.Foreground;
            ProjectGrid.MouseMove += (s, args) => { };
            if (DataContext is MainWindowViewModel mainWindowViewModel)
            {
                _mainWindowViewModel = mainWindowViewModel;
                if (!_mainWindowViewModel.IsProjectLoaded)
                {
                    _mainWindowViewModel.RibbonBrickRtf.WriteText(true, false);
                    _mainWindowViewModel.RibbonBrickRtf.WriteXaml();
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // _mainWindowViewModel is set only in Loaded, and only when the DataContext is a
            // MainWindowViewModel; otherwise it is still null here.
            _mainWindowViewModel.NewProjectSectionConfigCommand.Execute(false);
        }

        private void MyHyperlink_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ProjectHyperlink.Foreground = Brushes.Red; // Change the color on hover
        }
        private void MyHyperlink_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ProjectHyperlink.Foreground = _OriginalBrush; // Restore the original color
        }
        #endregion
    }
}

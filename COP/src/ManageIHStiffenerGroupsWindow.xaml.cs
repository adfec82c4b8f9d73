/*
 * Hosts the stiffener-group management window over the FrameJointConfigVM passed in, which becomes
 * the DataContext for the XAML bindings. On load, the templated close button is enabled and made
 * opaque, and then CheckControlStatus runs. It runs again whenever a check editor's value changes.
 * OK and Cancel both just close the window.
 */
using System.Windows;
using System.Windows.Controls;
using COP.ViewModel;
using static DevExpress.Xpf.Core.DXWindow;
using debug = System.Diagnostics.Debug;
using DevExpress.Xpf.Editors;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for ManageIHStiffenerGroupsWindow.xaml
    /// </summary>
    public partial class ManageIHStiffenerGroupsWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        public ManageIHStiffenerGroupsWindow(FrameJointConfigVM frameJointConfigVM)
        {
            InitializeComponent();
            Loaded += OnLoaded;
            // Assigned after InitializeComponent, so bindings declared in XAML resolve against
            // this view model.
            DataContext = frameJointConfigVM;
        }
        #region Private Methods
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The template part can only be found once the template is applied, so this runs in
            // Loaded rather than in the constructor.
            Button btnClose = (Button)this.Template.FindName(ButtonParts.btnClose.ToString(), this);
            btnClose.IsEnabled = true;
            btnClose.Opacity = 1;
            CheckControlStatus();
        }
        #endregion

        #region Events
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        void CheckControlStatus()
        {
        }
        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CheckControlStatus();
        }
        #endregion


    }
}

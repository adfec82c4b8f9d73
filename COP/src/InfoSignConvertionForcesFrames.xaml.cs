/*
 * Code-behind for a user control whose button opens an InfoSignConventionEC3 window as a modal
 * dialog over the hosting window.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for InfoSignConvertionForcesFrames.xaml
    /// </summary>
    public partial class InfoSignConvertionForcesFrames : UserControl
    {
        public InfoSignConvertionForcesFrames()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            InfoSignConventionEC3 infoWindow = new InfoSignConventionEC3();
            // Owning the dialog by the window that hosts this control keeps it above that window.
            infoWindow.Owner = Window.GetWindow(this);
            infoWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // Sharing this control's DataContext makes the dialog's bindings resolve against the
            // same object.
            infoWindow.DataContext = this.DataContext;

            infoWindow.Title = AppConfigurator.ApplicationTitle("Sign convention", "Convertion forces", App.userControl);
            // ShowDialog blocks until the dialog closes.
            infoWindow.ShowDialog();
        }
    }
}

/*
 * Project settings window bound to the main view model's current project; loading reveals the Help
 * button, and OK just closes it.
 */
using System.Windows;
using COP.ViewModel;

namespace COP.View
{
	public partial class ProjectSettingsWindow
	{

	    public ProjectSettingsWindow(MainWindowViewModel mainWindowVM)
	    {
	        InitializeComponent();
	        Loaded += Window_Loaded;
	        // Read once at construction; a later change of current project is not picked up by
	        // this window.
	        DataContext = mainWindowVM.CurrentProject;
	    }

	    private void Window_Loaded(object sender, RoutedEventArgs e)
	    {
	        var btnHelp = GetTemplateButton(DevExpress.Xpf.Core.DXWindow.ButtonParts.Help.ToString());
	        btnHelp.Visibility = Visibility.Visible;
	        btnHelp.IsEnabled = true;
	    }

	    private void BtnOK_Click(object sender, RoutedEventArgs e)
	    {
	        Close();
	    }
	}
}

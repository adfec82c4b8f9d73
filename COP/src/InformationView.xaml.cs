using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using COP.Model;
using COP.ViewModel;


namespace COP.View
{
    public partial class InformationView : UserControl
    {
        #region Constructor

		public InformationView() 
        {
			InitializeComponent(); 
            // Loaded can fire again each time the control is re-added to a visual tree, so the
            // handler detaches itself and this setup runs only once.
            this.Loaded += new RoutedEventHandler(UserControl_Loaded);
		}

		void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			this.Loaded -= new RoutedEventHandler(UserControl_Loaded);
            // MouseLeave restores this brush, so it is captured here before any hover has swapped
            // the link's colour.
            _mouseLeaveBrush = (Brush)WebsiteLink.Foreground;
            InformationViewModel model = (InformationViewModel)DataContext;
        }

        #endregion Constructor

        #region Private Fields

        Brush _mouseLeaveBrush;
        #endregion //Private Fields

        #region Hyperlink RequestNavigation 

        void FWWebsiteLink_RequestNavigation(object sender, HyperlinkEditRequestNavigationEventArgs e)
        {
            Process process = new Process();
            // On .NET Framework UseShellExecute defaults to true, so the shell opens the URI with
            // its default handler.
            process.StartInfo.FileName = e.NavigateUri;
            process.StartInfo.Verb = Constants.Open;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            try
            {
                bool result = process.Start();
            }
            catch (System.Exception)
            {

            }
        }

        void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = e.Uri.AbsoluteUri;
            process.StartInfo.Verb = Constants.Open;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            // An exception from Start is swallowed, so a failed open leaves the view unchanged.
            try
            {
                bool result = process.Start();
            }
            catch (System.Exception)
            {

            }
        }
        #endregion Hyperlink RequestNavigation 

        #region Hyperlink Hover Effects

        private void MyHyperlink_MouseEnter(object sender, MouseEventArgs e)
        {
            WebsiteLink.Foreground = ColorSchemeV3.HoveredFieldTextBrushDarkBlue;
        }

        private void MyHyperlink_MouseLeave(object sender, MouseEventArgs e)
        {
            WebsiteLink.Foreground = _mouseLeaveBrush;
        }
        #endregion


    }
}

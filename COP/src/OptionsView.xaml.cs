using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for OptionsView.xaml
    /// </summary>
    public partial class OptionsView : UserControl
    {
        public OptionsView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UserControl_Loaded);
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler detaches itself so it runs only on the first Loaded, not on later
            // reloads.
            this.Loaded -= new RoutedEventHandler(UserControl_Loaded);
        }
    }
}

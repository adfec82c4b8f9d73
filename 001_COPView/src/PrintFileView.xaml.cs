using System.Windows.Controls;
using System.Windows;

namespace COP.View
{
    public partial class PrintFileView : UserControl
    {
        #region Constructor

        public PrintFileView() 
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(UserControl_Loaded);
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler detaches itself so it runs only on the first Loaded event.
            Loaded -= new RoutedEventHandler(UserControl_Loaded);
        }

        #endregion Constructor
    }
}

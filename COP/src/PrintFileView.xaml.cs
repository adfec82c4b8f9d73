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

        /// <summary>The report file is chosen with the save-file dialog, as the project file is (MainWindow.BtnSave_ItemClick).</summary>
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new Microsoft.Win32.SaveFileDialog { Filter = Properties.Resources.Filter_All };
            if (dlg.ShowDialog() == true)
                ((COP.ViewModel.PrintFileViewModel)DataContext).Print(dlg.FileName);
        }
    }
}

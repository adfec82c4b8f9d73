/*
 * Displays the shared message collection in a grid: once loaded, the control applies the helper's
 * column-filter styling and binds the grid to the static CommonStatic.Messages collection, so
 * every instance shows the same object.
 */
namespace COP.View
{
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Editors;
    using COP.ViewModel;
    using System.Windows.Media.Effects;
    using COP.Model;
    using DevExpress.Xpf.Grid;
    using static RALDATIA.Helper.SecuredProcessHelper;
    using DevExpress.Xpf.Core;

    /// <summary>
    /// MessageList.xaml 的互動邏輯
    /// </summary>
    public partial class MessageList : UserControl
    {

        public MessageList()
        {
            InitializeComponent();

            //開啟顯示後執行
            this.Loaded += MessageList_Loaded;
        }
        public string TestProp { get; set; }

        private void MessageList_Loaded(object sender, RoutedEventArgs e)
        {
            CommonHelper.TransparentGridControlColumnFilter(this);
            MessageGrid.ItemsSource = CommonStatic.Messages;
        }
    }
}

/*
 * Code-behind for the end plate user control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
	/// <summary>
	/// EndPlateView.xaml 的交互逻辑
	/// </summary>
	public partial class EndPlateView : UserControl
	{
		public EndPlateView()
		{
			this.InitializeComponent();
		}
	}
}

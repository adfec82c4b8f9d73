/*
 * Code-behind for the supplementary plate user control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
	/// <summary>
	/// SupplementaryPlateView.xaml 的交互逻辑
	/// </summary>
	public partial class SupplementaryPlateView : UserControl
	{
		public SupplementaryPlateView()
		{
			this.InitializeComponent();
		}
	}
}

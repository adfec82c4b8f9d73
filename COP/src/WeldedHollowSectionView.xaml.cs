/*
 * Code-behind for the welded hollow section user control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
	/// <summary>
	/// WeldedHollowSectionView.xaml 的交互逻辑
	/// </summary>
	public partial class WeldedHollowSectionView : UserControl
	{
		public WeldedHollowSectionView()
		{
			this.InitializeComponent();
		}
	}
}

/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace COP.View
{
	public partial class JointConfigBracedStructureData : UserControl
	{
		public JointConfigBracedStructureData()
		{
			this.InitializeComponent();
		}
	}
}

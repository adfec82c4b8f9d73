using DevExpress.Xpf.Grid;
using debug = System.Diagnostics.Debug;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for StructuralNodeView.xaml
    /// </summary>
    public partial class StructuralNodeView
    {
        /// <summary>
        /// The base class, UserControl, comes from the XAML root element.
        /// </summary>
        public StructuralNodeView()
        {
            InitializeComponent();
        }
    }
}

// Stand-in for DevExpress WPF accordion: AccordionControl shows the view that CreateView makes, a
// tree (AccordionView, a TreeView) of AccordionItems (TreeViewItems, which expand and collapse).
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Accordion
{
    public class AccordionControl : ContentControl
    {
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            Content = CreateView();
        }

        protected virtual AccordionView CreateView()
        {
            return new AccordionView();
        }
    }

    public class AccordionView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new AccordionItem();
        }
    }

    public class AccordionItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new AccordionItem();
        }
    }
}

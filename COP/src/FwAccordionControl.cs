/*
 * Replaces the DevExpress accordion's view and item containers with subclasses, so every generated
 * item, nested ones included, is an FwAccordionItem. The control creates FwAccordionView, whose
 * items create further FwAccordionItem children.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.PdfViewer;
using DevExpress.Xpf.Accordion;

namespace COP.View
{
    public class FwAccordionControl : AccordionControl
    {
        public FwAccordionControl() { }
        protected override AccordionView CreateView()
        {

            return new FwAccordionView();
        }
    }
    public class FwAccordionView : AccordionView
    {
        public FwAccordionView() { }
        protected override DependencyObject GetContainerForItemOverride()
        {

            return new FwAccordionItem();
        }
    }
    public class FwAccordionItem : AccordionItem
    {
        public FwAccordionItem() { }
        protected override DependencyObject GetContainerForItemOverride()
        {

            // Child containers are also FwAccordionItem, so the key filtering below applies at
            // every nesting depth.
            return new FwAccordionItem();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Left and Right skip the base handler, and e.Handled stays false, so the event keeps
            // bubbling to parent elements.
            if (e.Key == Key.Left || e.Key == Key.Right)
            {
                return;
            }
            else
            {
                base.OnKeyDown(e);
            }


        }
    }
}
